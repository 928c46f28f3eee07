/*
 * Lets the user pick a planar curve and previews a Pattern built from it in the Rhino viewports
 * until the panel closes. The constructor hooks three display pipeline events, and each reads
 * _pattern, which stays null until a curve is selected, so they do nothing before then. Selecting
 * a curve builds a new Pattern from the current spinner and switch values. After that, each
 * control change writes one property onto that pattern and redraws. OK and Cancel both go through
 * KillControl, which may add the curves to the document as one group, then unhooks the events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Patterns;
using EvroTra.Tools;
using Localize = RGLocalization.Localize;
using SkinSchemes = RhinoGoldSkin.SkinSchemes;

namespace RhinoGold.Comandos.Drawing.PatternStudio
{
    /// <summary>
    /// Pattern Studio panel
    /// </summary>
    public sealed partial class UserControlPatternStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Null until selectCurve_SelectedGeometry builds it, and replaced on every new selection;
        /// every handler checks it before use.
        /// </summary>
        private Pattern _pattern;

        /// <summary>
        /// The class constructor.
        /// </summary>
        public UserControlPatternStudio()
            : base(Common.comPatternStudio)
        {
            // Must run first, because SetColorsAndText and the text assignments below use the
            // controls it creates.
            InitializeComponent();
            SetColorsAndText();

            // this allowes the command to draw itself in the viewport
            DisplayPipeline.PostDrawObjects += DisplayPipelinePostDrawObjects;
            // Both bounding-box events add the preview curves, so view bounds and zoom extents
            // cover geometry that is not yet in the document.
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineCalculateBoundingBoxZoomExtents;

            SetTopic(Localize.sPattern_Studio);
            lblRows.Text = Localize.sRows;
            lblColumns.Text = Localize.sColumns;
            lblRightPading.Text = Localize.sRight_Padding;
            lblTopPadding.Text = Localize.sTop_Padding;
            cbxBothSides.Text = Localize.sBoth_Sides;
            cbxDeleteOriginal.Text = Localize.sDelete_Original;
            cbxDrawBoundingBox.Text = Localize.sDraw_Bounding_Box;
            grpParameters.Text = Localize.sParameters;
            lblXRotation.Text = Localize.sRotationHorizontal;
            lblYRotation.Text = Localize.sRotationVertical;

            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(btnOk, Localize.sOK);
            toolTip.SetToolTip(btnHelp, Localize.sHelp);
            toolTip.SetToolTip(btnCancel, Localize.sCancel);

            // The rotation spinners step by the configured default rotation angle instead of the
            // designer increment of 1.
            nudXRotation.Increment = Convert.ToDecimal(RhinoGoldSettings.Settings.DefaultRotationAngle);
            nudYRotation.Increment = Convert.ToDecimal(RhinoGoldSettings.Settings.DefaultRotationAngle);


        }

        /// <summary>
        /// Overrides main kill control function, 
        /// adds the pattern curves to the document as a group and removes the viewport events.
        /// </summary>
        /// <param name="addToDoc"></param>
        public override void KillControl(bool addToDoc = true)
        {
            // Everything up to EndUndoRecord is a single undo step, so the added curves and the
            // deleted source curve undo together.
            var undo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sPattern_Studio);
            var objAttrib = RhinoDoc.ActiveDoc.CreateDefaultAttributes();

            // The group is created on every call, including cancel. objAttrib carries it, so all
            // added curves land in the same group.
            var globals = RhinoDoc.ActiveDoc.Groups.Add();
            objAttrib.AddToGroup(globals);
            

            if (addToDoc && _pattern != null)
            {
                foreach (var curve in _pattern.Curves)
                {
                    var objID = RhinoDoc.ActiveDoc.Objects.AddCurve(curve, objAttrib);
                }

                // Only the first selected object is deleted, which is the one curve the pattern
                // was built from.
                if(cbxDeleteOriginal.Value && selectCurve.ObjectsID.Count != 0)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(selectCurve.ObjectsID[0],true);
                }
              
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(undo);
            // The events are removed after the commit so the viewports stop drawing the preview
            // once the control is gone.
            selectCurve.Dispose();
            DisplayPipeline.PostDrawObjects -= DisplayPipelinePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBoxZoomExtents;


            base.KillControl(addToDoc);
        }

        private void cbxBothSidesValueChanged(object sender, EventArgs e)
        {
            if (_pattern == null)
                return;

            _pattern.BothSides = cbxBothSides.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Only a redraw is needed, because DisplayPipelinePostDrawObjects reads this switch on
        /// every draw.
        /// </summary>
        private void cbxDrawBoundingBoxValueChanged(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void DisplayPipelineCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_pattern == null)
                return;

            foreach (var curve in _pattern.Curves)
            {
                // GetBoundingBox(false) asks for the fast, possibly looser box, which is enough
                // for view bounds.
                e.IncludeBoundingBox(curve.GetBoundingBox(false));
                
            }
        }

        private void DisplayPipelineCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_pattern== null) return;

            foreach (var curve in _pattern.Curves)
            {
                e.IncludeBoundingBox(curve.GetBoundingBox(false));
                
            }
        }


        private void DisplayPipelinePostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_pattern == null)
                return;

            // The preview colour follows the current layer and is read on every draw, so a layer
            // change shows on the next redraw.
            var color = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
            
            foreach (var curve in _pattern.Curves)
            {
                e.Display.DrawCurve(curve,color );
                // Here the accurate box (true) is used, and one box is drawn per curve rather than
                // one for the whole pattern.
                if (cbxDrawBoundingBox.Value) e.Display.DrawBox(curve.GetBoundingBox(true), Color.Gray);
            }
        }

        private void SetColorsAndText()
        {
            var txtColor = Color.White;
            // Text is black only on the White skin and white on every other scheme. White is also
            // the default when the setting is absent.
            var skinScheme = (SkinSchemes)Skin.ActiveSkin.Settings.GetEnumValue("Skin", SkinSchemes.White);
            if (skinScheme == SkinSchemes.White) txtColor = Color.Black;

            cbxBothSides.ForeColor = txtColor;
            cbxDeleteOriginal.ForeColor = txtColor;
            cbxDrawBoundingBox.ForeColor = txtColor;
            grpParameters.Style.TextColor = txtColor;
        }

        #region UIEvents

        private void nudArrayColumnsValueChanged(object sender, EventArgs e)
        {
            if (_pattern == null) return;

            // The spinner has no decimal places, so ToInt32 just converts a whole decimal. The
            // value is passed on with no limits other than the spinner's own range of -36000 to
            // 36000.
            _pattern.Columns = Convert.ToInt32(nudArrayColumns.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nudRightPaddingChanged(object sender, EventArgs e)
        {
            if (_pattern == null)
                return;

            // The padding spinners show two decimals, step by 0.1 and start at 1.0.
            _pattern.RightPadding = Convert.ToDouble(nudRightPadding.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nudRoationChanged(object sender, EventArgs e)
        {
            if (_pattern == null) return;

            // The horizontal spinner sets RotationX; the vertical spinner's handler,
            // nudRoationChanged1, sets RotationY.
            _pattern.RotationX = Convert.ToDouble(nudXRotation.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nudRoationChanged1(object sender, EventArgs e)
        {
            if (_pattern == null ) return;

            _pattern.RotationY = Convert.ToDouble(nudYRotation.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nudRowsValueChanged(object sender, EventArgs e)
        {
            if (_pattern == null)
                return;

            _pattern.Rows = Convert.ToInt32(nudArrayRows.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nudTopPaddingValueChanged(object sender, EventArgs e)
        {
            if (_pattern == null) return;

            _pattern.TopPadding = Convert.ToDouble(nudTopPadding.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void selectCurve_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Only the first selected object is used. The pattern is rebuilt from all the current
            // control values, so settings changed before any selection, which the handlers ignored
            // while _pattern was null, still take effect.
            if (selectCurve.ObjectsID.Count>0)
            {
                RhinoObject selectedObj = RhinoDoc.ActiveDoc.Objects.Find(selectCurve.ObjectsID[0]);

                Curve curve = selectedObj.Geometry as Curve;
                if (curve != null)
                {
                    int rows = Convert.ToInt32(nudArrayRows.Value);
                    int colums = Convert.ToInt32(nudArrayColumns.Value);
                    double topPadding =Convert.ToDouble( nudTopPadding.Value);
                    double rightPadding =Convert.ToDouble( nudRightPadding.Value);

                    double xRot =Convert.ToDouble( nudXRotation.Value);
                    double yRot = Convert.ToDouble(nudYRotation.Value);


                    // Every argument comes from the controls at this moment; a later selection
                    // discards this pattern and builds a fresh one.
                    _pattern = new Pattern(curve, rows, colums, rightPadding, topPadding,xRot,yRot,cbxBothSides.Value);
                }

            }
        }

        #region helpandcomands

        private void btnCancelClick(object sender, EventArgs e)
        {
            // Passing false skips adding curves and deleting the source. The undo record, the new
            // group and the event removal still run.
            KillControl(false);
        }

        private void btnHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("Use_Pattern_Studio");
        }

        private void btnOkClick(object sender, EventArgs e)
        {
            KillControl();
        }

        private void UserControlPatternStudio_Load(object sender, EventArgs e)
        {
            // Hands any geometry already selected in Rhino to selectCurve when the panel loads.
            selectCurve.LoadRhinoPreSelectedGeometry(null, true);
            
        }
        #endregion


        #endregion
    }
}
