/*
 * Runs the Texture 3D panel: the user picks one face of a brep and a texture image, then sets
 * tiling, height, precision, edge matching, rotation, mirroring and inversion, and each setting is
 * pushed into one shared Texture3D engine, m_texture3D. A change refreshes the engine's preview at
 * once unless a build is running; the preview button starts the full Create on a BackgroundWorker,
 * which reports progress back to the progress bar on the UI thread. Display-pipeline handlers
 * hooked on Load and unhooked in KillControl draw the other faces, the preview mesh or the result.
 * KillControl writes the result into the document under one undo record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RhinoGold.Controller;
using RhinoGold.Properties;
using RhinoGold.UI.Controls;
using EvroTra.Tools;
using System.Windows.Forms;
using EvroTra.Artistic.Texture3D;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino;
using RGLocalization;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Display;

namespace RhinoGold.Comandos.Artistics.Texture3D
{
    [CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class UserControlTexture3D : MainRhinoGoldUserControl
    {
        #region Variables

        /// <summary>
        /// Single engine instance shared by every handler, the worker thread and the draw
        /// callbacks; it is readonly, so settings carry over between previews until the control is
        /// closed.
        /// </summary>
        private readonly EvroTra.Artistic.Texture3D.Texture3D m_texture3D;
        /// <summary>
        /// Faces of the picked brep that were not picked, built in SelectSurface; KillControl joins
        /// them with the result so the object stays one piece where the join succeeds.
        /// </summary>
        private Brep m_base;
        /// <summary>
        /// Id of the brep owning the picked face; Guid.Empty means nothing has been picked yet, and
        /// KillControl takes a different branch in that case.
        /// </summary>
        private Guid m_guid;
        /// <summary>
        /// Render material of the source object, used to shade the result when surfaceSwitch is
        /// off; it falls back to a new Material when the document lookup gives null.
        /// </summary>
        private Material m_material;
        /// <summary>
        /// Attributes copied from the source object onto every brep that KillControl adds.
        /// </summary>
        private ObjectAttributes m_att;

        /// <summary>
        /// Sub-brep of the faces matching the picked surface, as returned by SelectSurface; its
        /// first face becomes the engine's base surface.
        /// </summary>
        private Brep m_brep;
        private DisplayMaterial m_displayMaterial;
        /// <summary>
        /// Shaded copies of the brep's surfaces other than the picked one, drawn in PostDrawObjects
        /// while the source object is hidden.
        /// </summary>
        private List<Brep> m_facePreview;
        /// <summary>
        /// Set while KillControl runs so a selection event raised during teardown does not start a
        /// new pick.
        /// </summary>
        private bool m_killing;

        #endregion

        #region Constructor

        public UserControlTexture3D()
        {
            // Controls must exist before InitializeLanguage writes their texts.
            InitializeComponent();
            InitializeLanguage();
            RhinoGoldUITools.ShowItemsHelp(groupPanel1);

            m_texture3D = new EvroTra.Artistic.Texture3D.Texture3D();
        }

        /// <summary>
        /// Fills labels and tooltips from the localized strings; the design-time texts set in
        /// InitializeComponent are overwritten here.
        /// </summary>
        private void InitializeLanguage()
        {
            groupPanel1.Text = Localize.sTexture3D;
            labelHeight.Text = Localize.sHeight;
            labelX3.Text = Localize.sFix_Edges;
            labelX11.Text = Localize.sReplace;
            labelX12.Text = Localize.sTexture;
            slider1.Text = Localize.sResolution;

            SetTopic(Localize.sTexture3D);

            var tip = new ToolTip
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 500,
                    ReshowDelay = 500,
                    ShowAlways = true
                };

            tip.SetToolTip(buttonMirrorH, Localize.sMirrorH);
            tip.SetToolTip(buttonMirrorV, Localize.sMirrorV);
            tip.SetToolTip(buttonRotateLeft, Localize.toolbuttonRotateToLeft);
            tip.SetToolTip(buttonRotateRight, Localize.toolbuttonRotateToRight);
            tip.SetToolTip(buttonSubstract, Localize.toolbuttonInvertColors);
            tip.SetToolTip(buttonX2, Localize.sCancel);
            tip.SetToolTip(buttonHelp, Localize.sHelp);
        }


        /// <summary>
        /// Hooks the static display-pipeline events once the control is shown; KillControl removes
        /// the same handlers, and until then Rhino keeps calling into this instance on every
        /// redraw.
        /// </summary>
        private void UserControlTexture3D_Load(object sender, EventArgs e)
        {
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            m_texture3D.OnProcessChange += m_texture3D_OnProcessChange;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        #endregion

        #region Events

        /// <summary>
        /// Runs when the base geometry picker fires: restores the previously hidden source object,
        /// prompts for a new face and sets the engine's base surface and edge matching from it. The
        /// source object is hidden again so only the preview geometry is visible.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, EventArgs e)
        {
            if (m_killing)
                return;

            if (m_guid != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Show(m_guid, true);

            m_brep = SelectSurface();

            if (m_brep == null)
                return;

            // SelectSurface sets m_guid while it collects the brep, so this also guards against a
            // pick that produced no object id.
            if (m_guid == Guid.Empty)
                return;

            m_texture3D.BaseSurface = m_brep.Faces[0];

            selectGeometry1.SetPreview(new List<Guid> { m_guid });

            var oref = new ObjRef(m_guid);
            m_att = oref.Object().Attributes;
            m_material = RhinoDoc.ActiveDoc.Materials[m_att.MaterialIndex];
            // Both values hold the negation of IsClosed, and the checkboxes and Match flags below
            // negate them again, so an edge pair is matched exactly when the surface is closed in
            // that direction. For a face closed in U only, North and South become true and East
            // and West false.
            var closed1 = !m_texture3D.BaseSurface.IsClosed(0);
            var closed2 = !m_texture3D.BaseSurface.IsClosed(1);

            // Setting Checked raises the CheckedChanged handlers when the value changes, and those
            // write the same Match values assigned just below.
            checkBoxSurfaceNorth.Checked = !closed1;
            checkBoxSurfaceSouth.Checked = !closed1;
            checkBoxSurfaceWest.Checked = !closed2;
            checkBoxSurfaceEast.Checked = !closed2;

            m_texture3D.Parameters.MatchNorth = !closed1;
            m_texture3D.Parameters.MatchSouth = !closed1;
            m_texture3D.Parameters.MatchEast = !closed2;
            m_texture3D.Parameters.MatchWest = !closed2;

            // A material index with no document entry leaves a null here; the fallback keeps the
            // draw code from building a DisplayMaterial from null.
            if (m_material == null)
                m_material = new Material();

            m_texture3D.TextureBitmap = selectGeometry2.Texture;

            RhinoDoc.ActiveDoc.Objects.Hide(m_guid, true);

            // While a background Create is running, no preview is started; the new settings are
            // read on the next run.
            if (m_texture3D.Working)
                return;

            m_texture3D.Preview();

            if (m_texture3D.BaseSurface != null)
                ScreenTools.MakeButtonFlash(buttonPreview);
        }

        /// <summary>
        /// Runs when the texture picker selects an image; it passes the new bitmap to the engine
        /// and refreshes the preview with the current settings.
        /// </summary>
        private void selectGeometry1_SelectedGeometry1(object sender, EventArgs e)
        {
            if (m_texture3D == null)
                return;

            m_texture3D.TextureBitmap = selectGeometry2.Texture;

            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies in U come from a NumericUpDown whose Minimum is 1, so CopiesU is never below 1.
        /// Like the handlers that follow, it writes one parameter, refreshes the preview when no
        /// build is running and makes the preview button flash.
        /// </summary>
        private void integerIntervalSlider1_ValueChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.CopiesU = (int)numericUpDownCopiesU.Value;
            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies in V; same refresh pattern as the U count.
        /// </summary>
        private void integerIntervalSlider2_ValueChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.CopiesV = (int)numericUpDownCopiesV.Value;
            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Relief height as a double; the designer sets two decimals, a step of 0.2, a minimum of
        /// -100 and a start value of 1, so negative heights can be entered.
        /// </summary>
        private void integerIntervalSlider3_ValueChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.Height = (double)numericUpDownHeight.Value;
            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies one state into all four edge boxes; each box's own handler then updates its Match
        /// flag, so the engine parameters are not set here.
        /// </summary>
        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSurfaceWest.Checked = checkBoxAll.Checked;
            checkBoxSurfaceNorth.Checked = checkBoxAll.Checked;
            checkBoxSurfaceEast.Checked = checkBoxAll.Checked;
            checkBoxSurfaceSouth.Checked = checkBoxAll.Checked;

            if (m_texture3D.BaseSurface != null)
                ScreenTools.MakeButtonFlash(buttonPreview);
        }

        /// <summary>
        /// Each edge checkbox writes only its own Match flag and flashes the preview button; unlike
        /// the other settings it does not refresh the preview.
        /// </summary>
        private void checkBoxSurfaceEast_CheckedChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.MatchEast = checkBoxSurfaceEast.Checked;
            if (m_texture3D.BaseSurface != null)
                ScreenTools.MakeButtonFlash(buttonPreview);
        }

        private void checkBoxSurfaceNorth_CheckedChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.MatchNorth = checkBoxSurfaceNorth.Checked;
            if (m_texture3D.BaseSurface != null)
                ScreenTools.MakeButtonFlash(buttonPreview);
        }

        private void checkBoxSurfaceSouth_CheckedChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.MatchSouth = checkBoxSurfaceSouth.Checked;
            if (m_texture3D.BaseSurface != null)
                ScreenTools.MakeButtonFlash(buttonPreview);
        }

        private void checkBoxSurfaceWest_CheckedChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.MatchWest = checkBoxSurfaceWest.Checked;

            if (m_texture3D.BaseSurface != null)
                ScreenTools.MakeButtonFlash(buttonPreview);
        }



        /// <summary>
        /// Rotation is a step kept inside the engine's Parameters, so each click rotates the
        /// texture further from its current orientation.
        /// </summary>
        private void buttonRotateLeft_Click(object sender, EventArgs e)
        {
            m_texture3D.Parameters.RotateLeft();

            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonRotateRight_Click(object sender, EventArgs e)
        {
            m_texture3D.Parameters.RotateRight();
            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The toggle button's Checked state is flipped by hand and copied to Invert, so the button
        /// and the parameter stay in step.
        /// </summary>
        private void buttonInvertColors_Click(object sender, EventArgs e)
        {
            buttonSubstract.Checked = !buttonSubstract.Checked;

            m_texture3D.Parameters.Invert = buttonSubstract.Checked;

            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same toggle pattern as invert, applied to horizontal mirroring.
        /// </summary>
        private void buttonMirrorH_Click(object sender, EventArgs e)
        {
            buttonMirrorH.Checked = !buttonMirrorH.Checked;

            m_texture3D.Parameters.MirrorHorizontal = buttonMirrorH.Checked;
            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same toggle pattern, applied to vertical mirroring.
        /// </summary>
        private void buttonMirrorV_Click(object sender, EventArgs e)
        {
            buttonMirrorV.Checked = !buttonMirrorV.Checked;

            m_texture3D.Parameters.MirrorVertical = buttonMirrorV.Checked;

            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Starts the full build on the worker thread; a click while a build is running is ignored,
        /// because RunWorkerAsync on a busy BackgroundWorker would throw.
        /// </summary>
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            ScreenTools.StopButtonFlash(buttonPreview);
            if (backgroundWorker1 == null)
                return;

            if (backgroundWorker1.IsBusy)
                return;

            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Accept button: closes the control and writes the result into the document.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Cancel button: closes the control without adding geometry; KillControl still shows the
        /// hidden source object and removes the draw handlers.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("Texture 3D");
        }

        /// <summary>
        /// Precision comes from slider1, which the designer sets to a minimum of 10, a step of 5
        /// and a start value of 55.
        /// </summary>
        private void slider1_ValueChanged(object sender, EventArgs e)
        {
            m_texture3D.Parameters.Precision = slider1.Value;

            if (!m_texture3D.Working)
            {
                m_texture3D.Preview();
                if (m_texture3D.BaseSurface != null)
                    ScreenTools.MakeButtonFlash(buttonPreview);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to surfaceSwitch.ValueChanged; a redraw is enough, because PostDrawObjects reads
        /// the switch on every frame to choose the material.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the progress bar's Click: it sets the engine's cancel flag and asks the worker
        /// to stop, and the completed handler then resets the engine.
        /// </summary>
        private void buttonX4_Click_1(object sender, EventArgs e)
        {
            m_texture3D.IsCancelled = true;
            backgroundWorker1.CancelAsync();
        }

        /// <summary>
        /// Closes the panel, optionally committing the result. With a picked object and a result,
        /// the result is joined to the other faces and replaces the object; a join that yields
        /// several breps deletes the source object and adds each piece with the copied attributes.
        /// With no result yet, the user is warned and the control stays open. Without a picked
        /// object, the result is added on its own.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            m_killing = true;
            // Undoes the Hide from the selection handler so the source object is visible again
            // whether or not geometry is committed.
            RhinoDoc.ActiveDoc.Objects.Show(m_guid, true);
            ScreenTools.ReleaseAll();

            if (addToDoc)
            {
                // Inicio del undo para borrar la referencia antigua y añadir la nueva
                var id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comTexture3D);

                if (m_guid != Guid.Empty)
                {
                    if (m_texture3D.BrepResultat != null)
                    {
                        if (m_base != null)
                        {
                            // Joining with the other faces keeps the object closed when the
                            // result's edges meet them within model tolerance.
                            var breps = Brep.JoinBreps(new[] { m_base, m_texture3D.BrepResultat }, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                            if (breps != null)
                            {
                                // A single joined brep takes the source object's place through
                                // Replace, which keeps its id and attributes.
                                if (breps.Length == 1 && breps[0] != null)
                                {
                                    RhinoDoc.ActiveDoc.Objects.Replace(m_guid, breps[0]);
                                }

                                // Several pieces mean the join was partial; the source is deleted
                                // and each piece is added with the saved attributes.
                                if (breps.Length > 1)
                                {
                                    RhinoDoc.ActiveDoc.Objects.Delete(m_guid, true);
                                    foreach (var b in breps)
                                    {
                                        var guid = RhinoDoc.ActiveDoc.Objects.Add(b);
                                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guid, m_att, true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without other faces the source object is kept as it is, and the
                            // result is added next to it.
                            var guid = RhinoDoc.ActiveDoc.Objects.AddBrep(m_texture3D.BrepResultat);
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guid, m_att, true);
                        }
                    }
                    else
                    {
                        // This path closes the undo record, hides the source object again and
                        // clears m_killing, so the user can preview and accept later without the
                        // teardown below having run.
                        MessageBox.Show(Localize.sPlease_click_to_preview_, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        RhinoDoc.ActiveDoc.EndUndoRecord(id);
                        RhinoDoc.ActiveDoc.Objects.Hide(m_guid, true);
                        m_killing = false;
                        return;
                    }
                }
                else
                {
                    if (m_texture3D.BrepResultat != null)
                    {
                        var guid = RhinoDoc.ActiveDoc.Objects.AddBrep(m_texture3D.BrepResultat);
                        // With no picked object, the saved attributes are applied only when
                        // surfaceSwitch is on.
                        if (surfaceSwitch.Value)
                        {
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guid, m_att, true);
                        }
                    }
                }

                // Fin del undo para borrar la referencia antigua y añadir la nueva
                RhinoDoc.ActiveDoc.EndUndoRecord(id);

            }
            // The three handlers are removed here; once removed, no redraw calls into this control
            // again.
            DisplayPipeline.PreDrawObject -= DisplayPipeline_PreDrawObject;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            RhinoDoc.ActiveDoc.Views.Redraw();


            RhinoApp.RunScript("SetDynamicDrawInterval (0)", true);
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Progress events come from the worker thread; InvokeRequired sends the call back through
        /// Invoke so the label text is set on the UI thread.
        /// </summary>
        private void SetProgressText(string p)
        {
            if (progressBarX1.InvokeRequired)
            {
                var delegado = new SetProgressTextDelegate(SetProgressText);
                Invoke(delegado, new object[] { p });
                return;
            }
            progressBarX1.Text = p;
        }

        /// <summary>
        /// Invoke blocks the worker until the UI thread has applied the value. A value outside
        /// Minimum to Maximum is dropped, so with a 0 to 100 bar a value of 120 leaves the bar
        /// unchanged.
        /// </summary>
        private void SetProgress(int value)
        {
            if (progressBarX1.InvokeRequired)
            {
                var delegado = new SetProgressIntDelegate(SetProgress);
                var result = Invoke(delegado, new object[] { value });

                return;
            }
            if (value <= progressBarX1.Maximum & value >= progressBarX1.Minimum)
                progressBarX1.Value = value;

        }

        private delegate void SetProgressTextDelegate(string text);

        private delegate void SetProgressIntDelegate(int value);

        /// <summary>
        /// Raised by the engine during Create, on the worker thread; both setters marshal
        /// themselves to the UI thread.
        /// </summary>
        private void m_texture3D_OnProcessChange(object sender, EventArgsProgress e)
        {
            SetProgress(e.Percentage);
            SetProgressText(e.Texte);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs Create off the UI thread. Any exception is caught and the engine reset, so a failed
        /// build leaves no result and KillControl then shows the preview warning.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (m_texture3D != null)
            {
                try
                {
                    m_texture3D.Create();
                }
                catch
                {
                    m_texture3D.Reset();
                }
            }

            // Cancellation is reported only after Create returns; the engine's IsCancelled flag
            // set by the progress bar click is what can stop the work earlier.
            if (backgroundWorker1.CancellationPending)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs on the UI thread; a cancelled build is reset so a partial result is not committed,
        /// then the views redraw.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                m_texture3D.Reset();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Prompts for exactly one surface with sub-object picking, stores the owning brep's id and
        /// material, and splits the brep: faces matching the picked surface are returned, the rest
        /// go to m_base. Returns null if the pick is cancelled or yields no object or surface.
        /// </summary>
        private Brep SelectSurface()
        {
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();

            Brep result = null;

            var go = new GetObject();
            go.SetCommandPrompt(string.Format(Localize.sSelect__0__surfaces, Localize.comTexture3D));
            go.SubObjectSelect = true;
            go.GeometryFilter = ObjectType.Surface;

            // Minimum and maximum are both 1, so the loop below runs once after a successful pick.
            go.GetMultiple(1, 1);

            if (go.CommandResult() != Rhino.Commands.Result.Success)
                return null;

            var l = new List<int>();

            for (var i = 0; i < go.ObjectCount; i++)
            {
                var oref = go.Object(i);
                var o = oref.Object();

                if (o == null)
                    return null;

                var s = oref.Surface();
                if (s == null)
                    return null;

                o.Select(false);
                result = oref.Brep();
                m_guid = oref.ObjectId;

                // Display material built from the object's document material, used to shade the
                // other faces during preview.
                m_displayMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[o.Attributes.MaterialIndex]);

                m_facePreview = new List<Brep>();

                // Collects every surface of the brep that does not duplicate the picked one within
                // 0.001, so the picked face is left out of the preview.
                foreach (var p in result.Surfaces)
                {
                    if (!p.ToBrep().IsDuplicate(s.ToBrep(), 0.001))
                    {
                        m_facePreview.Add(p.ToBrep());
                    }
                }

                var tol = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                // A face counts as the picked surface when seven samples match within model
                // tolerance: the four domain corners and the midpoints of the max-U edge, the
                // centre and the min-U edge. Points are taken at the same relative domain
                // positions, so a face with a differently oriented parameterization is not
                // matched.
                for (var j = 0; j < result.Faces.Count; j++)
                {
                    var s1 = result.Faces[j].DuplicateSurface();
                    var s2 = s;

                    var domain1U = s1.Domain(0);
                    var domain2U = s2.Domain(0);

                    var domain1V = s1.Domain(1);
                    var domain2V = s2.Domain(1);

                    var p1 = s1.PointAt(domain1U.Min, domain1V.Min);
                    var p2 = s2.PointAt(domain2U.Min, domain2V.Min);

                    if (p1.DistanceTo(p2) > tol)
                        continue;

                    p1 = s1.PointAt(domain1U.Min, domain1V.Max);
                    p2 = s2.PointAt(domain2U.Min, domain2V.Max);

                    if (p1.DistanceTo(p2) > tol)
                        continue;

                    p1 = s1.PointAt(domain1U.Max, domain1V.Max);
                    p2 = s2.PointAt(domain2U.Max, domain2V.Max);

                    if (p1.DistanceTo(p2) > tol)
                        continue;

                    p1 = s1.PointAt(domain1U.Max, domain1V.Min);
                    p2 = s2.PointAt(domain2U.Max, domain2V.Min);

                    if (p1.DistanceTo(p2) > tol)
                        continue;

                    p1 = s1.PointAt(domain1U.Max, domain1V.Mid);
                    p2 = s2.PointAt(domain2U.Max, domain2V.Mid);

                    if (p1.DistanceTo(p2) > tol)
                        continue;

                    p1 = s1.PointAt(domain1U.Mid, domain1V.Mid);
                    p2 = s2.PointAt(domain2U.Mid, domain2V.Mid);

                    if (p1.DistanceTo(p2) > tol)
                        continue;

                    p1 = s1.PointAt(domain1U.Min, domain1V.Mid);
                    p2 = s2.PointAt(domain2U.Min, domain2V.Mid);

                    if (p1.DistanceTo(p2) > tol)
                        continue;

                    // Faces that pass all seven checks are recorded by index.
                    l.Add(j);
                }
            }

            if (result == null)
                return null;

            // Splits face indices into kept and matched lists; on a six-face box where face 2 is
            // picked, l holds 2, l2 holds 0, 1, 3, 4 and 5, m_base gets those five faces and a
            // one-face brep is returned.
            var l2 = new List<int>();
            var l3 = new List<int>();

            for (var i = 0; i < result.Faces.Count; i++)
            {
                if (!l.Contains(i))
                {
                    l2.Add(i);
                }
                else
                {
                    l3.Add(i);
                }
            }

            m_base = result.DuplicateSubBrep(l2);

            return result.DuplicateSubBrep(l3);
        }

        /// <summary>
        /// Widens the scene bounds so the result and the face previews are not clipped by the
        /// view's near and far planes.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (m_texture3D != null)
            {
                if (m_texture3D.BrepResultat != null)
                {
                    var bbox = m_texture3D.BrepResultat.GetBoundingBox(false);
                    // Grows the box by 30 percent of its diagonal on each side; a diagonal of 10
                    // widens it by 3 in every direction.
                    bbox.Inflate(bbox.Diagonal.Length * 0.3);
                    e.IncludeBoundingBox(bbox);
                }
            }

            if (m_facePreview != null)
            {
                foreach (var brep in m_facePreview)
                {
                    e.IncludeBoundingBox(brep.GetBoundingBox(false));
                }
            }
        }

        /// <summary>
        /// Hides from drawing any object whose id is listed by the base geometry picker.
        /// </summary>
        private void DisplayPipeline_PreDrawObject(object sender, DrawObjectEventArgs e)
        {
            if (e.RhinoObject != null)
            {
                if (selectGeometry1.ObjectsID.Contains(e.RhinoObject.Id))
                    e.DrawObject = false;
            }
        }

        /// <summary>
        /// Draws the other faces of the source brep, then either the engine's texture mesh while no
        /// final brep exists, or the final brep.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (m_texture3D == null)
                return;

            if (m_facePreview != null)
            {
                foreach (var brep in m_facePreview)
                {
                    e.Display.DrawBrepShaded(brep, m_displayMaterial);
                }
            }

            if (m_texture3D.BrepResultat == null)
            {
                // The test is on BrepTexture, but the mesh drawn is MeshTexture; both come from
                // the engine's preview.
                if (m_texture3D.BrepTexture != null)
                    e.Display.DrawMeshShaded(m_texture3D.MeshTexture, m_texture3D.DisplayMaterial);

                return;
            }

            // surfaceSwitch chooses between the engine's texture material and the source object's
            // own material.
            e.Display.DrawBrepShaded(m_texture3D.BrepResultat, surfaceSwitch.Value ? m_texture3D.DisplayMaterial : new DisplayMaterial(m_material));
        }
        #endregion

        #region Auto Generated code


        /// <summary>
        /// Holds the components created with a container, such as imageList1, so Dispose can
        /// release them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.ButtonX buttonPreview;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonHelp;

        private DevComponents.DotNetBar.ButtonX buttonMirrorH;
        private DevComponents.DotNetBar.ButtonX buttonMirrorV;
        private DevComponents.DotNetBar.ButtonX buttonRotateLeft;
        private DevComponents.DotNetBar.ButtonX buttonRotateRight;
        private DevComponents.DotNetBar.ButtonX buttonSubstract;

        /// <summary>
        /// Supports cancellation; its DoWork and RunWorkerCompleted handlers are wired in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Texture image picker; its SelectedGeometry event is wired to
        /// selectGeometry1_SelectedGeometry1.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry2;

        internal DevComponents.DotNetBar.LabelX labelHeight;
        internal DevComponents.DotNetBar.LabelX labelX12;

        internal DevComponents.DotNetBar.Controls.Slider slider1;
        /// <summary>
        /// Drives both the shading material in PostDrawObjects and whether attributes are copied
        /// when there is no source object.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.SwitchButton surfaceSwitch;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private NumericUpDown numericUpDownCopiesV;
        private NumericUpDown numericUpDownCopiesU;
        private NumericUpDown numericUpDownHeight;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        internal CheckBox checkBoxSurfaceNorth;
        internal CheckBox checkBoxSurfaceEast;
        internal CheckBox checkBoxSurfaceSouth;
        internal CheckBox checkBoxSurfaceWest;
        internal CheckBox checkBoxAll;
        private ImageList imageList1;
        internal DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        /// <summary>
        /// Base brep picker; its SelectedGeometry event starts the surface selection in
        /// selectGeometry1_SelectedGeometry.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        internal DevComponents.DotNetBar.LabelX labelX3;
        internal DevComponents.DotNetBar.LabelX labelX6;
        internal DevComponents.DotNetBar.LabelX labelX7;
        internal DevComponents.DotNetBar.LabelX labelX11;

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel5;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel3;
        private Panel panel5;
        private Panel panel4;
        private Panel panel2;
        private Panel panel8;

        /// <summary>
        /// Releases the container's components before the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout that creates the controls, sets their ranges and defaults, and wires
        /// each event to the handlers above, including the progress bar click that cancels a build.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTexture3D));
            this.numericUpDownCopiesU = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCopiesV = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonMirrorH = new DevComponents.DotNetBar.ButtonX();
            this.buttonRotateLeft = new DevComponents.DotNetBar.ButtonX();
            this.buttonSubstract = new DevComponents.DotNetBar.ButtonX();
            this.buttonRotateRight = new DevComponents.DotNetBar.ButtonX();
            this.buttonMirrorV = new DevComponents.DotNetBar.ButtonX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxSurfaceNorth = new System.Windows.Forms.CheckBox();
            this.surfaceSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.checkBoxSurfaceEast = new System.Windows.Forms.CheckBox();
            this.switchButton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.checkBoxSurfaceSouth = new System.Windows.Forms.CheckBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxSurfaceWest = new System.Windows.Forms.CheckBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelHeight = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.slider1 = new DevComponents.DotNetBar.Controls.Slider();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonPreview = new DevComponents.DotNetBar.ButtonX();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.selectGeometry2 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel8.SuspendLayout();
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
            this.numericUpDownCopiesU.ValueChanged += new System.EventHandler(this.integerIntervalSlider1_ValueChanged);
            // 
            // numericUpDownCopiesV
            // 
            this.numericUpDownCopiesV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownCopiesV.Location = new System.Drawing.Point(155, 21);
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
            this.numericUpDownCopiesV.ValueChanged += new System.EventHandler(this.integerIntervalSlider2_ValueChanged);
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
            this.numericUpDownHeight.Location = new System.Drawing.Point(280, 21);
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
            this.numericUpDownHeight.ValueChanged += new System.EventHandler(this.integerIntervalSlider3_ValueChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 83);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1119, 263);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 58;
            this.groupPanel1.Text = "Texture3D";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel4, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.slider1, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1113, 242);
            this.tableLayoutPanel4.TabIndex = 79;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.buttonMirrorH);
            this.panel5.Controls.Add(this.buttonRotateLeft);
            this.panel5.Controls.Add(this.buttonSubstract);
            this.panel5.Controls.Add(this.buttonRotateRight);
            this.panel5.Controls.Add(this.buttonMirrorV);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 62);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1107, 37);
            this.panel5.TabIndex = 79;
            // 
            // buttonMirrorH
            // 
            this.buttonMirrorH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonMirrorH.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonMirrorH.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonMirrorH.Image = Properties.Resources.ICO24_MIRRORHOR;
            this.buttonMirrorH.Location = new System.Drawing.Point(529, 5);
            this.buttonMirrorH.Name = "buttonMirrorH";
            this.buttonMirrorH.Size = new System.Drawing.Size(45, 30);
            this.buttonMirrorH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonMirrorH.TabIndex = 71;
            this.buttonMirrorH.Click += new System.EventHandler(this.buttonMirrorH_Click);
            // 
            // buttonRotateLeft
            // 
            this.buttonRotateLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonRotateLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonRotateLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonRotateLeft.Image = Properties.Resources.ICO24_VOLTEAR_IZQ;
            this.buttonRotateLeft.Location = new System.Drawing.Point(435, 5);
            this.buttonRotateLeft.Name = "buttonRotateLeft";
            this.buttonRotateLeft.Size = new System.Drawing.Size(45, 30);
            this.buttonRotateLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonRotateLeft.TabIndex = 69;
            this.buttonRotateLeft.Click += new System.EventHandler(this.buttonRotateLeft_Click);
            // 
            // buttonSubstract
            // 
            this.buttonSubstract.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSubstract.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonSubstract.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonSubstract.Image = Properties.Resources.ICO_BUTTON_R2V_INVERTIR;
            this.buttonSubstract.Location = new System.Drawing.Point(623, 5);
            this.buttonSubstract.Name = "buttonSubstract";
            this.buttonSubstract.Size = new System.Drawing.Size(45, 30);
            this.buttonSubstract.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSubstract.TabIndex = 73;
            this.buttonSubstract.Click += new System.EventHandler(this.buttonInvertColors_Click);
            // 
            // buttonRotateRight
            // 
            this.buttonRotateRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonRotateRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonRotateRight.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonRotateRight.Image = Properties.Resources.ICO24_VOLTEAR_DCHA;
            this.buttonRotateRight.Location = new System.Drawing.Point(482, 5);
            this.buttonRotateRight.Name = "buttonRotateRight";
            this.buttonRotateRight.Size = new System.Drawing.Size(45, 30);
            this.buttonRotateRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonRotateRight.TabIndex = 70;
            this.buttonRotateRight.Click += new System.EventHandler(this.buttonRotateRight_Click);
            // 
            // buttonMirrorV
            // 
            this.buttonMirrorV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonMirrorV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonMirrorV.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonMirrorV.Image = Properties.Resources.ICO24_MIRRORVER;
            this.buttonMirrorV.Location = new System.Drawing.Point(576, 5);
            this.buttonMirrorV.Name = "buttonMirrorV";
            this.buttonMirrorV.Size = new System.Drawing.Size(45, 30);
            this.buttonMirrorV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonMirrorV.TabIndex = 72;
            this.buttonMirrorV.Click += new System.EventHandler(this.buttonMirrorV_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.labelX3);
            this.panel4.Controls.Add(this.checkBoxSurfaceNorth);
            this.panel4.Controls.Add(this.surfaceSwitch);
            this.panel4.Controls.Add(this.checkBoxSurfaceEast);
            this.panel4.Controls.Add(this.switchButton1);
            this.panel4.Controls.Add(this.checkBoxSurfaceSouth);
            this.panel4.Controls.Add(this.labelX12);
            this.panel4.Controls.Add(this.checkBoxSurfaceWest);
            this.panel4.Controls.Add(this.labelX11);
            this.panel4.Controls.Add(this.checkBoxAll);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 145);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1107, 94);
            this.panel4.TabIndex = 78;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(6, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(88, 14);
            this.labelX3.TabIndex = 65;
            this.labelX3.Text = "Fix Edges";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // checkBoxSurfaceNorth
            // 
            this.checkBoxSurfaceNorth.AutoSize = true;
            this.checkBoxSurfaceNorth.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSurfaceNorth.Location = new System.Drawing.Point(42, 34);
            this.checkBoxSurfaceNorth.Name = "checkBoxSurfaceNorth";
            this.checkBoxSurfaceNorth.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSurfaceNorth.TabIndex = 60;
            this.checkBoxSurfaceNorth.UseVisualStyleBackColor = false;
            this.checkBoxSurfaceNorth.CheckedChanged += new System.EventHandler(this.checkBoxSurfaceNorth_CheckedChanged);
            // 
            // surfaceSwitch
            // 
            this.surfaceSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.surfaceSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.surfaceSwitch.Location = new System.Drawing.Point(1036, 72);
            this.surfaceSwitch.Name = "surfaceSwitch";
            this.surfaceSwitch.Size = new System.Drawing.Size(66, 20);
            this.surfaceSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.surfaceSwitch.TabIndex = 75;
            this.surfaceSwitch.ValueChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // checkBoxSurfaceEast
            // 
            this.checkBoxSurfaceEast.AutoSize = true;
            this.checkBoxSurfaceEast.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSurfaceEast.Location = new System.Drawing.Point(65, 55);
            this.checkBoxSurfaceEast.Name = "checkBoxSurfaceEast";
            this.checkBoxSurfaceEast.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSurfaceEast.TabIndex = 59;
            this.checkBoxSurfaceEast.UseVisualStyleBackColor = false;
            this.checkBoxSurfaceEast.CheckedChanged += new System.EventHandler(this.checkBoxSurfaceEast_CheckedChanged);
            // 
            // switchButton1
            // 
            this.switchButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.switchButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton1.Location = new System.Drawing.Point(1035, 32);
            this.switchButton1.Name = "switchButton1";
            this.switchButton1.Size = new System.Drawing.Size(66, 20);
            this.switchButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton1.TabIndex = 66;
            this.switchButton1.Value = true;
            this.switchButton1.ValueObject = "Y";
            // 
            // checkBoxSurfaceSouth
            // 
            this.checkBoxSurfaceSouth.AutoSize = true;
            this.checkBoxSurfaceSouth.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSurfaceSouth.Location = new System.Drawing.Point(42, 78);
            this.checkBoxSurfaceSouth.Name = "checkBoxSurfaceSouth";
            this.checkBoxSurfaceSouth.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSurfaceSouth.TabIndex = 58;
            this.checkBoxSurfaceSouth.UseVisualStyleBackColor = false;
            this.checkBoxSurfaceSouth.CheckedChanged += new System.EventHandler(this.checkBoxSurfaceSouth_CheckedChanged);
            // 
            // labelX12
            // 
            this.labelX12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(1034, 56);
            this.labelX12.Name = "labelX5";
            this.labelX12.Size = new System.Drawing.Size(68, 14);
            this.labelX12.TabIndex = 74;
            this.labelX12.Text = "Invert";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX12.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX12.WordWrap = true;
            // 
            // checkBoxSurfaceWest
            // 
            this.checkBoxSurfaceWest.AutoSize = true;
            this.checkBoxSurfaceWest.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSurfaceWest.Location = new System.Drawing.Point(19, 55);
            this.checkBoxSurfaceWest.Name = "checkBoxSurfaceWest";
            this.checkBoxSurfaceWest.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSurfaceWest.TabIndex = 57;
            this.checkBoxSurfaceWest.UseVisualStyleBackColor = false;
            this.checkBoxSurfaceWest.CheckedChanged += new System.EventHandler(this.checkBoxSurfaceWest_CheckedChanged);
            // 
            // labelX11
            // 
            this.labelX11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(1034, 12);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 19);
            this.labelX11.TabIndex = 67;
            this.labelX11.Text = "Replace";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX11.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX11.WordWrap = true;
            // 
            // checkBoxAll
            // 
            this.checkBoxAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAll.Location = new System.Drawing.Point(39, 52);
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.Size = new System.Drawing.Size(19, 20);
            this.checkBoxAll.TabIndex = 56;
            this.checkBoxAll.Text = "*";
            this.checkBoxAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAll.UseVisualStyleBackColor = true;
            this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1107, 53);
            this.tableLayoutPanel1.TabIndex = 77;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.numericUpDownHeight);
            this.panel2.Controls.Add(this.labelHeight);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(741, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(363, 47);
            this.panel2.TabIndex = 82;
            // 
            // labelHeight
            // 
            this.labelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeight.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelHeight.Location = new System.Drawing.Point(277, 3);
            this.labelHeight.Name = "labelX16";
            this.labelHeight.Size = new System.Drawing.Size(83, 14);
            this.labelHeight.TabIndex = 19;
            this.labelHeight.Text = "Height (standard)";
            this.labelHeight.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.numericUpDownCopiesV);
            this.panel3.Controls.Add(this.labelX7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(372, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(363, 47);
            this.panel3.TabIndex = 81;
            // 
            // labelX7
            // 
            this.labelX7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(155, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(43, 14);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "Copy Y";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.numericUpDownCopiesU);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(363, 47);
            this.panel1.TabIndex = 80;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(43, 14);
            this.labelX6.TabIndex = 17;
            this.labelX6.Text = "Copy X";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // slider1
            // 
            this.slider1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.slider1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slider1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slider1.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.slider1.Location = new System.Drawing.Point(3, 105);
            this.slider1.Minimum = 10;
            this.slider1.Name = "slider1";
            this.slider1.Size = new System.Drawing.Size(1107, 34);
            this.slider1.Step = 5;
            this.slider1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slider1.TabIndex = 16;
            this.slider1.Text = "Precision";
            this.slider1.Value = 55;
            this.slider1.ValueChanged += new System.EventHandler(this.slider1_ValueChanged);
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarX1.Location = new System.Drawing.Point(3, 352);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(1119, 23);
            this.progressBarX1.TabIndex = 63;
            this.progressBarX1.TextVisible = true;
            this.progressBarX1.Click += new System.EventHandler(this.buttonX4_Click_1);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonPreview
            // 
            this.buttonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonPreview.Image = global::RhinoGold.Properties.Resources.preview;
            this.buttonPreview.Location = new System.Drawing.Point(1083, 3);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(33, 35);
            this.buttonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPreview.TabIndex = 73;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonHelp.Location = new System.Drawing.Point(66, 0);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(29, 35);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 71;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonX2.Location = new System.Drawing.Point(37, 0);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(29, 35);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 70;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonX1.Location = new System.Drawing.Point(4, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(29, 35);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 69;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // selectGeometry2
            // 
            this.selectGeometry2.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry2.BackgroundImage")));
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
            this.selectGeometry2.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Texture;
            this.selectGeometry2.HideElements = false;
            this.selectGeometry2.HideMainButton = false;
            this.selectGeometry2.ImagePath = null;
            this.selectGeometry2.IsSelecting = false;
            this.selectGeometry2.LoadDefaultElement = true;
            this.selectGeometry2.Location = new System.Drawing.Point(562, 3);
            this.selectGeometry2.LockElements = true;
            this.selectGeometry2.Material = null;
            this.selectGeometry2.Name = "selectGeometry2";
            this.selectGeometry2.Profile = null;
            this.selectGeometry2.QuantityInterval = false;
            this.selectGeometry2.QuantityToSelect = ((uint)(0u));
            this.selectGeometry2.Required = true;
            this.selectGeometry2.RhinoMold = false;
            this.selectGeometry2.SecondRing = null;
            this.selectGeometry2.ShankCurve = null;
            this.selectGeometry2.ShowFlipButton = false;
            this.selectGeometry2.ShowTextInViewport = true;
            this.selectGeometry2.SideCurve = null;
            this.selectGeometry2.SignetTopCurve = null;
            this.selectGeometry2.Size = new System.Drawing.Size(554, 68);
            this.selectGeometry2.SubObjectSelection = false;
            this.selectGeometry2.TabIndex = 74;
            this.selectGeometry2.Texture = null;
            this.selectGeometry2.WorkAsButton = false;
            this.selectGeometry2.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry1);
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = null;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = ((uint)(1u));
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(553, 68);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 59;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = true;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.selectGeometry1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.selectGeometry2, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1119, 74);
            this.tableLayoutPanel3.TabIndex = 75;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel8, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.progressBarX1, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 269F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1125, 719);
            this.tableLayoutPanel5.TabIndex = 78;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.buttonX2);
            this.panel8.Controls.Add(this.buttonX1);
            this.panel8.Controls.Add(this.buttonHelp);
            this.panel8.Controls.Add(this.buttonPreview);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 381);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1119, 335);
            this.panel8.TabIndex = 77;
            // 
            // UserControlTexture3D
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel5);
            this.Name = "Texture3D";
            this.Size = new System.Drawing.Size(1125, 738);
            this.Load += new System.EventHandler(this.UserControlTexture3D_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopiesV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    #endregion

    }
}
