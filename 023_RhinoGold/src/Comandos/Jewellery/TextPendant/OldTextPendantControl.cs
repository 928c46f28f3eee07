/*
 * Runs the panel that creates a new text pendant or edits an existing one in the Rhino document.
 * On load it takes the first selected TextPendantObject, or default parameters if there is none,
 * and fills the controls from it. It builds preview text and bail geometry in one shared
 * TextPendantData and draws it through display-pipeline handlers. Gumballs for width, extrusion
 * and curvature, one gumball per bail, and the numeric controls all write into that data's
 * TextPendantParameters and regenerate geometry. SetControlSettings unhooks the change handlers
 * while it pushes values, so updates made by code don't trigger a rebuild. KillControl is the
 * single exit: it shows the hidden object again, can commit the result, unhooks the pipeline and
 * disposes the gumballs.
 */
using System;
using Icons;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.Comandos.Jewellery.Bail;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Text;
using EvroTra.Gumballs;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;
using RhinoGold.UI.SelectorDialogs.PresetSelector;

namespace RhinoGold.Comandos.Jewellery.TextPendant 
{
	public class OldTextPendantControl : MainRhinoGoldUserControl 
    {
		/// <summary>
		/// One gumball per bail; index i lines up with BailParameters[i] and BailBreps[i]. It stays
		/// null until CreateGumballButton first runs.
		/// </summary>
		private List<GumballOnPlane> _myPlaneGumballs = null;
		/// <summary>
		/// Material used to draw the preview text and bails. It comes from the edited object's
		/// document material or from the default metal.
		/// </summary>
		private DisplayMaterial _material;

        /// <summary>
        /// Width handle: it slides along the pendant plane's X axis, and its Distance is half the
        /// displayed text width.
        /// </summary>
        Gumball1D _gumTextWidth = null;
        /// <summary>
        /// Extrusion handle: it slides along the pendant plane's Z axis, and its Distance equals
        /// the text extrusion.
        /// </summary>
        Gumball1D _gumTextExtrusion = null;
        /// <summary>
        /// Curvature handle: it slides on a line through the plane origin along Y, and its signed
        /// distance from the origin becomes Curvature.
        /// </summary>
        GumballOnCurve _gumCurvature = null;

        /// <summary>
        /// Shared model holding the parameters and the generated text and bail breps. Every handler
        /// below reads and writes its TextPendantParameters.
        /// </summary>
        TextPendantData _textPendantData = null;

        /// <summary>
        /// The pendant being edited, or null when a new one is being created. It stays hidden while
        /// the panel is open.
        /// </summary>
        TextPendantObject textPendantObj;

        /// <summary>
        /// Flipped on every BailPlane() call, so default bail planes alternate between local X = 1
        /// and X = -1.
        /// </summary>
        bool inverted;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnPreview;
        private DevComponents.DotNetBar.ButtonX btnLoadPreset;
        private DevComponents.DotNetBar.ButtonItem btnSavePreset;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelBail;
        private DevComponents.DotNetBar.LabelX labelBailType;
        private DevComponents.DotNetBar.Controls.SwitchButton checkBoxBailType;
        private DevComponents.DotNetBar.LabelX labelInternalDiameter;
        private DevComponents.DotNetBar.LabelX labelThickness;
        internal System.Windows.Forms.NumericUpDown NumericThickness;
        internal System.Windows.Forms.NumericUpDown NumericInternalDiameter;
        private DevComponents.DotNetBar.LabelX labelBailNumber;
        internal System.Windows.Forms.NumericUpDown NumericRingNumber;
        private TextPropertiesControl TextProperties;
        private DevComponents.DotNetBar.LabelX labelCurvature;
        internal System.Windows.Forms.NumericUpDown numericCurvature;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelText;

        public OldTextPendantControl()
        {
            InitializeComponent();
            SetLanguage();
        }

        /// <summary>
        /// Sets the localized labels, the topic, the button tooltips and the group panel styling.
        /// It runs from the constructor and again on Load.
        /// </summary>
        private void SetLanguage()
        {
            groupPanelBail.Text = RGLocalization.Localize.sBail_Parameters;
            TextProperties.Text = RGLocalization.Localize.sText;
            SetTopic(RGLocalization.Localize.sText_Pendant);
            labelCurvature.Text = RGLocalization.Localize.sText_curvature;
            labelBailNumber.Text = RGLocalization.Localize.sBail_Number;
            labelBailType.Text = RGLocalization.Localize.sRing_flat;
            labelThickness.Text = RGLocalization.Localize.sRing_Thickness;
            labelInternalDiameter.Text = RGLocalization.Localize.sRingRadius;

            // Delays are in milliseconds. ShowAlways keeps tooltips working when the panel is not
            // the active window.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(btnOK, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(btnHelp, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(btnCancel, RGLocalization.Localize.sCancel);
            toolTip.SetToolTip(btnPreview, RGLocalization.Localize.sPreview);

            ControlStyle.ApplyGroupPanelStyle(groupPanelText);
            ControlStyle.ApplyGroupPanelStyle(groupPanelBail);
        }

