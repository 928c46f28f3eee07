/*
 * Implements the signet ring page of a presets panel. It builds a working SignetRingParameters
 * from number boxes, three curve selectors and a ring-size selector, passes it to a SignetRing
 * geometry object, and previews the result through display pipeline handlers under a
 * WorldXY-to-_originPlane transform. Six one-dimensional gumballs let the user drag thicknesses.
 * Their handlers write back into the parameters, recompute, and push the values into the controls
 * while the change handlers are detached. Setup waits for the first Advanced or Preset tab click
 * for a new ring, or runs at once when editing a document object, which stays hidden meanwhile.
 * KillControl unhooks everything and, inside one undo record, adds a new object or replaces the
 * edited one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.RingSelector;
using EvroTra;
using EvroTra.Gumballs;
using EvroTra.Materials;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold.UI.Controls;
using Rhino.Display;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls;
using EvroTra.Geometry;
using EvroTra.Objects;
using Icons;
using TableLayoutPanel = System.Windows.Forms.TableLayoutPanel;

namespace RhinoGold.Comandos.Jewellery.Signet_Ring
{
    /// <summary>
    /// Page for UserControl Signet Ring.
    /// </summary>
    public class UserControlSignetRing : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Upper bound assigned as Maximum to all six number boxes in InitializeControls; until
        /// then they keep the NumericUpDown default maximum of 100.
        /// </summary>
        private const uint LIMIT_ONE_DIMENSION = 9999u;

        /// <summary>
        /// True when the page edits an existing document object named by _id; KillControl then
        /// replaces that object instead of adding a new one.
        /// </summary>
        private bool _isOnEdit;
        /// <summary>
        /// Document id of the edited object; Guid.Empty for a new ring, which skips the re-show in
        /// KillControl and the material lookup in SetRingMaterial.
        /// </summary>
        private Guid _id;
        /// <summary>
        /// Set once UpdateGumball has built the gumballs; tab changes and Advanced clicks call
        /// ShowGumball only after that, because ShowGumball uses the gumball fields without null
        /// checks.
        /// </summary>
        private bool _showGumball;
        /// <summary>
        /// Works as an initialized flag: InitializeControls sets it and nothing later clears it, so
        /// AdvancedTabClick and PresetClick run InitializeControls at most once.
        /// </summary>
        private bool _isOnElements;
        /// <summary>
        /// While true, UpdateModelParams returns at once, so the parameters duplicated from the
        /// edited object are not overwritten by values read from the controls.
        /// </summary>
        private bool _block;
        /// <summary>
        /// Placement of the ring: geometry is computed around the world origin, and this plane is
        /// applied through a PlaneToPlane transform when drawing, when sizing the bounding box and
        /// when committing in KillControl.
        /// </summary>
        private Plane _originPlane;
        /// <summary>
        /// Working parameter set changed by controls and gumballs; CreateObject assigns it to the
        /// ring object before each Compute.
        /// </summary>
        private SignetRingParameters _signetRingParameters;
        /// <summary>
        /// Display material for the preview, chosen in SetRingMaterial.
        /// </summary>
        private DisplayMaterial _ringMaterial;
        /// <summary>
        /// Preview geometry holder; null until InitializeControls runs, and CreateObject,
        /// UpdateGumball and the pipeline handlers return early while it is null.
        /// </summary>
        private EvroTra.Geometry.SignetRing _signetRingObj;

        /// <summary>
        /// One handle per dimension: left side and top side drive TopWidth and TopHeight; center
        /// hole, side top and back top drive FrontTopThick, FrontMidThick and FrontBottomThick;
        /// side back drives SideBottomThick. UpdateGumball disposes and recreates them, and
        /// HideGumball disables them.
        /// </summary>
        private Gumball1D gbLeftSideGumball;
        private Gumball1D gbTopSideGumball;
        private Gumball1D gbCenterHoleGumball;
        private Gumball1D gbSideTopGumball;
        private Gumball1D gbBackTopGumball;
        private Gumball1D gbSideBackGumball;

        /// <summary>
        /// Lets UpdateControls re-post itself through BeginInvoke when it is called off the UI
        /// thread.
        /// </summary>
        private delegate void UpdateControlsDelegate(bool init);

        /// <summary>
        /// Class constructor.
        /// </summary>
        public UserControlSignetRing()
          : base(Common.comSignetRing)
        {
            // Held true while the designer layout and the base page are set up, then cleared so
            // the first Advanced or Preset tab click runs InitializeControls.
            _isOnElements = true;
            InitializeComponent();

            LayoutInit();
            InitializeLabels();
            SetElementsFolder(StringTable2.ReadString(40312));
            _isOnElements = false;
        }

        /// <summary>
        /// Edit constructor: it runs the default constructor first, then records the object to edit
        /// and initializes immediately. That loads the stored parameters, hides the original and
        /// marks the page as initialized.
        /// </summary>
        public UserControlSignetRing(Guid id)
          : this()
        {
            _isOnEdit = true;
            _id = id;
            InitializeControls();
        }

        #region Override of base methods

        #region KillControl

        /// <summary>
        /// Tears down the page. Display handlers are removed first so the preview stops drawing,
        /// gumballs are disabled and detached, and the hidden original is shown again. When
        /// addToDoc is true and a ring exists, the computed Brep is moved from the world origin
        /// onto _originPlane and committed as a new object or as a replacement for the edited one.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;

            // Passing true also detaches the OnChange handlers, so later drags can no longer
            // change parameters.
            HideGumball(true);

            // The original was hidden during editing; it is shown again even when the edit is
            // cancelled, as long as it still exists.
            if (_id != Guid.Empty)
                if (RhinoDoc.ActiveDoc.Objects.Find(_id) != null) RhinoDoc.ActiveDoc.Objects.Show(_id, true);
            if (_signetRingObj != null && addToDoc)
            {
                // Adding or replacing plus the attribute change are grouped, so one undo reverts
                // the whole commit.
                var record = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSignet_Ring);
                
                if (_signetRingObj.Brep != null)
                {
                    // The plane is stored in the parameters, and the Brep is transformed in place
                    // from WorldXY to it, because the preview applied that transform only at draw
                    // time.
                    _signetRingObj.Parameters.Origin = _originPlane;
                    _signetRingObj.Brep.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, _originPlane));

                    var bObj = new SignetRingObject(_signetRingObj.Brep, _signetRingObj.Parameters.Duplicate());
                    // These default metal attributes are applied only on the new-object path, and
                    // only when a default metal material is configured.
                    var objectAttributes = EvroTra.Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Metal, null);
                    if (!_isOnEdit)
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(bObj, bObj.BrepGeometry);
                        if (RhinoGoldSettings.Settings.DefaultMetalMaterial != null)
                        {
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(bObj, objectAttributes, true);
                        }
                    }
                    else
                    {
                        // Edit path: the original's attributes are duplicated before Replace and
                        // reapplied to the same id afterwards, so the replacement keeps layer,
                        // material and the other attribute settings.
                        var objRef = new ObjRef(_id);
                        var prc = objRef.Object();
                        if (prc != null && prc.Attributes != null)
                        {
                            var attributes = prc.Attributes.Duplicate();
                            RhinoDoc.ActiveDoc.Objects.Replace(objRef, bObj);
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(_id, attributes, true);
                        }
                    }
                }
                RhinoDoc.ActiveDoc.EndUndoRecord(record);
            }
            // Base teardown runs last, after the document changes above.
            base.KillControl(addToDoc);
        }
        #endregion

        #endregion

        #region Private Methods
        
        /// <summary>
        /// Creates a closed curve from a picked curve and checks if it already exists.
        /// </summary>
        /// <param name="nc">The curve to save</param>
        private RGCurve ParseArmTopCurve(NurbsCurve nc)
        {
            // Only the Top tab (index 0) and the Mid tab (index 2) accept saving a curve. Indices
            // follow the order in which the designer adds tabItemTop, tabItemFront and tabItemMid.
            if(tabControlHands.SelectedTabIndex != 0 && tabControlHands.SelectedTabIndex != 2)
                return null;
            string curveName = string.Empty;
            // let the user write the curve name
            EvroTra.UI.Dialogs.InputBox.InputBoxTool(Localize.Curve_Name,Localize.Curve_Name, ref curveName);

            // flag to determine if this curve is an update or a new library curve
            bool toBeUpdated = false;

            // check if there is a library curve with the same name
            var libCrv = EvroTra.Kernel.LibrarySignetTopCurves.FindByName(curveName);
            // if there is

            if (libCrv != null)
            {
                // message to user
                var msgResult = MessageBox.Show(Localize.sThere_are_a_curve_with_the_same_name_do_you_want_to_override_it,
                                                Localize.sThe_curve_already_exists, MessageBoxButtons.YesNo);

                //keep old curve
                if (msgResult == DialogResult.No) return null;

                // set flag to update
                toBeUpdated = true;
            }

            // instance of RGCurve class
            if (nc.IsClosed)
            {
                // A closed curve becomes an Arm_Top curve with a fresh id in the signet top-curve
                // library.
                var cu = new RGCurve(nc, RGCurve.CurveType.Arm_Top, curveName, Guid.NewGuid());
                // try remove library curve first
                // this will avoid duplicate curves with same name
                if (toBeUpdated)
                    EvroTra.Kernel.LibrarySignetTopCurves.Remove(cu);

                // add new curve in library
                EvroTra.Kernel.LibrarySignetTopCurves.Add(cu, true);
                return cu;

            }
            else
            {
               // An open curve is stored as Arm_Bottom in the side-curve library instead.
               var cu = new RGCurve(nc, RGCurve.CurveType.Arm_Bottom, curveName, Guid.NewGuid());
                // try remove library curve first
                // this will avoid duplicate curves with same name
                if (toBeUpdated)
                    EvroTra.Kernel.LibrarySideCurves.Remove(cu);

                // add new curve in library
                EvroTra.Kernel.LibrarySideCurves.Add(cu, true);
                return cu;
            }

        }

        /// <summary>
        /// Disables every gumball that exists. With disable true it also detaches their OnChange
        /// handlers, as KillControl does. Tab and preview code use the default so the handlers stay
        /// attached for the next ShowGumball.
        /// </summary>
        private void HideGumball(bool disable = false)
        {
            if (gbLeftSideGumball != null) gbLeftSideGumball.Enabled = false;
            if (gbTopSideGumball != null) gbTopSideGumball.Enabled = false;
            if (gbCenterHoleGumball != null) gbCenterHoleGumball.Enabled = false;
            if (gbSideTopGumball != null) gbSideTopGumball.Enabled = false;
            if (gbBackTopGumball != null) gbBackTopGumball.Enabled = false;
            if (gbSideBackGumball != null) gbSideBackGumball.Enabled = false;

            if (disable)
            {
                if (gbBackTopGumball != null) gbBackTopGumball.OnChange -= GumballChange;
                if (gbSideTopGumball != null) gbSideTopGumball.OnChange -= GumballChange;
                if (gbCenterHoleGumball != null) gbCenterHoleGumball.OnChange -= GumballChange;
                if (gbLeftSideGumball != null) gbLeftSideGumball.OnChange -= TopGumball_OnChange;
                if (gbTopSideGumball != null) gbTopSideGumball.OnChange -= TopGumball_OnChange;
                if (gbSideBackGumball != null) gbSideBackGumball.OnChange -= SideGumball_OnChange;
            }
        }

        /// <summary>
        /// Attaches or detaches the handlers of the six number boxes and three curve selectors.
        /// UpdateControls detaches them while it writes parameter values into the controls, so
        /// those writes do not start another rebuild. The designer attaches each number-box handler
        /// once, so detach-then-attach keeps one subscription each. rgCurveSelectorBottom and
        /// rgCurveSelectorTop also keep their own designer handlers, which run the same rebuild.
        /// </summary>
        private void InitializeEvents(bool initialize = true)
        {
            if (initialize)
            {
                bottomTop_Nbr.ValueChanged += CurveDimension_ValueChanged;
                topCenter_Nbr.ValueChanged += CurveDimension_ValueChanged;
                topSide_Nbr.ValueChanged += CurveDimension_ValueChanged;
                botFront_Nbr.ValueChanged += CurveDimension_ValueChanged;
                topFront_Nbr.ValueChanged += CurveDimension_ValueChanged;

                midFront_Nbr.ValueChanged += CurveDimension_ValueChanged;
                rgCurveSelectorBottom.SelectedGeometry += RgCurveSelectorBottom_SelectedGeometry;
                rgCurveSelectorTop.SelectedGeometry += RgCurveSelectorBottom_SelectedGeometry;
                rgCurveSelector1.SelectedGeometry += RgCurveSelectorBottom_SelectedGeometry;
            }
            else
            {

                bottomTop_Nbr.ValueChanged -= CurveDimension_ValueChanged;
                topCenter_Nbr.ValueChanged -= CurveDimension_ValueChanged;
                topSide_Nbr.ValueChanged -= CurveDimension_ValueChanged;
                botFront_Nbr.ValueChanged -= CurveDimension_ValueChanged;
                topFront_Nbr.ValueChanged -= CurveDimension_ValueChanged;

                midFront_Nbr.ValueChanged -= CurveDimension_ValueChanged;
                rgCurveSelectorBottom.SelectedGeometry -= RgCurveSelectorBottom_SelectedGeometry;
                rgCurveSelectorTop.SelectedGeometry -= RgCurveSelectorBottom_SelectedGeometry;
                rgCurveSelector1.SelectedGeometry -= RgCurveSelectorBottom_SelectedGeometry;
            }
        }

        /// <summary>
        /// Handler for the three front-tab gumballs. A distance of zero or below is clamped to 0.1,
        /// the two top-tab gumballs move to the new top height, the front thicknesses go into the
        /// parameters, and the ring is rebuilt. Example: ring diameter 17 and center-hole distance
        /// 4 put the top gumballs at z = 4 + 8.5 = 12.5 before the move onto _originPlane.
        /// </summary>
        private void GumballChange(object sender, EventArgs e)
        {
            // Dimensions cannot be less than 0.1
            if (gbCenterHoleGumball.Distance <= 0) gbCenterHoleGumball.Distance = 0.1;
            if (gbSideTopGumball.Distance <= 0) gbSideTopGumball.Distance = 0.1;
            if (gbBackTopGumball.Distance <= 0) gbBackTopGumball.Distance = 0.1;

            // Change the gumballs location
            var topGumOrigin = new Point3d(0, 0, (gbCenterHoleGumball.Distance + _signetRingObj.Parameters.RingSizeDiameter / 2));
            topGumOrigin.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, _originPlane));
            gbLeftSideGumball.Origin = topGumOrigin;
            gbTopSideGumball.Origin = topGumOrigin;

            // Change the ring model
            _signetRingParameters.FrontTopThick = gbCenterHoleGumball.Distance;
            _signetRingParameters.FrontMidThick = gbSideTopGumball.Distance;
            _signetRingParameters.FrontBottomThick = gbBackTopGumball.Distance;

            // The rebuild comes before the sync. UpdateControls writes the number boxes with their
            // handlers detached, so the sync does not rebuild again.
            CreateObject();
            UpdateControls(false);
        }

        /// <summary>
        /// Gets the curve to create the preset.
        /// </summary>
        /// <param name="isOpen">Indicates if the curve to be selected needs to be open.</param>
        /// <returns>Returns the curve selected to create the preset.</returns>
        private Curve GetSelectedCurve(bool isOpen)
        {
            bool hasCurve = false;
            int count = 0;
            Curve curveToDuplicate = null;
            var objs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            // Walks the current selection. A curve among the first two objects is duplicated, and
            // the later one wins. Reaching a third object stops the loop and clears hasCurve, so
            // the user is prompted instead. Example: a curve plus a surface keeps the curve, while
            // three curves fall back to GetCurve.
            foreach (var obj in objs)
            {
                // if more than one object is selected don't take in account any of the objects
                if (count > 1)
                {
                    hasCurve = false;
                    break;
                }
                else
                {
                    if (obj.Geometry is Curve)
                    {
                        hasCurve = true;
                        curveToDuplicate = (Curve)obj.Geometry.Duplicate();
                    }

                    count++;
                }
            }

            // Without a usable selection the user is prompted; a cancelled prompt leaves the
            // result null.
            if (!hasCurve) curveToDuplicate = GetCurve(isOpen);

            return curveToDuplicate;
        }
      
        /// <summary>
        /// Replaces _signetRingParameters with a fresh instance filled from the current control
        /// values. Any property not set here, such as MidShape while the switch is off or Origin,
        /// keeps the new instance's default. Diameter is twice the selector radius: radius 8.5
        /// gives 17.
        /// </summary>
        private void UpdateModelParams()
        {
            if (_block) return;
            _signetRingParameters = new SignetRingParameters
            {
                Region = ucRingSelector1.GetRegion().Name,
                Size = ucRingSelector1.GetSize(),
                RingSizeDiameter = ucRingSelector1.GetRadius()*2,
                TopWidth = (double)topSide_Nbr.Value,
                TopHeight = (double)topCenter_Nbr.Value,
                FrontTopThick = (double)topFront_Nbr.Value,
                FrontMidThick = (double)midFront_Nbr.Value,
                FrontBottomThick = (double)botFront_Nbr.Value,
                SideBottomThick = (double)bottomTop_Nbr.Value
            };

            // test for a valid selected top curve
            if (rgCurveSelector1.SignetTopCurve != null)
            {
                var rgc = rgCurveSelector1.SignetTopCurve;
                // Selector curves are resolved by id through the libraries, so each shape stored
                // in the parameters is whatever FindById returns for that id.
                _signetRingParameters.TopShape = EvroTra.Kernel.LibrarySignetTopCurves.FindById(rgc.Id);
            }
            // test for a valid selected side curve
            if (rgCurveSelectorBottom.SideCurve != null)
            {
                var rgc = rgCurveSelectorBottom.SideCurve;
                _signetRingParameters.SideShape = EvroTra.Kernel.LibrarySideCurves.FindById(rgc.Id);
            }
            // MidShape is set only while chbxCenter is on; UpdateControls later reads a null
            // MidShape back as the switch being off.
            if (chbxCenter.Value && rgCurveSelectorTop.SignetTopCurve != null)
            {
                var rgc = rgCurveSelectorTop.SignetTopCurve;
                _signetRingParameters.MidShape = EvroTra.Kernel.LibrarySignetTopCurves.FindById(rgc.Id);
            }
        }

        /// <summary>
        /// Disposes and recreates all six gumballs from the ring parameters, attaches their
        /// handlers and marks them as built; doEvents false builds them without enabling or
        /// redrawing. Points are computed around the world origin and moved with the preview
        /// transform. For diameter 17, FrontTopThick 3, TopWidth 12 and TopHeight 10, the top pair
        /// starts at (0,0,11.5) and ends at (6,0,11.5) and (0,5,11.5).
        /// </summary>
        private void UpdateGumball(bool doEvents = true)
        {
            if (_signetRingObj == null) return;

            Plane gumPlane = Plane.WorldXY;
            gumPlane.Origin = new Point3d(0, 0, (_signetRingObj.Parameters.RingSizeDiameter / 2) + _signetRingObj.Parameters.FrontTopThick);
            var transform = Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, _originPlane);
            var newGumOrigin = new Point3d(gumPlane.Origin);
            newGumOrigin.Transform(Rhino.Geometry.Transform.Translation(gumPlane.XAxis * _signetRingObj.Parameters.TopWidth / 2));
            var newDNY = new Point3d(gumPlane.Origin);
            newDNY.Transform(Rhino.Geometry.Transform.Translation(gumPlane.YAxis * _signetRingObj.Parameters.TopHeight / 2));
            gumPlane.Transform(transform);
            newGumOrigin.Transform(transform);
            newDNY.Transform(transform);

            // Left platinum gumball
            if (gbLeftSideGumball != null)
                gbLeftSideGumball.Dispose();
            gbLeftSideGumball = new Gumball1D(gumPlane.Origin, newGumOrigin)
            {
                ColorMode = Gumball1D.GumballColorMode.Platinum,
                GumballMode = Gumball1D.Gumball1DMode.Linear
            };
            // Top in Gold
            if (gbTopSideGumball != null)
                gbTopSideGumball.Dispose();
            gbTopSideGumball = new Gumball1D(gumPlane.Origin, newDNY)
            {
                ColorMode = Gumball1D.GumballColorMode.Gold,
                GumballMode = Gumball1D.Gumball1DMode.Linear
            };

            gbLeftSideGumball.OnChange += TopGumball_OnChange;
            gbTopSideGumball.OnChange += TopGumball_OnChange;

            // Right side gumball
            var rightTop = new Point3d(Plane.WorldXY.Origin);
            // The side-back gumball runs from the bottom of the hole at (0,0,-R) along -Y by
            // SideBottomThick: R = 8.5 and thickness 1 give (0,0,-8.5) to (0,-1,-8.5).
            rightTop.Transform(Rhino.Geometry.Transform.Translation(Plane.WorldXY.ZAxis * -(_signetRingObj.Parameters.RingSizeDiameter / 2)));
            var rightBot = new Point3d(rightTop);
            rightTop.Y = -_signetRingObj.Parameters.SideBottomThick;
            rightBot.Transform(transform);
            rightTop.Transform(transform);
            if (gbSideBackGumball != null)
                gbSideBackGumball.Dispose();
            gbSideBackGumball = new Gumball1D(rightBot, rightTop)
            {
                ColorMode = Gumball1D.GumballColorMode.Blue
            };

            gbSideBackGumball.OnChange += SideGumball_OnChange;

            // Ring Gumball
            var ringGumballBottom = new Point3d(0, 0, _signetRingObj.Parameters.RingSizeDiameter / 2);
            var ringGumballTop = new Point3d(0, 0, _signetRingObj.Parameters.RingSizeDiameter / 2 + _signetRingObj.Parameters.FrontTopThick);
            ringGumballTop.Transform(transform);
            ringGumballBottom.Transform(transform);
            if (gbCenterHoleGumball != null)
                gbCenterHoleGumball.Dispose();
            gbCenterHoleGumball = new Gumball1D(ringGumballBottom, ringGumballTop)
            {
                ColorMode = Gumball1D.GumballColorMode.White
            };

            // bottom Ring Gumball
            var GumballTopCircel = new Point3d(0, 0, -(_signetRingObj.Parameters.RingSizeDiameter / 2 + _signetRingObj.Parameters.FrontBottomThick));
            ringGumballBottom = new Point3d(0, 0, -_signetRingObj.Parameters.RingSizeDiameter / 2);
            ringGumballBottom.Transform(transform);
            GumballTopCircel.Transform(transform);
            if (gbBackTopGumball != null)
                gbBackTopGumball.Dispose();
            gbBackTopGumball = new Gumball1D(ringGumballBottom, GumballTopCircel)
            {
                ColorMode = Gumball1D.GumballColorMode.Silver
            };

            // Curved Front Gumbal
            var rG = new Point3d(_signetRingObj.Parameters.RingSizeDiameter / 2, 0, 0);
            var rG1 = new Point3d(_signetRingObj.Parameters.RingSizeDiameter / 2 + _signetRingObj.Parameters.FrontMidThick, 0, 0);
            rG1.Transform(transform);
            rG.Transform(transform);
            if (gbSideTopGumball != null)
                gbSideTopGumball.Dispose();
            gbSideTopGumball = new Gumball1D(rG, rG1)
            {
                ColorMode = Gumball1D.GumballColorMode.N18KRedGold
            };

            // The three front gumballs share GumballChange. The top pair shares
            // TopGumball_OnChange, and the side-back gumball has its own handler.
            gbBackTopGumball.OnChange += GumballChange;
            gbSideTopGumball.OnChange += GumballChange;
            gbCenterHoleGumball.OnChange += GumballChange;

            // This flag gates later ShowGumball calls, which need these instances.
            _showGumball = true;
            if (doEvents) ShowGumball();
        }

        /// <summary>
        /// Selects each tab of tabControlHands in turn until SelectNextTab reports no further tab,
        /// then returns to the first, so every tab panel has been selected once.
        /// </summary>
        private void LayoutInit()
        {
            tabControlHands.SelectedTabIndex = 0;
            while (tabControlHands.SelectNextTab())
            {
            }
            tabControlHands.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Starts from the configured default metal, or else the first metal in the library. For an
        /// edited object, a valid material index that maps back to a library material replaces it,
        /// so the preview shows the object's own metal.
        /// </summary>
        private void SetRingMaterial()
        {
            RhinoGoldMaterial currentMetal = RhinoGoldSettings.Settings.DefaultMetalMaterial != null
        ? RhinoGoldSettings.Settings.DefaultMetalMaterial
        : EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();

            _ringMaterial = currentMetal.GetDisplayMaterial();

            if (_id != Guid.Empty)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.Find(_id);
                if (obj != null)
                {
                    var index = obj.Attributes.MaterialIndex;
                    // The index must fall inside the document material table; -1 means the object
                    // has no material assigned.
                    if (index > -1 && index < RhinoDoc.ActiveDoc.Materials.Count)
                    {
                        string materialID;
                        if (EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(index,
                            out materialID))
                        {
                            RhinoGoldMaterial mate;
                            var finded = EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new System.Guid(materialID),
                              out mate);
                            if (finded && mate != null)
                                _ringMaterial = mate.GetDisplayMaterial();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prompts for one curve in the main window; a cancel or a non-curve result gives null.
        /// </summary>
        private Curve GetCurve(bool isOpen)
        {
            string strMessage = isOpen ? Localize.sSelect_an_open_curve : Localize.sSelect_a_closed_curve;
            RhinoApp.SetFocusToMainWindow();
            ObjRef objRef;
            // acceptNothing is true, so pressing Enter without a pick returns a non-success result
            // and null here.
            var rc = RhinoGet.GetOneObject(strMessage, true, ObjectType.Curve, out objRef);
            if (rc != Result.Success || objRef == null) return null;

            var geometry = objRef.Geometry();
            if (geometry.ObjectType != ObjectType.Curve) return null;

            return (Curve)geometry;
        }

        /// <summary>
        /// Disables all gumballs, then enables the set for the current tab. Top (0) shows width,
        /// height and side-back; Front (1) shows the three thickness gumballs; Mid (2) shows none.
        /// UpdateGumball must have run first.
        /// </summary>
        private void ShowGumball()
        {
            HideGumball(false);
            switch (tabControlHands.SelectedTabIndex)
            {
                case 0:
                    gbLeftSideGumball.Enabled = true;
                    gbTopSideGumball.Enabled = true;
                    gbSideBackGumball.Enabled = true;
                    break;
                case 1:
                    gbBackTopGumball.Enabled = true;
                    gbSideTopGumball.Enabled = true;
                    gbCenterHoleGumball.Enabled = true;
                    break;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Pushes _signetRingParameters into the controls, re-posting onto the UI thread when
        /// needed. Change handlers are detached during the writes, so the controls do not rebuild
        /// the parameters half-way. Shapes are written only when non-null, so a null side or top
        /// shape leaves the selector's current curve in place. init true also rebuilds and shows
        /// the gumballs.
        /// </summary>
        private void UpdateControls(bool init = false)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new UpdateControlsDelegate(UpdateControls), new object[] { init });
            }
            else
            {
                InitializeEvents(false);
                ucRingSelector1.SetRingRegion(EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(_signetRingParameters.Region));
                ucRingSelector1.SetRingSize(_signetRingParameters.Size);
                ucRingSelector1.SetDiameter(_signetRingParameters.RingSizeDiameter);
                topSide_Nbr.Value = (decimal)_signetRingParameters.TopWidth;
                topCenter_Nbr.Value = (decimal)_signetRingParameters.TopHeight;
                topFront_Nbr.Value = (decimal)_signetRingParameters.FrontTopThick;
                midFront_Nbr.Value = (decimal)_signetRingParameters.FrontMidThick;
                botFront_Nbr.Value = (decimal)_signetRingParameters.FrontBottomThick;
                bottomTop_Nbr.Value = (decimal)_signetRingParameters.SideBottomThick;
                if (_signetRingParameters.SideShape != null) rgCurveSelectorBottom.SideCurve = _signetRingParameters.SideShape;
                if (_signetRingParameters.TopShape != null) rgCurveSelector1.SignetTopCurve = _signetRingParameters.TopShape;
                if (_signetRingParameters.MidShape != null)
                {
                    rgCurveSelectorTop.SignetTopCurve = _signetRingParameters.MidShape;
                    // chbxCenter is not among the detached controls, so its ValueChanged handler
                    // stays attached while the switch is set here, after the other controls
                    // already hold the new values.
                    chbxCenter.Value = true;
                }
                else chbxCenter.Value = false;
                if (init) UpdateGumball(true);
                InitializeEvents(true);
            }
        }

        /// <summary>
        /// Side-back gumball: a distance of zero or below is clamped to 0.1 and written to
        /// SideBottomThick, then the ring is rebuilt and the boxes are synced.
        /// </summary>
        private void SideGumball_OnChange(object sender, EventArgs e)
        {
            // Dimensions cannot be less than 0.1
            if (gbSideBackGumball.Distance <= 0) gbSideBackGumball.Distance = 0.1;
            _signetRingParameters.SideBottomThick = gbSideBackGumball.Distance;

            CreateObject();
            UpdateControls(false);
        }

        /// <summary>
        /// Top-tab gumballs are clamped when strictly under 0.1, so 0.05 becomes 0.1. Their
        /// distances then become TopWidth and TopHeight.
        /// </summary>
        private void TopGumball_OnChange(object sender, EventArgs e)
        {
            // Dimensions cannot be less than 0.1
            if (gbLeftSideGumball.Distance < 0.1) gbLeftSideGumball.Distance = 0.1;
            if (gbTopSideGumball.Distance < 0.1) gbTopSideGumball.Distance = 0.1;
            _signetRingParameters.TopWidth = gbLeftSideGumball.Distance;
            _signetRingParameters.TopHeight = gbTopSideGumball.Distance;

            CreateObject();
            UpdateControls(false);
        }

        /// <summary>
        /// Sets the localized texts for the labels and tab tooltips, plus hover tooltips on the
        /// three dimension icons.
        /// </summary>
        private void InitializeLabels()
        {
            SetTopic(Localize.sSignet_Ring);
            groupPanelRegion.Text = Localize.sRegion;
            lblSideShape.Text = Localize.sSide_Shape;
            lblTopShape.Text = Localize.sTop_Shape;
            lblMidShape.Text = Localize.sMid_Shape;
            tabItemTop.Tooltip = Localize.sTop;
            tabItemFront.Tooltip = Localize.sFront;
            tabItemMid.Tooltip = Localize.sMid;

            var toolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(pictureBoxWidth, Localize.sWidth);
            toolTip.SetToolTip(pictureBoxHeight, Localize.sHeight);
            toolTip.SetToolTip(pictureBoxSideBottom, Localize.sSide_Bottom);
        }

        /// <summary>
        /// Central rebuild step where every parameter-changing handler ends. It does nothing before
        /// InitializeControls has created the ring object.
        /// </summary>
        private void CreateObject()
        {
            if (_signetRingObj == null) return;
            _signetRingObj.Parameters = _signetRingParameters;
            _signetRingObj.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        protected override void OnHelpClick()
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(53310));
        }

        private void SetControlsColor()
        {
            ThemeColors.SetForegroundColor(groupPanelRegion);
        }

        /// <summary>
        /// Copies parameter values onto enabled gumballs only; disabled ones keep their previous
        /// distances.
        /// </summary>
        private void SetGumballDistances()
        {
            if (gbLeftSideGumball != null && gbLeftSideGumball.Enabled) gbLeftSideGumball.Distance = _signetRingParameters.TopWidth;
            if (gbTopSideGumball != null && gbTopSideGumball.Enabled) gbTopSideGumball.Distance = _signetRingParameters.TopHeight;
            if (gbCenterHoleGumball != null && gbCenterHoleGumball.Enabled) gbCenterHoleGumball.Distance = _signetRingParameters.FrontTopThick;
            if (gbSideTopGumball != null && gbSideTopGumball.Enabled) gbSideTopGumball.Distance = _signetRingParameters.FrontMidThick;
            if (gbBackTopGumball != null && gbBackTopGumball.Enabled) gbBackTopGumball.Distance = _signetRingParameters.FrontBottomThick;
            if (gbSideBackGumball != null && gbSideBackGumball.Enabled) gbSideBackGumball.Distance = _signetRingParameters.SideBottomThick;
        }

        /// <summary>
        /// One-time setup. A new ring reads the controls, is computed at the world origin and gets
        /// gumballs that are not yet shown. An edit loads the stored plane and a duplicate of the
        /// stored parameters with _block set, hides the original, computes and fills the controls.
        /// Both paths then pick the material, hook the display pipeline, apply colors, raise the
        /// number-box maxima and listen to the ring-size selector.
        /// </summary>
        private void InitializeControls()
        {
            _isOnElements = true;
            // In the edit path this early read is replaced by the duplicated parameters below.
            UpdateModelParams();
            if (!_isOnEdit)
            {
                _signetRingObj = new EvroTra.Geometry.SignetRing();
                CreateObject();
                _originPlane = Plane.WorldXY;
                UpdateGumball(false);
            }
            else
            {
                _block = true;
                RhinoDoc.ActiveDoc.Objects.Show(_id, true);
                var rhinoOibj = RhinoDoc.ActiveDoc.Objects.Find(_id);
                // A missing object, or one that is not a signet ring object, closes the page
                // without adding anything; the null check below then stops the setup.
                if (rhinoOibj == null || !(rhinoOibj is SignetRingObject)) KillControl(false);
                var prong = rhinoOibj as SignetRingObject;
                if (prong == null) return;
                _originPlane = prong.GetOriginPlane();
                // An invalid stored plane falls back to WorldXY, so the ring is previewed at the
                // world origin.
                if (!_originPlane.IsValid)
                    _originPlane = Plane.WorldXY;
                _signetRingParameters = prong.Parameters.Duplicate();
                // The original is hidden so only the preview shows; KillControl shows it again.
                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_id, true);
                _block = false;
                _signetRingObj = new EvroTra.Geometry.SignetRing();
                CreateObject();
                UpdateControls(true);
                tabControl.SelectedTabIndex = 2;

                UpdateGumball(true);
            }
            SetRingMaterial();
            // add this control events to redraw it and show gumball when needed
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            // bounding box is used in zoom selected commands
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;

            SetControlsColor();

            // limit number boxes
            botFront_Nbr.Maximum = LIMIT_ONE_DIMENSION;
            topFront_Nbr.Maximum = LIMIT_ONE_DIMENSION;
            bottomTop_Nbr.Maximum = LIMIT_ONE_DIMENSION;
            topCenter_Nbr.Maximum = LIMIT_ONE_DIMENSION;
            topSide_Nbr.Maximum = LIMIT_ONE_DIMENSION;
            midFront_Nbr.Maximum = LIMIT_ONE_DIMENSION;

            // assing events for the region selector
            ucRingSelector1.OnChanged += ucRing_OnChanged;
        }

        /// <summary>
        /// Adds the transformed preview to the viewport bounding box, so clipping and zoom extents
        /// include the ring before it is committed.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_signetRingObj == null) return;
            var transform = Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, _originPlane);
            _signetRingObj.CalculateBoundingBox(e, transform);
        }

        // draw the ring preview and its curves
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_signetRingObj == null) return;
            // The Brep is drawn only once Compute has produced one; the curves are drawn either
            // way, under the same transform.
            if (_signetRingObj.Brep != null)
                GeometryDrawer.DrawObjects(_signetRingObj.Brep, e, _ringMaterial, Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, _originPlane));
            _signetRingObj.DrawCurves(e, Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, _originPlane));
        }

        /// <summary>
        /// Creates a preset with the parameters of the signet ring.
        /// </summary>
        internal override void RefreshClick()
        {
            // A preset needs computed geometry, which its preview image also uses.
            if (_signetRingObj == null || _signetRingObj.Brep == null) return;

            string newPresetName = Localize.sSignet_Ring;
            InputBox.InputBoxTool(Localize.sSaveProngPreset, Localize.sSelect_a_Name, ref newPresetName);

            // An empty name aborts without saving.
            if (string.IsNullOrEmpty(newPresetName))
            {
                return;
            }

            var parameters = _signetRingObj.Parameters;
            if (parameters != null)
            {
                // The file name is the entered name plus a suffix read from the string table,
                // placed in the signet ring presets folder.
                var presetFileName = newPresetName + StringTable2.ReadString(40753);
                var pathToSave = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsSignetRing, presetFileName);

                // si el archivo existe.
                if (System.IO.File.Exists(pathToSave))
                {
                    var dialogResult = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                                                       Localize.sOverride_a_ring_preset,
                                                       MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.No) return;
                }

                // GetImagePreview hides the gumballs during capture, so they do not appear in the
                // image.
                var image = GetImagePreview();

                var preset = new SignetRingPreset(newPresetName, RhinoGoldSettings.Settings.FolderPresetsSignetRing, image, parameters);

                // The preset list is reloaded only when saving succeeds.
                if (preset.Save()) LoadPresets();
            }
        }

        /// <summary>
        /// Function necessary to initialize element when select Advanced tab.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            // The first visit initializes the page; gumballs are shown only once they exist.
            if (!_isOnElements) InitializeControls();
            if (_showGumball) ShowGumball();

        }

        /// <summary>
        /// Function necessary to initialize element when select Elements tab.
        /// </summary>
        protected override void ElementsTabClick()
        {
            // Gumballs are disabled, but _showGumball stays set, so returning to Advanced shows
            // them again.
            HideGumball();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Function necessary to initialize element when select Preset tab.
        /// </summary>
        protected override void PresetClick()
        {
            // Loading a preset keeps the region, size and diameter from the ring selector and
            // takes every other value from the preset. UpdateGumball(false) rebuilds the gumballs
            // without enabling them.
            if (!_isOnElements) InitializeControls();
            var preset = new SignetRingPreset(PresetPath);

            if (preset == null) return;
            if (preset.Parameters != null)
            {
                // Reads the selector's current size into _signetRingParameters so it can be copied
                // into the preset parameters before they replace the working set.
                UpdateModelParams();
                preset.Parameters.Region = _signetRingParameters.Region;
                preset.Parameters.RingSizeDiameter = _signetRingParameters.RingSizeDiameter;
                preset.Parameters.Size = _signetRingParameters.Size;
                _signetRingParameters = preset.Parameters;
                CreateObject();
                UpdateControls(false);
                UpdateGumball(false);
            }
        }

        /// <summary>
        /// Function for select Preset tab.
        /// </summary>
        protected override void PresetTabClick()
        {
            // Same hiding as ElementsTabClick; _showGumball stays set.
            HideGumball();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #region Curves Selection

        // save a new curve from selected object in the database
        private void saveTopCurve_Click(object sender, EventArgs e)
        {
            // false requires a closed planar curve, which ParseArmTopCurve stores as a top curve.
            // The curve is then put on the mid-shape selector and the ring is rebuilt.
            RGCurve crvAdded = CurveSelected(false);

            if (crvAdded != null)
            {
                rgCurveSelectorTop.SignetTopCurve = crvAdded;

                UpdateModelParams();
                CreateObject();
            }
        }

        private void saveSideCurve_Click(object sender, EventArgs e)
        {
        }

        #endregion Curves Selection

        #endregion Private Methods

        #region Events

        /// <summary>
        /// Gets a curve from the selection or a prompt and accepts it only if it is planar, and
        /// closed for isOpen false or open for isOpen true. A mismatch returns null without
        /// prompting again. saveTopCurve_Click passes false, so from there only closed curves reach
        /// ParseArmTopCurve.
        /// </summary>
        private RGCurve CurveSelected(bool isOpen)
        {
            var obj = GetSelectedCurve(isOpen);
            if (obj == null) return null;
            if (!obj.IsPlanar()) return null;
            if (obj.IsClosed && isOpen) return null;
            if (!obj.IsClosed && !isOpen) return null;
            return ParseArmTopCurve(obj.ToNurbsCurve());
        }

        /// <summary>
        /// Number-box handler: it rereads every control, moves enabled gumballs to the new values,
        /// then rebuilds and redraws.
        /// </summary>
        private void CurveDimension_ValueChanged(object sender, EventArgs e)
        {
            UpdateModelParams();
            SetGumballDistances();
            CreateObject();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The designer attaches this to all six number boxes, so Enter in any of them runs the
        /// same rebuild.
        /// </summary>
        private void topSide_Nbr_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            CurveDimension_ValueChanged(sender, null);
        }

        /// <summary>
        /// Switching between Top, Front and Mid shows that tab's gumball set once the gumballs
        /// exist.
        /// </summary>
        private void tabControlHands_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (_showGumball)
                ShowGumball();
        }

        /// <summary>
        /// Ring size or region change: the parameters are reread, the ring is rebuilt and the two
        /// top gumballs move to the new top height. The size is then stored through
        /// IXVANOR.Register.SaveOnCu under the product key. Example: diameter 18 and center-hole
        /// distance 3 place them at z = 12.
        /// </summary>
        private void ucRing_OnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            if (e == null) return;
            UpdateModelParams();
            CreateObject();
            if (gbLeftSideGumball != null)
                gbLeftSideGumball.Origin = new Point3d(0, 0, gbCenterHoleGumball.Distance + _signetRingObj.Parameters.RingSizeDiameter / 2);
            if (gbTopSideGumball != null)
                gbTopSideGumball.Origin = new Point3d(0, 0, gbCenterHoleGumball.Distance + _signetRingObj.Parameters.RingSizeDiameter / 2);
            RhinoDoc.ActiveDoc.Views.Redraw();
            global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, StringTable2.ReadString(50781), e.Size);
        }

        /// <summary>
        /// Shared selection handler for the three curve selectors; it rereads all controls and
        /// rebuilds.
        /// </summary>
        private void RgCurveSelectorBottom_SelectedGeometry(object sender, GeometryArgs e)
        {
            UpdateModelParams();
            CreateObject();
        }

        /// <summary>
        /// Hides the gumballs while the area around the ring's bounding box is captured, then
        /// restores the set for the current tab.
        /// </summary>
        private System.Drawing.Image GetImagePreview()
        {
            HideGumball();
            var image = Graphical.GetConduitObjectsPreview(_signetRingObj.Brep.GetBoundingBox(false), true);
            ShowGumball();

            return image;
        }

        /// <summary>
        /// Designer-attached selection handler of rgCurveSelectorBottom; it runs the same rebuild.
        /// </summary>
        private void rgCurveSelectorBottom_Click(object sender, EventArgs e)
        {
            UpdateModelParams();
            CreateObject();
        }

        /// <summary>
        /// Designer-attached selection handler of rgCurveSelectorTop; it runs the same rebuild.
        /// </summary>
        private void rgCurveSelectorTop_SelectedGeometry(object sender, GeometryArgs e)
        {
            UpdateModelParams();
            CreateObject();
        }

        /// <summary>
        /// Toggling the switch adds or drops MidShape on this rebuild.
        /// </summary>
        private void chbxCenter_ValueChanged(object sender, EventArgs e)
        {
            UpdateModelParams();
            CreateObject();
        }
        #endregion Events

        /// <summary>
        /// Disposes the designer components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The tabs are added as Top, Front, Mid, giving the indices 0, 1 and 2
        /// that ShowGumball and ParseArmTopCurve test. The number boxes start at 12, 10, 3, 2, 1
        /// and 1, with steps of 0.5 for width and height and 0.2 for the thicknesses. Handlers
        /// attached here are the ones InitializeEvents later detaches and reattaches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSignetRing));
            this.groupPanelRegion = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucRingSelector1 = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.tabControlHands = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelTop = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanelTop = new TableLayoutPanel();
            this.tableLayoutPanelTopShape = new TableLayoutPanel();
            this.lblTopShape = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanelSideShape = new TableLayoutPanel();
            this.lblSideShape = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanelWidth = new TableLayoutPanel();
            this.pictureBoxWidth = new System.Windows.Forms.PictureBox();
            this.topSide_Nbr = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelSideBottom = new TableLayoutPanel();
            this.pictureBoxSideBottom = new System.Windows.Forms.PictureBox();
            this.bottomTop_Nbr = new System.Windows.Forms.NumericUpDown();
            this.rgCurveSelector1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelHeight = new TableLayoutPanel();
            this.pictureBoxHeight = new System.Windows.Forms.PictureBox();
            this.topCenter_Nbr = new System.Windows.Forms.NumericUpDown();
            this.rgCurveSelectorBottom = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tabItemTop = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelMid = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanelMid = new TableLayoutPanel();
            this.tableLayoutPanelMidShape = new TableLayoutPanel();
            this.lblMidShape = new DevComponents.DotNetBar.LabelX();
            this.chbxCenter = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.rgCurveSelectorTop = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tabItemMid = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelFront = new DevComponents.DotNetBar.TabControlPanel();
            this.midFront_Nbr = new System.Windows.Forms.NumericUpDown();
            this.botFront_Nbr = new System.Windows.Forms.NumericUpDown();
            this.topFront_Nbr = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxFront = new System.Windows.Forms.PictureBox();
            this.tabItemFront = new DevComponents.DotNetBar.TabItem(this.components);
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.groupPanelRegion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlHands)).BeginInit();
            this.tabControlHands.SuspendLayout();
            this.tabControlPanelTop.SuspendLayout();
            this.tableLayoutPanelTop.SuspendLayout();
            this.tableLayoutPanelTopShape.SuspendLayout();
            this.tableLayoutPanelSideShape.SuspendLayout();
            this.tableLayoutPanelWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topSide_Nbr)).BeginInit();
            this.tableLayoutPanelSideBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSideBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomTop_Nbr)).BeginInit();
            this.tableLayoutPanelHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topCenter_Nbr)).BeginInit();
            this.tabControlPanelMid.SuspendLayout();
            this.tableLayoutPanelMid.SuspendLayout();
            this.tableLayoutPanelMidShape.SuspendLayout();
            this.tabControlPanelFront.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.midFront_Nbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botFront_Nbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topFront_Nbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFront)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 735);
            this.panel2.Size = new System.Drawing.Size(873, 61);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelElements.Size = new System.Drawing.Size(873, 736);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelMain);
            this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(873, 736);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelPresets.Size = new System.Drawing.Size(873, 736);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // groupPanelRegion
            // 
            this.groupPanelRegion.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelRegion.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanelRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRegion.Controls.Add(this.ucRingSelector1);
            this.groupPanelRegion.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRegion.Location = new System.Drawing.Point(3, 3);
            this.groupPanelRegion.Name = StringTable2.ReadString(6449);
            this.groupPanelRegion.Size = new System.Drawing.Size(867, 114);
            this.groupPanelRegion.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelRegion.Style.BackColorGradientAngle = 90;
            this.groupPanelRegion.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelRegion.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegion.Style.BorderBottomWidth = 1;
            this.groupPanelRegion.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRegion.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegion.Style.BorderLeftWidth = 1;
            this.groupPanelRegion.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegion.Style.BorderRightWidth = 1;
            this.groupPanelRegion.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRegion.Style.BorderTopWidth = 1;
            this.groupPanelRegion.Style.CornerDiameter = 4;
            this.groupPanelRegion.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRegion.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelRegion.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRegion.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelRegion.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRegion.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRegion.TabIndex = 109;
            this.groupPanelRegion.Text = StringTable2.ReadString(117348);
            // 
            // ucRingSelector1
            // 
            this.ucRingSelector1.AutoSize = true;
            this.ucRingSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucRingSelector1.BackColor = System.Drawing.Color.Transparent;
            this.ucRingSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRingSelector1.Location = new System.Drawing.Point(0, 0);
            this.ucRingSelector1.Margin = new System.Windows.Forms.Padding(4);
            this.ucRingSelector1.MaximumSize = new System.Drawing.Size(0, 94);
            this.ucRingSelector1.Name = StringTable2.ReadString(117229);
            this.ucRingSelector1.ShowExtended = true;
            this.ucRingSelector1.Size = new System.Drawing.Size(861, 93);
            this.ucRingSelector1.TabIndex = 0;
            // 
            // tabControlHands
            // 
            this.tabControlHands.BackColor = System.Drawing.Color.Transparent;
            this.tabControlHands.CanReorderTabs = true;
            this.tabControlHands.Controls.Add(this.tabControlPanelTop);
            this.tabControlHands.Controls.Add(this.tabControlPanelMid);
            this.tabControlHands.Controls.Add(this.tabControlPanelFront);
            this.tabControlHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHands.Location = new System.Drawing.Point(3, 123);
            this.tabControlHands.MinimumSize = new System.Drawing.Size(100, 0);
            this.tabControlHands.Name = StringTable2.ReadString(120754);
            this.tabControlHands.SelectedTabFont = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlHands.SelectedTabIndex = 0;
            this.tabControlHands.Size = new System.Drawing.Size(867, 247);
            this.tabControlHands.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControlHands.TabIndex = 114;
            this.tabControlHands.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlHands.Tabs.Add(this.tabItemTop);
            this.tabControlHands.Tabs.Add(this.tabItemFront);
            this.tabControlHands.Tabs.Add(this.tabItemMid);
            this.tabControlHands.Text = StringTable2.ReadString(108694);
            this.tabControlHands.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlHands_SelectedTabChanged);
            // 
            // tabControlPanelTop
            // 
            this.tabControlPanelTop.Controls.Add(this.tableLayoutPanelTop);
            this.tabControlPanelTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelTop.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelTop.Name = StringTable2.ReadString(120777);
            this.tabControlPanelTop.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelTop.Size = new System.Drawing.Size(867, 206);
            this.tabControlPanelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelTop.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelTop.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelTop.Style.GradientAngle = 90;
            this.tabControlPanelTop.TabIndex = 1;
            this.tabControlPanelTop.TabItem = this.tabItemTop;
            // 
            // tableLayoutPanelTop
            // 
            this.tableLayoutPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelTop.ColumnCount = 2;
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelTopShape, 0, 0);
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelSideShape, 1, 0);
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelWidth, 0, 2);
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelSideBottom, 1, 2);
            this.tableLayoutPanelTop.Controls.Add(this.rgCurveSelector1, 0, 1);
            this.tableLayoutPanelTop.Controls.Add(this.tableLayoutPanelHeight, 0, 3);
            this.tableLayoutPanelTop.Controls.Add(this.rgCurveSelectorBottom, 1, 1);
            this.tableLayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTop.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelTop.Name = StringTable2.ReadString(35717);
            this.tableLayoutPanelTop.RowCount = 5;
            this.tableLayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTop.Size = new System.Drawing.Size(865, 204);
            this.tableLayoutPanelTop.TabIndex = 118;
            // 
            // tableLayoutPanelTopShape
            // 
            this.tableLayoutPanelTopShape.ColumnCount = 1;
            this.tableLayoutPanelTopShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTopShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTopShape.Controls.Add(this.lblTopShape, 0, 0);
            this.tableLayoutPanelTopShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTopShape.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelTopShape.Name = StringTable2.ReadString(45711);
            this.tableLayoutPanelTopShape.RowCount = 1;
            this.tableLayoutPanelTopShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTopShape.Size = new System.Drawing.Size(426, 34);
            this.tableLayoutPanelTopShape.TabIndex = 2;
            // 
            // lblTopShape
            // 
            this.lblTopShape.BackColor = System.Drawing.Color.Transparent;
            this.lblTopShape.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTopShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTopShape.Location = new System.Drawing.Point(3, 3);
            this.lblTopShape.Name = StringTable2.ReadString(159411);
            this.lblTopShape.Size = new System.Drawing.Size(420, 28);
            this.lblTopShape.TabIndex = 23;
            this.lblTopShape.Text = StringTable2.ReadString(159426);
            // 
            // tableLayoutPanelSideShape
            // 
            this.tableLayoutPanelSideShape.ColumnCount = 1;
            this.tableLayoutPanelSideShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSideShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSideShape.Controls.Add(this.lblSideShape, 0, 0);
            this.tableLayoutPanelSideShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSideShape.Location = new System.Drawing.Point(435, 3);
            this.tableLayoutPanelSideShape.Name = StringTable2.ReadString(45746);
            this.tableLayoutPanelSideShape.RowCount = 1;
            this.tableLayoutPanelSideShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSideShape.Size = new System.Drawing.Size(427, 34);
            this.tableLayoutPanelSideShape.TabIndex = 1;
            // 
            // lblSideShape
            // 
            this.lblSideShape.BackColor = System.Drawing.Color.Transparent;
            this.lblSideShape.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSideShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSideShape.Location = new System.Drawing.Point(3, 3);
            this.lblSideShape.Name = StringTable2.ReadString(22580);
            this.lblSideShape.Size = new System.Drawing.Size(421, 28);
            this.lblSideShape.TabIndex = 115;
            this.lblSideShape.Text = StringTable2.ReadString(159445);
            // 
            // tableLayoutPanelWidth
            // 
            this.tableLayoutPanelWidth.ColumnCount = 2;
            this.tableLayoutPanelWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWidth.Controls.Add(this.pictureBoxWidth, 0, 0);
            this.tableLayoutPanelWidth.Controls.Add(this.topSide_Nbr, 1, 0);
            this.tableLayoutPanelWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelWidth.Location = new System.Drawing.Point(3, 123);
            this.tableLayoutPanelWidth.Name = StringTable2.ReadString(47065);
            this.tableLayoutPanelWidth.RowCount = 1;
            this.tableLayoutPanelWidth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWidth.Size = new System.Drawing.Size(426, 34);
            this.tableLayoutPanelWidth.TabIndex = 2;
            // 
            // pictureBoxWidth
            // 
            this.pictureBoxWidth.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(157156))));
            this.pictureBoxWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxWidth.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxWidth.MinimumSize = new System.Drawing.Size(32, 32);
            this.pictureBoxWidth.Name = StringTable2.ReadString(110380);
            this.pictureBoxWidth.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxWidth.TabIndex = 140;
            this.pictureBoxWidth.TabStop = false;
            // 
            // topSide_Nbr
            // 
            this.topSide_Nbr.DecimalPlaces = 2;
            this.topSide_Nbr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topSide_Nbr.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.topSide_Nbr.Location = new System.Drawing.Point(43, 10);
            this.topSide_Nbr.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.topSide_Nbr.Name = StringTable2.ReadString(159466);
            this.topSide_Nbr.Size = new System.Drawing.Size(380, 20);
            this.topSide_Nbr.TabIndex = 20;
            this.topSide_Nbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topSide_Nbr.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.topSide_Nbr.ValueChanged += new System.EventHandler(this.CurveDimension_ValueChanged);
            this.topSide_Nbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.topSide_Nbr_KeyUp);
            // 
            // tableLayoutPanelSideBottom
            // 
            this.tableLayoutPanelSideBottom.ColumnCount = 2;
            this.tableLayoutPanelSideBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSideBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSideBottom.Controls.Add(this.pictureBoxSideBottom, 0, 0);
            this.tableLayoutPanelSideBottom.Controls.Add(this.bottomTop_Nbr, 1, 0);
            this.tableLayoutPanelSideBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSideBottom.Location = new System.Drawing.Point(435, 123);
            this.tableLayoutPanelSideBottom.Name = StringTable2.ReadString(47368);
            this.tableLayoutPanelSideBottom.RowCount = 1;
            this.tableLayoutPanelSideBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSideBottom.Size = new System.Drawing.Size(427, 34);
            this.tableLayoutPanelSideBottom.TabIndex = 3;
            // 
            // pictureBoxSideBottom
            // 
            this.pictureBoxSideBottom.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSideBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(156812))));
            this.pictureBoxSideBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxSideBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSideBottom.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxSideBottom.MinimumSize = new System.Drawing.Size(32, 32);
            this.pictureBoxSideBottom.Name = StringTable2.ReadString(32404);
            this.pictureBoxSideBottom.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxSideBottom.TabIndex = 141;
            this.pictureBoxSideBottom.TabStop = false;
            // 
            // bottomTop_Nbr
            // 
            this.bottomTop_Nbr.DecimalPlaces = 2;
            this.bottomTop_Nbr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomTop_Nbr.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
            this.bottomTop_Nbr.Location = new System.Drawing.Point(43, 10);
            this.bottomTop_Nbr.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.bottomTop_Nbr.Name = StringTable2.ReadString(153673);
            this.bottomTop_Nbr.Size = new System.Drawing.Size(381, 20);
            this.bottomTop_Nbr.TabIndex = 26;
            this.bottomTop_Nbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bottomTop_Nbr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.bottomTop_Nbr.ValueChanged += new System.EventHandler(this.CurveDimension_ValueChanged);
            this.bottomTop_Nbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.topSide_Nbr_KeyUp);
            // 
            // rgCurveSelector1
            // 
            this.rgCurveSelector1.BackColor = System.Drawing.Color.Transparent;
            this.rgCurveSelector1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(159497))));
            this.rgCurveSelector1.BailCurve = null;
            this.rgCurveSelector1.BaseCurve = null;
            this.rgCurveSelector1.ChannelProfile = null;
            this.rgCurveSelector1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.rgCurveSelector1.CustomDisplayText = null;
            this.rgCurveSelector1.CustomToolTipBottomLeftText = null;
            this.rgCurveSelector1.CustomToolTipBottomRightText = null;
            this.rgCurveSelector1.CustomToolTipMainText = null;
            this.rgCurveSelector1.CustomToolTipTopLeftText = null;
            this.rgCurveSelector1.CustomToolTipTopRightText = null;
            this.rgCurveSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgCurveSelector1.Flash = true;
            this.rgCurveSelector1.Flip = false;
            this.rgCurveSelector1.GemTemplate = null;
            this.rgCurveSelector1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SignetTopCurve;
            this.rgCurveSelector1.HideElements = false;
            this.rgCurveSelector1.HideMainButton = false;
            this.rgCurveSelector1.ImagePath = null;
            this.rgCurveSelector1.IsSelecting = false;
            this.rgCurveSelector1.LoadDefaultElement = true;
            this.rgCurveSelector1.Location = new System.Drawing.Point(4, 44);
            this.rgCurveSelector1.LockElements = false;
            this.rgCurveSelector1.Margin = new System.Windows.Forms.Padding(4);
            this.rgCurveSelector1.Material = null;
            this.rgCurveSelector1.MaximumSize = new System.Drawing.Size(150, 0);
            this.rgCurveSelector1.Name = StringTable2.ReadString(159578);
            this.rgCurveSelector1.Profile = null;
            this.rgCurveSelector1.QuantityInterval = false;
            this.rgCurveSelector1.QuantityToSelect = 0u;
            this.rgCurveSelector1.Required = true;
            this.rgCurveSelector1.RhinoMold = false;
            this.rgCurveSelector1.SecondRing = null;
            this.rgCurveSelector1.ShankCurve = null;
            this.rgCurveSelector1.ShowAddButton = false;
            this.rgCurveSelector1.ShowFlipButton = false;
            this.rgCurveSelector1.ShowTextInViewport = true;
            this.rgCurveSelector1.SideCurve = null;
            this.rgCurveSelector1.SignetTopCurve = null;
            this.rgCurveSelector1.Size = new System.Drawing.Size(150, 72);
            this.rgCurveSelector1.SubObjectSelection = false;
            this.rgCurveSelector1.TabIndex = 24;
            this.rgCurveSelector1.Texture = null;
            this.rgCurveSelector1.WorkAsButton = false;
            this.rgCurveSelector1.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.RgCurveSelectorBottom_SelectedGeometry);
            // 
            // tableLayoutPanelHeight
            // 
            this.tableLayoutPanelHeight.ColumnCount = 2;
            this.tableLayoutPanelHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeight.Controls.Add(this.pictureBoxHeight, 0, 0);
            this.tableLayoutPanelHeight.Controls.Add(this.topCenter_Nbr, 1, 0);
            this.tableLayoutPanelHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHeight.Location = new System.Drawing.Point(3, 163);
            this.tableLayoutPanelHeight.Name = StringTable2.ReadString(47030);
            this.tableLayoutPanelHeight.RowCount = 1;
            this.tableLayoutPanelHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeight.Size = new System.Drawing.Size(426, 34);
            this.tableLayoutPanelHeight.TabIndex = 4;
            // 
            // pictureBoxHeight
            // 
            this.pictureBoxHeight.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(157101))));
            this.pictureBoxHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxHeight.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxHeight.MinimumSize = new System.Drawing.Size(32, 32);
            this.pictureBoxHeight.Name = StringTable2.ReadString(140885);
            this.pictureBoxHeight.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxHeight.TabIndex = 141;
            this.pictureBoxHeight.TabStop = false;
            // 
            // topCenter_Nbr
            // 
            this.topCenter_Nbr.DecimalPlaces = 2;
            this.topCenter_Nbr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topCenter_Nbr.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.topCenter_Nbr.Location = new System.Drawing.Point(43, 10);
            this.topCenter_Nbr.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.topCenter_Nbr.Name = StringTable2.ReadString(159627);
            this.topCenter_Nbr.Size = new System.Drawing.Size(380, 20);
            this.topCenter_Nbr.TabIndex = 21;
            this.topCenter_Nbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topCenter_Nbr.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.topCenter_Nbr.ValueChanged += new System.EventHandler(this.CurveDimension_ValueChanged);
            this.topCenter_Nbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.topSide_Nbr_KeyUp);
            // 
            // rgCurveSelectorBottom
            // 
            this.rgCurveSelectorBottom.BackColor = System.Drawing.Color.Transparent;
            this.rgCurveSelectorBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(159660))));
            this.rgCurveSelectorBottom.BailCurve = null;
            this.rgCurveSelectorBottom.BaseCurve = null;
            this.rgCurveSelectorBottom.ChannelProfile = null;
            this.rgCurveSelectorBottom.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.rgCurveSelectorBottom.CustomDisplayText = null;
            this.rgCurveSelectorBottom.CustomToolTipBottomLeftText = null;
            this.rgCurveSelectorBottom.CustomToolTipBottomRightText = null;
            this.rgCurveSelectorBottom.CustomToolTipMainText = null;
            this.rgCurveSelectorBottom.CustomToolTipTopLeftText = null;
            this.rgCurveSelectorBottom.CustomToolTipTopRightText = null;
            this.rgCurveSelectorBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgCurveSelectorBottom.Flash = true;
            this.rgCurveSelectorBottom.Flip = false;
            this.rgCurveSelectorBottom.GemTemplate = null;
            this.rgCurveSelectorBottom.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SideCurve;
            this.rgCurveSelectorBottom.HideElements = false;
            this.rgCurveSelectorBottom.HideMainButton = false;
            this.rgCurveSelectorBottom.ImagePath = null;
            this.rgCurveSelectorBottom.IsSelecting = false;
            this.rgCurveSelectorBottom.LoadDefaultElement = true;
            this.rgCurveSelectorBottom.Location = new System.Drawing.Point(436, 44);
            this.rgCurveSelectorBottom.LockElements = false;
            this.rgCurveSelectorBottom.Margin = new System.Windows.Forms.Padding(4);
            this.rgCurveSelectorBottom.Material = null;
            this.rgCurveSelectorBottom.MaximumSize = new System.Drawing.Size(150, 0);
            this.rgCurveSelectorBottom.Name = StringTable2.ReadString(159743);
            this.rgCurveSelectorBottom.Profile = null;
            this.rgCurveSelectorBottom.QuantityInterval = false;
            this.rgCurveSelectorBottom.QuantityToSelect = 0u;
            this.rgCurveSelectorBottom.Required = true;
            this.rgCurveSelectorBottom.RhinoMold = false;
            this.rgCurveSelectorBottom.SecondRing = null;
            this.rgCurveSelectorBottom.ShankCurve = null;
            this.rgCurveSelectorBottom.ShowAddButton = false;
            this.rgCurveSelectorBottom.ShowFlipButton = false;
            this.rgCurveSelectorBottom.ShowTextInViewport = true;
            this.rgCurveSelectorBottom.SideCurve = null;
            this.rgCurveSelectorBottom.SignetTopCurve = null;
            this.rgCurveSelectorBottom.Size = new System.Drawing.Size(150, 72);
            this.rgCurveSelectorBottom.SubObjectSelection = false;
            this.rgCurveSelectorBottom.TabIndex = 25;
            this.rgCurveSelectorBottom.Texture = null;
            this.rgCurveSelectorBottom.WorkAsButton = false;
            this.rgCurveSelectorBottom.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.rgCurveSelectorBottom_Click);
            // 
            // tabItemTop
            // 
            this.tabItemTop.AttachedControl = this.tabControlPanelTop;
            this.tabItemTop.Image = RhinoGold.Properties.Resources.topSignetRing;
            this.tabItemTop.Name = StringTable2.ReadString(120810);
            this.tabItemTop.Text = "";
            this.tabItemTop.Tooltip = StringTable2.ReadString(99460);
            // 
            // tabControlPanelMid
            // 
            this.tabControlPanelMid.Controls.Add(this.tableLayoutPanelMid);
            this.tabControlPanelMid.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelMid.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelMid.Name = StringTable2.ReadString(159794);
            this.tabControlPanelMid.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelMid.Size = new System.Drawing.Size(867, 206);
            this.tabControlPanelMid.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelMid.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelMid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelMid.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelMid.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelMid.Style.GradientAngle = 90;
            this.tabControlPanelMid.TabIndex = 4;
            this.tabControlPanelMid.TabItem = this.tabItemMid;
            // 
            // tableLayoutPanelMid
            // 
            this.tableLayoutPanelMid.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMid.ColumnCount = 1;
            this.tableLayoutPanelMid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMid.Controls.Add(this.tableLayoutPanelMidShape, 0, 0);
            this.tableLayoutPanelMid.Controls.Add(this.rgCurveSelectorTop, 0, 1);
            this.tableLayoutPanelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMid.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelMid.Name = StringTable2.ReadString(47333);
            this.tableLayoutPanelMid.RowCount = 2;
            this.tableLayoutPanelMid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanelMid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanelMid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMid.Size = new System.Drawing.Size(865, 204);
            this.tableLayoutPanelMid.TabIndex = 124;
            // 
            // tableLayoutPanelMidShape
            // 
            this.tableLayoutPanelMidShape.ColumnCount = 2;
            this.tableLayoutPanelMidShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMidShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMidShape.Controls.Add(this.lblMidShape, 0, 0);
            this.tableLayoutPanelMidShape.Controls.Add(this.chbxCenter, 1, 0);
            this.tableLayoutPanelMidShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMidShape.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelMidShape.Name = StringTable2.ReadString(110403);
            this.tableLayoutPanelMidShape.RowCount = 1;
            this.tableLayoutPanelMidShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMidShape.Size = new System.Drawing.Size(859, 56);
            this.tableLayoutPanelMidShape.TabIndex = 11;
            // 
            // lblMidShape
            // 
            this.lblMidShape.BackColor = System.Drawing.Color.Transparent;
            this.lblMidShape.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMidShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMidShape.Location = new System.Drawing.Point(3, 3);
            this.lblMidShape.Name = StringTable2.ReadString(23561);
            this.lblMidShape.Size = new System.Drawing.Size(423, 50);
            this.lblMidShape.TabIndex = 115;
            this.lblMidShape.Text = StringTable2.ReadString(159827);
            this.lblMidShape.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chbxCenter
            // 
            this.chbxCenter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chbxCenter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbxCenter.Location = new System.Drawing.Point(432, 18);
            this.chbxCenter.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.chbxCenter.Name = StringTable2.ReadString(159846);
            this.chbxCenter.Size = new System.Drawing.Size(54, 20);
            this.chbxCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbxCenter.TabIndex = 123;
            this.chbxCenter.ValueChanged += new System.EventHandler(this.chbxCenter_ValueChanged);
            // 
            // rgCurveSelectorTop
            // 
            this.rgCurveSelectorTop.BackColor = System.Drawing.Color.Transparent;
            this.rgCurveSelectorTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(159889))));
            this.rgCurveSelectorTop.BailCurve = null;
            this.rgCurveSelectorTop.BaseCurve = null;
            this.rgCurveSelectorTop.ChannelProfile = null;
            this.rgCurveSelectorTop.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.rgCurveSelectorTop.CustomDisplayText = null;
            this.rgCurveSelectorTop.CustomToolTipBottomLeftText = null;
            this.rgCurveSelectorTop.CustomToolTipBottomRightText = null;
            this.rgCurveSelectorTop.CustomToolTipMainText = null;
            this.rgCurveSelectorTop.CustomToolTipTopLeftText = null;
            this.rgCurveSelectorTop.CustomToolTipTopRightText = null;
            this.rgCurveSelectorTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgCurveSelectorTop.Flash = true;
            this.rgCurveSelectorTop.Flip = false;
            this.rgCurveSelectorTop.GemTemplate = null;
            this.rgCurveSelectorTop.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SignetTopCurve;
            this.rgCurveSelectorTop.HideElements = false;
            this.rgCurveSelectorTop.HideMainButton = false;
            this.rgCurveSelectorTop.ImagePath = null;
            this.rgCurveSelectorTop.IsSelecting = false;
            this.rgCurveSelectorTop.LoadDefaultElement = true;
            this.rgCurveSelectorTop.Location = new System.Drawing.Point(4, 66);
            this.rgCurveSelectorTop.LockElements = false;
            this.rgCurveSelectorTop.Margin = new System.Windows.Forms.Padding(4);
            this.rgCurveSelectorTop.Material = null;
            this.rgCurveSelectorTop.MaximumSize = new System.Drawing.Size(150, 0);
            this.rgCurveSelectorTop.Name = StringTable2.ReadString(159970);
            this.rgCurveSelectorTop.Profile = null;
            this.rgCurveSelectorTop.QuantityInterval = false;
            this.rgCurveSelectorTop.QuantityToSelect = 0u;
            this.rgCurveSelectorTop.Required = true;
            this.rgCurveSelectorTop.RhinoMold = false;
            this.rgCurveSelectorTop.SecondRing = null;
            this.rgCurveSelectorTop.ShankCurve = null;
            this.rgCurveSelectorTop.ShowAddButton = false;
            this.rgCurveSelectorTop.ShowFlipButton = false;
            this.rgCurveSelectorTop.ShowTextInViewport = true;
            this.rgCurveSelectorTop.SideCurve = null;
            this.rgCurveSelectorTop.SignetTopCurve = null;
            this.rgCurveSelectorTop.Size = new System.Drawing.Size(150, 134);
            this.rgCurveSelectorTop.SubObjectSelection = false;
            this.rgCurveSelectorTop.TabIndex = 121;
            this.rgCurveSelectorTop.Texture = null;
            this.rgCurveSelectorTop.WorkAsButton = false;
            this.rgCurveSelectorTop.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.rgCurveSelectorTop_SelectedGeometry);
            // 
            // tabItemMid
            // 
            this.tabItemMid.AttachedControl = this.tabControlPanelMid;
            this.tabItemMid.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(120860))));
            this.tabItemMid.Name = StringTable2.ReadString(120889);
            this.tabItemMid.Text = "";
            this.tabItemMid.Tooltip = StringTable2.ReadString(160019);
            // 
            // tabControlPanelFront
            // 
            this.tabControlPanelFront.Controls.Add(this.midFront_Nbr);
            this.tabControlPanelFront.Controls.Add(this.botFront_Nbr);
            this.tabControlPanelFront.Controls.Add(this.topFront_Nbr);
            this.tabControlPanelFront.Controls.Add(this.pictureBoxFront);
            this.tabControlPanelFront.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelFront.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelFront.Name = StringTable2.ReadString(120906);
            this.tabControlPanelFront.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelFront.Size = new System.Drawing.Size(867, 206);
            this.tabControlPanelFront.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelFront.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelFront.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelFront.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelFront.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelFront.Style.GradientAngle = 90;
            this.tabControlPanelFront.TabIndex = 2;
            this.tabControlPanelFront.TabItem = this.tabItemFront;
            // 
            // midFront_Nbr
            // 
            this.midFront_Nbr.DecimalPlaces = 2;
            this.midFront_Nbr.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
            this.midFront_Nbr.Location = new System.Drawing.Point(102, 167);
            this.midFront_Nbr.Name = StringTable2.ReadString(160032);
            this.midFront_Nbr.Size = new System.Drawing.Size(59, 20);
            this.midFront_Nbr.TabIndex = 7;
            this.midFront_Nbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.midFront_Nbr.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.midFront_Nbr.ValueChanged += new System.EventHandler(this.CurveDimension_ValueChanged);
            this.midFront_Nbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.topSide_Nbr_KeyUp);
            // 
            // botFront_Nbr
            // 
            this.botFront_Nbr.DecimalPlaces = 2;
            this.botFront_Nbr.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
            this.botFront_Nbr.Location = new System.Drawing.Point(11, 167);
            this.botFront_Nbr.Name = StringTable2.ReadString(160077);
            this.botFront_Nbr.Size = new System.Drawing.Size(59, 20);
            this.botFront_Nbr.TabIndex = 6;
            this.botFront_Nbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.botFront_Nbr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.botFront_Nbr.ValueChanged += new System.EventHandler(this.CurveDimension_ValueChanged);
            this.botFront_Nbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.topSide_Nbr_KeyUp);
            // 
            // topFront_Nbr
            // 
            this.topFront_Nbr.DecimalPlaces = 2;
            this.topFront_Nbr.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
            this.topFront_Nbr.Location = new System.Drawing.Point(166, 19);
            this.topFront_Nbr.Name = StringTable2.ReadString(160114);
            this.topFront_Nbr.Size = new System.Drawing.Size(59, 20);
            this.topFront_Nbr.TabIndex = 5;
            this.topFront_Nbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topFront_Nbr.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.topFront_Nbr.ValueChanged += new System.EventHandler(this.CurveDimension_ValueChanged);
            this.topFront_Nbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.topSide_Nbr_KeyUp);
            // 
            // pictureBoxFront
            // 
            this.pictureBoxFront.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFront.BackgroundImage = RhinoGold.Properties.Resources.ICO_SignetRing_Front;
            this.pictureBoxFront.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxFront.Location = new System.Drawing.Point(6, 1);
            this.pictureBoxFront.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureBoxFront.Name = StringTable2.ReadString(157000);
            this.pictureBoxFront.Size = new System.Drawing.Size(219, 186);
            this.pictureBoxFront.TabIndex = 4;
            this.pictureBoxFront.TabStop = false;
            // 
            // tabItemFront
            // 
            this.tabItemFront.AttachedControl = this.tabControlPanelFront;
            this.tabItemFront.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(120939))));
            this.tabItemFront.Name = StringTable2.ReadString(120968);
            this.tabItemFront.Text = "";
            this.tabItemFront.Tooltip = StringTable2.ReadString(63278);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelRegion, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tabControlHands, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = StringTable2.ReadString(47298);
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(873, 373);
            this.tableLayoutPanelMain.TabIndex = 115;
            // 
            // UserControlSignetRing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = StringTable2.ReadString(160145);
            this.Size = new System.Drawing.Size(873, 796);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.groupPanelRegion.ResumeLayout(false);
            this.groupPanelRegion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlHands)).EndInit();
            this.tabControlHands.ResumeLayout(false);
            this.tabControlPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTopShape.ResumeLayout(false);
            this.tableLayoutPanelSideShape.ResumeLayout(false);
            this.tableLayoutPanelWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topSide_Nbr)).EndInit();
            this.tableLayoutPanelSideBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSideBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomTop_Nbr)).EndInit();
            this.tableLayoutPanelHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topCenter_Nbr)).EndInit();
            this.tabControlPanelMid.ResumeLayout(false);
            this.tableLayoutPanelMid.ResumeLayout(false);
            this.tableLayoutPanelMidShape.ResumeLayout(false);
            this.tabControlPanelFront.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.midFront_Nbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botFront_Nbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topFront_Nbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFront)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRegion;
        /// <summary>
        /// Holds the Top, Front and Mid tabs; its selected index picks the gumball set and gates
        /// curve saving.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControlHands;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelTop;
        private DevComponents.DotNetBar.LabelX lblTopShape;
        /// <summary>
        /// Edits TopHeight, read by UpdateModelParams and written by UpdateControls.
        /// </summary>
        private System.Windows.Forms.NumericUpDown topCenter_Nbr;
        /// <summary>
        /// Edits TopWidth, which the left-side gumball also drives.
        /// </summary>
        private System.Windows.Forms.NumericUpDown topSide_Nbr;
        private DevComponents.DotNetBar.TabItem tabItemTop;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelFront;
        /// <summary>
        /// Edits FrontMidThick, shared with the side-top gumball.
        /// </summary>
        private System.Windows.Forms.NumericUpDown midFront_Nbr;
        /// <summary>
        /// Edits FrontBottomThick, shared with the back-top gumball.
        /// </summary>
        private System.Windows.Forms.NumericUpDown botFront_Nbr;
        /// <summary>
        /// Edits FrontTopThick, shared with the center-hole gumball.
        /// </summary>
        private System.Windows.Forms.NumericUpDown topFront_Nbr;
        private System.Windows.Forms.PictureBox pictureBoxFront;
        private DevComponents.DotNetBar.TabItem tabItemFront;
        /// <summary>
        /// Supplies TopShape, resolved through the signet top-curve library.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry rgCurveSelector1;
        /// <summary>
        /// Supplies SideShape, resolved through the side-curve library.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry rgCurveSelectorBottom;
        /// <summary>
        /// Edits SideBottomThick, shared with the side-back gumball.
        /// </summary>
        private System.Windows.Forms.NumericUpDown bottomTop_Nbr;
        private DevComponents.DotNetBar.LabelX lblSideShape;
        /// <summary>
        /// Source of region, size and radius; its OnChanged drives ucRing_OnChanged once setup has
        /// run.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ucRingSelector1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelMid;
        /// <summary>
        /// Supplies MidShape, used only while chbxCenter is on; saveTopCurve_Click also sets its
        /// curve.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry rgCurveSelectorTop;
        private DevComponents.DotNetBar.TabItem tabItemMid;
        /// <summary>
        /// Switch that enables the mid shape; UpdateControls sets it from whether MidShape is
        /// present.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton chbxCenter;
        private TableLayoutPanel tableLayoutPanelTop;
        private TableLayoutPanel tableLayoutPanelTopShape;
        private TableLayoutPanel tableLayoutPanelSideShape;
        private TableLayoutPanel tableLayoutPanelWidth;
        private TableLayoutPanel tableLayoutPanelSideBottom;
        private TableLayoutPanel tableLayoutPanelHeight;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelMid;
        private System.Windows.Forms.PictureBox pictureBoxHeight;
        private System.Windows.Forms.PictureBox pictureBoxWidth;
        private System.Windows.Forms.PictureBox pictureBoxSideBottom;
        private TableLayoutPanel tableLayoutPanelMidShape;
        private DevComponents.DotNetBar.LabelX lblMidShape;
    }
}
