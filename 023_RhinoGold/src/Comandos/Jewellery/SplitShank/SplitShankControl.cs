/*
 * Turns the form's values into split-shank parameters, evaluates the shank, and writes the result
 * into the active Rhino document. GenerateParams reads the controls into a new
 * SplitShankAdvancedParameters object. AddGraph hands those parameters to _splitShank and
 * evaluates it. It then adds one main shank object, a separate object for each extra brep, and a
 * gem for each gem position, with default materials and groups. When _currentObject holds an id,
 * AddGraph first deletes the parts listed in _currentShanks and _currentGems and replaces that
 * object instead of adding a new one.
 */
namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;
    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Geometry.SplitShankAdvanced;
    using static EvroTra.Kernel;
    using EvroTra.Objects;
    using static EvroTra.RhinoGoldSettings;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Rhino;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using Rhino.Geometry.Intersect;
    using Rhino.Input.Custom;
    using Extension_Library;

    /// <summary>
    /// Represents the split shank user control.
    /// </summary>
    public partial class SplitShankControl : MainRhinoGoldUserControl
    {
        private List<Curve> rhinoCurves;
        private List<SplitShankAdvancedParameters> _graphAdvancedParams = new List<SplitShankAdvancedParameters>();

        #region  Preview Fields

        private int _lastInvaledId;
        private bool _isSaved;
        /// <summary>
        /// Guid.Empty means there is no existing shank object. AddGraph then adds a new object. Any
        /// other value makes it replace that object and clear the old parts first.
        /// </summary>
        private Guid _currentObject = Guid.Empty;
        /// <summary>
        /// Ids of gems from an earlier build. AddGraph makes each one visible and deletes it before
        /// adding new gems, but only when _currentObject is set.
        /// </summary>
        private readonly List<Guid> _currentGems = new List<Guid>();
        /// <summary>
        /// Ids of the extra shank breps from an earlier build. AddGraph deletes them under the same
        /// condition as the gem ids.
        /// </summary>
        private readonly List<Guid> _currentShanks = new List<Guid>();
        /// <summary>
        /// The shank generator. AddGraph does nothing and returns false while this is null.
        /// </summary>
        private SplitShankAdvanced _splitShank;
        private Mesh _cuttedMesh;

        #endregion
        /// <summary>
        /// Designer container for the components created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector userControlRingSelector1;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem2;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItem4;
        /// <summary>
        /// Curve editor whose first curve, if any, becomes the front curve in GenerateParams.
        /// </summary>
        private RhinoGold.Comandos.Jewellery.SplitShankAdvanced.Curve2DControl switchButton6;
        /// <summary>
        /// Curve editor whose whole curve list is passed as the side curves.
        /// </summary>
        private RhinoGold.Comandos.Jewellery.SplitShankAdvanced.Curve2DControl switchButton7;
        private ButtonX buttonX1;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private SuperTabControlPanel superTabControlPanel5;
        private Label label53;
        private NumericUpDown numericUpDown27;
        private SuperTabItem superTabItem6;
        private SelectGeometry selectGeometry17;
        private Label label16;
        private NumericUpDown numericUpDown29;
        private Label label77;
        private NumericUpDown numericUpDown28;
        private ComboBoxEx comboBoxEx4;
        private ComboItem comboItem3;
        private ComboItem comboItem2;
        private ComboItem comboItem1;
        private ButtonX buttonX2;
        private Label label70;
        private NumericUpDown numericUpDown39;
        private Label label56;
        private NumericUpDown numericUpDown4;
        private Label label55;
        private NumericUpDown numericUpDown3;
        private Label label62;
        private SwitchButton switchButton8;
        private ButtonX buttonX11;
        private ButtonX buttonX12;
        private ComboBoxEx comboBoxEx1;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private Label label61;
        private NumericUpDown numericUpDown32;
        private Slider slider1;
        private Label label69;
        private NumericUpDown numericUpDown34;
        private Label label19;
        private NumericUpDown numericUpDown36;
        private Label label1;
        private NumericUpDown numericUpDown46;
        private Label label2;
        private NumericUpDown numericUpDown5;
        private RadioButton radioButton10;
        private RadioButton radioButton11;
        private Label label3;
        private NumericUpDown numericUpDown33;
        private Label label4;
        private SwitchButton switchButton16;
        private Label label40;
        private NumericUpDown numericUpDown2;
        private Label label50;
        private NumericUpDown numericUpDown1;
        private Label label57;
        private Label label6;
        private SelectGeometry selectGeometry18;
        private Label label7;
        private NumericUpDown numericUpDown40;
        private Label label9;
        private NumericUpDown numericUpDown20;
        private Label label11;
        private NumericUpDown numericUpDown44;
        private Label label12;
        private NumericUpDown numericUpDown41;
        private Label label13;
        private NumericUpDown numericUpDown51;
        private Label label14;
        private SwitchButton switchButton2;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem1;
        private Label label15;
        private NumericUpDown numericUpDown16;
        private Label label17;
        private NumericUpDown numericUpDown14;
        private Label label18;
        private NumericUpDown numericUpDown23;
        private Label label20;
        private NumericUpDown numericUpDown31;
        private Label label21;
        private NumericUpDown numericUpDown30;
        private Label label22;
        private SelectGeometry selectGeometry19;
        private GroupPanel groupPanel2;
        private Label label23;
        private NumericUpDown numericUpDown17;
        private NumericUpDown numericUpDown35;
        private RadioButton radioButton8;
        private SwitchButton switchButton9;
        private RadioButton radioButton7;
        private NumericUpDown numericUpDown8;
        private NumericUpDown numericUpDown9;
        private RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector rgMultipleCurveSelector1;
        private ButtonX buttonX13;
        private RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector rgMultipleCurveSelector2;
        private ButtonX buttonX8;
        private Label label24;
        private NumericUpDown numericUpDown26;
        private Label label25;
        private SwitchButton switchButton5;
        private ButtonX buttonX10;
        private ButtonItem buttonItem1;
        private GroupPanel groupPanel1;
        private Label label26;
        private NumericUpDown numericUpDown24;
        private Label label27;
        private NumericUpDown numericUpDown25;
        private SelectGeometry selectGeometry16;
        private Label label28;
        private SwitchButton switchButton15;
        private GroupPanel groupPanel3;
        private NumericUpDown numericUpDown6;
        private PictureBox pictureBox1;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX7;
        private ButtonX buttonX9;


        /// <summary>
        /// Initializes a new instance of the <see cref="SplitShankControl" /> class.
        /// </summary>
        public SplitShankControl()
        {
            // Creates every control declared above. GenerateParams reads them, so it cannot run
            // before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the split shank and adds it, its parts and its gems to the document.
        /// </summary>
        /// <returns></returns>
        private bool AddGraph()
        {
            // Without a generator there is nothing to build, and the document is left untouched.
            if (this._splitShank == null) { return false; }
            // The parameters are rebuilt from the form on every call, so each build reflects the
            // current control values.
            this._splitShank.Parameters = this.GenerateParams();
            // The result of Evaluate is kept and returned at the end. Whether the build goes on
            // depends only on whether breps were produced.
            bool result = this._splitShank.Evaluate(true);
            // With no breps the method returns false before deleting anything, so a previous shank
            // and its parts stay in the document.
            if (!this._splitShank.Breps.Any()) { return false; }
            // Editing an existing shank. The main object is shown again because it is kept and
            // replaced later, while the old parts are shown and then deleted.
            if (_currentObject != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(_currentObject, true);
                foreach (Guid item in _currentShanks)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(item, true);
                    RhinoDoc.ActiveDoc.Objects.Delete(item, true);
                }
                foreach (Guid item in _currentGems)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(item, true);
                    RhinoDoc.ActiveDoc.Objects.Delete(item, true);
                }
            }
            // Collects the new gem ids for the shank object and the gem group.
            List<Guid> gems = new List<Guid>();
            GemTemplate template;
            // The template found by this lookup is shared by every gem created below.
            LibraryGemTemplates.FindByName("", out template);
            // add material
            int gemMaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial, true);
            // Gems take their material from the object itself, set to the index of the default gem
            // material.
            ObjectAttributes gemAttributes = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = gemMaterialIndex
            };
            // Each entry pairs a placement plane with a value that is doubled into the gem size.
            // For example, a value of 0.75 gives a size of 1.5.
            foreach (KeyValuePair<Plane, double> position in this._splitShank.GemPositions)
            {
                Gem gem = new Gem(template);
                GemSize size;
                template.GetDefaultSizes(out size);
                size.SetSize(position.Value * 2);
                gem.SetSizes(size);
                // The gem is built around the world XY plane, so mapping WorldXY onto the entry's
                // plane moves it to its position.
                gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, position.Key));
                // The document object gets its own copy of the gem mesh.
                GemObject gemObject = new GemObject(gem, gem.GemMesh.DuplicateMesh());
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                // The attributes are applied after the object is added, because ModifyAttributes
                // works on an object that is already in the table.
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, gemAttributes, true);
                gems.Add(gemObject.Id);
            }
            // Metal attributes are shared by the extra shank breps and the main shank object.
            int metalMaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial, true);
            ObjectAttributes metalAttributes = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = metalMaterialIndex
            };
            List<Guid> shanks = new List<Guid>();
            // Breps[0] is the main body stored inside the shank object, and only index 1 onward
            // becomes a separate document object. For example, three breps give two shank objects.
            if (this._splitShank.Breps.Count > 1)
            {
                for (int i = 1; i < this._splitShank.Breps.Count; i++)
                {
                    shanks.Add(RhinoObjects.AddToDoc(this._splitShank.Breps[i]));
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(shanks.Last(), metalAttributes, true);
                }
            }
            // The shank object records the parameters, the new gem and shank ids, the main brep,
            // and the ring region name and size from the ring selector.
            SplitShankAdvancedObject splitShankObject = new SplitShankAdvancedObject(
                this._splitShank.Parameters, gems, shanks, this._splitShank.Breps[0],
                this.userControlRingSelector1.GetRegion().Name, this.userControlRingSelector1.GetSize());
            if (_currentObject != Guid.Empty)
            {
                // Replacing keeps the existing object's id in place of the old object.
                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_currentObject), splitShankObject);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(splitShankObject);
            }
            // The metal material goes on the main object whether it was added or replaced.
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(splitShankObject, metalAttributes, true);
            if (shanks.Any())
            {
                // The extra shanks are grouped together with the main object, so they form one
                // group.
                RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(shanks) { splitShankObject.Id });
            }
            if (gems.Any())
            {
                // Gems get a separate group of their own rather than joining the shank group.
                RhinoDoc.ActiveDoc.Groups.Add(gems);
            }
            // This can be false even though objects were added, because only an empty brep list
            // stops the method early.
            return result;
        }

        /// <summary>
        /// Generates the parameters.
        /// </summary>
        /// <returns></returns>
        private SplitShankAdvancedParameters GenerateParams()
        {
            // The angle control is in degrees and is stored in radians. For example, 90 becomes
            // about 1.5708.
            var forState = new SplitShankAdvancedParameters
            {
                Angle = RhinoMath.ToRadians(Convert.ToDouble(this.numericUpDown27.Value))
            };
            // Null when the front curve editor has no curves. Otherwise only its first curve is
            // used.
            forState.FrontCurve = (this.switchButton6.RhinoCurves != null && this.switchButton6.RhinoCurves.Any()) ? this.switchButton6.RhinoCurves[0] : null;
            forState.SideCurves = this.switchButton7.RhinoCurves;
            // The radius comes from the ring selector, not from a numeric control on this form.
            forState.Radius = this.userControlRingSelector1.GetRadius();
            forState.ShankWidth = Convert.ToDouble(this.numericUpDown29.Value);
            forState.ShankHeight = Convert.ToDouble(this.numericUpDown28.Value);
            forState.BranchWidth = Convert.ToDouble(this.numericUpDown3.Value);
            forState.BranchHeight = Convert.ToDouble(this.numericUpDown4.Value);
            forState.ProfileBranch = this.selectGeometry17.Profile;
            forState.ProfileShank = this.selectGeometry18.Profile;
            forState.ProfileCathedral = this.selectGeometry19.Profile;
            forState.BranchIntersectionHeight = Convert.ToDouble(this.numericUpDown39.Value);
            forState.CathedralEnabled = this.switchButton8.Value;
            forState.CathedralHeight = Convert.ToDouble(this.numericUpDown31.Value);
            forState.CathedralWidth = Convert.ToDouble(this.numericUpDown30.Value);
            forState.BranchAdaptationDistance = Convert.ToDouble(this.numericUpDown32.Value);
            forState.ProfileSegmentsDistance = Convert.ToDouble(this.numericUpDown33.Value);
            forState.MindistanceBetweenSegment = Convert.ToDouble(this.numericUpDown34.Value);
            // The same control sets both fields, so a value of 0 switches fair correction off. Any
            // positive value turns it on and uses that value as the distance.
            forState.FairCorrection = this.numericUpDown36.Value > 0;
            forState.Fairdistance = Convert.ToDouble(this.numericUpDown36.Value);
            forState.AdaptationInitialAngle = Convert.ToDouble(this.numericUpDown5.Value);
            // The segment count comes from the slider, not from a numeric control.
            forState.ProfileSegmentsCount = this.slider1.Value;
            forState.MindistanceInitProfile = Convert.ToDouble(this.numericUpDown46.Value);
            // radioButton10 checked selects 3D curve segmentation. Otherwise 3D point segmentation
            // is used.
            forState.SegmentationMode = this.radioButton10.Checked ? SegmentationMode._3DCurve : SegmentationMode._3DPoint;
            forState.RotateCopy = this.switchButton16.Value;
            forState.ShankBottomWidth = Convert.ToDouble(this.numericUpDown1.Value);
            forState.ShanktBottomHeigh = Convert.ToDouble(this.numericUpDown2.Value);
            forState.MinDistanceProfileRail = Convert.ToDouble(this.numericUpDown40.Value);
            forState.GemsEnable = this.switchButton2.Value;
            forState.GemsInitialDistance = Convert.ToDouble(this.numericUpDown51.Value);
            forState.GemsIntersectionDistance = Convert.ToDouble(this.numericUpDown41.Value);
            forState.GemsWallMargin = Convert.ToDouble(this.numericUpDown44.Value);
            // The default template is stored in the parameters. The gems that AddGraph places use
            // the template from its own lookup instead.
            forState.GemTemplate = LibraryGemTemplates.GetDefaultTemplate();
            forState.GemsMaxRadius = Convert.ToDouble(this.numericUpDown14.Value);
            forState.GemsMinRadius = Convert.ToDouble(this.numericUpDown23.Value);
            forState.GemsDistanceBetween = Convert.ToDouble(this.numericUpDown16.Value);
            forState.GemsUnderLineDistance = Convert.ToDouble(this.numericUpDown20.Value);
            forState.CutterEnabled = this.switchButton9.Value;
            // radioButton7 checked selects the 3D curve cutter. Otherwise the 3D point cutter is
            // used.
            forState.CutterMode = this.radioButton7.Checked ? CutterMode._3DCurve : CutterMode._3DPoint;
            forState.CutterWallThickessTop = Convert.ToDouble(this.numericUpDown35.Value);
            forState.CutterHeight = Convert.ToDouble(this.numericUpDown17.Value);
            forState.CutterBottomEnds = Convert.ToDouble(this.numericUpDown9.Value);
            forState.CutterBottomLength = Convert.ToDouble(this.numericUpDown8.Value);
            forState.FishTailEnabled = this.switchButton15.Value;
            forState.FishTailHeight = Convert.ToDouble(this.numericUpDown25.Value);
            forState.FishTailwidth = Convert.ToDouble(this.numericUpDown24.Value);
            // The fish tail uses the selector's base curve, while the other profiles use its
            // Profile property.
            forState.FishTailProfile = this.selectGeometry16.BaseCurve;
            // Prong split is always off here, with a width and height of 1, whatever the form
            // shows.
            forState.ProngSplitEnabled = false;
            forState.ProngSplitwidth = 1;
            forState.ProngSplitHeight = 1;
            forState.CapRounded = this.switchButton5.Value;
            forState.CapRoundedHeight = Convert.ToDouble(this.numericUpDown26.Value);
            // A new parameters object is returned on each call, so AddGraph never changes an
            // earlier set.
            return forState;
        }


    }
}
