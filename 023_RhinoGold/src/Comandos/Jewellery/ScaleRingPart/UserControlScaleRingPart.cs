/*
 * Previews a selected ring rescaled to another ring size and then either adds that result to the
 * document or generates it for a range of sizes. Selecting geometry hides the original object and
 * builds an EvroTra.Geometry.ScaleRingPart from the angle and from the region and size in the ring
 * selector. Changes to those controls send fresh parameters to the part, and the part reports back
 * through its start, progress, change and finish events. The display-pipeline handlers draw and
 * frame the part's mesh until KillControl detaches everything. In Multiple Sizes mode,
 * RingPartOnFinish works as a loop: it saves one size, drops it from the shared _sizes queue and
 * sends the next size to the part.
 */
using System;
using Icons;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Tools;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Rhino;
using EvroTra.Materials;
using RhinoGold.IXVANOR.Controls.RingSelector;
using DevComponents.Editors;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.ScaleRingPart
{
    public partial class UserControlScaleRingPart : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Object the user picked; it stays hidden while the preview is shown and is shown again on
        /// reselection and in KillControl.
        /// </summary>
        private Guid _ringId;
        private EvroTra.Geometry.ScaleRingPart _ringPart;
        /// <summary>
        /// Set while code changes nmAngle itself, so that NmAngleValueChanged does not send that
        /// change back to the part.
        /// </summary>
        private bool _work;
        /// <summary>
        /// Angle held aside while the All ring switch forces the angle to 0, so it can be restored
        /// when the switch is turned off.
        /// </summary>
        private double _lastSizeValue;
        private RhinoGoldMaterial _rhinoGoldMaterial;
        private DisplayMaterial _displayMaterial;
        /// <summary>
        /// Sizes still to generate in a batch; the first entry is the size being computed and is
        /// removed after it is saved.
        /// </summary>
        private List<KeyValuePair<string, double>> _sizes;
        /// <summary>
        /// True from the start of a batch until it is cancelled; while true, KillControl does not
        /// add the preview mesh.
        /// </summary>
        private bool _printing;
        private string _folderPath;
        private string _fileName;
        /// <summary>
        /// Batch length taken at its start, used with the remaining count to show "n of total"
        /// progress.
        /// </summary>
        private int _countSizes;
        private bool _cancel;
        /// <summary>
        /// Open undo record of a batch written to layers; 0 means no record is open.
        /// </summary>
        private uint _recordSerial = 0;

        public UserControlScaleRingPart()
        {
            this._recordSerial = 0;
            this.InitializeComponent();
            // Runs after InitializeComponent, because it styles and relabels controls that only
            // exist once that call has created them.
            this.MyInitializeComponent();
            this.LocalizeComponent();
        }

        private void MyInitializeComponent()
        {
            this.lblAll.SetForegroundColor();
            this.lblGenerate.SetForegroundColor();
            this.lblFrom.SetForegroundColor();
            this.lblTo.SetForegroundColor();
            this.rBLayers.SetForegroundColor();
            this.rBFile.SetForegroundColor();
            this.lblAngle.SetForegroundColor();
            this.grpAngle.SetForegroundColor();
        }

        private void LocalizeComponent()
        {
            this.grpAngle.Text = Localize.sAngle;
            this.lblAngle.Text = Localize.sAngle;
            this.rBLayers.Text = Localize.sLayers;
            this.lblGenerate.Text = Localize.sGenerate_in;
            this.lblTo.Text = Localize.sTo;
            this.lblFrom.Text = Localize.sFrom;
            this.tabSingle.Text = Localize.sSingle_Size;
            this.tabItemImport.Text = Localize.sMultiple_Sizes;
            this.lblAll.Text = Localize.sAll_ring;
            this.progressBarX1.Text = Localize.sClickToCancel;
            this.progressBarX1.TextVisible = false;
            // The progress text stays hidden until PositionProgressControl sees a non-zero value.
            base.SetTopic(Localize.sResize_Ring);

            ToolTip tooltip = new ToolTip();
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 500;
            tooltip.ShowAlways = true;
            tooltip.SetToolTip(this.btnOk, Localize.sOK);
            tooltip.SetToolTip(this.btnHelp, Localize.sHelp);
            tooltip.SetToolTip(this.btnCancel, Localize.sCancel);
        }

        private void UserControlScaleRingPartLoad(object sender, EventArgs e)
        {
            // Loads the default metal first, so the preview has a material even when the selected
            // object has no library material.
            this.MyGetMaterial();
            this.selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
            DisplayPipeline.CalculateBoundingBox += this.DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += this.DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += this.DisplayPipelinePostDrawObjects;
            // Only selection or Create handling sets _ringPart; if one already exists here, it is
            // started at once.
            if (this._ringPart != null)
            {
                this._ringPart.DoWork();
            }
            this.ringSelector1.OnChanged += this.RingSelector1OnChanged;
            // Fills the From and To lists from the selector's current region.
            this.SetRegion();

        }

        private void RingSelector1OnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            this.UpdatePart();
            this.SetRegion();
            // Stores the chosen size so that it can be read back in later sessions.
            Register.SaveOnCu(@"\CommonItems", this.ringSelector1.GetSize());
        }

        /// <summary>
        /// Handler for the geometry selector's SelectedGeometry event, despite its name. It
        /// replaces any previous part with a new one for the chosen object.
        /// </summary>
        private void RadioButtonAllCheckedChanged(object sender, EventArgs e)
        {
            // Shows the previously selected ring again before anything else, so that a new
            // selection does not leave the old object hidden.
            if (RhinoDoc.ActiveDoc.Objects.Find(this._ringId) != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(this._ringId, true);
            }
            if (this.selectGeometry1.ObjectsID.Count != 1)
            {
                // The part works on a single object; any other count leaves the current part
                // unchanged.
                return;
            }
            this._ringId = this.selectGeometry1.ObjectsID[0];
            // Hides the original so only the scaled preview mesh is visible.
            RhinoDoc.ActiveDoc.Objects.Hide(this._ringId, true);
            RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(this._ringId);
            if (rhinoObject != null)
            {
                if (rhinoObject.Attributes.MaterialIndex != -1)
                {
                    string materialId;
                    if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhinoObject.Attributes.MaterialIndex, out materialId))
                    {
                        try
                        {
                            // new Guid throws FormatException when the stored material id is not a
                            // valid GUID; the catch below then falls back to the default metal
                            // material.
                            if (LibraryMaterial.GetMaterialFromId(new Guid(materialId), out this._rhinoGoldMaterial) && this._rhinoGoldMaterial != null)
                            {
                                this._displayMaterial = this._rhinoGoldMaterial.GetDisplayMaterial();
                            }
                        }
                        catch (FormatException)
                        {
                            this._rhinoGoldMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial : LibraryMaterial.GetFirstMetalMaterial();
                            this._displayMaterial = this._rhinoGoldMaterial.GetDisplayMaterial();
                        }
                    }

                }
            }

            RingRegion region = this.ringSelector1.GetRegion();
            ScaleRingParameters parameters = new ScaleRingParameters { Angle = Convert.ToDouble(this.nmAngle.Value), Size = this.ringSelector1.GetSize() };
            if (region != null)
            {
                parameters.Region = region;
            }

            // Disposes the old part before the new one replaces it, so only one part is ever
            // subscribed to these handlers.
            if (this._ringPart != null)
            {
                this._ringPart.Dispose();
            }

            this._ringPart = new EvroTra.Geometry.ScaleRingPart(this._ringId, parameters);
            this._ringPart.OnProgress += this.RingPartOnProgress;
            this._ringPart.OnFinish += this.RingPartOnFinish;
            this._ringPart.OnStart += this.RingPartOnStart;
            this._ringPart.OnChange += this.RingPartOnChange;
            this._ringPart.DoWork();

        }

        private void SetProgressControl(int val)
        {

            // Part events may arrive on a worker thread; Invoke re-enters this method on the UI
            // thread before the progress bar is touched.
            if (this.InvokeRequired)
            {
                SetProgressControlCallbackValue d = this.SetProgressControl;
                this.Invoke(d, new object[] { val });
                return;
            }
            this.progressBarX1.Value = val;
        }

        private void RingPartOnStart(object sender, EventArgs e)
        {
            this.ConfigureControlButtons(false);
            if (this._printing && this._sizes != null && this._sizes.Any())
            {
                // Shows the batch position. With 5 sizes, the first start has 5 left and shows 1
                // of 5; after two sizes are removed, 3 are left and it shows 3 of 5.
                this.SetTextOfProgressControl(string.Format(Localize.sClick_to_cancel_, (this._countSizes - this._sizes.Count) + 1, this._countSizes));
            }
        }

        private void RingPartOnFinish(object sender, EventArgs e)
        {
            this.progressBarX1.Value = 0;
            this.progressBarX1.TextVisible = false;

            // A cancelled batch ends here. The flags are reset, the buttons and gumballs come
            // back, and the undo record is closed, so the sizes saved so far form one undo step.
            if (this._printing && this._cancel)
            {
                this._printing = false;
                this._cancel = false;
                this.ConfigureControlButtons(true);
                this._ringPart.ShowGumballs(true);
                if (this._recordSerial != 0)
                {
                    RhinoDoc.ActiveDoc.EndUndoRecord(this._recordSerial);
                    this._recordSerial = 0;
                }
                RhinoDoc.ActiveDoc.Views.Redraw();

                return;
            }

            // Batch step: the mesh just finished belongs to _sizes[0]. It is saved to a layer or
            // exported, then removed from the queue.
            if (this._printing && this._sizes != null)
            {
                if (this._sizes.Any())
                {
                    if (this.rBLayers.Checked)
                    {
                        this.PrintOnCurrentLayer();
                    }
                    else
                    {
                        this.ExportFiles();
                    }

                    // A new list is built from the old one before the first entry is removed, and
                    // _sizes then points to it.
                    List<KeyValuePair<string, double>> lista = new List<KeyValuePair<string, double>>(this._sizes);
                    lista.RemoveAt(0);
                    this._sizes = lista;
                    if (this._sizes.Any())
                    {
                        // Sends the next size to the part. The loop goes on only when the part
                        // raises OnFinish again after this assignment.
                        ScaleRingParameters parameters = new ScaleRingParameters { Angle = Convert.ToDouble(this.nmAngle.Value), Region = this.ringSelector1.GetRegion(), Size = this._sizes[0].Key };
                        this._ringPart.Parameters = parameters;
                        return;

                    }

                    // The queue is empty: the layer undo record is closed and the control is
                    // closed without adding the preview mesh again.
                    if (this._recordSerial != 0)
                    {
                        RhinoDoc.ActiveDoc.EndUndoRecord(this._recordSerial);
                        this._recordSerial = 0;
                    }
                    this.KillControl(false);
                }
            }

            // When the part reports that its parameters changed during the run, it is run again so
            // the preview matches the latest settings; otherwise the buttons are enabled again.
            if (this._ringPart.Recalculate)
            {
                this._ringPart.DoWork();
            }
            else
            {
                this.ConfigureControlButtons(true);
            }
        }

        private void RingPartOnProgress(object sender, EventArgs e)
        {
            this.SetProgressControl(this._ringPart.Progress);
            this.PositionProgressControl();
        }

        private void NmAngleValueChanged(object sender, EventArgs e)
        {
            // Skips changes that code made to nmAngle, so they are not sent back to the part.
            if (this._work)
            {
                return;
            }
            this.UpdatePart();
        }

        private void SetRegion()
        {
            RingRegion region = this.ringSelector1.GetRegion();
            this.cmbFrom.Items.Clear();
            this.cmbTo.Items.Clear();
            foreach (string key in region.Sizes.Keys)
            {
                // The same ComboItem instance is added to both lists.
                ComboItem item = new ComboItem(key) { TextLineAlignment = StringAlignment.Center, TextAlignment = StringAlignment.Center };
                this.cmbFrom.Items.Add(item);
                this.cmbTo.Items.Add(item);
            }
            // From defaults to the first size in the region and To to the last. With 10 sizes that
            // gives indexes 0 and 9, so the default batch covers the whole region.
            if (this.cmbFrom.Items.Count > 0)
            {
                this.cmbFrom.SelectedIndex = 0;
            }
            if (this.cmbFrom.Items.Count > 0)
            {
                this.cmbTo.SelectedIndex = this.cmbFrom.Items.Count - 1;
            }
        }

        private void ConfigureControlButtons(bool val)
        {
            this.btnCancel.Enabled = val;
            this.btnOk.Enabled = val;
        }

        private void MyGetMaterial()
        {
            // Uses the configured default metal, or the first metal in the library when no default
            // is set.
            this._rhinoGoldMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial == null ? LibraryMaterial.GetFirstMetalMaterial() : EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial;
            this._displayMaterial = new DisplayMaterial();
            if (this._rhinoGoldMaterial != null)
            {
                this._displayMaterial = new DisplayMaterial(this._rhinoGoldMaterial.GetDisplayMaterial());
            }
        }

        private void UpdatePart()
        {
            if (this._ringPart == null)
            {
                return;
            }
            // Always builds the parameters from the angle control and the ring selector, so any
            // change sends the full current state.
            ScaleRingParameters parameters = new ScaleRingParameters { Angle = Convert.ToDouble(this.nmAngle.Value), Region = this.ringSelector1.GetRegion(), Size = this.ringSelector1.GetSize() };
            this._ringPart.Parameters = parameters;
        }

        /// <summary>
        /// Handler for the All ring switch. When on, the current angle is saved, nmAngle is set to
        /// 0 and disabled. When off, the saved angle is restored. For example, 20 becomes 0 and
        /// then 20 again.
        /// </summary>
        private void tglSizeCheckedChanged(object sender, EventArgs e)
        {
            // _work keeps NmAngleValueChanged from updating the part during these edits; the
            // single UpdatePart at the end sends the final state.
            this._work = true;
            if (this.swAll.Value)
            {
                this._lastSizeValue = Convert.ToDouble(this.nmAngle.Value);
                this.nmAngle.Value = 0M;
                this.nmAngle.Enabled = false;
            }
            else
            {
                this.nmAngle.Value = Convert.ToDecimal(this._lastSizeValue);
                this.nmAngle.Enabled = true;
            }

            if (this._ringPart != null)
            {
                this._ringPart.ShowGumballs(!this.swAll.Value);
            }
            this._work = false;
            this.UpdatePart();
        }

        private void btnHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(@"RhinoGold/help/Add_On_Tools/Add_On_Tools_-_Modify_Objects.html#ScaleRing");
        }

        private void btnCancelClick(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        /// <summary>
        /// Handler for the OK button. On Multiple Sizes it starts a batch, or closes without adding
        /// anything when no ring has been selected. On Single Size it closes and adds the preview
        /// mesh.
        /// </summary>
        private void tabSize1_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tabItemImport)
            {
                if (this._ringId == Guid.Empty)
                {
                    this.KillControl(false);
                    return;
                }
                this.MyButtonCreateClick();
            }
            else
            {
                this.KillControl(true);
            }

        }

        public override void KillControl(bool addToDoc = true)
        {
            // Shows the hidden original again, whether the control closes with or without adding
            // the result.
            if (RhinoDoc.ActiveDoc.Objects.Find(this._ringId) != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(this._ringId, true);
            }

            // Adds the preview mesh as one undo step. This is skipped during a batch, whose meshes
            // are saved by the batch loop.
            if (addToDoc && !this._printing)
            {
                uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sScaleRing);
                if (this._ringPart != null)
                {
                    Mesh ringMesh = this._ringPart.Mesh;
                    if (ringMesh != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Add(ringMesh);
                    }
                }
                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
            }

            // Detaches the part's events before disposing it, so no finish or progress call
            // reaches a closed control.
            if (this._ringPart != null)
            {
                this._ringPart.OnProgress -= this.RingPartOnProgress;
                this._ringPart.OnFinish -= this.RingPartOnFinish;
                this._ringPart.OnStart -= this.RingPartOnStart;
                this._ringPart.OnChange -= this.RingPartOnChange;
                this._ringPart.Dispose();
            }
            // DisplayPipeline events are static; without these removals the handlers would keep
            // this control alive and keep drawing its mesh after it closes.
            DisplayPipeline.CalculateBoundingBox -= this.DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= this.DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= this.DisplayPipelinePostDrawObjects;
            base.KillControl(addToDoc);
        }

        private void DisplayPipelinePostDrawObjects(object sender, DrawEventArgs e)
        {
            if (this._ringPart != null)
            {
                if (this._ringPart.Mesh != null)
                {
                    // Draws the unsaved preview mesh with the ring's display material, since the
                    // mesh is not a document object.
                    GeometryDrawer.DrawObjects(this._ringPart.Mesh, e, this._displayMaterial);
                }
            }

        }

        private void DisplayPipelineCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (this._ringPart != null)
            {
                if (this._ringPart.Mesh != null)
                {
                    // Adds the preview mesh to the view bounds, so zoom extents includes it even
                    // though it is not in the document.
                    e.IncludeBoundingBox(this._ringPart.Mesh.GetBoundingBox(false));
                }

            }
        }

        private void ProgressBarXClick(object sender, EventArgs e)
        {
            // Clicking the progress bar cancels the current computation. During a batch it also
            // sets _cancel, so RingPartOnFinish ends the whole batch.
            if (this._printing)
            {
                this._cancel = true;
            }
            if (this._ringPart != null)
            {
                this._ringPart.CancelWork();
            }
        }

        private void PositionProgressControl()
        {
            if (this.InvokeRequired)
            {
                SetProgressControlCallback d = this.PositionProgressControl;
                this.Invoke(d);
                return;
            }

            // Shows the cancel text only while progress is non-zero.
            if (this.progressBarX1.Value != 0)
            {
                this.progressBarX1.TextVisible = true;
                return;
            }
            this.progressBarX1.TextVisible = false;


        }

        private void UpdateAngleControl()
        {
            if (this.InvokeRequired)
            {
                SetProgressControlCallback d = this.UpdateAngleControl;
                this.Invoke(d);
                return;
            }
            this.UpdateAngleFromPart();
        }

        private void SetTextOfProgressControl(string val)
        {
            if (this.InvokeRequired)
            {
                SetProgressControlCallbackText d = this.SetTextOfProgressControl;
                this.Invoke(d, new object[] { val });
                return;
            }
            this.progressBarX1.Text = val;
        }

        /// <summary>
        /// Copies the angle the part holds back into nmAngle under the _work guard, so the control
        /// and part agree without a feedback loop.
        /// </summary>
        private void UpdateAngleFromPart()
        {
            if (this._ringPart == null)
            {
                return;
            }
            this._work = true;
            ScaleRingParameters parameters = this._ringPart.Parameters;
            if (Math.Abs(parameters.Angle - Convert.ToDouble(this.nmAngle.Value)) > double.Epsilon)
            {
                this.nmAngle.Value = Convert.ToDecimal(parameters.Angle);
            }
            this._work = false;
        }

        private void RingPartOnChange(object sender, EventArgs e)
        {
            this.UpdateAngleControl();
        }

        private void MyButtonCreateClick()
        {
            // Creates the part here if none exists yet, using the current control values.
            if (this._ringPart == null)
            {
                ScaleRingParameters parameters = new ScaleRingParameters { Angle = Convert.ToDouble(this.nmAngle.Value), Region = this.ringSelector1.GetRegion(), Size = this.ringSelector1.GetSize() };
                this._ringPart = new EvroTra.Geometry.ScaleRingPart(this._ringId, parameters);
            }

            if (this.rBFile.Checked)
            {

                string currentPath = string.IsNullOrEmpty(RhinoDoc.ActiveDoc.Path) ? Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) : Path.GetDirectoryName(RhinoDoc.ActiveDoc.Path);
                string currentFileName = Path.GetFileNameWithoutExtension(RhinoDoc.ActiveDoc.Path);
                // Suggests the document's folder and name, or the desktop when the document has no
                // path.
                SaveFileDialog fileDialog = new SaveFileDialog { InitialDirectory = currentPath, OverwritePrompt = true, FileName = currentFileName, Filter = @"STL File |*.stl" };
                DialogResult result = fileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    currentPath = Path.GetDirectoryName(fileDialog.FileName);
                    if (!string.IsNullOrEmpty(Path.GetFileNameWithoutExtension(fileDialog.FileName)))
                    {
                        currentFileName = Path.GetFileNameWithoutExtension(fileDialog.FileName);
                    }
                }
                // Only Cancel stops here; other dialog results keep the suggested folder and name
                // and go on to the checks below.
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                if (string.IsNullOrEmpty(currentPath))
                {
                    return;
                }
                if (!Directory.Exists(currentPath))
                {
                    return;
                }
                if (string.IsNullOrEmpty(currentFileName) || string.IsNullOrWhiteSpace(currentFileName))
                {
                    return;
                }
                this._folderPath = currentPath;
                this._fileName = currentFileName;
            }

            // Takes the sizes between the From and To entries from the part's region; an empty or
            // null result means there is nothing to generate.
            this._sizes = this._ringPart.Parameters.Region.GetInterval(this.cmbFrom.Text, this.cmbTo.Text);
            if (this._sizes == null || !this._sizes.Any())
            {
                return;
            }

            // Only layer output opens an undo record, because STL export deletes each mesh from
            // the document after writing it.
            if (this.rBLayers.Checked)
            {
                this._recordSerial = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comScaleRing);
            }

            // Hides the gumballs and marks the batch as started. Sending the first size then
            // starts the loop that RingPartOnFinish continues.
            this._ringPart.ShowGumballs(false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            this._printing = true;
            this._countSizes = this._sizes.Count;
            ScaleRingParameters parameters1 = new ScaleRingParameters { Angle = Convert.ToDouble(this.nmAngle.Value), Region = this.ringSelector1.GetRegion(), Size = this._sizes[0].Key };

            this._ringPart.Parameters = parameters1;
        }

        private void PrintOnCurrentLayer()
        {
            Random random = new Random();
            // Each size gets its own layer named "region,size". Random.Next(255) gives channel
            // values from 0 to 254.
            string fileName = string.Format(@"{0},{1}", this._ringPart.Parameters.Region.Name, this._ringPart.Parameters.Size);
            Color color = Color.FromArgb(random.Next(255), random.Next(255), random.Next(255));

            int indexLayer = RhinoDoc.ActiveDoc.Layers.Add(fileName, color);
            // Makes the new layer current, so the mesh added next lands on it.
            RhinoDoc.ActiveDoc.Layers.SetCurrentLayerIndex(indexLayer, false);

            RhinoDoc.ActiveDoc.Objects.Add(this._ringPart.Mesh);
        }

        private void ExportFiles()
        {
            // The mesh is added to the document for a moment only, because the export command
            // writes the current selection.
            Guid guid2 = RhinoDoc.ActiveDoc.Objects.Add(this._ringPart.Mesh);

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            RhinoDoc.ActiveDoc.Objects.Select(guid2);
            // Writes to folder\name,region,size.stl; the quotes keep spaces in the path intact,
            // and the three _Enter steps accept the export prompts.
            string command = string.Format(@"! _-export ""{0}{1}"" _Enter _Enter _Enter",
                Path.Combine(this._folderPath, this._fileName + @"," + this._ringPart.Parameters.Region.Name + @"," + this._ringPart.Parameters.Size),
                @".stl");

            RhinoApp.RunScript(command + @" _SelNone", false);
            // Removes the temporary mesh once it has been written.
            RhinoDoc.ActiveDoc.Objects.Delete(guid2, true);
        }

        private delegate void SetProgressControlCallbackText(string val);

        private delegate void SetProgressControlCallback();

        private delegate void SetProgressControlCallbackValue(int val);
    }
}