        /// <summary>
        /// The order matters here. The material needs textPendantObj, and SetControlSettings needs
        /// _textPendantData for ScaleFactor. The gumballs need both the data and the filled
        /// controls, because they read TextProperties for their initial distances.
        /// </summary>
        private void TextPendantControl_Load(object sender, EventArgs e)
        {
            SetLanguage();

            List<RhinoObject> objs = new List<RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            
            // Only the first TextPendantObject in the selection is edited; other selected objects
            // are ignored.
            foreach (RhinoObject obj in objs)
            {
                textPendantObj = obj as TextPendantObject;
                if (textPendantObj != null)
                    break;
            }

            TextPendantParameters tppInitialSetting;
            if (textPendantObj != null)
            {
                // Hidden so the live preview is not drawn over the stored geometry. KillControl
                // shows it again on both OK and Cancel.
                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(textPendantObj, true);

                tppInitialSetting = new TextPendantParameters(textPendantObj.Parameters);
            }
            else
            {
                tppInitialSetting = new TextPendantParameters();
            }

            // Must follow the lookup above: if a pendant was found, its material is used,
            // otherwise the default metal.
            CreateMaterialFromObject();

            // Both bounding-box events are hooked so redraws and zoom-extents take the preview
            // geometry into account.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(eventArgs_CalculateBoundingBox);
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs>(eventArgs_CalculateBoundingBox);

            Rhino.Display.DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(DisplayPipeline_PostDrawObjects);

            _textPendantData = new TextPendantData();
            _textPendantData.TextPendantParameters = tppInitialSetting;
            _textPendantData.CreatePendantLetter();

            SetControlSettings(tppInitialSetting);
            CreateGumballs(true);

            // An edited pendant may have moved bails, so its gumballs are placed from the stored
            // parameters. A new pendant keeps the positions it was created with.
            if (textPendantObj != null)
            {
                SetGumballsLocation(textPendantObj.Parameters);
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        #region Overrides
        /// <summary>
        /// OK passes true and Cancel passes false. Either way the display hooks and gumballs are
        /// torn down.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (textPendantObj != null)
            {
                // Shown before AddToDoc so that Replace works on a visible object and Cancel
                // leaves the document as it was.
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(textPendantObj, true);
            }

            if (addToDoc)
            {
                AddToDoc();
            }

            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(eventArgs_CalculateBoundingBox);
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= new EventHandler<CalculateBoundingBoxEventArgs>(eventArgs_CalculateBoundingBox);

            Rhino.Display.DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(DisplayPipeline_PostDrawObjects);

            // Disables every gumball before disposal. This call also guarantees _myPlaneGumballs
            // is non-null, because CreateGumballButton creates the list when it is missing.
            CreateGumballs(false);

            foreach (GumballOnPlane aGumball in _myPlaneGumballs)
            {
                aGumball.Dispose();
            }

            if (_gumTextWidth != null)
                _gumTextWidth.Dispose();
            
            if (_gumTextExtrusion != null)
                _gumTextExtrusion.Dispose();
            
            if (_gumCurvature != null)
                _gumCurvature.Dispose();

            TextProperties.DisposeSymbol();
            
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// When editing, it uses the document material at the object's MaterialIndex only if 0
        /// &lt;= index &lt; Materials.Count; otherwise _material is left unchanged. New pendants
        /// always use the default metal's display material.
        /// </summary>
        private void CreateMaterialFromObject()
        {

            if (textPendantObj != null)
            {
                ObjectAttributes myObjectAtts = textPendantObj.Attributes;

                int textMaterialIndex = myObjectAtts.MaterialIndex;
                
                if (textMaterialIndex > -1)
                {
                    int rhinoMaterialsCount = Rhino.RhinoDoc.ActiveDoc.Materials.Count;

                    if (textMaterialIndex < rhinoMaterialsCount)
                    {
                        _material = new DisplayMaterial(Rhino.RhinoDoc.ActiveDoc.Materials[textMaterialIndex]);
                    }
                }
            }
            else
            {
                _material = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
            }
        }

        private void AddToDoc()
        {
            // Recomputes the geometry if the current text is not marked valid, so an OK without a
            // Preview still commits up-to-date geometry.
            if (!_textPendantData.IsValidText)
                _textPendantData.Calculate(false);

            // The pendant is committed only when the text joined into exactly one brep; zero or
            // several pieces only show a message and nothing is added.
            if (_textPendantData.TextMeshBreps.Count == 1)
            {
                // Falls back to the first metal in the library when no default metal is
                // configured.
                RhinoGoldMaterial myMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null
                                           ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial
                                           : EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();

                ObjectAttributes myObjAttributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(myMaterial, true),
                    LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                // When editing, the original attributes (layer, material and the rest) replace the
                // fresh ones built above.
                if (textPendantObj != null)
                    myObjAttributes = textPendantObj.Attributes.Duplicate();

                // The replace or add and the attribute change share one undo record, so a single
                // undo reverts both.
                uint sn = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sText_Medal);

                TextPendantObject myTextPendantObject = new TextPendantObject(_textPendantData.TextPendantParameters, _textPendantData.TextMeshBreps[0]);
                
                if (textPendantObj != null)
                {
                    // Replace puts the new object in the old one's place instead of adding a
                    // second pendant.
                    Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(textPendantObj), myTextPendantObject);
                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(myTextPendantObject, myObjAttributes, true);
                }
                else
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(myTextPendantObject, _textPendantData.TextMeshBreps[0]);
                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(myTextPendantObject, myObjAttributes, true);
                }
                
                Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(sn);
            }
            else
            {
                MessageBoxEx.Show(RGLocalization.Localize.sThere_is_a_problem_joining_the_geometry);
            }

        }

