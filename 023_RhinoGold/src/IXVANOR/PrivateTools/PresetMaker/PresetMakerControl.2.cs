/*
 * Turns a folder of Python scripts into RhinoGold preset files, showing progress in a colored log.
 * Each .py file in the chosen folder is run in the active Rhino document, and helper geometry left
 * behind by baskets and custom bezels is deleted. The remaining RhinoGold objects become presets.
 * A shank combined with heads or bezels is saved as one engagement preset. Otherwise each non-gem
 * object computes its own preset, which is saved alone or grouped into a multiple preset. On load,
 * reflection lists the object types whose ComputePreset can produce a preset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Geometry.Shank;
using EvroTra.Objects;
using EvroTra.Presets;

namespace RhinoGold.IXVANOR.PrivateTools.PresetMaker
{
    /// <summary>
    /// Control that runs scripts through RhinoApp.RunScript, so it carries the ScriptRunner command
    /// style; the folder path in textBox1 is the state that the browse and accept buttons and the
    /// preset builder share.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class PresetMakerControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Builds the child controls and wires the Load and Click handlers before the control is
        /// shown.
        /// </summary>
        public PresetMakerControl()
        {
            SetupControl();
        }

        /// <summary>
        /// Returns true only when the objects hold exactly one shank plus at least one head or
        /// bezel. In that case it fills shankPars, builds and saves one top-element preset per
        /// bezel and then per head, and flags the most central one. A second shank makes it return
        /// false at once, leaving shankPars null and the list empty, so the caller falls back to
        /// per-object presets.
        /// </summary>
        private static bool RhinoObjectContainsData(
            IEnumerable<RhinoObject> rhinoObjects,
            out ShankParameters shankPars,
            out List<EngagementTopElementPreset> engagementTopPresets)
        {
            shankPars = null;
            engagementTopPresets = new List<EngagementTopElementPreset>();

            ShankObject shankObj = null;
            List<HeadObject> headObjs = new List<HeadObject>();
            List<BezelObject> bezelObjs = new List<BezelObject>();

            foreach (var obj in rhinoObjects)
            {
                if (obj is ShankObject)
                {
                    if (shankObj != null)
                        return false;

                    shankObj = obj as ShankObject;
                }

                if (obj is HeadObject)
                    headObjs.Add(obj as HeadObject);

                if (obj is BezelObject)
                    bezelObjs.Add(obj as BezelObject);
            }

            // A shank alone, or heads and bezels without a shank, do not make an engagement and go
            // to the else branch.
            if (shankObj != null && (headObjs.Any() || bezelObjs.Any()))
            {
                shankPars = shankObj.Parameters;

                foreach (BezelObject bezelObj in bezelObjs)
                {
                    EngagementTopElementPreset topElPre =
                        EngagementTopElementPreset.GetTopElementPreset(shankObj, bezelObj);

                    // Pairs the shank with each element; a null preset for a pair is simply left
                    // out of the list.
                    if (topElPre != null)
                        engagementTopPresets.Add(topElPre);
                }

                foreach (HeadObject headObj in headObjs)
                {
                    EngagementTopElementPreset topElPre =
                        EngagementTopElementPreset.GetTopElementPreset(shankObj, headObj);

                    if (topElPre != null)
                        engagementTopPresets.Add(topElPre);
                }

                // The central element is the one whose gem plane origin has the smallest |X|+|Y|.
                // For origins (0,5) and (2,-1) the sums are 5 and 3, so the second one is central.
                // Because the comparison is strict, the first of any tied elements wins.
                int centralPreIndex = -1;
                double minSum = double.MaxValue;

                for (int i = 0; i < engagementTopPresets.Count; i++)
                {
                    Plane gemPlane = engagementTopPresets[i].GemPlane;

                    double sum = Math.Abs(gemPlane.OriginY) + Math.Abs(gemPlane.OriginX);

                    if (sum < minSum)
                    {
                        minSum = sum;
                        centralPreIndex = i;
                    }
                }

                // Stays -1 only when no top presets were produced, and then nothing is flagged.
                if (centralPreIndex >= 0)
                {
                    engagementTopPresets[centralPreIndex].IsCentral = true;
                }

                // Each top preset is saved before the engagement preset that refers to them is
                // built and saved by the caller.
                foreach (EngagementTopElementPreset engagementTopElementPreset in engagementTopPresets)
                {
                    bool success = engagementTopElementPreset.Save();
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Decides by trial whether a type can yield a preset. It needs a public ComputePreset
        /// method that binds to the parameterless ComputePresetDelegate, and the type must be
        /// constructible with no arguments. The method is then called once. Returning normally, or
        /// throwing anything other than NotImplementedException, counts as supported. Interfaces,
        /// abstract types, missing constructors, overloaded or mismatched ComputePreset methods all
        /// throw in the outer block and count as not supported.
        /// </summary>
        private static bool DelegateCreatesBasePreset(Type type)
        {
            try
            {
                MethodInfo methodInfo = type.GetMethod("ComputePreset");
                if (methodInfo == null)
                    return false;

                object obj = Activator.CreateInstance(type, null);

                ComputePresetDelegate
                    deleg = (ComputePresetDelegate) Delegate.CreateDelegate(typeof(ComputePresetDelegate), obj, methodInfo);

                try
                {
                    BasePreset relt = deleg();
                }
                catch (NotImplementedException)
                {
                    return false;
                }
                catch
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Scans every type in every loaded assembly and keeps those assignable to
        /// IRhinoGoldObject, which includes the interface itself; it is filtered later by
        /// DelegateCreatesBasePreset.
        /// </summary>
        private static IEnumerable<Type> GetRGoldtype()
        {
            return
                AppDomain.CurrentDomain
                    .GetAssemblies()
                    .SelectMany(c => c.GetTypes())
                    .Where(typeof (IRhinoGoldObject).IsAssignableFrom);
        }

        /// <summary>
        /// Lazily chains the scan and the trial call, so each type is instantiated only when the
        /// sequence is enumerated.
        /// </summary>
        private static IEnumerable<Type> GetValidRGoldTypes()
        {
            return GetRGoldtype().Where(DelegateCreatesBasePreset);
        }
        /// <summary>
        /// Lists the supported object types in the log when the control loads.
        /// </summary>
        private void PresetMakerControl_Load(object sender, EventArgs e)
        {
            List<Type> supportedRGobjects = GetValidRGoldTypes().ToList();

            // When reflection finds no usable type, a fixed list of object types is shown instead;
            // the list is only displayed and does not limit what ReadFilesAndCreatePresets
            // accepts.
            if (!supportedRGobjects.Any())
            {
                supportedRGobjects.Add(typeof(EternityRingObject));
                supportedRGobjects.Add(typeof(HaloObject));
                supportedRGobjects.Add(typeof(TextPendantObject));
                supportedRGobjects.Add(typeof(NosepinObject));
                supportedRGobjects.Add(typeof(BezelObject));
                supportedRGobjects.Add(typeof(ChannelObject));
                supportedRGobjects.Add(typeof(HeadObject));
                supportedRGobjects.Add(typeof(RingByCurve));
                supportedRGobjects.Add(typeof(RingWizardObject));
                supportedRGobjects.Add(typeof(SignetRingObject));
                supportedRGobjects.Add(typeof(ClusterObject));
                supportedRGobjects.Add(typeof(PendantObject));
                supportedRGobjects.Add(typeof(ShankObject));
                supportedRGobjects.Add(typeof(BasketObject));
            }

            writeLine(Environment.NewLine, Color.Gray);
            writeLine("Following objects are compatiable with this script:" + Environment.NewLine,Color.Black);

            writeLine(string.Empty, Color.Black);
            foreach (Type type in supportedRGobjects)
            {
                // The displayed name drops the substring "RhinoGold" wherever it appears in the
                // type name.
                string name = type.Name.Replace("RhinoGold", string.Empty);
                writeLine(string.Format(" - {0}", name) + Environment.NewLine,Color.Gray);
            }
        }

        /// <summary>
        /// Picking a folder both stores it in textBox1 and starts preset creation immediately;
        /// cancelling the dialog leaves the current path untouched.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            DialogResult dialogResult = folderBrowserDialog.ShowDialog(RhinoApp.MainApplicationWindow);

            if (dialogResult == DialogResult.OK)
            {
                textBox1.Text = folderBrowserDialog.SelectedPath;
                ReadFilesAndCreatePresets();
            }

            return;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Reruns preset creation for whatever path is currently typed in textBox1.
        /// </summary>
        private void Accept_Click(object sender, EventArgs e)
        {
            ReadFilesAndCreatePresets();
        }

        /// <summary>
        /// Deletes the extra objects that baskets and custom bezels record in OtherObjectIds, so
        /// they are not picked up as preset content. For baskets, the mother ID is remembered so
        /// that the deletion runs once per mother even when several baskets share it. Deleting
        /// passes true as the quiet flag.
        /// </summary>
        private void DeleteGarbageGuids()
        {
            List<RhinoObject> rhinoGoldObjects =
                RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(IRhinoGoldObject)).ToList();
            
            List<Guid> garbageIDsBas = new List<Guid>();
            List<Guid> garbageIDsBez = new List<Guid>();
            foreach (var obj in rhinoGoldObjects)
            {
                if (obj is BasketObject)
                {
                    BasketObject basketObject = obj as BasketObject;
                    if (basketObject.OtherObjectIds != null)
                    {
                        if (!garbageIDsBas.Contains(basketObject.GetMotherID()))
                        {
                            int count =
                                RhinoDoc.ActiveDoc.Objects.Delete(basketObject.OtherObjectIds, true);
                            garbageIDsBas.Add(basketObject.GetMotherID());
                        }
                    }
                }
                else
                {
                    if (obj is CustomBezelObject)
                    {
                        CustomBezelObject bezelObject = obj as CustomBezelObject;

                        if (bezelObject.OtherObjectIds != null)
                        {
                            if (!garbageIDsBez.Contains(bezelObject.Id))
                            {
                                int count = RhinoDoc.ActiveDoc.Objects.Delete(bezelObject.OtherObjectIds, true);
                                garbageIDsBez.AddRange(bezelObject.OtherObjectIds);
                            }
                        }
                    }
                }
            }

            // Clears the document's modified flag after these deletions.
            RhinoDoc.ActiveDoc.Modified = false;
        }

        /// <summary>
        /// Main loop: for each .py file it runs the script, cleans up helper objects, gathers every
        /// RhinoGold object in the document, and saves a preset named after the file into the same
        /// folder. It writes a success or error line per file and ends with a summary of failed
        /// names. An empty or nonexistent path returns silently without touching the log.
        /// </summary>
        private void ReadFilesAndCreatePresets()
        {
            if (string.IsNullOrEmpty(textBox1.Text))
                return;

            if (!Directory.Exists(textBox1.Text))
                return;

            string folderPath = textBox1.Text;

            // Only .py files are taken, others are skipped below; each remaining file is
            // handed to the Python script runner.
            string[] fileNames = Directory.GetFiles(folderPath, "*.*");

            textBox2.Clear();

            List<string> failedPresetNames = new List<string>();

            foreach (string nam in fileNames)
            {
                string ext = Path.GetExtension(nam);
                if (ext != null)
                {
                    // Extension is compared case-insensitively, so .PY and .Py are run too.
                    if (ext.ToLower() != ".py")
                        continue;
                }

                writeLine("Trying File: " + Path.GetFileName(nam) + Environment.NewLine, Color.Black);
                // Double quotes are stripped from the path so it cannot break the quoted argument
                // of the command; the false argument runs the script without echoing it. The
                // returned success is not checked; the outcome is judged from the objects the
                // script left in the document.
                bool success = RhinoApp.RunScript("_-runPythonScript \"" + nam.Replace("\"", string.Empty) + "\" _Enter", false);
                // Cleanup must run before the object list is read, otherwise helper objects would
                // be gathered with the real ones.
                DeleteGarbageGuids();
                RhinoObject[] allObjs = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(IRhinoGoldObject)).ToArray();
                string presetName = Path.GetFileNameWithoutExtension(nam);

                // A file named just ".py" gives an empty preset name, and that file is skipped
                // without any log entry.
                if (!string.IsNullOrEmpty(presetName))
                {
                    ShankParameters shankParameters;
                    List<EngagementTopElementPreset> engagementTopElementPresets;
                    // The engagement case takes priority: one shank with heads or bezels becomes a
                    // single EngagementPreset, and the individual objects are not turned into
                    // presets.
                    if (RhinoObjectContainsData(allObjs, out shankParameters, out engagementTopElementPresets))
                    {
                        EngagementPreset ep = new EngagementPreset(presetName, folderPath, shankParameters, engagementTopElementPresets);
                        if (ep.Save())
                        {
                            writeLine(presetName + string.Format(" Success [{0}]", ep.GetType()) + Environment.NewLine,
                                Color.ForestGreen);
                        }
                        else
                        {
                            writeLine(presetName + string.Format(" Failure [{0}]", ep.GetType()) + Environment.NewLine,
                                Color.DarkRed);
                            failedPresetNames.Add(presetName);
                        }
                    }
                    else
                    {
                        List<BasePreset> basePresets = new List<BasePreset>();

                        foreach (RhinoObject rObj in allObjs)
                        {
                            IRhinoGoldObject gObj = rObj as IRhinoGoldObject;
                            // Gems are skipped because they are expected to be saved as part of
                            // their setting's preset rather than as a preset of their own.
                            if (gObj is IGem)
                                continue;

                            if (gObj == null)
                            {
                                writeLine(presetName + string.Format(" Error: RhinoGoldObject just ran, but not found!") + Environment.NewLine,
                                Color.DarkRed);
                                // Each error path records the preset name at most once, even when
                                // several objects in the same script fail.
                                if (!failedPresetNames.Contains(presetName))
                                    failedPresetNames.Add(presetName);
                                continue;
                            }

                            BasePreset basePreset;
                            try
                            {
                                basePreset = gObj.ComputePreset();
                            }
                            catch (NotImplementedException)
                            {
                                writeLine(presetName +
                                          string.Format(" Error: Preset type {0} not implemented", gObj.GetRGType()) + Environment.NewLine,
                                    Color.DarkRed);
                                if (!failedPresetNames.Contains(presetName))
                                    failedPresetNames.Add(presetName);
                                continue;
                            }
                            catch (Exception ex)
                            {
                                writeLine(presetName +
                                          string.Format(" Error: {0}, exception:{1}", gObj.GetRGType(), ex.Message) + Environment.NewLine,
                                    Color.DarkRed);
                                if (!failedPresetNames.Contains(presetName))
                                    failedPresetNames.Add(presetName);
                                continue;
                            }

                            if (basePreset == null)
                            {
                                writeLine(presetName + string.Format(" Error: {0} failed", gObj.GetRGType()) + Environment.NewLine,
                                    Color.DarkRed);
                                if (!failedPresetNames.Contains(presetName))
                                    failedPresetNames.Add(presetName);
                                continue;
                            }

                            // Every object's preset gets the same target path, folder plus preset
                            // name plus .3dm, so a single preset and a grouped one are saved to
                            // the same file name.
                            basePreset.FilePath = Path.Combine(textBox1.Text, presetName + ".3dm");
                            
                            basePresets.Add(basePreset);
                        }

                        // This case is only logged; the name is not added to failedPresetNames.
                        if (basePresets.Count == 0)
                        {
                            writeLine(presetName + " Error: nothing found to make a preset" + Environment.NewLine, Color.DarkRed);
                        }
                        else if (basePresets.Count == 1)
                        {
                            if (basePresets[0].Save())
                            {
                                writeLine(presetName + string.Format(" Success [{0}]", basePresets[0].PresetType) + Environment.NewLine,
                                    Color.ForestGreen);
                            }
                            else
                            {
                                writeLine(presetName + string.Format(" Failure [{0}]", basePresets[0].PresetType) + Environment.NewLine,
                                    Color.DarkRed);
                                failedPresetNames.Add(presetName);
                            }
                        }
                        else
                        {
                            // Two or more presets from one script are wrapped in a PresetMultiple
                            // and saved together as one file.
                            PresetMultiple preMultiple = new PresetMultiple(Path.Combine(textBox1.Text, presetName + ".3dm"),
                                basePresets);
                            if (preMultiple.Save())
                            {
                                writeLine(presetName + string.Format(" Success [{0}]", preMultiple.PresetType) + Environment.NewLine,
                                    Color.ForestGreen);
                            }
                            else
                            {
                                writeLine(presetName + string.Format(" Failure [{0}]", preMultiple.PresetType) + Environment.NewLine,
                                    Color.DarkRed);
                                failedPresetNames.Add(presetName);
                            }
                        }

                    }

                    writeLine(Environment.NewLine, Color.Gray);
                }
            }

            // The final summary lists each failed preset name, or reports full success when the
            // list is empty.
            writeLine(Environment.NewLine, Color.Gray);

            if (failedPresetNames.Any())
            {
                writeLine("Failed to create presets with following names:" + Environment.NewLine, Color.Red);
                foreach (var name in failedPresetNames)
                {
                    writeLine(name + Environment.NewLine, Color.Gray);
                }
            }
            else
            {
                writeLine("All presets created successfuly" + Environment.NewLine, Color.Lime);
            }
        }

        /// <summary>
        /// Appends colored text to the read-only log. Moving the caret to the end with a
        /// zero-length selection makes SelectionColor apply only to the appended text. The color is
        /// then reset to ForeColor so later typing or appends do not inherit it, and the log
        /// scrolls to the newest line.
        /// </summary>
        void writeLine(string text, Color color)
        {
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            richTextBox1.SelectionLength = 0;

            richTextBox1.SelectionColor = color;
            richTextBox1.AppendText(text);
            richTextBox1.SelectionColor = richTextBox1.ForeColor;
            richTextBox1.ScrollToCaret();
        }
        #region UI

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Browse button that opens the folder dialog.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Holds the folder path used by ReadFilesAndCreatePresets; it can also be typed by hand
        /// before pressing Accept.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private ButtonX Cancel;
        private ButtonX Accept;
        /// <summary>
        /// Read-only log that is written only through writeLine.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void SetupControl()
        {
            // Creates the controls and places them inside a SuspendLayout/ResumeLayout pair, so
            // layout is computed once at the end rather than after each property change.
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Cancel = new ButtonX();
            this.Accept = new ButtonX();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 26);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "Browse";
            this.button1.UseVisualStyleBackColor = true;
            // Browse click runs button1_Click, which stores the chosen folder and starts
            // processing at once.
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(69, 28);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(188, 20);
            this.textBox1.TabIndex = 15;
            // 
            // Cancel
            // 
            this.Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Cancel.Image = RhinoGold.PrivateTools.PresetMaker.Properties.Resources.delete;
            this.Cancel.Location = new System.Drawing.Point(34, 459);
            // The Cancel button's control name differs from its field name, so lookups by name
            // must use "ButtonX2".
            this.Cancel.Name = "ButtonX2";
            this.Cancel.Size = new System.Drawing.Size(25, 26);
            this.Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Cancel.TabIndex = 77;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Accept
            // 
            this.Accept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Accept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Accept.Image = RhinoGold.PrivateTools.PresetMaker.Properties.Resources.ICO_ACCEPT;
            this.Accept.Location = new System.Drawing.Point(4, 459);
            this.Accept.Name = "Accept";
            this.Accept.Size = new System.Drawing.Size(25, 26);
            this.Accept.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Accept.TabIndex = 76;
            this.Accept.Click += new System.EventHandler(this.Accept_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(4, 55);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(253, 398);
            this.richTextBox1.TabIndex = 78;
            this.richTextBox1.Text = "";
            // 
            // PresetMakerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Accept);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "PresetMaker";
            this.Size = new System.Drawing.Size(260, 490);
            // The Load event is wired here, so PresetMakerControl_Load writes the supported-type
            // list when the control first loads.
            this.Load += new System.EventHandler(this.PresetMakerControl_Load);
            // Each control is moved to child index 0 in turn, so the last one moved, richTextBox1,
            // ends up frontmost.
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.Accept, 0);
            this.Controls.SetChildIndex(this.Cancel, 0);
            this.Controls.SetChildIndex(this.richTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        /// <summary>
        /// Parameterless signature that ComputePreset must match; a method with other parameters or
        /// return type fails to bind in DelegateCreatesBasePreset, and the type is then rejected.
        /// </summary>
        private delegate BasePreset ComputePresetDelegate();
    }
}
