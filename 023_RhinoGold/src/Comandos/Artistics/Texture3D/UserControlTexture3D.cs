/*
 * Lets the user apply a 3D texture to a chosen face of a Rhino object and commit the result to the
 * document. Picking a surface through selectGeometry2 runs GetObject. GetObject splits the owning
 * brep into the face that matches the pick and the remaining faces, hides the original object, and
 * hands the matched face and the bitmap from texturegeom to the Texture3D engine. Each parameter
 * control writes into the engine's Parameters, runs a quick Preview when no full build is running,
 * and flashes buttonItem9. That button runs the full Create on a BackgroundWorker, whose progress
 * is marshalled back to the UI thread. Display pipeline handlers draw the remaining faces plus the
 * preview or result, and KillControl either writes the result inside one undo record or discards
 * it, then detaches the handlers and ends the command.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Rhino.Display;
using Rhino.Input.Custom;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino;

using RhinoGold.IXVANOR.Controls.SelectGeometry;

using EvroTra;
using EvroTra.Artistic.Texture3D;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Artistics.Texture3D
{
    using Material = Rhino.DocObjects.Material;
    [CommandStyle(Style.ScriptRunner )]
    public class UserControlTexture3D : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Set while the panel is closing so a late selection event does nothing; KillControl
        /// clears it again when it aborts because no result exists yet.
        /// </summary>
        private bool _IsDisposed = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Engine shared by every handler: controls write its Parameters, Preview and Create fill
        /// its outputs, and the draw handlers and KillControl read BrepResultat, BrepTexture,
        /// MeshTexture and DisplayMaterial from it.
        /// </summary>
        private EvroTra.Artistic.Texture3D.Texture3D miTexture3D;
        /// <summary>
        /// Faces of the picked brep that did not match the selected surface; KillControl joins them
        /// with the result.
        /// </summary>
        private Brep _BrepBase;
        /// <summary>
        /// Material of the picked object, used for the result when switchUseBaseMaterial is off.
        /// </summary>
        private Material _BaseMaterial;
        /// <summary>
        /// Attributes of the picked object, copied onto each object KillControl adds.
        /// </summary>
        private ObjectAttributes _BaseAtributos;
        /// <summary>
        /// Document id of the picked object; Guid.Empty means nothing has been picked, which both
        /// KillControl and the selection handler test.
        /// </summary>
        private Guid _ObjIDBase;
        /// <summary>
        /// Every surface of the picked brep except the selected one, each as its own brep, drawn
        /// shaded while the original object is hidden.
        /// </summary>
        private List<Brep> _BrepRestantes;
        /// <summary>
        /// Sub-brep of the faces that matched the selected surface; its first face becomes the
        /// engine's BaseSurface.
        /// </summary>
        private Brep _BrepToTexture;
        /// <summary>
        /// Built in GetObject from the picked object's material and used only to draw
        /// _BrepRestantes.
        /// </summary>
        private Rhino.Display.DisplayMaterial _DisplayMaterial;

        /// <summary>
        /// InitializeComponent must run before AssignLanguage, which writes localized text into the
        /// controls it creates.
        /// </summary>
        public UserControlTexture3D()
            : base(RGLocalization.Common.comTexture3D)
        {
            InitializeComponent();
            AssignLanguage();
            Icons.ThemeColors.SetForegroundColor(groupPanel1);
            miTexture3D = new EvroTra.Artistic.Texture3D.Texture3D();
        }

        /// <summary>
        /// Overwrites the designer texts with localized strings and attaches tooltips to the
        /// transform, cancel and help buttons.
        /// </summary>
        private void AssignLanguage()
        {
            this.groupPanel1.Text = RGLocalization.Localize.sTexture3D;
            this.labelHeight.Text = RGLocalization.Localize.sHeight;
            this.labelFixEdgeMatch.Text = RGLocalization.Localize.sFix_Edges;
            this.labelX6.Text = RGLocalization.Localize.sReplace;
            this.labelX11.Text = RGLocalization.Localize.sTexture;
            this.sliderPrecision.Text = RGLocalization.Localize.sResolution;
            this.SetTopic(RGLocalization.Localize.sTexture3D);

            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(this.buttonItemMirrorH, RGLocalization.Localize.sMirrorH);
            toolTip1.SetToolTip(this.buttonItemMirrorV, RGLocalization.Localize.sMirrorV);
            toolTip1.SetToolTip(this.buttonItemRotToRight, RGLocalization.Localize.toolbuttonRotateToLeft);
            toolTip1.SetToolTip(this.buttonItemRotToLeft, RGLocalization.Localize.toolbuttonRotateToRight);
            toolTip1.SetToolTip(this.buttonItemInvert, RGLocalization.Localize.toolbuttonInvertColors);
            toolTip1.SetToolTip(this.buttonItem10, RGLocalization.Localize.sCancel);
            toolTip1.SetToolTip(this.buttonItem11, RGLocalization.Localize.sHelp);
        }

        /// <summary>
        /// Lets the two Update methods re-enter themselves on the UI thread through Invoke.
        /// </summary>
        private delegate void SetProgressDelegate(int value);
        private delegate void SetTextDelegate(string text);

        /// <summary>
        /// Preview button: starts the full Create on the worker; a click while the worker is busy
        /// is ignored, not queued.
        /// </summary>
        private void buttonItem9_Click(object sender, EventArgs e)
        {
            RhinoGold.UI.ScreenTools.StopButtonFlash(buttonItem9);
            if (backgroundWorker != null)
            {
                if (!backgroundWorker.IsBusy)
                {
                    backgroundWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Engine progress can arrive from the worker thread, and WinForms controls must be touched
        /// on their own thread, so the call is re-sent through Invoke, which blocks the worker
        /// until the text is set.
        /// </summary>
        private void UpdateTextTask(string text)
        {
            if (progressBar.InvokeRequired)
            {    
                SetTextDelegate d = new SetTextDelegate(UpdateTextTask);    
                this.Invoke(d, new object[] { text }); 
            }
            else
            {
                progressBar.Text = text;
            }
        }

        /// <summary>
        /// Marshalled like UpdateTextTask; a value outside Minimum..Maximum is dropped, so 120 on a
        /// bar whose Maximum is 100 leaves the bar as it was.
        /// </summary>
        private void UpdateProgressTask(int value)
        {
            if (progressBar.InvokeRequired)
            {
                SetProgressDelegate d = new SetProgressDelegate(UpdateProgressTask);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                if (value <= progressBar.Maximum & value >= progressBar.Minimum)
                {
                    progressBar.Value = value;
                }
            }
        }

        /// <summary>
        /// Wired to the help button buttonItem11 in InitializeComponent; opens help for a fixed
        /// topic id.
        /// </summary>
        private void buttonItem10_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("700870");
        }


        /// <summary>
        /// Reports how much space the preview needs so the viewport does not clip it. The result
        /// box grows by 30% of its diagonal, so a diagonal of 10 pushes each side out by 3.
        /// Remaining faces are added as they are, and the preview mesh is not added.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (miTexture3D != null && miTexture3D.BrepResultat != null)
            {
                BoundingBox bb = miTexture3D.BrepResultat.GetBoundingBox(false);
                bb.Inflate(bb.Diagonal.Length * 0.3);
                e.IncludeBoundingBox(bb);
            }

            if (_BrepRestantes != null)
            {
                foreach (Brep pBrep in _BrepRestantes)
                {
                    e.IncludeBoundingBox(pBrep.GetBoundingBox(false));
                }
            }
        }

        /// <summary>
        /// Draws the remaining faces first, then either the result or, before Create has produced
        /// one, the preview mesh; the texture part is skipped when both BrepResultat and
        /// BrepTexture are null.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (miTexture3D == null)
                return;

            if (_BrepRestantes != null)
            { 
                foreach(Brep pBrep in _BrepRestantes)
                {
                    e.Display.DrawBrepShaded(pBrep,_DisplayMaterial);
                }


            }

            // Without a result only Preview output exists; it is drawn as MeshTexture, guarded by
            // BrepTexture.
            if (miTexture3D.BrepResultat == null)
            {
                if (miTexture3D.BrepTexture != null)
                    e.Display.DrawMeshShaded(miTexture3D.MeshTexture, miTexture3D.DisplayMaterial);
                return;
            }

            // Switch on draws with the engine's DisplayMaterial; switch off wraps the base
            // material in a new DisplayMaterial on every frame.
            e.Display.DrawBrepShaded(miTexture3D.BrepResultat,switchUseBaseMaterial.Value? miTexture3D.DisplayMaterial : new Rhino.Display.DisplayMaterial(_BaseMaterial));
            return;
        }

        /// <summary>
        /// Skips drawing document objects listed in selectGeometry2.ObjectsID so the original does
        /// not overlap the preview.
        /// </summary>
        private void DisplayPipeline_PreDrawObject(object sender, DrawObjectEventArgs e)
        {
            if (e.RhinoObject != null && selectGeometry2.ObjectsID.Contains(e.RhinoObject.Id))
                e.DrawObject = false;
        }

        /// <summary>
        /// addToDoc false closes the panel without touching the document; true writes the result
        /// first, and may return early while leaving the panel open.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            _IsDisposed = true;
            // The base object was hidden on selection; showing it here restores it on cancel and
            // makes it visible before Replace or Delete act on it.
            bool show = RhinoDoc.ActiveDoc.Objects.Show(_ObjIDBase, true);
            RhinoGold.UI.ScreenTools.ReleaseAll();
            if (addToDoc)
            {
                // All document edits below share one undo record, so a single undo restores the
                // original object.
                uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comTexture3D);

                if (_ObjIDBase != Guid.Empty)
                {
                    if (miTexture3D.BrepResultat != null)
                    {
                        if (_BrepBase != null)
                        {
                            // For example, a box whose top face was textured has five faces in
                            // _BrepBase. When the result's edges meet them within model tolerance,
                            // the join returns one brep; otherwise it returns several.
                            Brep[] joinedBreps = Brep.JoinBreps(new Brep[] { _BrepBase, miTexture3D.BrepResultat }, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                            // A null join result leaves the document unchanged.
                            if (joinedBreps != null)
                            {
                                if (joinedBreps.Length == 1 && joinedBreps[0] != null)
                                {
                                    // One piece: Replace keeps the original object id and
                                    // attributes.
                                    bool res = RhinoDoc.ActiveDoc.Objects.Replace(_ObjIDBase, joinedBreps[0]);
                                }
                                else if (joinedBreps.Length > 1)
                                {
                                    // Several pieces: the original is deleted and each piece is
                                    // added as a new object carrying the base attributes.
                                    bool res = RhinoDoc.ActiveDoc.Objects.Delete(_ObjIDBase, true);                           
                                    foreach(var pBrep in joinedBreps)
                                    {
                                        Guid pGuid = RhinoDoc.ActiveDoc.Objects.Add(pBrep);
                                        res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pGuid, _BaseAtributos, true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No remaining faces: the result is added as a new object with the
                            // base attributes, and the original object stays in the document.
                            Guid pGuid = RhinoDoc.ActiveDoc.Objects.AddBrep(miTexture3D.BrepResultat);
                            bool res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pGuid, _BaseAtributos, true);
                        }
                    }
                    else
                    {
                        // No result yet: the user is asked to preview, the undo record is closed,
                        // and the panel is returned to its working state (flag cleared, base
                        // hidden again). Handlers stay attached so editing can go on.
                        var dr = MessageBox.Show(RGLocalization.Localize.sPlease_click_to_preview_, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                        _IsDisposed = false;
                        RhinoDoc.ActiveDoc.Objects.Hide(_ObjIDBase, true);
                        return;
                    }
                }
                else
                {
                    // Without a picked object the result is added only if it exists, and
                    // attributes are copied only when switchUseBaseMaterial is on.
                    if (miTexture3D.BrepResultat != null)
                    {
                        Guid pGuid = RhinoDoc.ActiveDoc.Objects.AddBrep(miTexture3D.BrepResultat);
                        if (switchUseBaseMaterial.Value)
                        {
                            bool res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pGuid, _BaseAtributos, true);
                        }
                    }
                }
                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);

            }

            // Detached so nothing keeps drawing after the panel closes.
            DisplayPipeline.PreDrawObject -= DisplayPipeline_PreDrawObject;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            RhinoDoc.ActiveDoc.Views.Redraw();
            // Sends Enter to finish the Rhino command that hosts the panel.
            RhinoApp.RunScript("_Enter", true);
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Raised by the engine during Create, so both updates go through the marshalling methods.
        /// </summary>
        private void miTexture3D_OnProcessChange(object sender, EventArgsProgress e)
        {
            UpdateProgressTask(e.Percentage);
            UpdateTextTask(e.Texte);
        }

        /// <summary>
        /// Runs on the worker thread. Any exception from Create resets the engine, so a failure
        /// shows only as a missing result. CancellationPending is read after Create returns;
        /// stopping Create itself depends on the engine's IsCancelled flag.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (miTexture3D != null)
            {

                try
                {
                    miTexture3D.Create();
                }
                catch
                {
                    miTexture3D.Reset();
                }
            }

            if (backgroundWorker.CancellationPending)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs on the UI thread; a cancelled run resets the engine, and the redraw shows whatever
        /// BrepResultat now holds.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                miTexture3D.Reset();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to buttonItemRotToRight and calls Parameters.RotateLeft. Like the other parameter
        /// handlers, it previews only when no Create is running, flashes the preview button once a
        /// base surface exists, and redraws.
        /// </summary>
        private void buttonItem8_Click(object sender, EventArgs e)
        {
            miTexture3D.Parameters.RotateLeft();
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to buttonItemRotToLeft and calls Parameters.RotateRight, following the same
        /// preview pattern.
        /// </summary>
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            miTexture3D.Parameters.RotateRight();
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to buttonItem10; closes the panel without adding anything to the document.
        /// </summary>
        private void buttonItem11_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// The button's Checked state is flipped here and serves as the invert flag pushed to
        /// Parameters.
        /// </summary>
        private void buttonItem6_Click(object sender, EventArgs e)
        {
            buttonItemInvert.Checked = !buttonItemInvert.Checked;
            miTexture3D.Parameters.Invert = buttonItemInvert.Checked;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Checked state holds the horizontal mirror flag.
        /// </summary>
        private void buttonItemMirrorH_Click(object sender, EventArgs e)
        {
            buttonItemMirrorH.Checked = !buttonItemMirrorH.Checked;
            miTexture3D.Parameters.MirrorHorizontal = buttonItemMirrorH.Checked;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Checked state holds the vertical mirror flag.
        /// </summary>
        private void buttonItemMirrorV_Click(object sender, EventArgs e)
        {
            buttonItemMirrorV.Checked = !buttonItemMirrorV.Checked;
            miTexture3D.Parameters.MirrorVertical = buttonItemMirrorV.Checked;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Accept button: commits through KillControl(true).
        /// </summary>
        private void buttonItemAproved_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Wired to allEdgesCheck.CheckedChanged; copies its state to the four edge boxes. Each
        /// box's own handler pushes the value into Parameters, but only when that box's state
        /// actually changes. Nothing is previewed, and the change takes effect on the next Create.
        /// </summary>
        private void sliderFixEdgeMatch_ValueChanged(object sender, EventArgs e)
        {
            westCheck.Checked = allEdgesCheck.Checked;
            northCheck.Checked = allEdgesCheck.Checked;
            eastCheck.Checked = allEdgesCheck.Checked;
            southCheck.Checked = allEdgesCheck.Checked;
            if (miTexture3D.BaseSurface != null)
                RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
        }

        /// <summary>
        /// Edge-match handlers skip Preview and only flash the preview button.
        /// </summary>
        private void checkBoxXNorth_CheckedChanged(object sender, EventArgs e)
        {
            miTexture3D.Parameters.MatchNorth = northCheck.Checked;
            if (miTexture3D.BaseSurface != null)
                RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
        }

        private void checkBoxXSouth_CheckedChanged(object sender, EventArgs e)
        {
            miTexture3D.Parameters.MatchSouth = southCheck.Checked;
            if (miTexture3D.BaseSurface != null)
                RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
        }

        private void checkBoxFixWest_CheckedChanged(object sender, EventArgs e)
        {
            miTexture3D.Parameters.MatchWest = westCheck.Checked;
            if (miTexture3D.BaseSurface != null)
                RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
        }

        private void checkBoxXEast_CheckedChanged(object sender, EventArgs e)
        {
            miTexture3D.Parameters.MatchEast = eastCheck.Checked;
            if (miTexture3D.BaseSurface != null)
                RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
        }

        /// <summary>
        /// The designer sets a minimum of 1, so at least one copy is passed.
        /// </summary>
        private void numericUpDownCopiesU_ValueChanged(object sender, EventArgs e)
        {
            miTexture3D.Parameters.CopiesU = (int)numericUpDownCopiesU.Value;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void numericUpDownCopiesV_ValueChanged(object sender, EventArgs e)
        {
            miTexture3D.Parameters.CopiesV = (int)numericUpDownCopiesV.Value;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The decimal value is converted to double for the engine.
        /// </summary>
        private void numericUpDownHeight_ValueChanged(object sender, EventArgs e)
        {
            miTexture3D.Parameters.Height = (double)numericUpDownHeight.Value;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Clicking the progress bar cancels: the engine is flagged and the worker is asked to
        /// stop.
        /// </summary>
        private void progressBar1_Click(object sender, EventArgs e)
        {
            miTexture3D.IsCancelled = true;
            backgroundWorker.CancelAsync();
        }

        /// <summary>
        /// Selection flow: restore any previous pick, run GetObject, load the engine, set the edge
        /// matching from the surface's closedness, hide the original, and preview.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_IsDisposed)
                return;
            

            // Re-shows the previously hidden object so it can be picked again.
            if (_ObjIDBase != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(_ObjIDBase, true);
            }
            
            _BrepToTexture = GetObject();

            if (_BrepToTexture == null)
                return;
            
            // GetObject sets _ObjIDBase; without an id nothing can be hidden or replaced later.
            if (_ObjIDBase == Guid.Empty)
                return;
            
            // A BrepFace is a Surface, so the first matched face is used directly as the base.
            miTexture3D.BaseSurface = (Rhino.Geometry.Surface)_BrepToTexture.Faces[0];

            selectGeometry2.SetPreview(new List<Guid>() { _ObjIDBase });

            ObjRef pObjRef = new ObjRef(_ObjIDBase);
            // Attributes are read through an ObjRef built from the stored id.
            _BaseAtributos = pObjRef.Object().Attributes;

            _BaseMaterial = RhinoDoc.ActiveDoc.Materials[_BaseAtributos.MaterialIndex];

            // IsClosed(0) is the U direction and IsClosed(1) is V. A face closed in U checks north
            // and south; a face closed in V checks east and west.
            bool v = !miTexture3D.BaseSurface.IsClosed(0);
            bool u = !miTexture3D.BaseSurface.IsClosed(1);

            northCheck.Checked = !v;
            southCheck.Checked = !v;

            westCheck.Checked = !u;
            eastCheck.Checked = !u;

            // CheckedChanged fires only when a box's state changes, so Parameters are set
            // explicitly as well.
            miTexture3D.Parameters.MatchNorth = !v;
            miTexture3D.Parameters.MatchSouth = !v;
            miTexture3D.Parameters.MatchEast = !u;
            miTexture3D.Parameters.MatchWest = !u;

            // A missing material falls back to a default Material, so PostDrawObjects can still
            // build a DisplayMaterial from it.
            if (_BaseMaterial == null)
                _BaseMaterial = new Material();

            miTexture3D.TextureBitmap = texturegeom.Texture;

            // Hidden so only the preview and _BrepRestantes are visible.
            RhinoDoc.ActiveDoc.Objects.Hide(_ObjIDBase, true);
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
        }

        /// <summary>
        /// A new texture from texturegeom replaces the engine bitmap and is previewed.
        /// </summary>
        private void texturegeom_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (miTexture3D == null)
                return;
            miTexture3D.TextureBitmap = texturegeom.Texture;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void sliderPrecision_ValueChanged(object sender, EventArgs e)
        {
            // The designer gives the slider a minimum of 10, a step of 5 and a start value of 55;
            // the value is passed through unchanged.
            miTexture3D.Parameters.Precision = sliderPrecision.Value;
            if (!miTexture3D.Working)
            {
                miTexture3D.Preview();
                if (miTexture3D.BaseSurface != null)
                    RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonItem9);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Only redraws; the switch is read in PostDrawObjects and KillControl.
        /// </summary>
        private void checkBoxUseBaseMaterial_ValueChanged(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handlers attached here are removed in KillControl, except the progress event.
        /// </summary>
        private void UserControlTexture3D_Load(object sender, EventArgs e)
        {
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            miTexture3D.OnProcessChange += miTexture3D_OnProcessChange;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Prompts for exactly one surface and splits its owning brep. The faces matching it are
        /// returned, and the rest go to _BrepBase. It also sets _ObjIDBase, _DisplayMaterial and
        /// _BrepRestantes, and returns null on cancel or on an invalid pick.
        /// </summary>
        private Brep GetObject()
        {
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();

            Brep pBrepOut = null;

            GetObject go = new GetObject();
            // Sub-object selection lets the user pick a single face of a polysurface;
            // GetMultiple(1, 1) demands exactly one.
            go.SetCommandPrompt(string.Format(RGLocalization.Localize.sSelect__0__surfaces, "Base"));
            go.SubObjectSelect = true;
            go.GeometryFilter = Rhino.DocObjects.ObjectType.Surface;
            go.GetMultiple(1, 1);
            if (go.CommandResult() != Rhino.Commands.Result.Success)
                return null;

            List<int> _ListIndexMenos = new List<int>();
            for (int i = 0; i < go.ObjectCount; i++)
            {
                ObjRef objref = go.Object(i);

                Rhino.DocObjects.RhinoObject pRhinoObject = objref.Object();
                if (pRhinoObject == null)
                    return null;
                Surface pSurfTemp = objref.Surface();
                if (pSurfTemp == null)
                    return null;

                // Deselected so the object does not stay highlighted during editing.
                pRhinoObject.Select(false);

                // objref.Brep() is the whole owning brep, not just the picked face.
                pBrepOut = objref.Brep();
                _ObjIDBase = objref.ObjectId;

                _DisplayMaterial = new Rhino.Display.DisplayMaterial(RhinoDoc.ActiveDoc.Materials[pRhinoObject.Attributes.MaterialIndex]);

                _BrepRestantes = new List<Brep>();
                // Surfaces that duplicate the picked one within 0.001 are left out; every other
                // surface is kept for display.
                foreach (Surface pSurf in pBrepOut.Surfaces)
                {
                    if (!pSurf.ToBrep().IsDuplicate(pSurfTemp.ToBrep(), 0.001))
                        _BrepRestantes.Add(pSurf.ToBrep());
                }

                double pTolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                // A face counts as the picked surface only if seven sample points agree within
                // model tolerance: the four corners, then the midpoints of the max-U side, the
                // centre and the min-U side. Samples are taken at the same relative domain
                // positions, so both surfaces must place those parameters at the same points. On a
                // six-face box with the top picked, only the top face passes.
                for (int j = 0; j < pBrepOut.Faces.Count; j++)
                {
                    Surface pFace0 = pBrepOut.Faces[j].DuplicateSurface();
                    Surface pFace1 = pSurfTemp;

                    Interval pU0 = pFace0.Domain(0);
                    Interval pU1 = pFace1.Domain(0);
                    Interval pV0 = pFace0.Domain(1);
                    Interval pV1 = pFace1.Domain(1);

                    Point3d p0 = pFace0.PointAt(pU0.Min, pV0.Min);
                    Point3d p1 = pFace1.PointAt(pU1.Min, pV1.Min);
                    if (p0.DistanceTo(p1) > pTolerance)
                        continue;

                    p0 = pFace0.PointAt(pU0.Min, pV0.Max);
                    p1 = pFace1.PointAt(pU1.Min, pV1.Max);
                    if (p0.DistanceTo(p1) > pTolerance)
                        continue;


                    p0 = pFace0.PointAt(pU0.Max, pV0.Max);
                    p1 = pFace1.PointAt(pU1.Max, pV1.Max);
                    if (p0.DistanceTo(p1) > pTolerance)
                        continue;

                    p0 = pFace0.PointAt(pU0.Max, pV0.Min);
                    p1 = pFace1.PointAt(pU1.Max, pV1.Min);
                    if (p0.DistanceTo(p1) > pTolerance)
                        continue;

                    // The mid-domain samples reject a face that shares all four corners with the
                    // pick but bulges differently between them.
                    p0 = pFace0.PointAt(pU0.Max, pV0.Mid);
                    p1 = pFace1.PointAt(pU1.Max, pV1.Mid);
                    if (p0.DistanceTo(p1) > pTolerance)
                        continue;

                    p0 = pFace0.PointAt(pU0.Mid, pV0.Mid);
                    p1 = pFace1.PointAt(pU1.Mid, pV1.Mid);
                    if (p0.DistanceTo(p1) > pTolerance)
                        continue;

                    p0 = pFace0.PointAt(pU0.Min, pV0.Mid);
                    p1 = pFace1.PointAt(pU1.Min, pV1.Mid);
                    if (p0.DistanceTo(p1) > pTolerance)
                        continue;

                    // Index of a face that passed every sample.
                    _ListIndexMenos.Add(j);
                }
            }

            // Stays null only if the loop never reached an accepted object.
            if (pBrepOut == null)
                return null;


            // Splits the face indices into unmatched (kept as base) and matched (to be textured).
            List<int> pListInt = new List<int>();
            List<int> pListIntOut = new List<int>();
            for (int i = 0; i < pBrepOut.Faces.Count; i++)
            {
                if (!_ListIndexMenos.Contains(i))
                    pListInt.Add(i);
                else
                    pListIntOut.Add(i);
            }

            // On the box example, _BrepBase gets five faces and the returned brep gets one.
            _BrepBase = pBrepOut.DuplicateSubBrep(pListInt);
            return pBrepOut.DuplicateSubBrep(pListIntOut);
        }

        /// <summary>
        /// Releases designer components, then lets the base class finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTexture3D));
            this.numericUpDownCopiesU = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCopiesV = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonItemMirrorH = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemRotToRight = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemInvert = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemRotToLeft = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemMirrorV = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFixEdgeMatch = new DevComponents.DotNetBar.LabelX();
            this.northCheck = new System.Windows.Forms.CheckBox();
            this.switchUseBaseMaterial = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.eastCheck = new System.Windows.Forms.CheckBox();
            this.switchButtonTest = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.southCheck = new System.Windows.Forms.CheckBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.westCheck = new System.Windows.Forms.CheckBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.allEdgesCheck = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelHeight = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelCopiesV = new DevComponents.DotNetBar.LabelX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelCopiesU = new DevComponents.DotNetBar.LabelX();
            this.sliderPrecision = new DevComponents.DotNetBar.Controls.Slider();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemAproved = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.texturegeom = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometry2 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panelbuttons = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panelbuttons.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownCopiesU
            // 
            this.numericUpDownCopiesU.Location = new System.Drawing.Point(3, 21);
            this.numericUpDownCopiesU.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCopiesU.Name = "numericUpDownCopiesU";
            this.numericUpDownCopiesU.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownCopiesU.TabIndex = 0;
            this.numericUpDownCopiesU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCopiesU.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCopiesU.ValueChanged += new System.EventHandler(this.numericUpDownCopiesU_ValueChanged);
            // 
            // numericUpDownCopiesV
            // 
            this.numericUpDownCopiesV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownCopiesV.Location = new System.Drawing.Point(158, 21);
            this.numericUpDownCopiesV.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCopiesV.Name = "numericUpDownCopiesV";
            this.numericUpDownCopiesV.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownCopiesV.TabIndex = 2;
            this.numericUpDownCopiesV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCopiesV.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCopiesV.ValueChanged += new System.EventHandler(this.numericUpDownCopiesV_ValueChanged);
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownHeight.DecimalPlaces = 2;
            this.numericUpDownHeight.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownHeight.Location = new System.Drawing.Point(286, 21);
            this.numericUpDownHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownHeight.TabIndex = 8;
            this.numericUpDownHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHeight.ValueChanged += new System.EventHandler(this.numericUpDownHeight_ValueChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel5);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 83);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1137, 263);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 58;
            this.groupPanel1.Text = "Texture 3D";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.sliderPrecision, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1131, 242);
            this.tableLayoutPanel5.TabIndex = 79;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.buttonItemMirrorH);
            this.panel3.Controls.Add(this.buttonItemRotToRight);
            this.panel3.Controls.Add(this.buttonItemInvert);
            this.panel3.Controls.Add(this.buttonItemRotToLeft);
            this.panel3.Controls.Add(this.buttonItemMirrorV);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 62);
            this.panel3.Name = "tableLayoutPanel3";
            this.panel3.Size = new System.Drawing.Size(1125, 37);
            this.panel3.TabIndex = 79;
            // 
            // buttonItemMirrorH
            // 
            this.buttonItemMirrorH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemMirrorH.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonItemMirrorH.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemMirrorH.Image = global::RhinoGold.Properties.Resources.ICO24_MIRRORHOR;
            this.buttonItemMirrorH.Location = new System.Drawing.Point(538, 5);
            this.buttonItemMirrorH.Name = "buttonItemMirrorH";
            this.buttonItemMirrorH.Size = new System.Drawing.Size(45, 30);
            this.buttonItemMirrorH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItemMirrorH.TabIndex = 71;
            this.buttonItemMirrorH.Click += new System.EventHandler(this.buttonItemMirrorH_Click);
            // 
            // buttonItemRotToRight
            // 
            this.buttonItemRotToRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemRotToRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonItemRotToRight.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemRotToRight.Image = global::RhinoGold.Properties.Resources.ICO24_VOLTEAR_IZQ;
            this.buttonItemRotToRight.Location = new System.Drawing.Point(444, 5);
            this.buttonItemRotToRight.Name = "buttonItemRotToRight";
            this.buttonItemRotToRight.Size = new System.Drawing.Size(45, 30);
            this.buttonItemRotToRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItemRotToRight.TabIndex = 69;
            this.buttonItemRotToRight.Click += new System.EventHandler(this.buttonItem8_Click);
            // 
            // buttonItemInvert
            // 
            this.buttonItemInvert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemInvert.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonItemInvert.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemInvert.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_R2V_INVERTIR;
            this.buttonItemInvert.Location = new System.Drawing.Point(632, 5);
            this.buttonItemInvert.Name = "buttonItemInvert";
            this.buttonItemInvert.Size = new System.Drawing.Size(45, 30);
            this.buttonItemInvert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItemInvert.TabIndex = 73;
            this.buttonItemInvert.Click += new System.EventHandler(this.buttonItem6_Click);
            // 
            // buttonItemRotToLeft
            // 
            this.buttonItemRotToLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemRotToLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonItemRotToLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemRotToLeft.Image = global::RhinoGold.Properties.Resources.ICO24_VOLTEAR_DCHA;
            this.buttonItemRotToLeft.Location = new System.Drawing.Point(491, 5);
            this.buttonItemRotToLeft.Name = "buttonItemRotToLeft";
            this.buttonItemRotToLeft.Size = new System.Drawing.Size(45, 30);
            this.buttonItemRotToLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItemRotToLeft.TabIndex = 70;
            this.buttonItemRotToLeft.Click += new System.EventHandler(this.buttonItem7_Click);
            // 
            // buttonItemMirrorV
            // 
            this.buttonItemMirrorV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemMirrorV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonItemMirrorV.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItemMirrorV.Image = global::RhinoGold.Properties.Resources.ICO24_MIRRORVER;
            this.buttonItemMirrorV.Location = new System.Drawing.Point(585, 5);
            this.buttonItemMirrorV.Name = "buttonItemMirrorV";
            this.buttonItemMirrorV.Size = new System.Drawing.Size(45, 30);
            this.buttonItemMirrorV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItemMirrorV.TabIndex = 72;
            this.buttonItemMirrorV.Click += new System.EventHandler(this.buttonItemMirrorV_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelFixEdgeMatch);
            this.panel1.Controls.Add(this.northCheck);
            this.panel1.Controls.Add(this.switchUseBaseMaterial);
            this.panel1.Controls.Add(this.eastCheck);
            this.panel1.Controls.Add(this.switchButtonTest);
            this.panel1.Controls.Add(this.southCheck);
            this.panel1.Controls.Add(this.labelX11);
            this.panel1.Controls.Add(this.westCheck);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.allEdgesCheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 145);
            this.panel1.Name = "tableLayoutPanel4";
            this.panel1.Size = new System.Drawing.Size(1125, 94);
            this.panel1.TabIndex = 78;
            // 
            // labelFixEdgeMatch
            // 
            this.labelFixEdgeMatch.BackColor = System.Drawing.Color.Transparent;
            this.labelFixEdgeMatch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelFixEdgeMatch.Location = new System.Drawing.Point(6, 12);
            this.labelFixEdgeMatch.Name = "labelFixEdgeMatch";
            this.labelFixEdgeMatch.Size = new System.Drawing.Size(88, 14);
            this.labelFixEdgeMatch.TabIndex = 65;
            this.labelFixEdgeMatch.Text = "Body 0   ;;Body 1";
            this.labelFixEdgeMatch.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // northCheck
            // 
            this.northCheck.AutoSize = true;
            this.northCheck.BackColor = System.Drawing.Color.Transparent;
            this.northCheck.Location = new System.Drawing.Point(42, 34);
            this.northCheck.Name = "checkBoxFixNorth";
            this.northCheck.Size = new System.Drawing.Size(15, 14);
            this.northCheck.TabIndex = 60;
            this.northCheck.UseVisualStyleBackColor = false;
            this.northCheck.CheckedChanged += new System.EventHandler(this.checkBoxXNorth_CheckedChanged);
            // 
            // switchUseBaseMaterial
            // 
            this.switchUseBaseMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.switchUseBaseMaterial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchUseBaseMaterial.Location = new System.Drawing.Point(1054, 72);
            this.switchUseBaseMaterial.Name = "switchUseBaseMaterial";
            this.switchUseBaseMaterial.Size = new System.Drawing.Size(66, 20);
            this.switchUseBaseMaterial.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchUseBaseMaterial.TabIndex = 75;
            this.switchUseBaseMaterial.ValueChanged += new System.EventHandler(this.checkBoxUseBaseMaterial_ValueChanged);
            // 
            // eastCheck
            // 
            this.eastCheck.AutoSize = true;
            this.eastCheck.BackColor = System.Drawing.Color.Transparent;
            this.eastCheck.Location = new System.Drawing.Point(65, 55);
            this.eastCheck.Name = "checkBoxFixEast";
            this.eastCheck.Size = new System.Drawing.Size(15, 14);
            this.eastCheck.TabIndex = 59;
            this.eastCheck.UseVisualStyleBackColor = false;
            this.eastCheck.CheckedChanged += new System.EventHandler(this.checkBoxXEast_CheckedChanged);
            // 
            // switchButtonTest
            // 
            this.switchButtonTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.switchButtonTest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonTest.Location = new System.Drawing.Point(1053, 32);
            this.switchButtonTest.Name = "switchButtonTest";
            this.switchButtonTest.Size = new System.Drawing.Size(66, 20);
            this.switchButtonTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonTest.TabIndex = 66;
            this.switchButtonTest.Value = true;
            this.switchButtonTest.ValueObject = "Y";
            // 
            // southCheck
            // 
            this.southCheck.AutoSize = true;
            this.southCheck.BackColor = System.Drawing.Color.Transparent;
            this.southCheck.Location = new System.Drawing.Point(42, 78);
            this.southCheck.Name = "checkBoxFixSouth";
            this.southCheck.Size = new System.Drawing.Size(15, 14);
            this.southCheck.TabIndex = 58;
            this.southCheck.UseVisualStyleBackColor = false;
            this.southCheck.CheckedChanged += new System.EventHandler(this.checkBoxXSouth_CheckedChanged);
            // 
            // labelX11
            // 
            this.labelX11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(1052, 56);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 14);
            this.labelX11.TabIndex = 74;
            this.labelX11.Text = "Texture";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX11.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX11.WordWrap = true;
            // 
            // westCheck
            // 
            this.westCheck.AutoSize = true;
            this.westCheck.BackColor = System.Drawing.Color.Transparent;
            this.westCheck.Location = new System.Drawing.Point(19, 55);
            this.westCheck.Name = "checkBoxFixWest";
            this.westCheck.Size = new System.Drawing.Size(15, 14);
            this.westCheck.TabIndex = 57;
            this.westCheck.UseVisualStyleBackColor = false;
            this.westCheck.CheckedChanged += new System.EventHandler(this.checkBoxFixWest_CheckedChanged);
            // 
            // labelX6
            // 
            this.labelX6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(1052, 12);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 19);
            this.labelX6.TabIndex = 67;
            this.labelX6.Text = "Replace";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.WordWrap = true;
            // 
            // allEdgesCheck
            // 
            this.allEdgesCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.allEdgesCheck.Location = new System.Drawing.Point(39, 52);
            this.allEdgesCheck.Name = "sliderFixEdgeMatch";
            this.allEdgesCheck.Size = new System.Drawing.Size(19, 20);
            this.allEdgesCheck.TabIndex = 56;
            this.allEdgesCheck.Text = "+";
            this.allEdgesCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.allEdgesCheck.UseVisualStyleBackColor = true;
            this.allEdgesCheck.CheckedChanged += new System.EventHandler(this.sliderFixEdgeMatch_ValueChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.panel5, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1125, 53);
            this.tableLayoutPanel2.TabIndex = 77;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.numericUpDownHeight);
            this.panel5.Controls.Add(this.labelHeight);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(753, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(369, 47);
            this.panel5.TabIndex = 82;
            // 
            // labelHeight
            // 
            this.labelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeight.BackColor = System.Drawing.Color.Transparent;
            this.labelHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelHeight.Location = new System.Drawing.Point(283, 3);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(83, 14);
            this.labelHeight.TabIndex = 19;
            this.labelHeight.Text = "Height";
            this.labelHeight.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.numericUpDownCopiesV);
            this.panel2.Controls.Add(this.labelCopiesV);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(378, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(369, 47);
            this.panel2.TabIndex = 81;
            // 
            // labelCopiesV
            // 
            this.labelCopiesV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelCopiesV.BackColor = System.Drawing.Color.Transparent;
            this.labelCopiesV.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelCopiesV.Location = new System.Drawing.Point(158, 3);
            this.labelCopiesV.Name = "labelCopiesV";
            this.labelCopiesV.Size = new System.Drawing.Size(43, 14);
            this.labelCopiesV.TabIndex = 18;
            this.labelCopiesV.Text = "Height";
            this.labelCopiesV.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.numericUpDownCopiesU);
            this.panel4.Controls.Add(this.labelCopiesU);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(369, 47);
            this.panel4.TabIndex = 80;
            // 
            // labelCopiesU
            // 
            this.labelCopiesU.BackColor = System.Drawing.Color.Transparent;
            this.labelCopiesU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelCopiesU.Location = new System.Drawing.Point(3, 3);
            this.labelCopiesU.Name = "labelCopiesU";
            this.labelCopiesU.Size = new System.Drawing.Size(43, 14);
            this.labelCopiesU.TabIndex = 17;
            this.labelCopiesU.Text = "Height";
            this.labelCopiesU.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // sliderPrecision
            // 
            this.sliderPrecision.BackColor = System.Drawing.Color.Transparent;
            this.sliderPrecision.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sliderPrecision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderPrecision.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sliderPrecision.Location = new System.Drawing.Point(3, 105);
            this.sliderPrecision.Minimum = 10;
            this.sliderPrecision.Name = "sliderPrecision";
            this.sliderPrecision.Size = new System.Drawing.Size(1125, 34);
            this.sliderPrecision.Step = 5;
            this.sliderPrecision.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderPrecision.TabIndex = 16;
            this.sliderPrecision.Text = "Resolution";
            this.sliderPrecision.Value = 55;
            this.sliderPrecision.ValueChanged += new System.EventHandler(this.sliderPrecision_ValueChanged);
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.Transparent;
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 352);
            this.progressBar.Name = "progressBar1";
            this.progressBar.Size = new System.Drawing.Size(1137, 25);
            this.progressBar.TabIndex = 63;
            this.progressBar.TextVisible = true;
            this.progressBar.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonItem9
            // 
            this.buttonItem9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItem9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonItem9.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonItem9.Image = global::RhinoGold.Properties.Resources.preview;
            this.buttonItem9.Location = new System.Drawing.Point(1117, 3);
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Size = new System.Drawing.Size(33, 35);
            this.buttonItem9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItem9.TabIndex = 73;
            this.buttonItem9.Click += new System.EventHandler(this.buttonItem9_Click);
            // 
            // buttonItem11
            // 
            this.buttonItem11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItem11.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonItem11.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonItem11.Location = new System.Drawing.Point(66, 0);
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Size = new System.Drawing.Size(29, 35);
            this.buttonItem11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItem11.TabIndex = 71;
            this.buttonItem11.Click += new System.EventHandler(this.buttonItem10_Click);
            // 
            // buttonItem10
            // 
            this.buttonItem10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItem10.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonItem10.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonItem10.Location = new System.Drawing.Point(37, 0);
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Size = new System.Drawing.Size(29, 35);
            this.buttonItem10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItem10.TabIndex = 70;
            this.buttonItem10.Click += new System.EventHandler(this.buttonItem11_Click);
            // 
            // buttonItemAproved
            // 
            this.buttonItemAproved.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemAproved.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonItemAproved.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonItemAproved.Location = new System.Drawing.Point(4, 0);
            this.buttonItemAproved.Name = "buttonItemAproved";
            this.buttonItemAproved.Size = new System.Drawing.Size(29, 35);
            this.buttonItemAproved.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonItemAproved.TabIndex = 69;
            this.buttonItemAproved.Click += new System.EventHandler(this.buttonItemAproved_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // texturegeom
            // 
            this.texturegeom.BackColor = System.Drawing.Color.Transparent;
            this.texturegeom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("texturegeom.BackgroundImage")));
            this.texturegeom.BailCurve = null;
            this.texturegeom.BaseCurve = null;
            this.texturegeom.ChannelProfile = null;
            this.texturegeom.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.texturegeom.CustomDisplayText = null;
            this.texturegeom.CustomToolTipBottomLeftText = null;
            this.texturegeom.CustomToolTipBottomRightText = null;
            this.texturegeom.CustomToolTipMainText = null;
            this.texturegeom.CustomToolTipTopLeftText = null;
            this.texturegeom.CustomToolTipTopRightText = null;
            this.texturegeom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.texturegeom.Flash = true;
            this.texturegeom.Flip = false;
            this.texturegeom.GemTemplate = null;
            this.texturegeom.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Texture;
            this.texturegeom.HideElements = false;
            this.texturegeom.HideMainButton = false;
            this.texturegeom.ImagePath = null;
            this.texturegeom.IsSelecting = false;
            this.texturegeom.LoadDefaultElement = true;
            this.texturegeom.Location = new System.Drawing.Point(571, 3);
            this.texturegeom.LockElements = true;
            this.texturegeom.Material = null;
            this.texturegeom.Name = "texturegeom";
            this.texturegeom.Profile = null;
            this.texturegeom.QuantityInterval = false;
            this.texturegeom.QuantityToSelect = ((uint)(0u));
            this.texturegeom.Required = true;
            this.texturegeom.RhinoMold = false;
            this.texturegeom.SecondRing = null;
            this.texturegeom.ShankCurve = null;
            this.texturegeom.ShowAddButton = false;
            this.texturegeom.ShowFlipButton = false;
            this.texturegeom.ShowTextInViewport = true;
            this.texturegeom.SideCurve = null;
            this.texturegeom.SignetTopCurve = null;
            this.texturegeom.Size = new System.Drawing.Size(563, 68);
            this.texturegeom.SubObjectSelection = false;
            this.texturegeom.TabIndex = 74;
            this.texturegeom.Texture = null;
            this.texturegeom.WorkAsButton = false;
            this.texturegeom.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.texturegeom_SelectedGeometry);
            // 
            // selectGeometry2
            // 
            this.selectGeometry2.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            this.selectGeometry2.BailCurve = null;
            this.selectGeometry2.BaseCurve = null;
            this.selectGeometry2.ChannelProfile = null;
            this.selectGeometry2.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry2.CustomDisplayText = null;
            this.selectGeometry2.CustomToolTipBottomLeftText = null;
            this.selectGeometry2.CustomToolTipBottomRightText = null;
            this.selectGeometry2.CustomToolTipMainText = null;
            this.selectGeometry2.CustomToolTipTopLeftText = null;
            this.selectGeometry2.CustomToolTipTopRightText = null;
            this.selectGeometry2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry2.Flash = true;
            this.selectGeometry2.Flip = false;
            this.selectGeometry2.GemTemplate = null;
            this.selectGeometry2.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.selectGeometry2.HideElements = false;
            this.selectGeometry2.HideMainButton = false;
            this.selectGeometry2.ImagePath = null;
            this.selectGeometry2.IsSelecting = false;
            this.selectGeometry2.LoadDefaultElement = true;
            this.selectGeometry2.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry2.LockElements = true;
            this.selectGeometry2.Material = null;
            this.selectGeometry2.Name = "selectGeometry2";
            this.selectGeometry2.Profile = null;
            this.selectGeometry2.QuantityInterval = false;
            this.selectGeometry2.QuantityToSelect = ((uint)(1u));
            this.selectGeometry2.Required = true;
            this.selectGeometry2.RhinoMold = false;
            this.selectGeometry2.SecondRing = null;
            this.selectGeometry2.ShankCurve = null;
            this.selectGeometry2.ShowAddButton = false;
            this.selectGeometry2.ShowFlipButton = false;
            this.selectGeometry2.ShowTextInViewport = true;
            this.selectGeometry2.SideCurve = null;
            this.selectGeometry2.SignetTopCurve = null;
            this.selectGeometry2.Size = new System.Drawing.Size(562, 68);
            this.selectGeometry2.SubObjectSelection = false;
            this.selectGeometry2.TabIndex = 59;
            this.selectGeometry2.Texture = null;
            this.selectGeometry2.WorkAsButton = true;
            this.selectGeometry2.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.selectGeometry2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.texturegeom, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1137, 74);
            this.tableLayoutPanel1.TabIndex = 75;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.progressBar, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 269F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1143, 380);
            this.tableLayoutPanel6.TabIndex = 78;
            // 
            // panelbuttons
            // 
            this.panelbuttons.BackColor = System.Drawing.Color.Transparent;
            this.panelbuttons.Controls.Add(this.buttonItem10);
            this.panelbuttons.Controls.Add(this.buttonItemAproved);
            this.panelbuttons.Controls.Add(this.buttonItem11);
            this.panelbuttons.Controls.Add(this.buttonItem9);
            this.panelbuttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbuttons.Location = new System.Drawing.Point(0, 715);
            this.panelbuttons.Name = "panelbuttons";
            this.panelbuttons.Size = new System.Drawing.Size(1153, 37);
            this.panelbuttons.TabIndex = 77;
            // 
            // panelContainer
            // 
            this.panelContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContainer.AutoScroll = true;
            this.panelContainer.Controls.Add(this.tableLayoutPanel6);
            this.panelContainer.Location = new System.Drawing.Point(3, 22);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1146, 692);
            this.panelContainer.TabIndex = 79;
            // 
            // UserControlTexture3D
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.panelbuttons);
            this.Name = "UserControlTexture3D";
            this.Size = new System.Drawing.Size(1153, 752);
            this.Load += new System.EventHandler(this.UserControlTexture3D_Load);
            this.Controls.SetChildIndex(this.panelbuttons, 0);
            this.Controls.SetChildIndex(this.panelContainer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panelbuttons.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private NumericUpDown numericUpDownCopiesU;
        private NumericUpDown numericUpDownCopiesV;
        private NumericUpDown numericUpDownHeight;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// Edge-match boxes; their handlers feed MatchNorth, MatchSouth, MatchEast and MatchWest.
        /// </summary>
        internal System.Windows.Forms.CheckBox northCheck;
        internal System.Windows.Forms.CheckBox southCheck;
        internal System.Windows.Forms.CheckBox eastCheck;
        internal System.Windows.Forms.CheckBox westCheck;
        /// <summary>
        /// Button-style checkbox that sets all four edge boxes at once.
        /// </summary>
        internal System.Windows.Forms.CheckBox allEdgesCheck;
        /// <summary>
        /// Shows Create progress; clicking it cancels the run.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonX buttonItemAproved;
        private DevComponents.DotNetBar.ButtonX buttonItem10;
        private DevComponents.DotNetBar.ButtonX buttonItem11;
        /// <summary>
        /// Preview button; it flashes whenever parameters change and a base surface exists.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonItem9;
        /// <summary>
        /// Supports cancellation; runs Create and reports completion on the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Texture picker; its Texture bitmap feeds the engine.
        /// </summary>
        private SelectGeometry texturegeom;
        private DevComponents.DotNetBar.LabelX labelFixEdgeMatch;
        private DevComponents.DotNetBar.LabelX labelHeight;
        private DevComponents.DotNetBar.LabelX labelCopiesV;
        private DevComponents.DotNetBar.LabelX labelCopiesU;
        private DevComponents.DotNetBar.Controls.Slider sliderPrecision;
        private DevComponents.DotNetBar.Controls.SwitchButton switchUseBaseMaterial;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonItemMirrorH;
        private DevComponents.DotNetBar.ButtonX buttonItemRotToRight;
        private DevComponents.DotNetBar.ButtonX buttonItemInvert;
        private DevComponents.DotNetBar.ButtonX buttonItemRotToLeft;
        private DevComponents.DotNetBar.ButtonX buttonItemMirrorV;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonTest;
        private DevComponents.DotNetBar.LabelX labelX11;
        /// <summary>
        /// Base picker whose selection event drives GetObject; its ObjectsID list is read by
        /// PreDrawObject.
        /// </summary>
        private SelectGeometry selectGeometry2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panelbuttons;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelContainer;
    }
}