        /// <summary>
        /// Pushes the parameter values into the controls with their ValueChanged handlers detached,
        /// so the updates don't rebuild geometry or bails. Calls to enableUIElementsForAction must
        /// stay paired like this, or handlers end up attached twice.
        /// </summary>
        private void SetControlSettings(TextPendantParameters myParameters)
        {
            enableUIElementsForAction(false);
            
            // Clamped because NumericUpDown throws if Value falls outside Minimum..Maximum. For
            // example, a stored 150 with a Maximum of 100 shows 100.
            numericCurvature.Value = Math.Max(numericCurvature.Minimum, Math.Min(numericCurvature.Maximum, Convert.ToDecimal(myParameters.Curvature)));
            TextProperties.TextSize = myParameters.TextSize;
            TextProperties.TextExtrusion = myParameters.TextExtrusion;
            // The sign is flipped here and flipped back in aTextProperties_RefreshWordChanged. A
            // stored -0.5 shows as 0.5, and 0.5 typed in is stored as -0.5.
            TextProperties.DistanceBetweenLetters = -myParameters.DistanceBetweenLetters;
            // Parameters hold width without the scale factor and the UI shows it scaled. With
            // ScaleFactor 2, a stored 10 displays as 20.
            TextProperties.TextWidth = myParameters.TextWidth * _textPendantData.ScaleFactor();
            
            // Only the first bail's values are shown; NumericInternalDiameter_ValueChanged writes
            // the same values to every bail.
            if (myParameters.BailParameters.Count > 0)
            {
                NumericInternalDiameter.Value = Convert.ToDecimal(myParameters.BailParameters[0].internalRadius);
                NumericThickness.Value = Convert.ToDecimal(myParameters.BailParameters[0].thickness);
                checkBoxBailType.Value = myParameters.BailParameters[0].Shape == RoundBailShape.Cylindrical;
            }

            // The bail count is set while handlers are detached, so NumericRingNumber_ValueChanged
            // does not add or remove bails here.
            NumericRingNumber.Value = (decimal)myParameters.BailParameters.Count;
            TextProperties.Word = myParameters.Word;
            TextProperties.FontName = myParameters.FontName;

            enableUIElementsForAction(true);
        }

