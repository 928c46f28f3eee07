/*
 * Drives the gem cluster panel: it sets up the panel controls, their tooltips and defaults, and
 * keeps the cluster model in step with ring gumballs shown in the viewport. A gumball drag flows
 * through a Changed handler into cluster.Parameters, is written back into the panel controls, and
 * triggers a recompute. Changes in the prong controls take the same path without a gumball. The
 * main ring gumball and the gem ring gumballs are rebuilt from the current cluster, and each
 * rebuild disposes the previous ones first. girdleFactor is set when the main ring gumball is
 * created and read by its change handler, so the handler depends on that creation having run
 * first.
 */
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Prongs;
using EvroTra.Gumballs;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static RGLocalization.Localize;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    public partial class UserControlCluster : UI.Controls.RhinoGoldPresetsUserControl
    {
        private const string DefaultClusterType = "Brilliant";
        private const string DefaultMaterial = "Rendered";
        private const double DefaultLimit = 20;

        /// <summary>
        /// Working cluster model; every handler below reads or rewrites its Parameters and then
        /// recomputes it, and most of them return early or are guarded while it is null.
        /// </summary>
        private EvroTra.Geometry.Cluster.Cluster cluster;
        private GumballRingModifier mainRingGumball;
        /// <summary>
        /// Holds one gumball per entry of cluster.Parameters.GemsRingsProperties, in the same
        /// order, because the gems change handler maps a gumball back to its parameters by list
        /// index.
        /// </summary>
        private List<GumballRingModifier> gemsRingModifiers;
        private GumballOnCurve gumballOnCurve;
        private Gem selectedGem;
        private ClusterObject ClusterObject;
        /// <summary>
        /// Set while the panel is being filled from stored data.
        /// </summary>
        private bool isLoading;
        private Guid ClusterObjectId;
        /// <summary>
        /// True only while SetParamsToGumballUiRing writes the ring boxes, so those value changes
        /// can be told apart from user edits.
        /// </summary>
        private bool gumballIsChanging;
        private System.ComponentModel.IContainer components;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryAdvanced;
        private DevComponents.DotNetBar.TabControl tabControlAdvanced;
        private TabControlPanel tabControlPanelGems;
        private NumericUpDown numericUpDownDistance;
        private NumericUpDown numericUpDownDistanceGems;
        private NumericUpDown numericUpDownHeight;
        private NumericUpDown numericUpDownRotation;
        private NumericUpDown numericUpDownMainGemDiameter;
        private TabItem tabItemGemsParameters;
        private TabControlPanel tabControlPanelExternalProngs;
        private RhinoGold.IXVANOR.Controls.Prongs.UserControlProng userControlProngsExternal;
        private TabItem tabItemExternalProngParameters;
        private TabControlPanel tabControlPanelMainGem;
        private RhinoGold.IXVANOR.Controls.HeadRings.UserControlHeadRingProperties userControlMainRing;
        private TabItem tabItemMainGemParameters;
        private TabControlPanel tabControlPanelInternalProngs;
        private RhinoGold.IXVANOR.Controls.Prongs.UserControlProng userControlProngsInner;
        private TabItem tabItemInternalProngParameters;
        private TabControlPanel tabControlPanelGemsRings;
        private NumericUpDown numericUpDownRingOrientationGems;
        private NumericUpDown numericUpDownRingYFactorGems;
        private NumericUpDown numericUpDownRingXFactorGems;
        private NumericUpDown numericUpDownRingSizeGems;
        private NumericUpDown numericUpDownPositionGems;
        private NumericUpDown numericUpDownRingNumberGems;
        private TabItem tabItemGemsRings;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryMainGem;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryGems;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private PictureBox pictureBoxSize;
        private PictureBox pictureBoxRotation;
        private PictureBox pictureBoxHeight;
        private PictureBox pictureBoxDistance;
        private PictureBox pictureBoxDistanceGems;
        private PictureBox pictureBoxNumber;
        private PictureBox pictureBoxToGirdle;
        private PictureBox pictureBoxMainGemDiamter;
        private PictureBox pictureBoxMainWidth;
        private PictureBox pictureBoxMainHeight;
        private PictureBox pictureBoxMainRotation;
        private Guid previewObjectId = Guid.Empty;

		/// <summary>
		/// Initializes a new instance of the UserControlCluster class
		/// </summary>
		public UserControlCluster()
        {
            // The designer controls must exist before the localisation, tooltip and default setup
            // below touch them.
            InitializeComponent();
            // Add custom components
            CreateComponents();
            SetLocalizationStrings();
            SetToolTips();
            // Only this constructor applies the control defaults and the default selected gem; the
            // id constructor skips this, and CreateGemsRingsGumballs creates the gem later if it
            // is still null.
            GemsPlaneSetup();
		}

		/// <summary>
		/// Initializes a new instance of the UserControlCluster class
		/// </summary>
		public UserControlCluster(Guid id)
        {
            InitializeComponent();
            CreateComponents();
            SetLocalizationStrings();
            SetToolTips();
            if (id != Guid.Empty)
            {
                // The as cast yields null when the id finds nothing or finds an object of another
                // type, and the null check below then skips reading GemsGroup.
                ClusterObject = RhinoDoc.ActiveDoc.Objects.Find(id) as ClusterObject;

                if (ClusterObject != null)
                {
                    gemPlane = ClusterObject.GemsGroup;
                }
            }
            // This is the only place the id constructor subscribes to the main ring control's
            // change event, matching the single subscription the default constructor makes in
            // GemsPlaneSetup.
            CreateGumballs(ClusterObject);
        }

        private void SetLocalizationStrings()
        {
            SetTopic(sGemCluster);
            tabItemGemsParameters.Tooltip = sGemsParameters;
            tabItemGemsRings.Tooltip = sRingsParameters;
            tabItemExternalProngParameters.Tooltip = sExternalProngParameters;
            tabItemInternalProngParameters.Tooltip = sInternalProngParameters;
            tabItemMainGemParameters.Tooltip = sMainRingParameters;
        }

        private void SetToolTips()
        {
            // The delays are in milliseconds: a tip appears after 500 ms, stays for 5 s, and
            // ShowAlways shows it even when the form is not active.
            var tool = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            tool.SetToolTip(pictureBoxDistance, sDistance);
            tool.SetToolTip(pictureBoxDistanceGems, sDistance_between_gems);
            tool.SetToolTip(pictureBoxHeight, sHeight);
            tool.SetToolTip(pictureBoxRotation, sGemRotation);
            tool.SetToolTip(pictureBoxSize, sGem_Size);
            tool.SetToolTip(pictureBoxNumber, sRings_Number);
            tool.SetToolTip(pictureBoxToGirdle, sDistance_to_Girdle);
            tool.SetToolTip(pictureBoxMainGemDiamter, sDiameter);
            tool.SetToolTip(pictureBoxMainWidth, sWidth);
            tool.SetToolTip(pictureBoxMainHeight, sHeight);
            tool.SetToolTip(pictureBoxMainRotation, sRotation);
        }

        #region Gumballs
        
        private double girdleFactor;
        private int gemPlane;

        /// <summary>
        /// Sets up the prong and main ring controls.
        /// </summary>
        /// <param name="ClusterObject"></param>
        private void CreateGumballs(ClusterObject ClusterObject)
        {
            // Setup the user controls
            userControlProngsExternal.SetMode(RhinoGold.IXVANOR.Controls.Prongs.ProngControlMode.LockProngNumber);
            // The inner prong control is set to NoNumber, so the external control alone carries
            // the prong count used in UserControlProngsExternalOnOnValueChange.
            userControlProngsInner.SetMode(RhinoGold.IXVANOR.Controls.Prongs.ProngControlMode.NoNumber);
            userControlMainRing.OnValueChange += UserControlMainRingOnOnValueChange;
        }
        
        /// <summary>
        /// Setups the components needed to create a cluster.
        /// </summary>
        private void GemsPlaneSetup()
        {
            // Setup the controls values
            numericUpDownRingOrientationGems.Increment = (decimal)0.1; // Increment of the orientation will be of 0.1 degrees
            // Both prong controls receive the same six-value default array; only their mode and
            // the two leading counts differ.
            userControlMainRing.SetDefaultValues(new [] { 4.0, 0.8, 0.8, 0, 4 });
            userControlProngsExternal.SetDefaultValues(
                RhinoGold.IXVANOR.Controls.Prongs.ProngControlMode.LockProngNumber, 5, 5,
                new[] {0.5, 0.3, 0.55, 0.55, 0.55, 0.1});
            userControlProngsInner.SetDefaultValues(RhinoGold.IXVANOR.Controls.Prongs.ProngControlMode.NoNumber, 0,
                5, new[] {0.5, 0.3, 0.55, 0.55, 0.55, 0.1});

            // Wires the main ring control to the cluster once its defaults are set, so applying
            // the defaults here happens before the handler is attached.
            userControlMainRing.OnValueChange += UserControlMainRingOnOnValueChange;

            // Setup the selected gems
            selectedGem = Kernel.LibraryGemTemplates.GetGem((int)Templates.Round, (double)numericUpDownMainGemDiameter.Value);
        }

        /// <summary>
        /// Initialises the gumball for the main gem ring.
        /// </summary>
        private void CreateRingGumball()
        {
            // The old gumball is disposed before a new one is built, so only one main ring gumball
            // stays active.
            mainRingGumball?.Dispose();

            // ---- Ring gumball ----
            // Create gumball
            if (cluster != null && cluster.MainRail != null)
            {
                // ringParams refers to the cluster's own parameter object, so setting GemPlane and
                // Shape on it writes into the cluster.
                var ringParams = cluster.Parameters.MainGemRingParameters;

                if (cluster.MainRail != null)
                {
                    ringParams.GemPlane = cluster.MainGem.GetPlane();
                    // A copy is moved, so the cluster's rail keeps its position.
                    var temp = cluster.MainRail.DuplicateCurve();

                    // Move 3dm to the origin (external ring)
                    temp.Translate(ringParams.GemPlane.Origin - temp.GetBoundingBox(true).Center);

                    // Find factor of girdle diameter (based on X coordinate) & find next factor
                    double param;

                    // Example: with RailDiameter 4 the probe point is (0, 2, 0); if the nearest
                    // rail point lies 1.6 from the gem plane origin, girdleFactor is 1.6 / 2 =
                    // 0.8.
                    temp.ClosestPoint(new Point3d(0, ringParams.RailDiameter / 2, 0), out param);
                    girdleFactor = temp.PointAt(param).DistanceTo(ringParams.GemPlane.Origin) / (ringParams.RailDiameter / 2);

                    // Continuing the example, the scaled diameter is 4 × 0.8 = 3.2, so the gumball
                    // gets a radius of 1.6.
                    var scaledDiameter = ringParams.RailDiameter * girdleFactor;

                    if (cluster.Parameters.MainGemRingParameters.Shape == null)
                    {
                        // A ring with no profile shape gets the library default, because the
                        // gumball constructor below reads Shape.Curve.
                        ringParams.Shape = Kernel.LibraryBaseCurves.GetDefault();
                    }

                    mainRingGumball = new GumballRingModifier(ringParams.GemPlane, ringParams.Position,
                        scaledDiameter / 2,
                        ringParams.Shape.Curve, ringParams.XProfileSizeFactor,
                        ringParams.YProfileSizeFactor, ringParams.ProfileOrientation);
                }
            }

            if (mainRingGumball != null)
            {
                // The gumball can only be used while the advanced panel is the selected tab.
                mainRingGumball.Enabled = tabControlMain.SelectedPanel == tabControlPanelAdvanced;
                mainRingGumball.Changed += GumballOnChanged;

                // Refresh all if a gumball changes
                mainRingGumball.Redraw += (s, e) => RhinoDoc.ActiveDoc.Views.Redraw();
                // Sends the gumball's starting position to the main ring control so the panel
                // shows it before any drag.
                userControlMainRing.SetDistanceToGirdle(mainRingGumball.GetPosition());
            }
        }

		/// <summary>
		/// Brings the changes made through the gumball back to the cluster.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GumballOnChanged(object sender, EventArgs e)
        {
            // The values read here are in gumball space: the rail diameter is scaled by
            // girdleFactor and must be converted back below.
            var gumball = mainRingGumball.GetPameters();
            // Copy gumball parameters to cluster parameters - These parameters won't affect the positioning of the ring
            cluster.Parameters.MainGemRingParameters.XProfileSizeFactor = gumball.XProfileSizeFactor;
            cluster.Parameters.MainGemRingParameters.YProfileSizeFactor = gumball.YProfileSizeFactor;
            // Dividing by girdleFactor undoes the scaling from CreateRingGumball; with factor 0.8,
            // a gumball diameter of 3.2 is stored as 4.
            cluster.Parameters.MainGemRingParameters.RailDiameter = gumball.RailDiameter / girdleFactor;
            cluster.Parameters.MainGemRingParameters.Position = gumball.Position;
            cluster.Parameters.MainGemRingParameters.ProfileOrientation = gumball.ProfileOrientation;
            // The gumball carries no profile shape of its own, so the cluster's shape is copied
            // onto the returned object before it is sent to the UI.
            gumball.Shape = cluster.Parameters.MainGemRingParameters.Shape;

            userControlMainRing.SetValuesToUi(gumball);

            // Re-compute asynchronously so you can see a preview while changing the parameters
            try
            {
                // If the dynamic caps cannot be built with the current prong settings, the catch
                // below turns caps off on both prong sets and computes again.
                cluster.Compute(ClusterCompute.DynamicCaps, true);
            }
            catch (DynamicCapException)
            {
                // Show error
                var res = MessageBox.Show(DynamicCapException.ProngsMessage);

                // Disable caps
                cluster.Parameters.ExternalProngProperties.CapHeight = 0;
                // Caps are cleared on the external and the internal prongs together, so the second
                // compute does not fail on either set.
                cluster.Parameters.ExternalProngProperties.SmoothCap = false;
                cluster.Parameters.InternalProngProperties.CapHeight = 0;
                cluster.Parameters.InternalProngProperties.SmoothCap = false;

                // Update UI
                userControlMainRing.SetValuesToUi(gumball);
                // Repeats the compute with the second argument false after the caps are disabled;
                // another DynamicCapException here is not caught.
                cluster.Compute(ClusterCompute.DynamicCaps, false);
            }
        }

        /// <summary>
        /// Creates gumbal ring modifiers for the gems around the main gem.
        /// </summary>
        private void CreateGemsRingsGumballs()
        {
            // Dispose gumballs (since the ClusterObject has changed)
            if (gemsRingModifiers != null)
            {
                // The old gumballs are disposed before the list is replaced, so they do not stay
                // active in the viewport.
                foreach (var ggm in gemsRingModifiers)
                {
                    ggm.Dispose();
                }
            }
            // After this line the list is never null, even when no cluster exists yet, so later
            // loops over it work on an empty list.
            gemsRingModifiers = new List<GumballRingModifier>();

            // Create new ones, if they exist in the ClusterObject
            if (cluster != null && cluster.GemsRail != null)
            {
                // Create gumballs for the selected gems
                if (cluster.MainGem != null)
                {
                    
                    // The id constructor never runs GemsPlaneSetup, so the gem can still be
                    // missing here; a round template at the main gem diameter is used then.
                    if (selectedGem == null)
                    {
                        selectedGem = Kernel.LibraryGemTemplates.GetGem((int) Templates.Round,
                            (double) numericUpDownMainGemDiameter.Value);
                    }
                    // Transform all gums (since they're all the same, it's enough
                    // the transform the first one)
                    var shape = selectedGem.GetGemCurve();

                    if (cluster.GemTransforms != null)
                    {
                        if (cluster.GemTransforms.Any())
                        {
                            shape.Transform(cluster.GemTransforms[0]);
                        }
                    }

                    if (cluster.Gems.Any())
                    {
                        // Every gem ring gumball is placed on the central plane of the first gem,
                        // so nothing is created when the cluster has no gems.
                        var plane = cluster.Gems[0].CentralPlane;

                        foreach (var parameters in cluster.Parameters.GemsRingsProperties)
                        {
                            Curve crvShape;

                            if (parameters.Shape == null)
                            {
                                // A ring with no stored shape falls back to the library curve
                                // named "Default".
                                crvShape = Kernel.LibraryBaseCurves.FindByName("Default").Curve;
                            }
                            else
                            {
                                crvShape = parameters.Shape.Curve;
                            }

                            // Create gumball
                            var ggm = new GumballRingModifier(plane, parameters.Position,
                                parameters.RailDiameter / 2,
                                crvShape, parameters.XProfileSizeFactor,
                                parameters.YProfileSizeFactor, parameters.ProfileOrientation)
                            {
                                Enabled = tabControlMain.SelectedPanel == tabControlPanelAdvanced
                            };

                            // All gem ring gumballs share one handler, which uses the sender to
                            // find which ring was changed.
                            ggm.Changed += GumballGemsGumballOnChanged;

                            gemsRingModifiers.Add(ggm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Brings the changes made through the gumball back to the cluster.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GumballGemsGumballOnChanged(object sender, EventArgs e)
        {
            // Get the selected gumball back
            GumballRingModifier gums = sender as GumballRingModifier;

            if (gums == null)
            {
                return;
            }

            HeadRingParameters gumballToUpdate = null;

            // The match is by reference; index i is valid in GemsRingsProperties only because the
            // gumballs were created in that list's order.
            for (int i = 0; i < gemsRingModifiers.Count; i++)
            {
                if (gemsRingModifiers[i] == gums)
                {
                    gumballToUpdate = gums.GetPameters();
                    cluster.Parameters.GemsRingsProperties[i].XProfileSizeFactor = gumballToUpdate.XProfileSizeFactor;
                    cluster.Parameters.GemsRingsProperties[i].YProfileSizeFactor = gumballToUpdate.YProfileSizeFactor;
                    // Unlike the main ring, no girdleFactor is applied, since these gumballs were
                    // created with RailDiameter / 2 directly.
                    cluster.Parameters.GemsRingsProperties[i].RailDiameter = gumballToUpdate.RailDiameter;
                    cluster.Parameters.GemsRingsProperties[i].Position = gumballToUpdate.Position;
                    cluster.Parameters.GemsRingsProperties[i].ProfileOrientation = gumballToUpdate.ProfileOrientation;
                    gumballToUpdate.Shape =
                        cluster.Parameters.GemsRingsProperties[i].Shape;

                    break;
                }
            }

            // Still null when the sender is not in the current list, for example a gumball from an
            // earlier rebuild, so nothing is written.
            if (gumballToUpdate == null)
            {
                return;
            }

            // Update manual parameters
            SetParamsToGumballUiRing(gumballToUpdate);

            // Recompute
            cluster.ComputeGemsRings();
        }

        private void SetParamsToGumballUiRing(HeadRingParameters gm)
        {
            gumballIsChanging = true;
            // The stored orientation is in radians and the box shows degrees; NumericUpDown throws
            // if a value falls outside the box's Minimum to Maximum range.
            numericUpDownRingOrientationGems.Value = (decimal) RhinoMath.ToDegrees(gm.ProfileOrientation);
            numericUpDownRingXFactorGems.Value = (decimal) gm.XProfileSizeFactor;
            // Only the magnitude of the Y factor is shown, so a negative factor appears as
            // positive.
            numericUpDownRingYFactorGems.Value = Math.Abs((decimal) gm.YProfileSizeFactor);
            numericUpDownRingSizeGems.Value = (decimal) gm.RailDiameter;
            numericUpDownPositionGems.Value = (decimal) gm.Position;
            gumballIsChanging = false;
        }

        /// <summary>
        /// Updates the cluster internal prongs if the parameters change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="pe"></param>
        private void UserControlInternalProngsOnOnValueChange(object sender, RhinoGold.IXVANOR.Controls.Prongs.ProngsEventArgs pe)
        {
            if (cluster == null)
            {
                return;
            }

            // Keep orientation
            double orientation = cluster.Parameters.InternalProngProperties.Orientation;

            // Update params
            cluster.Parameters.InternalProngProperties = pe.Parameters;
            // The control's value is divided by 100 before use, so 55 becomes 0.55.
            cluster.Parameters.InternalProngProperties.GemInside /= 100;
            // The whole property object is replaced by the control's parameters, so the
            // orientation saved above is restored to keep it from being overwritten.
            cluster.Parameters.InternalProngProperties.Orientation = orientation;

            // Update cluster
            try
            {
                // Same recovery as the gumball handler: on DynamicCapException the caps of both
                // prong sets are turned off and the cluster is computed again.
                cluster.Compute(ClusterCompute.DynamicCaps, true);
            }
            catch (DynamicCapException)
            {
                // Show error
                MessageBox.Show(DynamicCapException.ProngsMessage);
                // Disable caps
                cluster.Parameters.ExternalProngProperties.CapHeight = 0;
                cluster.Parameters.ExternalProngProperties.SmoothCap = false;
                cluster.Parameters.InternalProngProperties.CapHeight = 0;
                cluster.Parameters.InternalProngProperties.SmoothCap = false;

                cluster.Compute(ClusterCompute.DynamicCaps, false);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Updates the cluster external prongs if the parameters change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="pe"></param>
        private void UserControlProngsExternalOnOnValueChange(object sender, RhinoGold.IXVANOR.Controls.Prongs.ProngsEventArgs pe)
        {
            if (cluster == null)
            {
                return;
            }

            // Keep orientation
            double orientation = cluster.Parameters.ExternalProngProperties.Orientation;

            // The prong count from the external control is turned into a ProngConfiguration before
            // the properties are replaced; any count other than 3 or 4 falls into the last branch.
            if (pe.ProngNumber == 3)
            {
                cluster.Parameters.ProngNumber = ProngConfiguration.Prongs5;
            }
            else if (pe.ProngNumber == 4)
            {
                cluster.Parameters.ProngNumber = ProngConfiguration.Prongs3;
            }
            else
            {
                cluster.Parameters.ProngNumber = ProngConfiguration.Prongs7;
            }

            // Update params
            cluster.Parameters.ExternalProngProperties = pe.Parameters;
            // As with the inner prongs, the value is divided by 100 and the saved orientation is
            // put back after the whole object is replaced.
            cluster.Parameters.ExternalProngProperties.GemInside /= 100;
            cluster.Parameters.ExternalProngProperties.Orientation = orientation;

            // Update cluster asynchronically (so you can see a preview while changing the parameters)
            try
            {
                cluster.Compute(ClusterCompute.DynamicCaps, true);
            }
            catch (DynamicCapException)
            {
                // Give error
                var res = MessageBox.Show(DynamicCapException.ProngsMessage);

                // Disable caps
                cluster.Parameters.ExternalProngProperties.CapHeight = 0;
                cluster.Parameters.ExternalProngProperties.SmoothCap = false;
                cluster.Parameters.InternalProngProperties.CapHeight = 0;
                cluster.Parameters.InternalProngProperties.SmoothCap = false;

                cluster.Compute(ClusterCompute.DynamicCaps, false);
            }

            // The views are redrawn after the compute, whether or not the caps had to be disabled.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

		/// <summary>
		/// Clearing does nothing unless a cluster object id is stored.
		/// </summary>
		private void buttonClearSelection_Click(object sender, EventArgs e)
		{
			// Unselect objects
			if (ClusterObjectId != Guid.Empty)
			{

				// The cluster object is removed from the document with the quiet flag set, and the
				// id is reset so a second click does nothing.
				RhinoDoc.ActiveDoc.Objects.Delete(ClusterObjectId, true);
				ClusterObjectId = Guid.Empty;

				selectGeometryAdvanced.SetObjectsIDs(new List<Guid>());

				// The controls are disabled and the model is dropped, so the null checks in the
				// prong handlers stop further edits.
				SetControlsEnabled(false);
				cluster = null;
			}
		}
	}
}
