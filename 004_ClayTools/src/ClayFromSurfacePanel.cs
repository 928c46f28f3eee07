/*
 * Previews a conversion of the input breps to meshes in a Rhino dialog panel and, on OK, turns the
 * preview into one clay object. On Load it reads the current layer's material, fills the controls
 * from the shared BrepDivider settings, builds the preview meshes and subscribes to the display
 * pipeline events that draw them. Each slider or checkbox change copies the control values back
 * into the settings and rebuilds the preview list, which the draw and bounding-box handlers read.
 * ClosePanel comes last: it commits the merged mesh inside an undo record, deletes or reshows the
 * first input, and unsubscribes the handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using DevComponents.DotNetBar;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;

namespace ClayTools
{
    public class ClayFromSurfacePanel : ClayDialogPanel
    {
        private readonly RhinoDoc _doc;
        /// <summary>
        /// Shared with the caller. It holds the input breps, their references, the division counts
        /// and the delete flag; the panel writes to it on every control change and reads it when
        /// closing.
        /// </summary>
        private readonly BrepDivider _settings;
        /// <summary>
        /// Built once on Load from the current layer's render material and used only in the second
        /// display-mode branch of the draw handler.
        /// </summary>
        private DisplayMaterial _shadedMaterial;
        /// <summary>
        /// Null until Load runs; InitializePreview and both pipeline handlers do nothing while it
        /// is null.
        /// </summary>
        private List<Rhino.Geometry.Mesh> _previewMeshes;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.CheckBoxX deleteInputCheckBox;
        private SliderNumericInput2 divisionsYInput;
        private SliderNumericInput2 divisionsXInput;

        #region CTOR

        /// <summary>
        /// Creates a new instance of <see cref="ClayFromSurfacePanel"/>.
        /// </summary>
        /// <param name="doc">The active Rhino document.</param>
        /// <param name="settings">The settings to associate with this interface.</param>
        public ClayFromSurfacePanel(RhinoDoc doc,
                                    BrepDivider settings)
        {
            InitializeComponent();

            _doc = doc;
            _settings = settings;
            // set help url
            helpTopic = StringResolver.ReadString(7542);
        }
        #endregion CTOR
        #region Overrides

        /// <inheritdoc />
        protected override void OnInitialize()
        {
            // title
            SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Create_By_Surface);
            divisionsXInput.Caption = LocalizationGlobal.Localization.Localize.Divisions_X;
            divisionsYInput.Caption = LocalizationGlobal.Localization.Localize.Divisions_Y;
            deleteInputCheckBox.Text = LocalizationGlobal.Localization.Localize.Delete_Input;
        }

        void ClayFromSurfacePanel_Load(object sender, EventArgs e)
        {
            // The material is captured at Load time, so later changes to the layer's material do
            // not reach that branch of the preview.
            var initInd = _doc.Layers.CurrentLayer.RenderMaterialIndex;
            var mat = _doc.Materials[initInd];
            _shadedMaterial = new DisplayMaterial(mat);
            _previewMeshes = new List<Rhino.Geometry.Mesh>();
            UpdateContent();
            InitializePreview();
            // Subscribing after the meshes exist lets the first redraw include them in the view's
            // bounding box.
            ObservePreviewDisplay(true);
            _doc.Views.Redraw();
        }

        private void DivisionsX_ValueChanged(Object sender, EventArgs e)
        {
            UpdateSettings();
            InitializePreview();
        }

        private void DivisionsY_ValueChanged(Object sender, EventArgs e)
        {
            UpdateSettings();
            InitializePreview();
        }

        /// <inheritdoc />
        public override void ClosePanel(bool OKpushed)
        {
            if (OKpushed)
            {
                // Adding the new object and deleting inputs happen inside this one undo record, so
                // a single undo reverses the commit.
                uint undoSN = _doc.BeginUndoRecord(LocalizationGlobal.Localization.Localize.Editing_surface);

                CreateAndMergeFinalMesh();

                _doc.EndUndoRecord(undoSN);

            }
            // Only on OK is the first input deleted; on Cancel it is shown again.
            if (OKpushed && _settings.DeleteInput)
            {
                _doc.Objects.Show(_settings.BrepsRefs[0].ObjectId, true);
                bool bb = _doc.Objects.Delete(_settings.BrepsRefs[0].ObjectId, true);
            }
            else
            {
                // On Cancel, or when the delete flag is off, the first input is made visible
                // again, reversing the hide done in UpdateSettings.
                bool bb = _doc.Objects.Show(_settings.BrepsRefs[0].ObjectId, true);
            }

            // The handlers are removed before the final redraw so the preview meshes leave the
            // view.
            ObservePreviewDisplay(false);
            base.ClosePanel(false);
            ObservePreviewDisplay(false);
            _doc.Views.Redraw();
        }

        /// <summary>
        /// Appends every valid preview mesh into one mesh, converts it through ClayKernel (plain or
        /// subdivided, depending on the crease option), reverses all face orientations and adds the
        /// result as a clay object to the active document.
        /// </summary>
        void CreateAndMergeFinalMesh()
        {
            Rhino.Geometry.Mesh msh = new Rhino.Geometry.Mesh();
            if (_previewMeshes != null)
            {
                foreach (var temp in _previewMeshes)
                {

                    // Invalid meshes are skipped so one bad surface does not spoil the merge; if
                    // none are valid, msh stays empty, which RhinoCommon treats as invalid, and
                    // the else branch reports it.
                    if (temp.IsValid)
                    {
                        msh.Append(temp);
                    }
                }
            }

            int[] faceids = null;
            if (msh.IsValid)
            {
                SubdivisionMeshObject _type = null;
                Rhino.Geometry.Mesh finalMsh = null;
                var clmsh = new ClayKernel.Clay(msh);
                // A CreaseAngle equal to default(EnabledState) takes the plain path; Enabled takes
                // the subdivision path at the user's smoothing level. Whichever path runs fills
                // faceids.
                if (ClayooPlugIn.Session.Options.CreaseAngle == default(EnabledState))
                {
                    finalMsh = clmsh.GetRhinoMesh(out faceids);
                }
                else if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
                {
                    var clsd = new ClayKernel.ClaySubd(ref clmsh);
                    clsd.SetSmoothingLevel(ClayooPlugIn.Session.UserSettings.SmoothLevel);
                    var sbd = clsd.GetMesh();
                    finalMsh = sbd.GetRhinoMesh(out faceids);
                }

                if (clmsh == null || finalMsh == null || faceids == null)
                {
                    Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.The_geometry_is_not_valid);
                }

                 clmsh.ComputeVerticesNormals();
                 List<int> lfc = new List<int>();
                 // Collects every face index, e.g. 4 faces give [0, 1, 2, 3], so GetFlip reverses
                 // the orientation of all faces.
                 for(int i = 0; i< clmsh.Faces.Length; i++)
                 {
                     lfc.Add(i); 
                 }
                 clmsh = ClayKernel.Operations.Flip.GetFlip(clmsh, lfc);
                // The object is built from the flipped clmsh with the current crease option and
                // smoothing level.
                _type = ClayConverter.CreateClayObject(clmsh, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, null, true);
                
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((MeshObject)_type, _type.MeshGeometry);

                if (_settings.DeleteInput)
                {
                    // Every selected input reference is deleted here when the delete option is on.
                    foreach (ObjRef r in _settings.BrepsRefs)
                    {
                        _doc.Objects.Delete(r, true);
                    }
                }

                // After creation the session switches to object selection and marks clay as
                // enabled.
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Object;
                ClayooPlugIn.Session.Options.IsClayEnabled = true;
            }
            else
            {
                Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.The_geometry_is_not_valid);
            }
        }
        #endregion w



        #region Private Members

        /// <summary>
        /// Copies the control values into the shared settings. The first input is hidden while
        /// delete is checked and shown again when unchecked. Convert.ToInt32 rounds the slider's
        /// double to the nearest even integer on a tie, e.g. 7.5 gives 8 and 6.5 gives 6.
        /// </summary>
        private void UpdateSettings()
        {

            _settings.DeleteInput = deleteInputCheckBox.Checked;
            if(_settings.DeleteInput)
            {
                _doc.Objects.Hide(_settings.BrepsRefs[0].ObjectId, true);
            }
            else
            {
                _doc.Objects.Show(_settings.BrepsRefs[0].ObjectId, true);
            }
            _settings.DivisionsX = System.Convert.ToInt32(divisionsXInput.Value);
            _settings.DivisionsY = System.Convert.ToInt32(divisionsYInput.Value);
        }

        private void UpdateContent()
        {

            divisionsXInput.Value = _settings.DivisionsX;
            divisionsYInput.Value = _settings.DivisionsY;
            deleteInputCheckBox.Checked = _settings.DeleteInput;
        }

        #endregion Private Members        

        /// <summary>
        /// Rebuilds the preview from scratch. Breps that BrepMesher cannot convert are left out, so
        /// the list can be shorter than Breps. The redraw makes the pipeline handlers pick up the
        /// new list.
        /// </summary>
        void InitializePreview()
        {
            if (_previewMeshes != null)
            {
                _previewMeshes.Clear();
                foreach (var brp in _settings.Breps)
                {
                    Mesh mesh;
                    if (BrepMesher.TryConvertToMesh(brp, _settings.DivisionsX, _settings.DivisionsY, out mesh))
                    {
                        _previewMeshes.Add(mesh);
                    }
                }
                _doc.Views.Redraw();
            }
        }

        /// <summary>
        /// Adds or removes both pipeline handlers together. The pipeline events are static, so the
        /// handlers stay attached across views until this is called with false.
        /// </summary>
        void ObservePreviewDisplay(bool doSubscribe)
        {
            if (doSubscribe)
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
                Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            }
            else
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
                Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            }
        }

        /// <summary>
        /// Draws every preview mesh in a style chosen by the viewport's display-mode name. One mode
        /// draws wires only, a second uses the Load-time material plus wires, and any other mode
        /// uses the document's current material plus wires. The wire colour follows the current
        /// layer and is read on each draw.
        /// </summary>
        void DisplayPipeline_PostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            System.Drawing.Color col = _doc.Layers.CurrentLayer.Color;
            DisplayMaterial mat1 = new DisplayMaterial(_doc.Materials[_doc.Materials.CurrentMaterialIndex]);

            if (_previewMeshes == null)
                return;
            foreach (Rhino.Geometry.Mesh i in _previewMeshes)
            {
                Rhino.Geometry.Mesh msh = i;
                string displayMode = e.Viewport.DisplayMode.EnglishName;
                if (displayMode == StringResolver.ReadString(4151))
                {
                    if (msh != null)
                        e.Display.DrawMeshWires(msh, col);
                }
                else if (displayMode == StringResolver.ReadString(7408))
                {
                    if (msh != null)
                    {
                        e.Display.DrawMeshShaded(msh, _shadedMaterial);
                    }
                    if (msh != null)
                        e.Display.DrawMeshWires(msh, col);
                }
                else
                {
                    if (msh != null)
                    {
                        e.Display.DrawMeshShaded(msh, mat1);
                    }
                    if (msh != null)
                    {
                        e.Display.DrawMeshWires(msh, col);
                    }
                }
            }
        }

        /// <summary>
        /// Adds each preview mesh's box so the view's extents and clipping include geometry that is
        /// not yet in the document.
        /// </summary>
        void DisplayPipeline_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
             if (_previewMeshes == null)
                    return;
             foreach (Rhino.Geometry.Mesh mesh in _previewMeshes)
                {
                    if (null != mesh)
                    {
                        e.IncludeBoundingBox(mesh.GetBoundingBox(true));
                    }
                }
        }

        /// <summary>
        /// Shared handler for both sliders; the checkbox uses DivisionsY_ValueChanged, which does
        /// the same two steps.
        /// </summary>
        void Divisions_ValueChanged(object sender, EventArgs e)
        {
            UpdateSettings();
            InitializePreview();
        }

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
        /// Both sliders run from 1 to 25, show integers and start at 8. Every control change,
        /// including the checkbox, runs UpdateSettings and then a preview rebuild.
        /// </summary>
        private void InitializeComponent()
        {
            this.deleteInputCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.divisionsYInput = new SliderNumericInput2();
            this.divisionsXInput = new SliderNumericInput2();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.deleteInputCheckBox);
            this.messagePanel.Controls.Add(this.divisionsYInput);
            this.messagePanel.Controls.Add(this.divisionsXInput);
            this.messagePanel.Size = new System.Drawing.Size(1846, 137);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Size = new System.Drawing.Size(1856, 194);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 142);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // 
            // deleteInputCheckBox
            // 
            this.deleteInputCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.deleteInputCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.deleteInputCheckBox.FocusCuesEnabled = false;
            this.deleteInputCheckBox.Location = new System.Drawing.Point(5, 109);
            this.deleteInputCheckBox.Name = StringResolver.ReadString(7425);
            this.deleteInputCheckBox.Size = new System.Drawing.Size(1836, 23);
            this.deleteInputCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.deleteInputCheckBox.TabIndex = 53;
            this.deleteInputCheckBox.Text = StringResolver.ReadString(7464);
            this.deleteInputCheckBox.CheckedChanged += new System.EventHandler(this.DivisionsY_ValueChanged);
            // 
            // divisionsYInput
            // 
            this.divisionsYInput.UseDecimalFormat = false;
            this.divisionsYInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsYInput.Caption = StringResolver.ReadString(2450);
            this.divisionsYInput.Location = new System.Drawing.Point(5, 57);
            this.divisionsYInput.Max = 25d;
            this.divisionsYInput.Min = 1d;
            this.divisionsYInput.Name = StringResolver.ReadString(5355);
            this.divisionsYInput.Size = new System.Drawing.Size(1836, 52);
            this.divisionsYInput.StepCount = 22;
            this.divisionsYInput.TabIndex = 271;
            this.divisionsYInput.Value = 8d;
            this.divisionsYInput.ValueChanged += new System.EventHandler(this.Divisions_ValueChanged);
            // 
            // divisionsXInput
            // 
            this.divisionsXInput.UseDecimalFormat = false;
            this.divisionsXInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsXInput.Caption = StringResolver.ReadString(2450);
            this.divisionsXInput.Location = new System.Drawing.Point(5, 5);
            this.divisionsXInput.Max = 25d;
            this.divisionsXInput.Min = 1d;
            this.divisionsXInput.Name = StringResolver.ReadString(5374);
            this.divisionsXInput.Size = new System.Drawing.Size(1836, 52);
            this.divisionsXInput.StepCount = 22;
            this.divisionsXInput.TabIndex = 270;
            this.divisionsXInput.Value = 8d;
            this.divisionsXInput.ValueChanged += new System.EventHandler(this.Divisions_ValueChanged);
            // 
            // ClayFromSurfacePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringResolver.ReadString(7489);
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.ClayFromSurfacePanel_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
