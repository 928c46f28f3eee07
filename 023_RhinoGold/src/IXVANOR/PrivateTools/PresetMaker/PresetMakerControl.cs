/*
 * Converts every .3dm file in a chosen folder into preset files and logs the result for each file,
 * in color, to a read-only results box. The accept path opens each file through a Rhino script and
 * collects the document's IRhinoGoldObject objects. It first tries to read them as an engagement
 * ring, meaning a shank or ring-by-curve plus top elements such as heads, bezels, baskets, halos
 * and clusters. Failing that, each non-gem object computes its own preset, and the results are
 * saved either as one preset or as a PresetMultiple. On load, reflection lists the object types
 * whose ComputePreset is implemented, with a fixed list as fallback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using RhinoGold.UI.Controls;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using DevComponents.DotNetBar;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.Properties;
using EvroTra.Objects;
using EvroTra;
using Rhino;
using Rhino.DocObjects;
using EvroTra.Geometry;
using EvroTra.Geometry.Shank;
using EvroTra.Presets;
using Icons;

namespace RhinoGold.IXVANOR.PrivateTools.PresetMaker
{
    [CommandStyle(Style.ScriptRunner)]
    public class PresetMakerControl : MainRhinoGoldUserControl
    {
        #region controls variabels

        private Button buttonBrowseForFolder;
        /// <summary>
        /// Holds the source folder that OnAcceptButtonPressed reads; presets built from individual
        /// objects are also written into this folder.
        /// </summary>
        private TextBox textBoxFolder;
        private ButtonX buttonX_Cancel;
        private ButtonX buttonX_Accepet;
        /// <summary>
        /// Written only through AppendText, so that each message keeps its own color.
        /// </summary>
        private RichTextBox richTextBox_Results;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public PresetMakerControl() : base(string.Empty)
        {
            InitializeComponent();
        }

        #endregion

        #region static functions

        /// <summary>
        /// Returns true when the objects contain a shank or ring-by-curve and at least one top
        /// element; engagementPresets is then filled and each entry is already saved. It returns
        /// false when there is no ring base or no top element, or when a second ShankObject, or a
        /// RingByCurveObject after a ShankObject, is met. engagementPresets is never null, while
        /// the two parameter outputs stay null until the matching object is found.
        /// </summary>
        private static bool GetParametersFromRhinoGoldObjects(IEnumerable<RhinoObject> objects, out ShankParameters2 shankParameters, out RingByCurveParameters ringByCurveParameters, out List<EngagementTopElementPreset> engagementPresets)
        {
            shankParameters = null;
            ringByCurveParameters = null;
            engagementPresets = new List<EngagementTopElementPreset>();

            ShankObject shankObject = null;
            RingByCurveObject ringbyCurveObject = null;
            List<HeadObject> headObjects = new List<HeadObject>();
            List<BezelObject> bezelObjects = new List<BezelObject>();
            List<BasketObject> basketsObjects = new List<BasketObject>();
            List<HaloObject> haloObjects = new List<HaloObject>();
            List<ClusterObject> clusterObjects = new List<ClusterObject>();

            foreach (RhinoObject obj in objects)
            {
                if (obj is ShankObject)
                {
                    if (shankObject != null)
                        return false;
                    shankObject = obj as ShankObject;
                    shankParameters = shankObject.Parameters;
                   
                }

                // This is a plain if, not else if, so after a ShankObject is handled the same
                // object is still tested against this and the following type checks.
                if (obj is RingByCurveObject)
                {
                    if (shankObject != null)
                        return false;
                    ringbyCurveObject = obj as RingByCurveObject;
                    ringByCurveParameters = ringbyCurveObject.RingByCurve.Parameters;
                }

                else if (obj is HeadObject)
                {
                    HeadObject head = (HeadObject)obj;
                    // A head is skipped when its own id is listed in its OtherObjects; a null list
                    // counts as not listed.
                    if (head.OtherObjects == null || !head.OtherObjects.Contains(obj.Id))
                        headObjects.Add(obj as HeadObject);
                }

                else if (obj is BezelObject)
                {
                    bezelObjects.Add(obj as BezelObject);
                }

                else if (obj is BasketObject)
                {
                    basketsObjects.Add(obj as BasketObject);
                }

                else if (obj is HaloObject)
                {
                    haloObjects.Add(obj as HaloObject);
                }

                else if (obj is ClusterObject)
                {
                    clusterObjects.Add(obj as ClusterObject);
                }
            }

            // Both a ring base and at least one top element are needed; otherwise nothing is built
            // and the method falls through to return false.
            if ((shankObject != null || ringbyCurveObject != null) && (headObjects.Any() || bezelObjects.Any() || basketsObjects.Any() || haloObjects.Any() || clusterObjects.Any()))
            {
                double radius = 0;
                if (shankObject != null)
                {
                    // Every top-element preset gets half the ring diameter; for example, a
                    // diameter of 17.2 gives a radius of 8.6.
                    radius = shankObject.GetDiameter() / 2;
                }
                else
                {
                    radius = ringbyCurveObject.GetDiameter() / 2;
                }


                // Bezels are added first, then heads, baskets, halos and clusters. This order sets
                // each preset's list index, which decides ties in the central search below.
                foreach (BezelObject ho in bezelObjects)
                {
                    BezelObject heado = ho;
                    EngagementTopElementPreset topPreset = EngagementTopElementPreset.GetTopElementPreset(radius, heado);
                    if (topPreset != null)
                        engagementPresets.Add(topPreset);
                }
                foreach (HeadObject ho in headObjects)
                {
                    HeadObject heado = ho;
                    EngagementTopElementPreset topPreset = EngagementTopElementPreset.GetTopElementPreset(radius, heado);
                    if (topPreset != null)
                        engagementPresets.Add(topPreset);
                }
                foreach (BasketObject ho in basketsObjects)
                {
                    BasketObject heado = ho;
                    EngagementTopElementPreset topPreset = EngagementTopElementPreset.GetTopElementPreset(radius, heado);
                    if (topPreset != null)
                        engagementPresets.Add(topPreset);
                }
                foreach (HaloObject ho in haloObjects)
                {
                    HaloObject heado = ho;
                    EngagementTopElementPreset topPreset = EngagementTopElementPreset.GetTopElementPreset(radius, heado);
                    if (topPreset != null)
                        engagementPresets.Add(topPreset);
                }
                foreach (ClusterObject ho in clusterObjects)
                {
                    ClusterObject heado = ho;
                    EngagementTopElementPreset topPreset = EngagementTopElementPreset.GetTopElementPreset(radius, heado);
                    if (topPreset != null)
                        engagementPresets.Add(topPreset);
                }




                //found central Element
                int minInd = -1;
                double minVal = double.MaxValue;
                for (int i = 0; i < engagementPresets.Count; i++)
                {

                    Plane plane = engagementPresets[i].GemPlane;

                    // Uses the X plus Y distance of the gem plane's origin from the world origin
                    // and ignores Z. For example, origins (0.5, -0.2) and (0, 1.0) score 0.7 and
                    // 1.0, so the first one becomes central.
                    double val = Math.Abs(plane.OriginY) + Math.Abs(plane.OriginX);

                    // The strict comparison keeps the earliest preset on a tie, so a bezel wins a
                    // tie against a head.
                    if (val < minVal)
                    {
                        minVal = val;
                        minInd = i;
                    }

                }
                // minInd stays -1 only when no top-element preset was produced, in which case none
                // is marked central but the method still returns true.
                if (minInd >= 0)
                    engagementPresets[minInd].IsCentral = true;
                
                foreach (EngagementTopElementPreset engagementTopElementPreset in engagementPresets)
                {
                    // Each top element is saved on its own here; the caller then builds the
                    // EngagementPreset from this same list.
                    engagementTopElementPreset.Save();
                }




                return true;
            }

            return false;
        }

        /// <summary>
        /// Keeps the IRhinoGoldObject types from loaded assemblies that pass the ComputePreset
        /// probe.
        /// </summary>
        private static IEnumerable<Type> GetAvailableGemTypes()
        {
            return GetDerivedTypes().Where(CanHaveInstanceFromMyDelegate);
        }

        private static IEnumerable<Type> GetDerivedTypes()
        {
            // Get all types defined in all assemblies in the current domain
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(assemblies => assemblies.GetTypes()).Where(typeof(IRhinoGoldObject).IsAssignableFrom);
        }

        /// <summary>
        /// Probes a type by calling ComputePreset on a freshly created instance. The result is
        /// false when there is no public ComputePreset, the method is overloaded (GetMethod
        /// throws), there is no public parameterless constructor (abstract types and interfaces
        /// included), the signature doesn't bind to the delegate, or the call throws
        /// NotImplementedException. Any other exception counts as implemented, since a blank
        /// instance may fail for other reasons.
        /// </summary>
        private static bool CanHaveInstanceFromMyDelegate(Type type)
        {
            try
            {
                MethodInfo method = type.GetMethod("ComputePreset");
                if (method == default(MethodInfo))
                    return false;

                object instance = Activator.CreateInstance(type);

                ComputePresetDelegate host = (ComputePresetDelegate)Delegate.CreateDelegate(typeof(ComputePresetDelegate), instance, method);
                try
                {
                    BasePreset preset = host();
             
                }
                catch (NotImplementedException e)
                {
                    return false;
                }
                catch (Exception e)
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The signature a ComputePreset method must match: no parameters, returning a BasePreset.
        /// </summary>
        delegate BasePreset ComputePresetDelegate();




        #endregion

        #region private methods

        private void OnButton_X_Cancel_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void OnButton_X_Accept_Click(object sender, EventArgs e)
        {
            OnAcceptButtonPressed();
        }




        /// <summary>
        /// Browse handler: the dialog is owned by Rhino's main window, and the conversion starts
        /// right after. The dialog is new each time, so a cancelled dialog leaves an empty path,
        /// which clears the text box and stops the run at the empty-path check.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fbd = new FolderBrowserDialog();

            fbd.ShowDialog(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
            textBoxFolder.Text = fbd.SelectedPath;
            OnAcceptButtonPressed();
        }


        /// <summary>
        /// Runs the whole batch: each matching file is opened, converted, logged, and added to
        /// failedFiles on failure, and a summary is written at the end.
        /// </summary>
        private void OnAcceptButtonPressed()
        {
            if (string.IsNullOrEmpty(textBoxFolder.Text))
            {
                return;
            }

            if (!Directory.Exists(textBoxFolder.Text))
            {
                return;
            }

            string directoryPath = textBoxFolder.Text;
            // Only the top folder is searched, not subfolders.
            string[] filePaths = Directory.GetFiles(directoryPath, "*.3dm");
            // The log is cleared at every run, so the product list written at load time
            // disappears.
            richTextBox_Results.Clear();
            List<string> failedFiles = new List<string>();
            foreach (string file in filePaths)
            {
                string ext = Path.GetExtension(file);
                // Skips the files the pattern matched only by their extension's first letters.
                if (ext != null && ext.ToLower() != ".3dm")
                {
                    continue;
                }

                AppendText("dear test file: " + Path.GetFileName(file) + Environment.NewLine, Color.Black);
                // The path is quoted so that spaces survive the script parser; the opened file
                // becomes the active document that is read on the next line.
                RhinoApp.RunScript("'_-Open " + "\"" + file + "\"" + " __Enter", false);


                RhinoObject[] objects = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(IRhinoGoldObject)).ToArray();

                string presetName = Path.GetFileNameWithoutExtension(file);
                if (string.IsNullOrEmpty(presetName))
                {
                    continue;
                }
                ShankParameters2 sharnk;
                RingByCurveParameters ringByCurve;
                List<EngagementTopElementPreset> topElements;
                // Engagement route. This route writes the preset next to the source file, with the
                // extension swapped: for example, ring.3dm becomes ring plus PRESET_EXTENSION in
                // the same folder.
                if (GetParametersFromRhinoGoldObjects(objects, out sharnk, out ringByCurve, out topElements))
                {
                    string outpath = Path.ChangeExtension(file, EvroTra.Properties.Resources.PRESET_EXTENSION);
                    BasePreset preset;
                    // When a shank was found, its parameters are used; otherwise the ring-by-curve
                    // parameters are.
                    if (sharnk != null)
                        preset = new EngagementPreset(outpath, sharnk, topElements);
                    else
                        preset = new EngagementPreset(outpath, ringByCurve, topElements);

                    if (preset.Save())
                    {
                        AppendText(presetName + string.Format(" - preset saved, type: {0}", preset.GetType()) + Environment.NewLine, Color.ForestGreen);
                    }
                    else
                    {
                        AppendText(presetName + string.Format(" - preset failed!!, type: {0}", preset.GetType()) + Environment.NewLine, Color.DarkRed);
                        failedFiles.Add(presetName);
                    }


                }
                else
                {
                    List<BasePreset> presets = new List<BasePreset>();
                    foreach (RhinoObject obj in objects)
                    {
                        // Gems are left out here because they are not exported as presets of their
                        // own.
                        if (obj is IGem)
                        {
                            continue;
                        }
                        // A cast that fails here is logged and counted as a failure for this file.
                        IRhinoGoldObject gsObj = obj as IRhinoGoldObject;
                        if (gsObj == null)
                        {
                            AppendText(presetName + string.Format(" - preset failed!! can't convert to IRhinoGoldObject ") + Environment.NewLine, Color.DarkRed);
                            if (!failedFiles.Contains(presetName))
                                failedFiles.Add(presetName);

                            continue;
                        }
                        BasePreset preset;
                        try
                        {
                            preset = gsObj.ComputePreset();

                        }
                        catch (NotImplementedException)
                        {
                            AppendText(presetName + string.Format(" - preset failed!! prset from type: {0} is not implemented!", gsObj.GetRGType()) + Environment.NewLine, Color.DarkRed);
                            if (!failedFiles.Contains(presetName))
                                failedFiles.Add(presetName);

                            continue;

                        }
                        catch (Exception ex)
                        {
                            AppendText(presetName + string.Format(" - preset failed for type: {0}, exception: {1}!", gsObj.GetRGType(), ex.Message) + Environment.NewLine, Color.DarkRed);
                            if (!failedFiles.Contains(presetName))
                                failedFiles.Add(presetName);

                            continue;
                        }

                        if (preset == null)
                        {
                            AppendText(presetName + string.Format(" - preset failed!! recieved null preset for type: {0}!", gsObj.GetRGType()) + Environment.NewLine, Color.DarkRed);
                            if (!failedFiles.Contains(presetName))
                                failedFiles.Add(presetName);
                        }
                        else
                        {
                            // The preset is named after the source file and placed in the selected
                            // folder.
                            preset.FilePath = Path.Combine(textBoxFolder.Text, presetName + EvroTra.Properties.Resources.PRESET_EXTENSION);
                            presets.Add(preset);
                        }
                    }
                    // This case is written to the log but not added to failedFiles, so it is
                    // missing from the final summary.
                    if (presets.Count == 0)
                    {
                        AppendText(presetName + " - preset failed!! no IRhinoGoldObject objects were found inside this 3dm files!. " + Environment.NewLine, Color.DarkRed);
                    }
                    else if (presets.Count == 1)
                    {
                        // A single preset is saved as-is at the FilePath set above.
                        if (presets[0].Save())
                        {
                            AppendText(presetName + string.Format(" - preset saved, type: {0}", presets[0].PresetType) + Environment.NewLine, Color.ForestGreen);
                        }
                        else
                        {
                            AppendText(presetName + string.Format(" - preset failed!!, type: {0}", presets[0].PresetType) + Environment.NewLine, Color.DarkRed);
                            failedFiles.Add(presetName);
                        }
                    }
                    else
                    {
                        // Several presets are wrapped into one PresetMultiple file that has the
                        // same name and folder as a single preset would.
                        PresetMultiple presetMultiple = new PresetMultiple(Path.Combine(textBoxFolder.Text, presetName + EvroTra.Properties.Resources.PRESET_EXTENSION), presets);
                       
                        if (presetMultiple.Save())
                        {
                            AppendText(presetName + string.Format(" - preset saved, type: {0}", presetMultiple.PresetType) + Environment.NewLine, Color.ForestGreen);
                        }
                        else
                        {
                            AppendText(presetName + string.Format(" - preset failed!!, type: {0}", presetMultiple.PresetType) + Environment.NewLine, Color.DarkRed);
                            failedFiles.Add(presetName);
                        }
                    }


                }


                // A blank line separates the log entries of consecutive files.
                AppendText(Environment.NewLine, Color.Gray);

            }

            AppendText(Environment.NewLine, Color.Gray);

            // Lists failed files by name without extension, or reports that none failed.
            if (failedFiles.Any())
            {
                AppendText("failed files:" + Environment.NewLine, Color.Red);
                foreach (string failedFile in failedFiles)
                {
                    AppendText(failedFile + Environment.NewLine, Color.Gray);
                }
            }
            else
            {
                AppendText("no failed files!" + Environment.NewLine, Color.Lime);
            }

        }


        /// <summary>
        /// Moves the caret to the end with an empty selection, so that SelectionColor applies only
        /// to the appended text. The color is then reset to ForeColor so that later text isn't
        /// tinted, and the box scrolls to keep the newest line in view.
        /// </summary>
        private void AppendText(string text, Color color)
        {
            richTextBox_Results.SelectionStart = richTextBox_Results.TextLength;
            richTextBox_Results.SelectionLength = 0;

            richTextBox_Results.SelectionColor = color;

            richTextBox_Results.AppendText(text);

            // restore the dafault color
            richTextBox_Results.SelectionColor = richTextBox_Results.ForeColor;

            richTextBox_Results.ScrollToCaret();

        }

        #endregion

        #region Event Functions

        /// <summary>
        /// Fills the log with the product types the tool can convert. When the reflection probe
        /// finds none, the fixed list below is used instead.
        /// </summary>
        private void PresetMakerControl_Load(object sender, EventArgs e)
        {
            List<Type> types = GetAvailableGemTypes().ToList();
            if (!types.Any())
            {
                types.Add(typeof(EternityObject));
                types.Add(typeof(HaloObject));
                types.Add(typeof(TextPendantObject));
                types.Add(typeof(ProngObjectPlaceholder));
                types.Add(typeof(BezelObject));
                types.Add(typeof(ChannelObject));
                types.Add(typeof(HeadObject));
                types.Add(typeof(RingByCurve));
                types.Add(typeof(RingWizardObject));
                types.Add(typeof(SignetRingObject));
                types.Add(typeof(ClusterObject));
                types.Add(typeof(BailBrepObject));
                types.Add(typeof(ShankObject));
                types.Add(typeof(BasketObject));



            }
            AppendText(Environment.NewLine, Color.Gray);
            AppendText("The PresetMaker checks 3dm files for recognisable products " + Environment.NewLine, Color.Black);
            AppendText(string.Empty, Color.Black);
            foreach (Type type in types)
            {
                // Drops "Object" from type names: HaloObject becomes "Halo",
                // ProngObjectPlaceholder becomes "ProngPlaceholder", and RingByCurve stays
                // unchanged.
                string name = type.Name.Replace("Object", string.Empty);
                AppendText(string.Format("Product : {0}", name) + Environment.NewLine, Color.Gray);

            }




        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the events: Browse runs button2_Click, the two image buttons run the accept and
        /// cancel handlers, and Load writes the product list.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonBrowseForFolder = new System.Windows.Forms.Button();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.buttonX_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_Accepet = new DevComponents.DotNetBar.ButtonX();
            this.richTextBox_Results = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // buttonBrowseForFolder
            // 
            this.buttonBrowseForFolder.Location = new System.Drawing.Point(3, 26);
            this.buttonBrowseForFolder.Name = "buttonBrowseForFolder";
            this.buttonBrowseForFolder.Size = new System.Drawing.Size(62, 23);
            this.buttonBrowseForFolder.TabIndex = 12;
            this.buttonBrowseForFolder.Text = "Browse";
            this.buttonBrowseForFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseForFolder.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Location = new System.Drawing.Point(69, 28);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(188, 20);
            this.textBoxFolder.TabIndex = 15;
            // 
            // buttonX_Cancel
            // 
            this.buttonX_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX_Cancel.Image = RhinoGold.Properties.Resources.delete;
            this.buttonX_Cancel.Location = new System.Drawing.Point(34, 459);
            this.buttonX_Cancel.Name = "buttonX_Cancel";
            this.buttonX_Cancel.Size = new System.Drawing.Size(25, 26);
            this.buttonX_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Cancel.TabIndex = 77;
            this.buttonX_Cancel.Click += new System.EventHandler(this.OnButton_X_Cancel_Click);
            // 
            // buttonX_Accepet
            // 
            this.buttonX_Accepet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Accepet.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX_Accepet.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonX_Accepet.Location = new System.Drawing.Point(4, 459);
            this.buttonX_Accepet.Name = "buttonX_Accepet";
            this.buttonX_Accepet.Size = new System.Drawing.Size(25, 26);
            this.buttonX_Accepet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Accepet.TabIndex = 76;
            this.buttonX_Accepet.Click += new System.EventHandler(this.OnButton_X_Accept_Click);
            // 
            // richTextBox_Results
            // 
            this.richTextBox_Results.Location = new System.Drawing.Point(4, 55);
            this.richTextBox_Results.Name = "richTextBox_Results";
            this.richTextBox_Results.ReadOnly = true;
            this.richTextBox_Results.Size = new System.Drawing.Size(253, 398);
            this.richTextBox_Results.TabIndex = 78;
            this.richTextBox_Results.Text = "";
            // 
            // PresetMakerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox_Results);
            this.Controls.Add(this.buttonX_Cancel);
            this.Controls.Add(this.buttonX_Accepet);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.buttonBrowseForFolder);
            this.Name = "PresetMakerControl";
            this.Size = new System.Drawing.Size(1093, 527);
            this.Load += new System.EventHandler(this.PresetMakerControl_Load);
            this.Controls.SetChildIndex(this.buttonBrowseForFolder, 0);
            this.Controls.SetChildIndex(this.textBoxFolder, 0);
            this.Controls.SetChildIndex(this.buttonX_Accepet, 0);
            this.Controls.SetChildIndex(this.buttonX_Cancel, 0);
            this.Controls.SetChildIndex(this.richTextBox_Results, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