        /// <summary>
        /// Copies every text control value into the shared parameters and rebuilds the letters.
        /// Width is converted back through ScaleFactor, then redisplayed with the factor read after
        /// the rebuild. Finally the gumballs are moved to match.
        /// </summary>
        private void aTextProperties_RefreshWordChanged(object sender, EventArgs e)
        {
            TextPendantParameters myParameters = _textPendantData.TextPendantParameters;
            myParameters.DistanceBetweenLetters = -TextProperties.DistanceBetweenLetters;
            myParameters.Word = TextProperties.Word;
            myParameters.TextWidth = TextProperties.TextWidth / _textPendantData.ScaleFactor();
            myParameters.TextSize = TextProperties.TextSize;
            myParameters.TextExtrusion = TextProperties.TextExtrusion;
            myParameters.Curvature = Convert.ToDouble(numericCurvature.Value);
            myParameters.FontName = TextProperties.FontName;
            myParameters.FontStyle = TextProperties.FontStyle;
            _textPendantData.CreatePendantLetter();
            TextProperties.TextWidth = _textPendantData.ScaleFactor() * myParameters.TextWidth;

            SetGumballsLocation(myParameters);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void TextProperties_RefreshStyleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves each existing gumball to match the parameters. Curvature is placed at origin +
        /// YAxis * (Curvature / TextWidth) and snapped to its line with ClosestPoint. For example,
        /// curvature 5 and width 10 place it 0.5 along Y.
        /// </summary>
        private void SetGumballsLocation(TextPendantParameters myParameters)
        {
            if (_gumCurvature != null)
            {
                // Gum curvature
                Point3d TopCurvePoint = new Point3d(myParameters.Plane.Origin);
                TopCurvePoint.Transform(Rhino.Geometry.Transform.Translation(myParameters.Plane.YAxis * (myParameters.Curvature / myParameters.TextWidth)));

                double cTime;
                _gumCurvature.Curve.ClosestPoint(TopCurvePoint, out cTime);
                _gumCurvature.T = cTime;
            }

            if (_gumTextExtrusion != null)
            {
                // Extrude section
                _gumTextExtrusion.Distance = myParameters.TextExtrusion;
            }

            if (_gumTextWidth != null)
            {
                // Text width Gumball
                _gumTextWidth.Distance = _textPendantData.TextWidth() / 2;
            }

            if (myParameters.BailParameters != null && _textPendantData != null)
            {
                // Builds the bail gumballs on demand so the indexing below has a list to work on.
                if (_myPlaneGumballs == null)
                    CreateGumballButton(true);

                // Each bail gumball takes the plane the data reports for that bail. This assumes
                // one gumball per bail parameter.
                for (int i = 0; i < myParameters.BailParameters.Count; i++)
                {
                    Plane BailPlane = _textPendantData.BailPlane(i);
                    _myPlaneGumballs[i].CurrentPlane = new Plane(BailPlane);
                }
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Builds each handle on the first call with true; later calls only toggle Enabled. Passing
        /// false disables the handles and never disposes them.
        /// </summary>
        private void CreateGumballs(bool createThem)
        {
            CreateGumballButton(createThem);

            if (_gumTextWidth == null && createThem)
            {
                _gumTextWidth = new Gumball1D(_textPendantData.TextPendantParameters.Plane.Origin, _textPendantData.TextPendantParameters.Plane.XAxis, Gumball1D.Gumball1DMode.ReferencedByEquation)
                {
                    Distance = TextProperties.TextWidth / 2,
                    ColorMode = Gumball1D.GumballColorMode.Gray
                };
                
                // Dragging updates the width live, and releasing goes through the shared handler
                // that rebuilds the text.
                _gumTextWidth.OnDragging += _gumTextWidth_OnDragging;
                _gumTextWidth.OnChange += PlaneGumball_OnChange;
            }
            
            if (_gumTextWidth != null)
                _gumTextWidth.Enabled = createThem;

            if (_gumTextExtrusion == null && createThem)
            {
                // Anchored at the plane origin along Z, so its Distance reads directly as the
                // extrusion depth.
                _gumTextExtrusion = new Gumball1D(_textPendantData.TextPendantParameters.Plane.Origin, _textPendantData.TextPendantParameters.Plane.ZAxis, Gumball1D.Gumball1DMode.ReferencedByEquation)
                {
                    Distance = TextProperties.TextExtrusion,
                    ColorMode = Gumball1D.GumballColorMode.Blue
                };
                _gumTextExtrusion.OnDragging += _gumTextExtrusion_OnDragging;
                _gumTextExtrusion.OnChange += PlaneGumball_OnChange;
            }
            
            if (_gumTextExtrusion != null)
                _gumTextExtrusion.Enabled = createThem;

            if (_gumCurvature == null && createThem)
            {
                Point3d start = new Point3d(_textPendantData.TextPendantParameters.Plane.Origin);
                start.Transform(Rhino.Geometry.Transform.Translation(_textPendantData.TextPendantParameters.Plane.YAxis * 360));

                Point3d end = new Point3d(_textPendantData.TextPendantParameters.Plane.Origin);
                end.Transform(Rhino.Geometry.Transform.Translation(-_textPendantData.TextPendantParameters.Plane.YAxis * 360));

                _gumCurvature = new GumballOnCurve(new LineCurve(start, end));
                _gumCurvature.OnDragging += _gumCurvature_OnDragging;
                _gumCurvature.OnChange += _gumCurvature_OnChange;
            }
            if (_gumCurvature != null)
                _gumCurvature.Enabled = createThem;
        }

        /// <summary>
        /// On release it stores the curvature, refreshes the controls and lets the data recompute
        /// the curved text.
        /// </summary>
        void _gumCurvature_OnChange(object sender, EventArgs e)
        {
            _textPendantData.TextPendantParameters.Curvature = CurvatureGumballDistance();
            SetControlSettings(_textPendantData.TextPendantParameters);
            _textPendantData.UpdateCurvature();
            this.Refresh();
        }

        /// <summary>
        /// Shared by the width and extrusion handles on release. Both rebuild the text, and only
        /// the extrusion handle also moves the bails.
        /// </summary>
        void PlaneGumball_OnChange(object sender, EventArgs e)
        {
            aTextProperties_RefreshWordChanged(sender, null);
            // Both handles are Gumball1D, so the sender is told apart by reference.
            if (sender is Gumball1D && ReferenceEquals(sender, _gumTextExtrusion))
            {
                UpdateBailsHeight();
            }
        }

        /// <summary>
        /// Keeps each bail gumball's world X and Y and sets its Z to half the extrusion; an
        /// extrusion of 3 puts the bails at Z 1.5. It then reuses the drag handler to move the bail
        /// breps onto the new planes.
        /// </summary>
        private void UpdateBailsHeight()
        {
            foreach (GumballOnPlane aGumball in _myPlaneGumballs)
            {
                Plane plane = aGumball.CurrentPlane;
                plane.Origin = new Point3d(plane.OriginX, plane.OriginY, TextProperties.TextExtrusion / 2);
                aGumball.CurrentPlane = plane;
            }

            aGumball_OnDragging(null, null);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Keeps one gumball per bail. If the list size differs from NumericRingNumber, it disposes
        /// all and rebuilds them when createThem is true; otherwise it only toggles Enabled. With
        /// false and a size mismatch, the list is left empty.
        /// </summary>
        private void CreateGumballButton(bool createThem)
        {
            if (_myPlaneGumballs != null && _myPlaneGumballs.Count > 0)
            {
                if (_myPlaneGumballs.Count != (int)NumericRingNumber.Value)
                {
                    //Dispose of the gumballs
                    foreach (GumballOnPlane aGumball in _myPlaneGumballs)
                    {
                        aGumball.Dispose();
                    }

                    //Reset the list
                    _myPlaneGumballs = new List<GumballOnPlane>();
                }
            }

            if (_myPlaneGumballs == null)
                _myPlaneGumballs = new List<GumballOnPlane>();

            if (_myPlaneGumballs.Count == 0 && createThem)
            {
                for (int i = 0; i < (int)NumericRingNumber.Value; i++)
                {
                    // A stored bail plane is used as is; an unset plane gets a default from
                    // BailPlane(), which also flips inverted.
                    Plane BailPlane = _textPendantData.TextPendantParameters.BailParameters[i].Plane;
                    if (BailPlane == Plane.Unset)
                        BailPlane = this.BailPlane();

                    // Each bail gumball reports to the same pair of handlers, which update all
                    // bails by index.
                    GumballOnPlane aGumball = new GumballOnPlane(BailPlane);
                    aGumball.OnDragging += aGumball_OnDragging;
                    aGumball.OnChange += gumball_OnChange;
                    aGumball.Enabled = true;
                    _myPlaneGumballs.Add(aGumball);
                }
            }
            else
            {
                foreach (GumballOnPlane aGumball in _myPlaneGumballs)
                {
                    aGumball.Enabled = createThem;
                }
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        /// <summary>
        /// Maps the local point (±1, 1, extrusion/2) from WorldXY into the pendant plane. The
        /// result keeps the pendant plane's axes. With extrusion 3 and inverted false, the origin
        /// is local (1, 1, 1.5) and the next call gives (-1, 1, 1.5).
        /// </summary>
        private Plane BailPlane()
        {
            Plane realPlane = new Plane(_textPendantData.TextPendantParameters.Plane);
            Point3d myCenter = new Point3d(inverted ? -1 : 1,
                                             1, TextProperties.TextExtrusion / 2);
            
            inverted = !inverted;

            myCenter.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, _textPendantData.TextPendantParameters.Plane));
            realPlane.Origin = myCenter;

            return realPlane;
        }

        /// <summary>
        /// The true branch attaches every handler and the false branch removes the same set.
        /// Thickness, internal radius and bail type all share NumericInternalDiameter_ValueChanged,
        /// so any of them rebuilds all bails.
        /// </summary>
        private void enableUIElementsForAction(bool enable)
        {
            if (enable)
            {
                TextProperties.RefreshWordChanged += aTextProperties_RefreshWordChanged;
                TextProperties.RefreshStyleChanged += TextProperties_RefreshStyleChanged;

                numericCurvature.ValueChanged += aTextProperties_RefreshWordChanged;

                NumericRingNumber.ValueChanged += NumericRingNumber_ValueChanged;
                NumericInternalDiameter.ValueChanged += NumericInternalDiameter_ValueChanged;
                NumericThickness.ValueChanged += NumericInternalDiameter_ValueChanged;

                checkBoxBailType.ValueChanged += NumericInternalDiameter_ValueChanged;
            }
            else
            {
                TextProperties.RefreshWordChanged -= aTextProperties_RefreshWordChanged;
                TextProperties.RefreshStyleChanged -= TextProperties_RefreshStyleChanged;
                numericCurvature.ValueChanged -= aTextProperties_RefreshWordChanged;
                NumericRingNumber.ValueChanged -= NumericRingNumber_ValueChanged;
                NumericInternalDiameter.ValueChanged -= NumericInternalDiameter_ValueChanged;
                NumericThickness.ValueChanged -= NumericInternalDiameter_ValueChanged;

                checkBoxBailType.ValueChanged -= NumericInternalDiameter_ValueChanged;

            }
        }

        /// <summary>
        /// Fills the controls first, while the old data still supplies ScaleFactor, then swaps in
        /// the preset's parameters and rebuilds letters, gumballs and their positions.
        /// </summary>
        private void SetControlSettingsWithPreset(TextPendantPreset myPreset)
        {
            SetControlSettings(myPreset.Parameters);
            _textPendantData.TextPendantParameters = new TextPendantParameters(myPreset.Parameters);

            _textPendantData.CreatePendantLetter();
            CreateGumballs(true);

            SetGumballsLocation(_textPendantData.TextPendantParameters);
        }

        /// <summary>
        /// Draws the preview text and then the bails with the panel's material. Nothing is drawn
        /// until _textPendantData exists.
        /// </summary>
        void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_textPendantData == null) return;

            GeometryDrawer.DrawObjects(_textPendantData.TextMeshBreps, e, _material);

            if (_textPendantData.BailBreps != null)
                GeometryDrawer.DrawObjects(_textPendantData.BailBreps, e, _material);
        }

        void eventArgs_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_textPendantData == null) return;

            // Grows the viewport box to hold the text and bail preview.
            GeometryDrawer.CalculateBoundingBox(_textPendantData.TextMeshBreps, e);
            GeometryDrawer.CalculateBoundingBox(_textPendantData.BailBreps, e);
        }

