/*
 * Runs an interactive edit of a ring-by-curve in the active Rhino document. On load it either
 * takes the first selected RingByCurveObject, hides it and edits a ring rebuilt from its
 * parameters, or builds a new ring from registry values and library defaults. The numeric boxes,
 * the size selector, the two geometry pickers and two one-axis gumballs all produce a new
 * parameter set that is assigned to the ring. The ring's OnChange event writes the values back
 * into the boxes under the static _UpdatingFromRing guard. The ring is previewed through
 * display-pipeline handlers that draw its brep moved from world XY to _Origin. KillControl ends
 * the session: it saves values to the registry, then either adds or replaces the document object
 * in one undo record or restores the saved parameters, and it detaches the preview, ring and
 * gumball handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Windows;
using Rhino.Geometry;
using Rhino.DocObjects.Custom;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Display;
using Rhino;
using RGLocalization;
using RhinoGold.UI;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using EvroTra;
using EvroTra.Tools;
using static EvroTra.RhinoGoldSettings;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Presets;
using EvroTra.UI.Dialogs;
using EvroTra.Gumballs;
using EvroTra.Objects;
using EvroTra.Libraries;


namespace RhinoGold.Comandos.Jewellery.RingByCurve
{
    /// <summary>
    /// Panel for one ring-by-curve session. Load must run before any edit handler does useful work,
    /// and KillControl is the single exit for both apply and cancel.
    /// </summary>
    public class UserControlRingByCurve : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        #region Fields

        /// <summary>
        /// Shared cap of 9999 that Load assigns as Maximum to all five boxes. Values coming from
        /// the ring or from a gumball are copied into a box only when they are below it.
        /// </summary>
        private const uint CMaxDimension = 9999;
        /// <summary>
        /// Static, so every instance of this control shares it. While it is true, the
        /// value-changed, selector and picker handlers return at once. The constructor sets it,
        /// Load clears it, and RingByCurve_OnChange and UpdateUI raise it around their own writes
        /// to the boxes so those writes do not rebuild the ring.
        /// </summary>
        private static bool _UpdatingFromRing;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Region looked up by name in the region library. CheckRingRegion sets it, and so does
        /// every size-selector change.
        /// </summary>
        private EvroTra.Geometry.RingRegion _RingRegion;
        /// <summary>
        /// Id of the document ring being edited; Guid.Empty means a new ring is being made. It
        /// decides whether KillControl replaces or adds, and which object is shown again.
        /// </summary>
        private Guid _RingIdSelected = Guid.Empty;
        /// <summary>
        /// Gumball placed above the ring whose distance feeds the SideTop box.
        /// </summary>
        private Gumball1D _GumballHeight;
        /// <summary>
        /// Gumball placed below the ring whose distance feeds the SideBottom box.
        /// </summary>
        private Gumball1D _GumballWidth;
        /// <summary>
        /// Ring under edit. Its BrepRing is kept in world XY and is moved onto _Origin each time it
        /// is drawn, measured or added.
        /// </summary>
        private EvroTra.Geometry.RingByCurve _RingByCurve;
        /// <summary>
        /// Copy of the edited ring's parameters taken in Load. The cancel path of KillControl puts
        /// it back.
        /// </summary>
        private EvroTra.Geometry.RingByCurveParameters _Parameters;
        /// <summary>
        /// Current layer colour, used for wires and for the ghosted shade in the preview.
        /// </summary>
        private Color _ColorLayer;
        private EvroTra.Materials.RhinoGoldMaterial _Material;
        /// <summary>
        /// Shade for every display mode other than Wireframe, Rendered and Ghosted. It is taken
        /// from _Material, or is a plain DisplayMaterial when there is none.
        /// </summary>
        private DisplayMaterial _DisplayMaterial;
        private DisplayMaterial _LayerDisplayMaterial;
        /// <summary>
        /// Layer colour with the settings transparency, used in Ghosted mode.
        /// </summary>
        private DisplayMaterial _LayerDisplacyMaterialHidden;
        /// <summary>
        /// Placement plane. It is world XY for a new ring and the selected object's origin plane
        /// when an existing ring is edited.
        /// </summary>
        private Plane _Origin;
        #endregion
        #region NetSdk
        private DevComponents.DotNetBar.ButtonX buttonXHelp;
        private DevComponents.DotNetBar.ButtonX buttonXClose;
        private DevComponents.DotNetBar.ButtonX buttonXApply;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryRingRegion;
        private GroupPanel groupPanelRegion;
        internal NumericUpDown numericUpDownTop;
        internal NumericUpDown numericUpDownBottom;
        internal NumericUpDown numericUpDownSide;
        internal NumericUpDown numericUpDownSideTop;
        internal NumericUpDown numericUpDownSideBottom;
        private GroupPanel groupPanelParameters;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector userControlRingSelectorSizeTable;
        private DevComponents.DotNetBar.ButtonX buttonXPresets;
        private DevComponents.DotNetBar.ButtonItem buttonItemSavePreset;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometrySideCurve;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.PictureBox pictureBoxSecondSideBottom;
        private System.Windows.Forms.PictureBox pictureBoxSecondSideTop;
        private System.Windows.Forms.PictureBox pictureBoxSecondBottom;
        private System.Windows.Forms.PictureBox pictureBoxSecondTop;
        private System.Windows.Forms.PictureBox pictureBoxSecondLateral;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSideCurve;
        #endregion
        #region Constructor


        /// <summary>
        /// Builds the layout, localises the texts and attaches the size-selector handler. The ring
        /// itself is built in Load.
        /// </summary>
        public UserControlRingByCurve()
        {
            
            // Raised before InitializeComponent so that the handlers stay inert until Load has
            // built the ring and filled the boxes.
            _UpdatingFromRing = true;
            InitializeComponent();

            // Brings both group panels to the front of the control's z-order.
            this.groupPanelRegion.BringToFront();
            this.groupPanelParameters.BringToFront();


            this.groupPanelRegion.Text = Localize.sRegion;
            this.groupPanelParameters.Text = Localize.sParameters;
            

            // Subscribed in code rather than in the designer. KillControl never detaches it.
            this.userControlRingSelectorSizeTable.OnChanged += new EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(userControlRingSelectorSizeTable_OnChanged);

            SetTopic(Localize.sRing_by_Curve);

            // One tooltip instance serves all three buttons and the five parameter icons.
            System.Windows.Forms.ToolTip toolTipButtons = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true

            };

            toolTipButtons.SetToolTip(this.buttonXApply, Localize.sOK);
            toolTipButtons.SetToolTip(this.buttonXHelp, Localize.sHelp);
            toolTipButtons.SetToolTip(this.buttonXClose, Localize.sCancel);
            toolTipButtons.SetToolTip(this.pictureBoxSecondBottom, Localize.sSide_Top);
            toolTipButtons.SetToolTip(this.pictureBoxSecondSideBottom, Localize.sSide_Bottom);
            toolTipButtons.SetToolTip(this.pictureBoxSecondTop, Localize.sBottom);
            toolTipButtons.SetToolTip(this.pictureBoxSecondSideTop, Localize.sTop);
            toolTipButtons.SetToolTip(this.pictureBoxSecondLateral, Localize.sSide);
        }
        #endregion


        #region Events
        /// <summary>
        /// Reacts to a region or size change in the selector. It refreshes _RingRegion, stamps the
        /// region and size on the ring, rebuilds the ring from the whole UI, moves the gumballs,
        /// stores the size and redraws.
        /// </summary>
        private void userControlRingSelectorSizeTable_OnChanged(object sender, RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs e)
        {
            if (_UpdatingFromRing) return;

            // The region is fetched again by the name the selector reports, so _RingRegion always
            // follows the selector.
            _RingRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(userControlRingSelectorSizeTable.GetRegion().Name);

            if (_UpdatingFromRing) return;

            // Region and size are kept on the ring itself, so they travel with it into the
            // document object that KillControl creates.
            if (_RingByCurve != null)
            {
                _RingByCurve.Region = userControlRingSelectorSizeTable.GetRegion().Name;
                _RingByCurve.Size = userControlRingSelectorSizeTable.GetSize();

            }

            // Rebuilding from the UI takes the new diameter from the selector's radius. For
            // example, a radius of 8.5 gives a diameter of 17.
            UpdateRingFromUI();

            UpdateGumballPosition();
            // Stored as a current-user setting under the key RingSize.
            Register.SaveOnCu(@"RingSize", userControlRingSelectorSizeTable.GetSize());

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sets up the session. It loads colours, checks the libraries, picks the ring to edit or
        /// builds a new one, creates the gumballs, hooks the preview handlers, and only then clears
        /// _UpdatingFromRing and caps the boxes.
        /// </summary>
        private void UserControlRingByCurve_Load(object sender, EventArgs e)
        {
            // Runs first so that the preview handler has its colours and materials before it is
            // ever hooked.
            CheckColors();
            
            // When a library check fails, CheckRingRegion has already called KillControl(false),
            // so Load simply stops.
            if (!CheckRingRegion()) return;
 

            // The two false arguments leave lights and grips out of the selection.
            Rhino.DocObjects.RhinoObject[] objects = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            List<RhinoObject> selectedObjects = new List<RhinoObject>(objects);

            _Origin = Plane.WorldXY;
            
            // Only the first RingByCurveObject in the selection is taken, and the loop stops
            // there.
            foreach (RhinoObject r in selectedObjects)
            {
                if(r is RingByCurveObject)
                {
                    RingByCurveObject v = (r as RingByCurveObject);
                    _RingIdSelected = r.Id;
                    // The edited ring keeps its placement: the preview and the final brep are both
                    // moved onto this plane.
                    _Origin = v.GetOriginPlane();
                    _RingByCurve = new EvroTra.Geometry.RingByCurve(v.RingByCurve.Parameters, _Origin);
                    break;
                }
            }

            // Editing branch, taken when a ring object was found in the selection.
            if (_RingIdSelected != Guid.Empty)
            {
                // Hidden with ignoreLayerMode set to true, so only the preview shows while
                // editing. KillControl shows the object again.
                bool hidden = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_RingIdSelected, true);

                //Guardada para el cancelar
                _Parameters = new EvroTra.Geometry.RingByCurveParameters(_RingByCurve.Parameters);
                // The gumballs are created from the ring's current parameters before the boxes are
                // filled.
                CreateGumballHeigth();

                // The second ring is shown during the edit; KillControl and SavePresetImage switch
                // it off.
                _RingByCurve.SecondRing.Enable = true;
                _RingByCurve.OnChange += new EventHandler(RingByCurve_OnChange);

                EvroTra.Geometry.RingByCurveParameters parameters =
                _RingByCurve.Parameters;

                // These writes happen while the constructor's _UpdatingFromRing is still true, so
                // the ValueChanged handlers do not rebuild the ring part-way through filling the
                // boxes.
                this.numericUpDownTop.Value = (decimal)parameters.Top;
                this.numericUpDownBottom.Value = (decimal)parameters.Bottom;
                this.numericUpDownSide.Value = (decimal)parameters.Lateral;
                this.numericUpDownSideTop.Value = (decimal)parameters.SideTop;
                this.numericUpDownSideBottom.Value = (decimal)parameters.SideBottom;

                // The pickers take the ring's own curves, so that later selections start from the
                // ring's state.
                this.selectGeometryRingRegion.SecondRing = parameters.SecondRingCurve;
                this.selectGeometrySideCurve.SideCurve = parameters.SideCurve;


                UpdateGumballPosition();
            }
            else if (_RingByCurve == null)
            {
                // New-ring branch. It starts from default parameters and uses the UI values only
                // when ReadParameters found a usable stored set.
                EvroTra.Geometry.RingByCurveParameters parameters = new EvroTra.Geometry.RingByCurveParameters();
                // ReadParameters returns true only when the stored diameter is above the model
                // tolerance. It has already written the stored values into the boxes, and
                // ParametersFromUI reads them back with the diameter taken from the selector.
                if (ReadParameters())
                {
                    parameters = ParametersFromUI();
                }


                // The second ring curve comes from its picker. The side curve always starts as the
                // library default.
                parameters.SecondRingCurve = this.selectGeometryRingRegion.SecondRing;
                parameters.SideCurve = EvroTra.Kernel.LibrarySideCurves.GetDefault();
                _RingByCurve = new EvroTra.Geometry.RingByCurve(parameters, _Origin);

                // A stored side-curve index overrides the default in the picker and in the
                // parameters. When the key is missing or does not parse, the default stays.
                if (int.TryParse(EvroTra.Tools.Register.LoadOnCu(@"SideCurveIndex"), out int sideCurveIndex))
                {
                    RGCurve sideCurve = EvroTra.Kernel.LibrarySideCurves.FindByIndex(sideCurveIndex);
                    this.selectGeometrySideCurve.SideCurve = sideCurve;

                    if (_RingByCurve != null && parameters.SideCurve != null)
                    {
                        parameters.SideCurve = sideCurve;
                    }
                }

                // Subscribed before Parameters is assigned below, so that the OnChange handler is
                // already attached for that assignment.
                _RingByCurve.OnChange += new EventHandler(RingByCurve_OnChange);



                // Assigned as a new parameter object built from the local one, not the local
                // instance itself.
                _RingByCurve.Parameters = new EvroTra.Geometry.RingByCurveParameters(parameters);
                CreateGumballHeigth();


            }

            //Use preview filter
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            // The same handler serves the normal and the zoom-extents bounding-box passes, so view
            // clipping and zoom extents include the preview brep, which is not a document object.
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents +=
           DisplayPipeline_CalculateBoundingBox;
            // Draws the preview after the document objects on every redraw, until KillControl
            // detaches it.
            Rhino.Display.DisplayPipeline.PostDrawObjects +=
           DisplayPipeline_CaptureToBitmap_PostDrawObjects;

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            // From here on, edits to the boxes and pickers rebuild the ring.
            _UpdatingFromRing = false;

            //Limit maximum height
            this.numericUpDownBottom.Maximum = new Decimal(CMaxDimension);
            // All five boxes get the same cap, CMaxDimension. ReadParameters ran before this, so
            // it compared against the designer maxima: 9999 for most boxes and a larger value for
            // Top.
            this.numericUpDownSide.Maximum = new Decimal(CMaxDimension);
            this.numericUpDownTop.Maximum = new Decimal(CMaxDimension);
            this.numericUpDownSideBottom.Maximum = new Decimal(CMaxDimension);
            this.numericUpDownSideTop.Maximum = new Decimal(CMaxDimension);

        }

        /// <summary>
        /// Applies a side-curve pick. Nothing happens until both pickers hold a curve. With no ring
        /// yet, a whole ring is built from the UI; otherwise only the side curve is swapped, on a
        /// copy of the ring's current parameters.
        /// </summary>
        private void selectGeometrySideCurve_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_UpdatingFromRing) return;
            if (this.selectGeometrySideCurve.SideCurve == null || this.selectGeometryRingRegion.SecondRing == null)
            {
                return;
            }
            
            if (_UpdatingFromRing) return;
            if (_RingByCurve == null)
            {
                // First ring of the session: it is built and hooked and gets its gumballs.
                // CreateGumballHeigth sets the gumballs up for the new ring, so no further update
                // is needed.
                _RingByCurve = new EvroTra.Geometry.RingByCurve(ParametersFromUI(), _Origin);
                _RingByCurve.OnChange += new EventHandler(RingByCurve_OnChange);
                CreateGumballHeigth();
                return;
            }
            // The copy keeps every other value as it is on the ring, not as it reads in the boxes.
            EvroTra.Geometry.RingByCurveParameters newParameters = new EvroTra.Geometry.RingByCurveParameters(_RingByCurve.Parameters);
            newParameters.SideCurve = this.selectGeometrySideCurve.SideCurve;

            _RingByCurve.Parameters = newParameters;
            UpdateGumballPosition();

            RhinoDoc.ActiveDoc.Views.Redraw();


        }

        /// <summary>
        /// Same flow as the side-curve handler, but it swaps only SecondRingCurve.
        /// </summary>
        private void selectGeometryRingRegion_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_UpdatingFromRing) return;
            if (this.selectGeometrySideCurve.SideCurve == null || this.selectGeometryRingRegion.SecondRing == null)
            {
                return;
            }
            
            if (_UpdatingFromRing) return;
            if (_RingByCurve == null)
            {
                _RingByCurve = new EvroTra.Geometry.RingByCurve(ParametersFromUI(), _Origin);
                _RingByCurve.OnChange += new EventHandler(RingByCurve_OnChange);
                CreateGumballHeigth();
                return;
            }
            EvroTra.Geometry.RingByCurveParameters newParameters =
                new EvroTra.Geometry.RingByCurveParameters(_RingByCurve.Parameters);
            newParameters.SecondRingCurve = this.selectGeometryRingRegion.SecondRing;

            _RingByCurve.Parameters = newParameters;
            UpdateGumballPosition();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Any box change rebuilds the whole parameter set from the UI, including the selector
        /// diameter and both picked curves, then moves the gumballs and redraws. It does nothing
        /// before a ring exists.
        /// </summary>
        private void numericUpDownTop_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdatingFromRing) return;

            if (_RingByCurve == null)
            {
                return;
            }

            if (_UpdatingFromRing) return;
            _RingByCurve.Parameters = ParametersFromUI();
            UpdateGumballPosition();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same flow as the Top handler, driven by the Bottom box.
        /// </summary>
        private void numericUpDownBottom_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdatingFromRing) return;

            if (_RingByCurve == null)
            {
                return;
            }

            if (_UpdatingFromRing) return;
            _RingByCurve.Parameters = ParametersFromUI();
            UpdateGumballPosition();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same flow as the Top handler, driven by the Side box, which feeds Lateral.
        /// </summary>
        private void numericUpDownSide_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdatingFromRing) return;

            if (_RingByCurve == null)
            {
                return;
            }

            if (_UpdatingFromRing) return;
            _RingByCurve.Parameters = ParametersFromUI();
            UpdateGumballPosition();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same flow as the Top handler. The SideTop gumball also reaches this handler, because its
        /// drag handler writes into this box.
        /// </summary>
        private void numericUpDownSideTop_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdatingFromRing) return;

            if (_RingByCurve == null)
            {
                return;
            }

            if (_UpdatingFromRing) return;
            _RingByCurve.Parameters = ParametersFromUI();
            UpdateGumballPosition();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same flow as the Top handler. The SideBottom gumball reaches it through the box.
        /// </summary>
        private void numericUpDownSideBottom_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdatingFromRing) return;

            if (_RingByCurve == null)
            {
                return;
            }

            if (_UpdatingFromRing) return;
            _RingByCurve.Parameters = ParametersFromUI();
            UpdateGumballPosition();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Pressing Return calls the change handler directly, so a typed value is applied at once.
        /// Passing null is harmless because the handler ignores its arguments.
        /// </summary>
        private void numericUpDownTop_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDownTop_ValueChanged(sender, null);
            }
        }

        private void numericUpDownBottom_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDownBottom_ValueChanged(sender, null);
            }
        }

        private void numericUpDownSide_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDownSide_ValueChanged(sender, null);
            }
        }

        private void numericUpDownSideBottom_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDownSideBottom_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Cancel: nothing is added, and an edited ring gets its saved parameters back.
        /// </summary>
        private void buttonXClose_Click(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        /// <summary>
        /// Apply: the ring is added to or replaced in the document.
        /// </summary>
        private void buttonXApply_Click(object sender, EventArgs e)
        {
            this.KillControl(true);
        }


        private void buttonXHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this command.
            EvroTra.Tools.Help.RunHelp(@"RhinoGold_6_Ring_Designer_Ring_by_curve.htm");
        }


        /// <summary>
        /// Closes the session in a fixed order. It saves the settings, shows any hidden original,
        /// adds or replaces the ring (or restores the parameters on cancel), detaches the preview,
        /// ring and gumball handlers, disables the gumballs, and then calls the base class.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Settings are saved on both apply and cancel, so the next new ring starts from the
            // last values.
            RegisterData();

            if(_RingIdSelected != Guid.Empty)
            {
                // The original is shown again before any replacement, and also on cancel.
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(_RingIdSelected, true);
            }

            if(addToDoc )
            {
                // When there is no ring or no brep, nothing is written to the document and no undo
                // record is opened.
                if (_RingByCurve != null)
                {
                    if (_RingByCurve.BrepRing != null)
                    {
                        // Region and size are read from the selector at apply time.
                        _RingByCurve.Region = userControlRingSelectorSizeTable.GetRegion().Name;
                        _RingByCurve.Size = userControlRingSelectorSizeTable.GetSize();

                        // One undo record covers the add or replace and the attribute change, so a
                        // single undo removes both.
                        uint record = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRing_by_Curve);

                        // The ring's own brep stays in world XY. Only the duplicate is moved onto
                        // _Origin, and _Origin is stored on the ring so the object keeps its
                        // placement.
                        Brep brepRing = _RingByCurve.BrepRing.DuplicateBrep();
                        bool result1 = brepRing.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, _Origin));
                        _RingByCurve.Origin = _Origin;

                        EvroTra.Objects.RingByCurveObject newRingByCurve = new EvroTra.Objects.RingByCurveObject(_RingByCurve, brepRing);

                        
                         // Replacing by the original's id keeps the same document object;
                         // otherwise a new one is added.
                         if (_RingIdSelected != Guid.Empty)
                         {
                            var ro = new ObjRef(_RingIdSelected);
                            bool replace = RhinoDoc.ActiveDoc.Objects.Replace(ro, newRingByCurve);

                         }
                         else
                         {
                            Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newRingByCurve);
                         }

                          // Document material index for the chosen metal, used in the attributes
                          // below.
                          int materialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_Material, true);

                          // The ring takes its material from the object, with the metal chosen in
                          // CheckColors, and goes on the current layer.
                          ObjectAttributes objectAttributes = new ObjectAttributes
                          {
                             MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                             MaterialIndex = materialIndex,
                             LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                          };
                       
                          bool result = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newRingByCurve, objectAttributes, true);


                          bool endRecordUndoResult = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(record);
                    }
                }
            }
            else
            {
                // Cancel path. The parameters captured in Load are put back only when an existing
                // ring was being edited.
                if(_RingIdSelected != Guid.Empty && _Parameters != null && _RingByCurve != null)
                {
                    _RingByCurve.Parameters = _Parameters;
                }
            }
            
            // Removing new delegate instances works because delegates with the same target and
            // method compare equal.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox 
                -= new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= 
                new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            Rhino.Display.DisplayPipeline.PostDrawObjects 
                -= new EventHandler<DrawEventArgs>(DisplayPipeline_CaptureToBitmap_PostDrawObjects);
            

            // The ring, the second ring and the gumballs stop reacting once the panel closes.
            if (_RingByCurve != null)
            {
                _RingByCurve.OnChange -= new EventHandler(RingByCurve_OnChange);
                _RingByCurve.SecondRing.Enable = false;

                _GumballWidth.OnChange -= new EventHandler(_GumballSideBottom_OnChange);
                _GumballHeight.OnChange -= new EventHandler(_GumballSideTop_OnChange);
            }
            // Null-checked, so this also runs when no gumballs were ever created.
            EnableSideGumballs(false);

            base.KillControl(addToDoc);
        }
        #endregion



        #region Methods

        /// <summary>
        /// Sets the colours and materials the preview draws with. Load calls it before anything is
        /// drawn.
        /// </summary>
        public void CheckColors()
        {
            _ColorLayer = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
            // The default metal from the settings, or the first metal in the library when no
            // default is set.
            _Material = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();

            // A plain display material stands in when no metal could be found.
            _DisplayMaterial = new Rhino.Display.DisplayMaterial();
            if (_Material != null)
            {
                _DisplayMaterial = new DisplayMaterial(_Material.GetDisplayMaterial());
            }

            // The current layer's render material is used for the Rendered display mode.
            int layerMaterialIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.RenderMaterialIndex;
            Material layerMaterial = Rhino.RhinoDoc.ActiveDoc.Materials[layerMaterialIndex];
            _LayerDisplayMaterial = new Rhino.Display.DisplayMaterial(layerMaterial);
            // Layer colour with the settings transparency, used in Ghosted mode.
            _LayerDisplacyMaterialHidden = new Rhino.Display.DisplayMaterial(_ColorLayer, RhinoGoldSettings.Settings.Transparency);
        }

        #region Gumball

        /// <summary>
        /// Creates both gumballs. Each plane starts as world ZX and is moved along world Z by the
        /// radius plus Top (upwards) or plus Bottom (downwards), then mapped from world XY onto
        /// _Origin. For example, Diameter 17, Top 5 and Bottom 2 put the planes at z = 13.5 and z =
        /// -10.5 before the mapping.
        /// </summary>
        private void CreateGumballHeigth()
        {
            if (_RingByCurve == null) return;

            EvroTra.Geometry.RingByCurveParameters actualParameters = _RingByCurve.Parameters;
            Plane pTop = Plane.WorldZX;
            Plane pBottom = Plane.WorldZX;

            Vector3d v = Rhino.Geometry.Plane.WorldXY.Normal * ((actualParameters.Diameter / 2) + actualParameters.Top);
            Vector3d v2 = -Rhino.Geometry.Plane.WorldXY.Normal * ((actualParameters.Diameter / 2) + actualParameters.Bottom);
            pBottom.Translate(v2);
            pTop.Translate(v);

            //Gumball sidetop
            bool result = pTop.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, _Origin));
            // The height gumball measures a distance that starts at SideTop. Its drag handler
            // writes back into the SideTop box.
            _GumballHeight = new EvroTra.Gumballs.Gumball1D(pTop, Gumball1D.Gumball1DMode.Distance);
            _GumballHeight.ColorMode = Gumball1D.GumballColorMode.Axis;
            _GumballHeight.Distance = actualParameters.SideTop;
            _GumballHeight.Enabled = true;
            _GumballHeight.OnChange += new EventHandler(_GumballSideTop_OnChange);

            //Gumball side bottom
            bool result1 = pBottom.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, _Origin));
            // The lower gumball starts at SideBottom and writes back into the SideBottom box.
            _GumballWidth = new EvroTra.Gumballs.Gumball1D(pBottom, Gumball1D.Gumball1DMode.Distance);

            _GumballWidth.ColorMode = Gumball1D.GumballColorMode.Axis;
            _GumballWidth.Distance = actualParameters.SideBottom;
            _GumballWidth.Enabled = true;
            _GumballWidth.OnChange += new EventHandler(_GumballSideBottom_OnChange);
        }

        /// <summary>
        /// Moves the existing gumballs with the same plane arithmetic as CreateGumballHeigth and
        /// resets their distances. It uses both gumballs without a null check, so
        /// CreateGumballHeigth must have run first.
        /// </summary>
        private void UpdateGumballPosition()
        {
            if (_RingByCurve == null) return;

            EvroTra.Geometry.RingByCurveParameters actualParameters = _RingByCurve.Parameters;
            Plane pTop = Plane.WorldZX;
            Plane pBottom = Plane.WorldZX;

            Vector3d v = Rhino.Geometry.Plane.WorldXY.Normal * ((actualParameters.Diameter / 2) + actualParameters.Top);
            Vector3d v2 = -Rhino.Geometry.Plane.WorldXY.Normal * ((actualParameters.Diameter / 2) + actualParameters.Bottom);
            pBottom.Translate(v2);
            pTop.Translate(v);

            bool result = pTop.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, _Origin));
            bool result1 = pBottom.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, _Origin));

            // The plane is set before the distance, so the distance is measured from the new
            // position.
            bool replaceGumball = _GumballHeight.SetPlane(pTop);
            _GumballHeight.Distance = actualParameters.SideTop;

            bool replaceGumball2 = _GumballWidth.SetPlane(pBottom);
            _GumballWidth.Distance = actualParameters.SideBottom;
        }

        /// <summary>
        /// A drag writes the new distance into the SideBottom box. That raises ValueChanged, which
        /// rebuilds the ring from the UI. Distances at or above the cap are ignored.
        /// </summary>
        private void _GumballSideBottom_OnChange(object sender, EventArgs e)
        {
            if (_GumballWidth.Distance < CMaxDimension)
                numericUpDownSideBottom.Value = (Decimal)_GumballWidth.Distance;
        }

        /// <summary>
        /// Same as the lower gumball, but for the SideTop box.
        /// </summary>
        private void _GumballSideTop_OnChange(object sender, EventArgs e)
        {

            if (_GumballHeight.Distance < CMaxDimension)
                numericUpDownSideTop.Value = (Decimal)_GumballHeight.Distance;
        }
        #endregion
        #region Parameters

        /// <summary>
        /// Builds a new parameter object from the current controls on each call. The diameter is
        /// twice the selector radius, so a radius of 9 gives 18.
        /// </summary>
        private EvroTra.Geometry.RingByCurveParameters ParametersFromUI()
        {
            return new EvroTra.Geometry.RingByCurveParameters
            {
                Top = (double)numericUpDownTop.Value,
                Bottom = (double)numericUpDownBottom.Value,
                Lateral = (double)numericUpDownSide.Value,
                SideTop = (double)numericUpDownSideTop.Value,
                SideBottom = (double)numericUpDownSideBottom.Value,
                Diameter = userControlRingSelectorSizeTable.GetRadius() * 2,
                SideCurve = selectGeometrySideCurve.SideCurve,
                SecondRingCurve = selectGeometryRingRegion.SecondRing
            };
        }

        /// <summary>
        /// Copies the ring's values back into the boxes while _UpdatingFromRing is raised, so these
        /// writes do not rebuild the ring. Any value at or above the cap leaves its box unchanged.
        /// Afterwards the gumballs follow and the views redraw.
        /// </summary>
        private void RingByCurve_OnChange(object sender, EventArgs e)
        {
            if (_RingByCurve == null) return;

            EvroTra.Geometry.RingByCurveParameters actualParameters =
            _RingByCurve.Parameters;

            _UpdatingFromRing = true;

            if (actualParameters.Top < CMaxDimension)
                numericUpDownTop.Value = (Decimal)actualParameters.Top;

            if (actualParameters.Bottom < CMaxDimension)
                numericUpDownBottom.Value = (Decimal)actualParameters.Bottom;

            if (actualParameters.Lateral < CMaxDimension)
                numericUpDownSide.Value = (Decimal)actualParameters.Lateral;

            if (actualParameters.SideTop < CMaxDimension)
                numericUpDownSideTop.Value = (Decimal)actualParameters.SideTop;

            if (actualParameters.SideBottom < CMaxDimension)
                numericUpDownSideBottom.Value = (Decimal)actualParameters.SideBottom;


            _UpdatingFromRing = false;

            UpdateGumballPosition();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        /// <summary>
        /// Checks the region, material and base-curve libraries. The first failure shows a message,
        /// closes the control without adding anything and returns false. On success the latest
        /// region is loaded.
        /// </summary>
        private bool CheckRingRegion()
        {
            if (!EvroTra.Libraries.LibraryRingRegions.CheckRegions())
            {
                DialogResult dlgResult = System.Windows.Forms.MessageBox.Show(Localize.sThere_is_a_problem_in_Ring_Regions__Please_Reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder);
               this.KillControl(false);
                return false;
            }

            if (!EvroTra.Libraries.LibraryRhinoGoldMaterials.CheckMaterials())
            {

                DialogResult dlgResult = System.Windows.Forms.MessageBox.Show(Localize.sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder);
               this.KillControl(false);
                return false;
            }

            // The base-curve library is checked only when it exists; a null library passes.
            if (EvroTra.Kernel.LibraryBaseCurves != null)
            {
                if (!EvroTra.Kernel.LibraryBaseCurves.CheckLibrary())
                {
                    DialogResult dlgResult = System.Windows.Forms.MessageBox.Show(Localize.sThere_is_a_problem_in_Profiles__Please_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder);
                   this.KillControl(false);
                    return false;
                }

            }

            string select = EvroTra.Kernel.LibraryRingRegions.GetLatestRingRegionName();
            _RingRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(select);

            return true;
        }

        #region Register
        /// <summary>
        /// Saves the box values, the selector diameter, the region, the size and the side-curve
        /// index as current-user strings. ParametersFromRegister and Load read them back on the
        /// next session.
        /// </summary>
        private void RegisterData()
        {

            EvroTra.Geometry.RingByCurveParameters newParam = ParametersFromUI();

            if (newParam == null)
                return;


            // The numbers are written with ToString in the current culture, and the loader parses
            // them with the current culture too.
            Register.SaveOnCu(@"Bottom", newParam.Bottom.ToString());
            bool val = Register.SaveOnCu(@"Diameter", newParam.Diameter.ToString());
            bool val2 = Register.SaveOnCu(@"Lateral", newParam.Lateral.ToString());
            bool val3 = Register.SaveOnCu(@"SideBottom", newParam.SideBottom.ToString());
            bool val4 = Register.SaveOnCu(@"SideTop", newParam.SideTop.ToString());
            bool val5 = Register.SaveOnCu(@"Top", newParam.Top.ToString());

            EvroTra.Geometry.RingRegion region = userControlRingSelectorSizeTable.GetRegion();
            // Region and size are each saved only when the selector returns a value.
            if (region != null)
            {
                bool val6 = Register.SaveOnCu(@"Region", region.Name);
            }

            string size = userControlRingSelectorSizeTable.GetSize();
            if (size != null)
            {
                Register.SaveOnCu(@"Size", size);
            }

            // The side curve is saved by its index in the side-curve library, not as geometry.
            string sideCurveIndex = EvroTra.Kernel.LibrarySideCurves.FindByCurve(this.selectGeometrySideCurve.SideCurve).ToString();
            bool val7 = EvroTra.Tools.Register.SaveOnCu(@"SideCurveIndex", sideCurveIndex);
        }

        /// <summary>
        /// Reads the stored values into a new parameter object. A missing or unparsable entry
        /// becomes 0, because TryParse sets its output to 0 on failure. The raw region name and
        /// size string are returned through the out parameters.
        /// </summary>
        private EvroTra.Geometry.RingByCurveParameters ParametersFromRegister(
        out string strRegionName,
         out string strSize)
        {

            EvroTra.Geometry.RingByCurveParameters returnValue =
            new EvroTra.Geometry.RingByCurveParameters();

            strRegionName = Register.LoadOnCu("Region");
            strSize = Register.LoadOnCu("Size");

            bool b1 = double.TryParse(Register.LoadOnCu("Bottom"), out double b);
            bool b2 = double.TryParse(Register.LoadOnCu("Diameter"), out double d);
            bool b3 = double.TryParse(Register.LoadOnCu("Lateral"), out double l);
            bool b4 = double.TryParse(Register.LoadOnCu("SideBottom"), out double sb);
            bool b5 = double.TryParse(Register.LoadOnCu("SideTop"), out double st);
            bool b6 = double.TryParse(Register.LoadOnCu("Top"), out double to);



            returnValue.Bottom = b;
            returnValue.Diameter = d;
            returnValue.Lateral = l;
            returnValue.SideBottom = sb;
            returnValue.SideTop = st;
            returnValue.Top = to;

            return returnValue;
        }

        /// <summary>
        /// Loads the stored set, rejects it when the diameter is below the model tolerance (a
        /// missing diameter reads as 0), clamps the values to the boxes and writes them in through
        /// UpdateUI.
        /// </summary>
        private bool ReadParameters()
        {
            string strRegionName, strSize;
            EvroTra.Geometry.RingByCurveParameters readParameters =
            ParametersFromRegister(out strRegionName, out strSize);

            //Diameter cannot be 0
            if (Math.Abs(readParameters.Diameter) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                return false;

            // A value above a box's Maximum becomes that maximum minus 1. For example, with a
            // maximum of 9999, a stored 12000 becomes 9998.
            if (Convert.ToDecimal(readParameters.Top) > numericUpDownTop.Maximum)
                readParameters.Top = (Convert.ToDouble(numericUpDownTop.Maximum) - 1);
            if (Convert.ToDecimal(readParameters.Top) < numericUpDownTop.Minimum)
                readParameters.Top = (Convert.ToDouble(numericUpDownTop.Minimum) - 1);
            if (Convert.ToDecimal(readParameters.Bottom) > numericUpDownBottom.Maximum)
                readParameters.Bottom = (Convert.ToDouble(numericUpDownBottom.Maximum) - 1);
            if (Convert.ToDecimal(readParameters.Bottom) < numericUpDownBottom.Minimum)
                readParameters.Bottom = (Convert.ToDouble(numericUpDownBottom.Minimum) - 1);
            if (Convert.ToDecimal(readParameters.Lateral) > numericUpDownSide.Maximum)
                readParameters.Lateral = (Convert.ToDouble(numericUpDownSide.Maximum) - 1);
            if (Convert.ToDecimal(readParameters.Lateral) < numericUpDownSide.Minimum)
                readParameters.Lateral = (Convert.ToDouble(numericUpDownSide.Minimum) - 1);
            if (Convert.ToDecimal(readParameters.SideTop) > numericUpDownSideTop.Maximum)
                readParameters.SideTop = (Convert.ToDouble(numericUpDownSideTop.Maximum) - 1);
            if (Convert.ToDecimal(readParameters.SideTop) < numericUpDownSideTop.Minimum)
                readParameters.SideTop = (Convert.ToDouble(numericUpDownSideTop.Minimum) - 1);
            if (Convert.ToDecimal(readParameters.SideBottom) > numericUpDownSideBottom.Maximum)
                readParameters.SideBottom = (Convert.ToDouble(numericUpDownSideBottom.Maximum) - 1);
            if (Convert.ToDecimal(readParameters.SideBottom) < numericUpDownSideBottom.Minimum)
                readParameters.SideBottom = (Convert.ToDouble(numericUpDownSideBottom.Minimum) - 1);

            // Writing into the boxes here is what lets Load then read the stored set back through
            // ParametersFromUI.
            UpdateUI(readParameters);
           
            return true;
        }

        /// <summary>
        /// Writes a parameter set into the boxes and pickers with _UpdatingFromRing raised. A null
        /// curve leaves its picker as it is. The flag is always left false at the end, including
        /// when this is called from Load.
        /// </summary>
        private void UpdateUI(EvroTra.Geometry.RingByCurveParameters actualParameters)
        {
            _UpdatingFromRing = true;

            numericUpDownTop.Value = (Decimal)actualParameters.Top;
            numericUpDownBottom.Value = (Decimal)actualParameters.Bottom;
            numericUpDownSide.Value = (Decimal)actualParameters.Lateral;
            numericUpDownSideTop.Value = (Decimal)actualParameters.SideTop;
            numericUpDownSideBottom.Value = (Decimal)actualParameters.SideBottom;

            if (actualParameters.SecondRingCurve != null)
            {
                this.selectGeometryRingRegion.SecondRing = actualParameters.SecondRingCurve;
            }

            if (actualParameters.SideCurve != null)
            {
                this.selectGeometrySideCurve.SideCurve = actualParameters.SideCurve;
            }

            _UpdatingFromRing = false;
        }

        /// <summary>
        /// Rebuilds the ring from all the UI values and redraws. It does nothing before a ring
        /// exists.
        /// </summary>
        private void UpdateRingFromUI()
        {
            if (_RingByCurve == null) return;

            _RingByCurve.Parameters = ParametersFromUI();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Switches both gumballs on or off, skipping any gumball that has not been created.
        /// </summary>
        private void EnableSideGumballs(bool enable)
        {


            if (_GumballHeight != null)
            {
                this._GumballHeight.Enabled = enable;
            }

            if (_GumballWidth != null)
            {
                this._GumballWidth.Enabled = enable;
            }
        }
        #endregion

        #region Draw
        /// <summary>
        /// Draws the preview on each redraw from a fresh duplicate moved onto _Origin. Wireframe
        /// draws wires only. Rendered draws the layer material plus wires. Ghosted draws a
        /// transparent layer colour plus wires. Every other mode draws shading with the metal
        /// material and no wires.
        /// </summary>
        private void DisplayPipeline_CaptureToBitmap_PostDrawObjects(object sender, DrawEventArgs e)
        {

            if (_RingByCurve == null) return;
            if (_RingByCurve.BrepRing == null) return;


            // The display mode is matched by its English name, so the result does not depend on
            // the interface language.
            if (e.Viewport != null && e.Viewport.DisplayMode != null && e.Viewport.DisplayMode.EnglishName != null)
            {
                Brep brepRing = _RingByCurve.BrepRing.DuplicateBrep();
                bool result1 = brepRing.Transform(Transform.PlaneToPlane(Plane.WorldXY, _Origin));

                string modeName = e.Viewport.DisplayMode.EnglishName;

                if (modeName == "Wireframe")
                {
                    e.Display.DrawBrepWires(brepRing, _ColorLayer);
                }
                else if (modeName == "Rendered")
                {

                    e.Display.DrawBrepShaded(brepRing, _LayerDisplayMaterial);
                    e.Display.DrawBrepWires(brepRing, _ColorLayer);
                }
                else if (modeName == "Ghosted")
                {
                    e.Display.DrawBrepShaded(brepRing, _LayerDisplacyMaterialHidden);
                    e.Display.DrawBrepWires(brepRing,_ColorLayer);
                }
                else
                {
                    e.Display.DrawBrepShaded(brepRing,_DisplayMaterial);

                }
            }
        }

        /// <summary>
        /// Adds the placed ring's box to the view's bounds, using a duplicate moved onto _Origin
        /// just as the draw handler does.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_RingByCurve == null) return;
            if (_RingByCurve.BrepRing == null) return;

            Brep brepRing = _RingByCurve.BrepRing.DuplicateBrep();
            bool result1 = brepRing.Transform(Transform.PlaneToPlane(Plane.WorldXY, _Origin));
            e.IncludeBoundingBox(brepRing.GetBoundingBox(false));
        }
        #endregion

        /// <summary>
        /// Attached to the presets button. The user picks a preset; nothing happens when the choice
        /// is not a ring-by-curve preset. The preset's diameter is replaced by the selector's value
        /// before it goes into the UI and the ring.
        /// </summary>
        private void buttonItemSavePreset_Click(object sender, EventArgs e)
        {
            SelectorPresetsDlg dlg = new SelectorPresetsDlg(EvroTra.Objects.RhinoGoldObjectTypes.RingByCurve);
            DialogResult result = dlg.ShowDialog();
            EvroTra.Presets.RingByCurvePreset preset = dlg.Selected as EvroTra.Presets.RingByCurvePreset;
            if (preset == null)
            {
                return;
            }


            if (preset.Parameters != null)
            {
                preset.Parameters.Diameter = (double)(userControlRingSelectorSizeTable.numericUpDownSide.Value);
                // UpdateUI runs before the ring is updated, so the boxes already show the preset
                // when the ring's change event fires.
                UpdateUI(preset.Parameters);

                _RingByCurve.Parameters = preset.Parameters;
                UpdateGumballPosition();
            }
        }

        /// <summary>
        /// Saves the ring's current parameters as a named preset file in the presets folder. An
        /// empty name cancels, and an existing file of the same name is overwritten only after
        /// confirmation.
        /// </summary>
        private void buttonItemSavePresets_Click(object sender, EventArgs e)
        {


            string name = Localize.sRing_by_Curve;
            DialogResult result =  InputBox.InputBoxTool(RGLocalization.Localize.sSaveProngPreset, RGLocalization.Localize.sSelect_a_Name, ref name);

            if(String.IsNullOrEmpty(name))
            {
                return;
            }

            RingByCurveParameters parameters = _RingByCurve.Parameters;

            if (parameters != null)
            {

                // The preset file name is the typed name with .xml added.
                string finalFileName = name + ".xml";

                if (System.IO.File.Exists(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderPresetsRingsByCurve, finalFileName)))
                {
                    if (System.Windows.Forms.MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                        Localize.sOverride_a_ring_preset, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }

                Image image = SavePresetImage();


                bool b = new EvroTra.Presets.RingByCurvePreset(
                    name, RhinoGoldSettings.Settings.FolderPresetsRingsByCurve,
                    image, parameters).Save();
            }
        }


        /// <summary>
        /// Hides the gumballs and the second ring, so that the preview image shows only the ring,
        /// then turns them back on. The image is framed on the ring's world-XY bounding box.
        /// </summary>
        private Image SavePresetImage()
        {
            EnableSideGumballs(false);
            _RingByCurve.SecondRing.Enable = false;
            Image preview = Graphical.GetPreview(_RingByCurve.BrepRing.GetBoundingBox(false));
            EnableSideGumballs(true);
            _RingByCurve.SecondRing.Enable = true;

            return preview;
        }
        #endregion

        /// <summary>
        /// Empty handler attached to the size selector's Load event in InitializeComponent, so that
        /// event does nothing here.
        /// </summary>
        private void groupPanel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container when it exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The five boxes start at 5, 2, 2, 20 and 10 with two decimals until Load
        /// overwrites them. ValueChanged is wired for all five boxes and KeyUp for every box except
        /// SideTop. The presets button loads a preset, and its sub-item saves one.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRingByCurve));
            this.buttonXHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonXClose = new DevComponents.DotNetBar.ButtonX();
            this.buttonXApply = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelRegion = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.userControlRingSelectorSizeTable = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.numericUpDownTop = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBottom = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSide = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSideTop = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSideBottom = new System.Windows.Forms.NumericUpDown();
            this.selectGeometryRingRegion = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxSecondSideBottom = new System.Windows.Forms.PictureBox();
            this.pictureBoxSecondSideTop = new System.Windows.Forms.PictureBox();
            this.pictureBoxSecondBottom = new System.Windows.Forms.PictureBox();
            this.pictureBoxSecondLateral = new System.Windows.Forms.PictureBox();
            this.pictureBoxSecondTop = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelSideCurve = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometrySideCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonXPresets = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemSavePreset = new DevComponents.DotNetBar.ButtonItem();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.groupPanelRegion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSideTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSideBottom)).BeginInit();
            this.groupPanelParameters.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondSideBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondSideTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondTop)).BeginInit();
            this.tableLayoutPanelSideCurve.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonXHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonXHelp.Image")));
            this.buttonXHelp.Location = new System.Drawing.Point(64, 0);
            this.buttonXHelp.Name = "buttonXHelp";
            this.buttonXHelp.Size = new System.Drawing.Size(33, 31);
            this.buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHelp.TabIndex = 135;
            this.buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // buttonXClose
            // 
            this.buttonXClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonXClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonXClose.Image")));
            this.buttonXClose.Location = new System.Drawing.Point(31, 0);
            this.buttonXClose.Name = "buttonXClose";
            this.buttonXClose.Size = new System.Drawing.Size(33, 31);
            this.buttonXClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXClose.TabIndex = 134;
            this.buttonXClose.Click += new System.EventHandler(this.buttonXClose_Click);
            // 
            // buttonXApply
            // 
            this.buttonXApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXApply.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonXApply.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXApply.Image = ((System.Drawing.Image)(resources.GetObject("buttonXApply.Image")));
            this.buttonXApply.Location = new System.Drawing.Point(0, 0);
            this.buttonXApply.Name = "buttonXApply";
            this.buttonXApply.Size = new System.Drawing.Size(31, 31);
            this.buttonXApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXApply.TabIndex = 133;
            this.buttonXApply.Click += new System.EventHandler(this.buttonXApply_Click);
            // 
            // groupPanelRegion
            // 
            this.groupPanelRegion.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRegion.Controls.Add(this.userControlRingSelectorSizeTable);
            this.groupPanelRegion.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelRegion.Location = new System.Drawing.Point(3, 3);
            this.groupPanelRegion.Name = "groupPanelRegion";
            this.groupPanelRegion.Size = new System.Drawing.Size(1119, 117);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.groupPanelRegion.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelRegion.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRegion.TabIndex = 138;
            this.groupPanelRegion.Text = "Section";
            // 
            // userControlRingSelectorSizeTable
            // 
            this.userControlRingSelectorSizeTable.AutoSize = true;
            this.userControlRingSelectorSizeTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.userControlRingSelectorSizeTable.BackColor = System.Drawing.Color.Transparent;
            this.userControlRingSelectorSizeTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlRingSelectorSizeTable.Location = new System.Drawing.Point(0, 0);
            this.userControlRingSelectorSizeTable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.userControlRingSelectorSizeTable.Name = "userControlRingSelectorSizeTable";
            this.userControlRingSelectorSizeTable.ShowExtended = true;
            this.userControlRingSelectorSizeTable.Size = new System.Drawing.Size(1113, 96);
            this.userControlRingSelectorSizeTable.TabIndex = 0;
            this.userControlRingSelectorSizeTable.Load += new System.EventHandler(this.groupPanel2_Click);
            // 
            // numericUpDownTop
            // 
            this.numericUpDownTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownTop.DecimalPlaces = 2;
            this.numericUpDownTop.Location = new System.Drawing.Point(41, 10);
            this.numericUpDownTop.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownTop.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownTop.Name = "numericUpDownTop";
            this.numericUpDownTop.Size = new System.Drawing.Size(1063, 20);
            this.numericUpDownTop.TabIndex = 139;
            this.numericUpDownTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTop.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownTop.ValueChanged += new System.EventHandler(this.numericUpDownTop_ValueChanged);
            this.numericUpDownTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownTop_KeyUp);
            // 
            // numericUpDownBottom
            // 
            this.numericUpDownBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownBottom.DecimalPlaces = 2;
            this.numericUpDownBottom.Location = new System.Drawing.Point(41, 48);
            this.numericUpDownBottom.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownBottom.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownBottom.Name = "numericUpDownBottom";
            this.numericUpDownBottom.Size = new System.Drawing.Size(1063, 20);
            this.numericUpDownBottom.TabIndex = 140;
            this.numericUpDownBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownBottom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownBottom.ValueChanged += new System.EventHandler(this.numericUpDownBottom_ValueChanged);
            this.numericUpDownBottom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownBottom_KeyUp);
            // 
            // numericUpDownSide
            // 
            this.numericUpDownSide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSide.DecimalPlaces = 2;
            this.numericUpDownSide.Location = new System.Drawing.Point(41, 86);
            this.numericUpDownSide.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownSide.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownSide.Name = "numericUpDownSide";
            this.numericUpDownSide.Size = new System.Drawing.Size(1063, 20);
            this.numericUpDownSide.TabIndex = 141;
            this.numericUpDownSide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSide.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownSide.ValueChanged += new System.EventHandler(this.numericUpDownSide_ValueChanged);
            this.numericUpDownSide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownSide_KeyUp);
            // 
            // numericUpDownSideTop
            // 
            this.numericUpDownSideTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSideTop.DecimalPlaces = 2;
            this.numericUpDownSideTop.Location = new System.Drawing.Point(41, 124);
            this.numericUpDownSideTop.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownSideTop.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownSideTop.Name = "numericUpDownSideTop";
            this.numericUpDownSideTop.Size = new System.Drawing.Size(1063, 20);
            this.numericUpDownSideTop.TabIndex = 142;
            this.numericUpDownSideTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSideTop.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownSideTop.ValueChanged += new System.EventHandler(this.numericUpDownSideTop_ValueChanged);
            // 
            // numericUpDownSideBottom
            // 
            this.numericUpDownSideBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSideBottom.DecimalPlaces = 2;
            this.numericUpDownSideBottom.Location = new System.Drawing.Point(41, 162);
            this.numericUpDownSideBottom.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownSideBottom.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownSideBottom.Name = "numericUpDownSideBottom";
            this.numericUpDownSideBottom.Size = new System.Drawing.Size(1063, 20);
            this.numericUpDownSideBottom.TabIndex = 143;
            this.numericUpDownSideBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSideBottom.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSideBottom.ValueChanged += new System.EventHandler(this.numericUpDownSideBottom_ValueChanged);
            this.numericUpDownSideBottom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownSideBottom_KeyUp);
            // 
            // selectGeometryRingRegion
            // 
            this.selectGeometryRingRegion.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryRingRegion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryRingRegion.BackgroundImage")));
            this.selectGeometryRingRegion.BailCurve = null;
            this.selectGeometryRingRegion.BaseCurve = null;
            this.selectGeometryRingRegion.ChannelProfile = null;
            this.selectGeometryRingRegion.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryRingRegion.CustomDisplayText = null;
            this.selectGeometryRingRegion.CustomToolTipBottomLeftText = null;
            this.selectGeometryRingRegion.CustomToolTipBottomRightText = null;
            this.selectGeometryRingRegion.CustomToolTipMainText = null;
            this.selectGeometryRingRegion.CustomToolTipTopLeftText = null;
            this.selectGeometryRingRegion.CustomToolTipTopRightText = null;
            this.selectGeometryRingRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryRingRegion.Flash = true;
            this.selectGeometryRingRegion.Flip = false;
            this.selectGeometryRingRegion.GemTemplate = null;
            this.selectGeometryRingRegion.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SecondRing;
            this.selectGeometryRingRegion.HideElements = false;
            this.selectGeometryRingRegion.HideMainButton = false;
            this.selectGeometryRingRegion.ImagePath = null;
            this.selectGeometryRingRegion.IsSelecting = false;
            this.selectGeometryRingRegion.LoadDefaultElement = true;
            this.selectGeometryRingRegion.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryRingRegion.LockElements = false;
            this.selectGeometryRingRegion.Material = null;
            this.selectGeometryRingRegion.Name = "selectGeometryRingRegion";
            this.selectGeometryRingRegion.Profile = null;
            this.selectGeometryRingRegion.QuantityInterval = false;
            this.selectGeometryRingRegion.QuantityToSelect = ((uint)(0u));
            this.selectGeometryRingRegion.Required = true;
            this.selectGeometryRingRegion.RhinoMold = false;
            this.selectGeometryRingRegion.SecondRing = null;
            this.selectGeometryRingRegion.ShankCurve = null;
            this.selectGeometryRingRegion.ShowFlipButton = false;
            this.selectGeometryRingRegion.ShowTextInViewport = true;
            this.selectGeometryRingRegion.SideCurve = null;
            this.selectGeometryRingRegion.SignetTopCurve = null;
            this.selectGeometryRingRegion.Size = new System.Drawing.Size(547, 75);
            this.selectGeometryRingRegion.SubObjectSelection = false;
            this.selectGeometryRingRegion.TabIndex = 136;
            this.selectGeometryRingRegion.Texture = null;
            this.selectGeometryRingRegion.WorkAsButton = false;
            this.selectGeometryRingRegion.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryRingRegion_SelectedGeometry);
            // 
            // groupPanelParameters
            // 
            this.groupPanelParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelParameters.Controls.Add(this.tableLayoutPanelMain);
            this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelParameters.Location = new System.Drawing.Point(3, 126);
            this.groupPanelParameters.Name = "groupPanelParameters";
            this.groupPanelParameters.Size = new System.Drawing.Size(1119, 307);
            // 
            // 
            // 
            this.groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelParameters.Style.BackColorGradientAngle = 90;
            this.groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderBottomWidth = 1;
            this.groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderLeftWidth = 1;
            this.groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderRightWidth = 1;
            this.groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderTopWidth = 1;
            this.groupPanelParameters.Style.CornerDiameter = 4;
            this.groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelParameters.TabIndex = 149;
            this.groupPanelParameters.Text = "Parameters";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelParameters, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSideCurve, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1113, 286);
            this.tableLayoutPanelMain.TabIndex = 151;
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.ColumnCount = 2;
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxSecondSideBottom, 0, 4);
            this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxSecondSideTop, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxSecondBottom, 0, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownTop, 1, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxSecondLateral, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownBottom, 1, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxSecondTop, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownSide, 1, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownSideTop, 1, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownSideBottom, 1, 4);
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point(3, 93);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            this.tableLayoutPanelParameters.RowCount = 6;
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size(1107, 190);
            this.tableLayoutPanelParameters.TabIndex = 152;
            // 
            // pictureBoxSecondSideBottom
            // 
            this.pictureBoxSecondSideBottom.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSecondSideBottom.Image")));
            this.pictureBoxSecondSideBottom.Location = new System.Drawing.Point(3, 155);
            this.pictureBoxSecondSideBottom.Name = "pictureBoxSecondSideBottom";
            this.pictureBoxSecondSideBottom.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxSecondSideBottom.TabIndex = 155;
            this.pictureBoxSecondSideBottom.TabStop = false;
            // 
            // pictureBoxSecondSideTop
            // 
            this.pictureBoxSecondSideTop.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSecondSideTop.Image")));
            this.pictureBoxSecondSideTop.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxSecondSideTop.Name = "pictureBoxSecondSideTop";
            this.pictureBoxSecondSideTop.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxSecondSideTop.TabIndex = 152;
            this.pictureBoxSecondSideTop.TabStop = false;
            // 
            // pictureBoxSecondBottom
            // 
            this.pictureBoxSecondBottom.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSecondBottom.Image")));
            this.pictureBoxSecondBottom.Location = new System.Drawing.Point(3, 117);
            this.pictureBoxSecondBottom.Name = "pictureBoxSecondBottom";
            this.pictureBoxSecondBottom.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxSecondBottom.TabIndex = 154;
            this.pictureBoxSecondBottom.TabStop = false;
            // 
            // pictureBoxSecondLateral
            // 
            this.pictureBoxSecondLateral.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSecondLateral.Image")));
            this.pictureBoxSecondLateral.Location = new System.Drawing.Point(3, 79);
            this.pictureBoxSecondLateral.Name = "pictureBoxSecondLateral";
            this.pictureBoxSecondLateral.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxSecondLateral.TabIndex = 154;
            this.pictureBoxSecondLateral.TabStop = false;
            // 
            // pictureBoxSecondTop
            // 
            this.pictureBoxSecondTop.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSecondTop.Image")));
            this.pictureBoxSecondTop.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxSecondTop.Name = "pictureBoxSecondTop";
            this.pictureBoxSecondTop.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxSecondTop.TabIndex = 153;
            this.pictureBoxSecondTop.TabStop = false;
            // 
            // tableLayoutPanelSideCurve
            // 
            this.tableLayoutPanelSideCurve.ColumnCount = 2;
            this.tableLayoutPanelSideCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSideCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSideCurve.Controls.Add(this.selectGeometryRingRegion, 0, 0);
            this.tableLayoutPanelSideCurve.Controls.Add(this.selectGeometrySideCurve, 1, 0);
            this.tableLayoutPanelSideCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSideCurve.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSideCurve.Name = "tableLayoutPanelSideCurve";
            this.tableLayoutPanelSideCurve.RowCount = 2;
            this.tableLayoutPanelSideCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanelSideCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSideCurve.Size = new System.Drawing.Size(1107, 84);
            this.tableLayoutPanelSideCurve.TabIndex = 153;
            // 
            // selectGeometrySideCurve
            // 
            this.selectGeometrySideCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometrySideCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometrySideCurve.BackgroundImage")));
            this.selectGeometrySideCurve.BailCurve = null;
            this.selectGeometrySideCurve.BaseCurve = null;
            this.selectGeometrySideCurve.ChannelProfile = null;
            this.selectGeometrySideCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometrySideCurve.CustomDisplayText = null;
            this.selectGeometrySideCurve.CustomToolTipBottomLeftText = null;
            this.selectGeometrySideCurve.CustomToolTipBottomRightText = null;
            this.selectGeometrySideCurve.CustomToolTipMainText = null;
            this.selectGeometrySideCurve.CustomToolTipTopLeftText = null;
            this.selectGeometrySideCurve.CustomToolTipTopRightText = null;
            this.selectGeometrySideCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometrySideCurve.Flash = true;
            this.selectGeometrySideCurve.Flip = false;
            this.selectGeometrySideCurve.GemTemplate = null;
            this.selectGeometrySideCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SideCurve;
            this.selectGeometrySideCurve.HideElements = false;
            this.selectGeometrySideCurve.HideMainButton = false;
            this.selectGeometrySideCurve.ImagePath = null;
            this.selectGeometrySideCurve.IsSelecting = false;
            this.selectGeometrySideCurve.LoadDefaultElement = false;
            this.selectGeometrySideCurve.Location = new System.Drawing.Point(556, 3);
            this.selectGeometrySideCurve.LockElements = false;
            this.selectGeometrySideCurve.Material = null;
            this.selectGeometrySideCurve.Name = "selectGeometrySideCurve";
            this.selectGeometrySideCurve.Profile = null;
            this.selectGeometrySideCurve.QuantityInterval = false;
            this.selectGeometrySideCurve.QuantityToSelect = ((uint)(0u));
            this.selectGeometrySideCurve.Required = true;
            this.selectGeometrySideCurve.RhinoMold = false;
            this.selectGeometrySideCurve.SecondRing = null;
            this.selectGeometrySideCurve.ShankCurve = null;
            this.selectGeometrySideCurve.ShowFlipButton = false;
            this.selectGeometrySideCurve.ShowTextInViewport = true;
            this.selectGeometrySideCurve.SideCurve = null;
            this.selectGeometrySideCurve.SignetTopCurve = null;
            this.selectGeometrySideCurve.Size = new System.Drawing.Size(548, 75);
            this.selectGeometrySideCurve.SubObjectSelection = false;
            this.selectGeometrySideCurve.TabIndex = 149;
            this.selectGeometrySideCurve.Texture = null;
            this.selectGeometrySideCurve.WorkAsButton = false;
            this.selectGeometrySideCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometrySideCurve_SelectedGeometry);
            // 
            // buttonXPresets
            // 
            this.buttonXPresets.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXPresets.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonXPresets.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXPresets.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPresets.Image")));
            this.buttonXPresets.Location = new System.Drawing.Point(107, 0);
            this.buttonXPresets.Name = "buttonXPresets";
            this.buttonXPresets.Size = new System.Drawing.Size(38, 31);
            this.buttonXPresets.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXPresets.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemSavePreset});
            this.buttonXPresets.TabIndex = 150;
            this.buttonXPresets.Click += new System.EventHandler(this.buttonItemSavePreset_Click);
            // 
            // buttonItemSavePreset
            // 
            this.buttonItemSavePreset.GlobalItem = false;
            this.buttonItemSavePreset.Name = "buttonItemSavePreset";
            this.buttonItemSavePreset.Text = "Save Preset";
            this.buttonItemSavePreset.Click += new System.EventHandler(this.buttonItemSavePresets_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.groupPanelRegion, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupPanelParameters, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelButtons, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 313F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1125, 479);
            this.tableLayoutPanel2.TabIndex = 151;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonXPresets);
            this.panelButtons.Controls.Add(this.line1);
            this.panelButtons.Controls.Add(this.buttonXHelp);
            this.panelButtons.Controls.Add(this.buttonXClose);
            this.panelButtons.Controls.Add(this.buttonXApply);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 439);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1119, 31);
            this.panelButtons.TabIndex = 153;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(97, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(10, 31);
            this.line1.TabIndex = 151;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // UserControlRingByCurve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UserControlRingByCurve";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.UserControlRingByCurve_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.groupPanelRegion.ResumeLayout(false);
            this.groupPanelRegion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSideTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSideBottom)).EndInit();
            this.groupPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondSideBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondSideTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondTop)).EndInit();
            this.tableLayoutPanelSideCurve.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