        #endregion

        #region Private Events

        void _gumTextWidth_OnDragging(object sender, EventArgs e)
        {
            // Doubles the handle distance and removes the display scale. With distance 10 and
            // ScaleFactor 2, the stored width is 10.
            _textPendantData.TextPendantParameters.TextWidth = _gumTextWidth.Distance * 2 / _textPendantData.ScaleFactor();
            SetControlSettings(_textPendantData.TextPendantParameters);
            this.Refresh();
        }

        void _gumCurvature_OnDragging(object sender, EventArgs e)
        {
            _textPendantData.TextPendantParameters.Curvature = CurvatureGumballDistance();
            SetControlSettings(_textPendantData.TextPendantParameters);
            this.Refresh();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Returns the distance from the plane origin to the handle's point, negated when the
        /// direction has a negative world Y component. A point 4 units below the origin in world Y
        /// gives -4.
        /// </summary>
        private double CurvatureGumballDistance()
        {
            Vector3d dir;
            double dist;
            Point3d pointOnCurve = _gumCurvature.PointOnCurve;
            dir = (pointOnCurve - _textPendantData.TextPendantParameters.Plane.Origin);

            dir.Unitize();
            dist = pointOnCurve.DistanceTo(_textPendantData.TextPendantParameters.Plane.Origin);
            if (dir.Y < 0) dist = -dist;

            return dist;
        }

        void _gumTextExtrusion_OnDragging(object sender, EventArgs e)
        {
            // The handle distance is the extrusion depth itself; no scaling applies.
            _textPendantData.TextPendantParameters.TextExtrusion = _gumTextExtrusion.Distance;
            SetControlSettings(_textPendantData.TextPendantParameters);
            this.Refresh();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Recomputes the full geometry on demand; the live preview above only rebuilds parts.
            _textPendantData.Calculate(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("TextPendant");
        }

        private void btnLoadPreset_Click(object sender, EventArgs e)
        {
            // Shows a modal picker limited to text pendant presets. Cancelling or picking another
            // type leaves everything unchanged.
            SelectorPresetsDlg selector = new SelectorPresetsDlg(RhinoGoldObjectTypes.TextPendant);
            selector.ShowDialog(Rhino.RhinoApp.MainWindow());

            TextPendantPreset preset = selector.Selected as TextPendantPreset;
            if (preset != null)
            {
                SetControlSettingsWithPreset(preset);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void btnSavePreset_Click(object sender, EventArgs e)
        {
            // The parameters are captured before the name and overwrite dialogs are shown.
            TextPendantParameters parameters = new TextPendantParameters(_textPendantData.TextPendantParameters);

            string presetName = RGLocalization.Localize.sText_Pendant;
            if (InputBox.InputBoxTool(RGLocalization.Localize.sSave_Pendant_preset,
                RGLocalization.Localize.sSave_Pendant_preset, ref presetName) != DialogResult.OK) return;
            // An empty name cancels the save, as does answering No to the overwrite prompt below.
            if (String.IsNullOrEmpty(presetName)) return;

            if (System.IO.File.Exists(System.IO.Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsTextPendant,
                presetName + EvroTra.RhinoGoldSettings.Settings.FilePreset)))
            {

                if (MessageBox.Show(RGLocalization.Localize.msgThere_are_a_file_with_the_same_name_override,
                        RGLocalization.Localize.sOverride_Preset_1, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            // The gumballs are disabled during the capture so they don't appear in the preset
            // thumbnail.
            CreateGumballs(false);
            System.Drawing.Image image = Graphical.GetPreview(Rhino.Geometry.BoundingBox.Empty);
            CreateGumballs(true);

            new TextPendantPreset(presetName, EvroTra.RhinoGoldSettings.Settings.FolderPresetsTextPendant, image, parameters).Save();
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// Builds one bail description from the three controls and copies it to every bail, keeping
        /// each bail's own plane. The switch on means Cylindrical and off means Spherical. The loop
        /// expects at least NumericRingNumber entries in BailParameters.
        /// </summary>
        void NumericInternalDiameter_ValueChanged(object sender, EventArgs e)
        {
            int textsNumber = (int)NumericRingNumber.Value;
            RoundBailParameters roundBailParameters = new RoundBailParameters
            { 
                internalRadius = (double)NumericInternalDiameter.Value,
                thickness = (double)NumericThickness.Value,
                Shape = checkBoxBailType.Value ? RoundBailShape.Cylindrical : RoundBailShape.Spherical
            };

            for (int i = 0; i < textsNumber; i++)
            {
                Plane bailPlane = new Plane(_textPendantData.TextPendantParameters.BailParameters[i].Plane);
                RoundBailParameters bp = new RoundBailParameters(roundBailParameters);
                bp.Plane = bailPlane;
                _textPendantData.TextPendantParameters.BailParameters[i] = bp;
            }

            // Regenerates the bail breps from the updated parameters.
            _textPendantData.CreateBails();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Moves each bail brep from the plane it currently has onto its gumball's plane and
        /// records that move in the data. It is also called with null arguments from
        /// UpdateBailsHeight.
        /// </summary>
        void aGumball_OnDragging(object sender, EventArgs e)
        {
            for (int i = 0; i < _textPendantData.BailBreps.Count; i++)
            {

                Plane BailPlane = _textPendantData.BailPlane(i);
                Plane currentPlane = new Plane(_myPlaneGumballs[i].CurrentPlane);

                // PlaneToPlane maps the bail's current frame onto the gumball frame, so applying
                // it lands the brep exactly where the gumball is.
                Rhino.Geometry.Transform xform = Rhino.Geometry.Transform.PlaneToPlane(BailPlane, currentPlane);

                _textPendantData.BailBreps[i].Transform(xform);
                _textPendantData.SetBailMovedTransform(i, _myPlaneGumballs[i].CurrentPlane);
            }
        }

        /// <summary>
        /// Applies the same plane-to-plane move as dragging when the gumball is released, so the
        /// final position is recorded.
        /// </summary>
        void gumball_OnChange(object sender, EventArgs e)
        {
            for (int i = 0; i < _textPendantData.BailBreps.Count; i++)
            {

                Plane BailPlane = _textPendantData.BailPlane(i);
                Plane currentPlane = new Plane(_myPlaneGumballs[i].CurrentPlane);

                Rhino.Geometry.Transform xform = Rhino.Geometry.Transform.PlaneToPlane(BailPlane, currentPlane);
                _textPendantData.BailBreps[i].Transform(xform);
                _textPendantData.SetBailMovedTransform(i, _myPlaneGumballs[i].CurrentPlane);
            }
        }

        /// <summary>
        /// Trims bails from the end, then appends copies of the last remaining bail, or Default if
        /// none remain, each on a fresh BailPlane(). Going from 0 to 2 adds two Default bails at
        /// local X = 1 and X = -1 when inverted starts false.
        /// </summary>
        private void NumericRingNumber_ValueChanged(object sender, EventArgs e)
        {
            int textsNumber = (int)NumericRingNumber.Value;
            int currentNumber = _textPendantData.TextPendantParameters.BailParameters.Count;

            while (textsNumber < currentNumber)
            {
                currentNumber--;
                _textPendantData.TextPendantParameters.BailParameters.RemoveAt(currentNumber);
            }

            RoundBailParameters lastBailParameters = currentNumber > 0
                                                         ? _textPendantData.TextPendantParameters.BailParameters[currentNumber - 1]
                                                         : RoundBailParameters.Default;

            while (textsNumber > currentNumber)
            {
                RoundBailParameters roundBailParameters = new RoundBailParameters(lastBailParameters);
                roundBailParameters.Plane = BailPlane();
                _textPendantData.TextPendantParameters.BailParameters.Add(roundBailParameters);
                currentNumber++;
            }

            _textPendantData.CreateBails();

            // The count now differs from the gumball list, so the old gumballs are disposed and
            // rebuilt. A count of zero leaves the list empty.
            CreateGumballButton(textsNumber > 0);
            SetGumballsLocation(_textPendantData.TextPendantParameters);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout and wires the button clicks and the Load handler. The value-change
        /// handlers are attached later by enableUIElementsForAction, not here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OldTextPendantControl));
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnLoadPreset = new DevComponents.DotNetBar.ButtonX();
            this.btnSavePreset = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanelBail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelBailNumber = new DevComponents.DotNetBar.LabelX();
            this.NumericRingNumber = new System.Windows.Forms.NumericUpDown();
            this.labelBailType = new DevComponents.DotNetBar.LabelX();
            this.checkBoxBailType = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelInternalDiameter = new DevComponents.DotNetBar.LabelX();
            this.labelThickness = new DevComponents.DotNetBar.LabelX();
            this.NumericThickness = new System.Windows.Forms.NumericUpDown();
            this.NumericInternalDiameter = new System.Windows.Forms.NumericUpDown();
            this.TextProperties = new TextPropertiesControl();
            this.labelCurvature = new DevComponents.DotNetBar.LabelX();
            this.numericCurvature = new System.Windows.Forms.NumericUpDown();
            this.groupPanelText = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanelBail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericRingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericInternalDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurvature)).BeginInit();
            this.groupPanelText.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(65, 417);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 94;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Image = Properties.Resources.delete;
            this.btnCancel.Location = new System.Drawing.Point(35, 417);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(25, 25);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 93;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.Image = Properties.Resources.ICO_ACCEPT;
            this.btnOK.Location = new System.Drawing.Point(3, 417);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(25, 25);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 92;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPreview.FocusCuesEnabled = false;
            this.btnPreview.Image = Properties.Resources.preview;
            this.btnPreview.Location = new System.Drawing.Point(1378, 7554);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(2);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(25, 25);
            this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreview.TabIndex = 112;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnLoadPreset
            // 
            this.btnLoadPreset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadPreset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadPreset.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnLoadPreset.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadPreset.Image")));
            this.btnLoadPreset.Location = new System.Drawing.Point(1346, 7554);
            this.btnLoadPreset.Margin = new System.Windows.Forms.Padding(2);
            this.btnLoadPreset.Name = "btnLoadPreset";
            this.btnLoadPreset.Size = new System.Drawing.Size(25, 25);
            this.btnLoadPreset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoadPreset.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSavePreset});
            this.btnLoadPreset.TabIndex = 119;
            this.btnLoadPreset.Click += new System.EventHandler(this.btnLoadPreset_Click);
            // 
            // btnSavePreset
            // 
            this.btnSavePreset.GlobalItem = false;
            this.btnSavePreset.Name = "btnSavePreset";
            this.btnSavePreset.Text = "Save Preset";
            this.btnSavePreset.Click += new System.EventHandler(this.btnSavePreset_Click);
            // 
            // groupPanelBail
            // 
            this.groupPanelBail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelBail.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelBail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelBail.Controls.Add(this.labelBailNumber);
            this.groupPanelBail.Controls.Add(this.NumericRingNumber);
            this.groupPanelBail.Controls.Add(this.labelBailType);
            this.groupPanelBail.Controls.Add(this.checkBoxBailType);
            this.groupPanelBail.Controls.Add(this.labelInternalDiameter);
            this.groupPanelBail.Controls.Add(this.labelThickness);
            this.groupPanelBail.Controls.Add(this.NumericThickness);
            this.groupPanelBail.Controls.Add(this.NumericInternalDiameter);
            this.groupPanelBail.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelBail.Location = new System.Drawing.Point(2, 282);
            this.groupPanelBail.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanelBail.Name = "groupPanelBail";
            this.groupPanelBail.Size = new System.Drawing.Size(1121, 130);
            this.groupPanelBail.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelBail.Style.BackColorGradientAngle = 90;
            this.groupPanelBail.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelBail.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderBottomWidth = 1;
            this.groupPanelBail.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelBail.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderLeftWidth = 1;
            this.groupPanelBail.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderRightWidth = 1;
            this.groupPanelBail.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBail.Style.BorderTopWidth = 1;
            this.groupPanelBail.Style.CornerDiameter = 4;
            this.groupPanelBail.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelBail.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelBail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelBail.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelBail.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelBail.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelBail.TabIndex = 120;
            this.groupPanelBail.Text = "Bail Parameters";
            // 
            // labelBailNumber
            // 
            this.labelBailNumber.BackColor = System.Drawing.Color.Transparent;
            this.labelBailNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBailNumber.Location = new System.Drawing.Point(13, 6);
            this.labelBailNumber.Margin = new System.Windows.Forms.Padding(2);
            this.labelBailNumber.Name = "labelBailNumber";
            this.labelBailNumber.Size = new System.Drawing.Size(125, 19);
            this.labelBailNumber.TabIndex = 158;
            this.labelBailNumber.Text = "Bail Number";
            this.labelBailNumber.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // NumericRingNumber
            // 
            this.NumericRingNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericRingNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericRingNumber.Location = new System.Drawing.Point(1038, 7);
            this.NumericRingNumber.Margin = new System.Windows.Forms.Padding(2);
            this.NumericRingNumber.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumericRingNumber.Name = "NumericRingNumber";
            this.NumericRingNumber.Size = new System.Drawing.Size(75, 20);
            this.NumericRingNumber.TabIndex = 157;
            this.NumericRingNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericRingNumber.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelBailType
            // 
            this.labelBailType.BackColor = System.Drawing.Color.Transparent;
            this.labelBailType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBailType.Location = new System.Drawing.Point(13, 27);
            this.labelBailType.Margin = new System.Windows.Forms.Padding(2);
            this.labelBailType.Name = "labelBailType";
            this.labelBailType.Size = new System.Drawing.Size(125, 19);
            this.labelBailType.TabIndex = 156;
            this.labelBailType.Text = "Ring flat";
            this.labelBailType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxBailType
            // 
            this.checkBoxBailType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxBailType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxBailType.Location = new System.Drawing.Point(1038, 31);
            this.checkBoxBailType.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxBailType.Name = "checkBoxBailType";
            this.checkBoxBailType.Size = new System.Drawing.Size(75, 15);
            this.checkBoxBailType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxBailType.TabIndex = 155;
            // 
            // labelInternalDiameter
            // 
            this.labelInternalDiameter.BackColor = System.Drawing.Color.Transparent;
            this.labelInternalDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelInternalDiameter.Location = new System.Drawing.Point(12, 76);
            this.labelInternalDiameter.Margin = new System.Windows.Forms.Padding(2);
            this.labelInternalDiameter.Name = "labelInternalDiameter";
            this.labelInternalDiameter.Size = new System.Drawing.Size(126, 19);
            this.labelInternalDiameter.TabIndex = 154;
            this.labelInternalDiameter.Text = "Ring Radius";
            this.labelInternalDiameter.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelThickness
            // 
            this.labelThickness.BackColor = System.Drawing.Color.Transparent;
            this.labelThickness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelThickness.Location = new System.Drawing.Point(13, 50);
            this.labelThickness.Margin = new System.Windows.Forms.Padding(2);
            this.labelThickness.Name = "labelThickness";
            this.labelThickness.Size = new System.Drawing.Size(125, 19);
            this.labelThickness.TabIndex = 153;
            this.labelThickness.Text = "Ring Thickness";
            this.labelThickness.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // NumericThickness
            // 
            this.NumericThickness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericThickness.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericThickness.DecimalPlaces = 2;
            this.NumericThickness.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.NumericThickness.Location = new System.Drawing.Point(1038, 52);
            this.NumericThickness.Margin = new System.Windows.Forms.Padding(2);
            this.NumericThickness.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NumericThickness.Name = "NumericThickness";
            this.NumericThickness.Size = new System.Drawing.Size(75, 20);
            this.NumericThickness.TabIndex = 152;
            this.NumericThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NumericInternalDiameter
            // 
            this.NumericInternalDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericInternalDiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericInternalDiameter.DecimalPlaces = 2;
            this.NumericInternalDiameter.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.NumericInternalDiameter.Location = new System.Drawing.Point(1038, 75);
            this.NumericInternalDiameter.Margin = new System.Windows.Forms.Padding(2);
            this.NumericInternalDiameter.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NumericInternalDiameter.Name = "NumericInternalDiameter";
            this.NumericInternalDiameter.Size = new System.Drawing.Size(75, 20);
            this.NumericInternalDiameter.TabIndex = 151;
            this.NumericInternalDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericInternalDiameter.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            // 
            // TextProperties
            // 
            this.TextProperties.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TextProperties.BackColor = System.Drawing.Color.Transparent;
            this.TextProperties.Location = new System.Drawing.Point(449, 7);
            this.TextProperties.Margin = new System.Windows.Forms.Padding(4);
            this.TextProperties.Name = "TextProperties";
            this.TextProperties.Padding = new System.Windows.Forms.Padding(3);
            this.TextProperties.Size = new System.Drawing.Size(216, 199);
            this.TextProperties.TabIndex = 92;
            this.TextProperties.TextExtrusion = 3D;
            this.TextProperties.TextSize = 15D;
            this.TextProperties.TextWidth = 0D;
            this.TextProperties.ShowExtrusion = true;
            this.TextProperties.Word = "Text";
            // 
            // labelCurvature
            // 
            this.labelCurvature.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCurvature.BackColor = System.Drawing.Color.Transparent;
            this.labelCurvature.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelCurvature.Location = new System.Drawing.Point(449, 212);
            this.labelCurvature.Margin = new System.Windows.Forms.Padding(2);
            this.labelCurvature.Name = "labelCurvature";
            this.labelCurvature.Size = new System.Drawing.Size(103, 15);
            this.labelCurvature.TabIndex = 122;
            this.labelCurvature.Text = "Text curvature";
            this.labelCurvature.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numericCurvature
            // 
            this.numericCurvature.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericCurvature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericCurvature.DecimalPlaces = 2;
            this.numericCurvature.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericCurvature.Location = new System.Drawing.Point(558, 211);
            this.numericCurvature.Margin = new System.Windows.Forms.Padding(2);
            this.numericCurvature.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericCurvature.Name = "numericCurvature";
            this.numericCurvature.Size = new System.Drawing.Size(107, 20);
            this.numericCurvature.TabIndex = 121;
            this.numericCurvature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupPanelText
            // 
            this.groupPanelText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelText.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelText.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelText.Controls.Add(this.labelCurvature);
            this.groupPanelText.Controls.Add(this.numericCurvature);
            this.groupPanelText.Controls.Add(this.TextProperties);
            this.groupPanelText.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelText.Location = new System.Drawing.Point(2, 24);
            this.groupPanelText.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanelText.Name = "groupPanelText";
            this.groupPanelText.Size = new System.Drawing.Size(1121, 254);
            this.groupPanelText.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelText.Style.BackColorGradientAngle = 90;
            this.groupPanelText.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelText.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderBottomWidth = 1;
            this.groupPanelText.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelText.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderLeftWidth = 1;
            this.groupPanelText.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderRightWidth = 1;
            this.groupPanelText.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelText.Style.BorderTopWidth = 1;
            this.groupPanelText.Style.CornerDiameter = 4;
            this.groupPanelText.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelText.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelText.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelText.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelText.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelText.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelText.TabIndex = 123;
            this.groupPanelText.Text = "Text";
            // 
            // OldTextPendantControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupPanelText);
            this.Controls.Add(this.groupPanelBail);
            this.Controls.Add(this.btnLoadPreset);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "OldTextPendantControl";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.TextPendantControl_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.btnPreview, 0);
            this.Controls.SetChildIndex(this.btnLoadPreset, 0);
            this.Controls.SetChildIndex(this.groupPanelBail, 0);
            this.Controls.SetChildIndex(this.groupPanelText, 0);
            this.groupPanelBail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericRingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericInternalDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurvature)).EndInit();
            this.groupPanelText.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
