/*
 * A WinForms panel for editing a jewellery gem cluster. It keeps one Cluster in step with three
 * editors: a gumball on the main gem's ring, one gumball per gem ring, and the head-ring and
 * numeric inputs. A gumball edit goes through OnMainRingChanged or OnGemsRingChanged, which copy
 * the new values into cluster.Parameters, show them in the inputs and recompute. An edit in the
 * head-ring control goes the other way through OnHeadRingPropertiesChanged. UpdateMainGumball must
 * run before the main gumball fires, because it sets mainRailScale. RebuildGemsRings must run
 * again whenever GemsRingsProperties changes, because gumballs are matched to ring entries by list
 * index.
 */
namespace RhinoGold.Comandos.Jewellery.Cluster {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using DevComponents.DotNetBar;

    using Icons;

    using Rhino;
    using Rhino.Geometry;

    using RGLocalization;

    using RhinoGold.IXVANOR.Controls.HeadRings;
    using RhinoGold.IXVANOR.Controls.Prongs;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;

    using EvroTra.Geometry;
    using EvroTra.Geometry.Cluster;
    using EvroTra.Geometry.Head;
    using EvroTra.Gumballs;
    using static EvroTra.Kernel;
    using EvroTra.Objects;

    public partial class UserControlCluster : RhinoGoldPresetsUserControl {
        #region Constantes
        private const string DefaultGemType = "Brilliant";

        private const double DefaultGemSize = 20.0;

        /// <summary>
        /// Used as the step of the profile orientation input and as the last entry of both prong
        /// default arrays.
        /// </summary>
        private const double DefaultIncrement = 0.1;
        private const double DefaultRingPosition = 1.5;
        #endregion
        #region Atributos

        /// <summary>
        /// Set only by the Guid constructor, from the active document. It stays null when the id is
        /// empty or the found object is not a ClusterObject.
        /// </summary>
        private readonly ClusterObject clusterObject;

        /// <summary>
        /// Copied from clusterObject when it is found. Otherwise it keeps the int default of 0.
        /// </summary>
        private readonly int gemsGroup;

        /// <summary>
        /// Gumball for the main gem's ring. UpdateMainGumball disposes it and builds a new one each
        /// time it runs.
        /// </summary>
        private GumballRingModifier ringGumball;

        /// <summary>
        /// The cluster being edited. UpdateMainGumball and RebuildGemsRings skip their work while
        /// it is null, and so does OnHeadRingPropertiesChanged, but OnMainRingChanged and
        /// OnGemsRingChanged do not check it.
        /// </summary>
        private EvroTra.Geometry.Cluster.Cluster cluster;

        /// <summary>
        /// Ratio of the main rail's measured radius to half the stored RailDiameter. The main
        /// gumball works in scaled units, and OnMainRingChanged divides by this value to get back
        /// to stored units.
        /// </summary>
        private double mainRailScale;

        private bool isLoading;

        private Guid clusterId;

        private GumballOnCurve curveGumball;

        /// <summary>
        /// One gumball per entry of GemsRingsProperties, in the same order, so list index i edits
        /// ring properties index i.
        /// </summary>
        private List<GumballRingModifier> ringGumballs;

        /// <summary>
        /// Built on first use in RebuildGemsRings and kept afterwards, even if the gem size input
        /// changes.
        /// </summary>
        private Gem gem;

        /// <summary>
        /// Held true while UpdateInputsFromRing writes the numeric inputs. A NumericUpDown throws
        /// on a value outside its Minimum and Maximum, and that would leave this flag set.
        /// </summary>
        private bool isSettingValues;
        #endregion
        #region Controles
        private SelectGeometry clusterMaterialSelector;
        private SelectGeometry gemSelector;
        private DevComponents.DotNetBar.TabControl advancedTabControl;
        private TabControlPanel advancedTabPanel;
        private NumericUpDown distanceBetweenGemsInput;
        private NumericUpDown distanceInput;
        private NumericUpDown heightInput;
        private NumericUpDown inclinationInput;
        private NumericUpDown gemSizeInput;
        private TabItem gemsTab;
        private TabControlPanel gemsTabPanel;
        private UserControlProng externalProngControl;
        private TabItem externalProngTab;
        private TabControlPanel mainRingTabPanel;
        private UserControlHeadRingProperties headRingProperties;
        private TabItem mainRingTab;
        private TabControlPanel internalProngTabPanel;
        private UserControlProng internalProngControl;
        private TabItem internalProngTab;
        private TabControlPanel ringsTabPanel;
        private NumericUpDown profileOrientationInput;
        private NumericUpDown yProfileSizeInput;
        private NumericUpDown xProfileSizeInput;
        private NumericUpDown railDiameterInput;
        private NumericUpDown positionInput;
        private NumericUpDown gemCountInput;
        private TabItem ringsTab;
        private SelectGeometry gemMaterialSelector;
        private SelectGeometry shapeSelector;
        private TableLayoutPanel gemsLayout;
        private TableLayoutPanel ringsLayout;
        private TableLayoutPanel prongsLayout;
        private TableLayoutPanel profileLayout;
        private TableLayoutPanel headLayout;
        private PictureBox gemSizeIcon;
        private PictureBox gemRotationIcon;
        private PictureBox gemHeightIcon;
        private PictureBox distanceIcon;
        private PictureBox gemSpacingIcon;
        private PictureBox ringsNumberIcon;
        private PictureBox girdleDistanceIcon;
        private PictureBox diameterIcon;
        private PictureBox widthIcon;
        private PictureBox profileHeightIcon;
        private PictureBox rotationIcon;
        private Label gemCountLabel;
        private PictureBox gemsNumberIcon;
        private Label totalWeightLabel;
        private PictureBox totalWeightIcon;
        /// <summary>
        /// Designer container for components that need disposing.
        /// </summary>
        private IContainer components = null;
        #endregion
        public UserControlCluster()
            : base(RGLocalization.Common.comCluster) {
            // ConfigureDefaultValues and the tooltip setup use the controls made here, so they
            // must run after this call.
            InitializeComponent();
            ConfigureDefaultValues();
            ResetTabSelection();
            SetupTooltips();

            ThemeColors.SetForegroundColor(gemCountLabel);
            ThemeColors.SetForegroundColor(totalWeightLabel);

            // Note: When you change the selected tab, it does not work the first time.
            // For this reason we select it once at the beginning.
            tabControl.SelectedTab = tabItemAdvanced;
            tabControl.SelectedTab = tabItemElements;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlCluster" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public UserControlCluster(Guid id)
            : base(RGLocalization.Common.comCluster) {
            // An empty id skips the document lookup. The lookup runs before InitializeComponent
            // because the readonly fields can be assigned only in the constructor.
            if (id != Guid.Empty) {
                this.clusterObject = (RhinoDoc.ActiveDoc.Objects.Find(id) as ClusterObject);
                if (this.clusterObject != null) {
                    this.gemsGroup = this.clusterObject.GemsGroup;
                }
            }

            InitializeComponent();
            ConfigureDefaultValues();
            ResetTabSelection();
            SetupTooltips();

            ThemeColors.SetForegroundColor(gemCountLabel);
            ThemeColors.SetForegroundColor(totalWeightLabel);

            // Only this constructor sets the prong modes again after loading the defaults; the
            // parameterless one relies on SetDefaultValues alone.
            this.externalProngControl.SetMode(ProngControlMode.LockProngNumber);
            this.internalProngControl.SetMode(ProngControlMode.NoNumber);
        }

        #region Metodos
        private void ConfigureDefaultValues() {
            profileOrientationInput.Increment = (decimal)DefaultIncrement;
            // Five head-ring defaults, passed in the order UserControlHeadRingProperties expects.
            this.headRingProperties.SetDefaultValues(new[] { 4.0, 0.8, 0.8, 0.0, 4.0 });
            // Cargar los valores en los prongs
            this.externalProngControl.SetDefaultValues(ProngControlMode.LockProngNumber, 5, 5, new double[] { 0.5, 0.3, 0.55, 0.55, 0.55, DefaultIncrement });
            this.internalProngControl.SetDefaultValues(ProngControlMode.NoNumber, 0, 5, new double[] { 0.5, 0.3, 0.55, 0.55, 0.55, DefaultIncrement });

            // Attached after the defaults are set. The handler also does nothing until a cluster
            // exists.
            headRingProperties.OnValueChange += OnHeadRingPropertiesChanged;
        }

        /// <summary>
        /// Tabs take their text from the DotNetBar Tooltip property, while icons and labels share
        /// one WinForms ToolTip.
        /// </summary>
        private void SetupTooltips() {
            base.SetTopic(Localize.sGemCluster);

            this.gemsTab.Tooltip = Localize.sGemsParameters;
            this.ringsTab.Tooltip = Localize.sRingsParameters;
            this.externalProngTab.Tooltip = Localize.sExternalProngParameters;
            this.internalProngTab.Tooltip = Localize.sInternalProngParameters;
            this.mainRingTab.Tooltip = Localize.sMainRingParameters;

            // Delays are in milliseconds: the tip appears after 0.5 s and stays 5 s. ShowAlways
            // shows tips even when the form is not active.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(distanceIcon, Localize.sDistance);
            toolTip.SetToolTip(this.gemSpacingIcon, Localize.sDistance_between_gems);
            toolTip.SetToolTip(this.gemHeightIcon, Localize.sHeight);
            toolTip.SetToolTip(this.gemRotationIcon, Localize.sGemRotation);
            toolTip.SetToolTip(this.gemSizeIcon, Localize.sGem_Size);

            toolTip.SetToolTip(this.ringsNumberIcon, Localize.sRings_Number);
            toolTip.SetToolTip(this.girdleDistanceIcon, Localize.sDistance_to_Girdle);
            toolTip.SetToolTip(this.diameterIcon, Localize.sDiameter);

            toolTip.SetToolTip(this.widthIcon, Localize.sWidth);
            toolTip.SetToolTip(this.profileHeightIcon, Localize.sHeight);
            toolTip.SetToolTip(this.rotationIcon, Localize.sRotation);

            // The gem count and total weight each have an icon and a label, and both carry the
            // same text, so hovering either one gives the same tip.
            toolTip.SetToolTip(this.gemsNumberIcon, Localize.sGems_Number);
            toolTip.SetToolTip(this.gemCountLabel, Localize.sGems_Number);

            toolTip.SetToolTip(this.totalWeightIcon, Localize.sTotalWeight);
            toolTip.SetToolTip(this.totalWeightLabel, Localize.sTotalWeight);

        }

        /// <summary>
        /// Handles the Redraw event of the ring gumball.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnRedrawRequested(object sender, EventArgs e) {
            // Redraws every view of the active document so gumball changes show at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnMainRingChanged(object sender, EventArgs e) {
            // Values come back in gumball units, which are scaled by mainRailScale.
            HeadRingParameters ringParameters = ringGumball.GetPameters();

            this.cluster.Parameters.MainGemRingParameters.XProfileSizeFactor =
                ringParameters.XProfileSizeFactor;
            this.cluster.Parameters.MainGemRingParameters.YProfileSizeFactor =
                ringParameters.YProfileSizeFactor;
            // Undoes the scaling done in UpdateMainGumball. Example: stored diameter 4 and scale
            // 1.5 give a gumball diameter of 6, and 6 / 1.5 = 4 goes back into the cluster.
            this.cluster.Parameters.MainGemRingParameters.RailDiameter = ringParameters.RailDiameter /
                                                                          this.mainRailScale;
            this.cluster.Parameters.MainGemRingParameters.Position = ringParameters.Position;
            this.cluster.Parameters.MainGemRingParameters.ProfileOrientation =
                ringParameters.ProfileOrientation;
            // The cluster's shape is copied into the gumball parameters so the UI update below
            // shows it. Their RailDiameter is still the scaled gumball value.
            ringParameters.Shape = this.cluster.Parameters.MainGemRingParameters.Shape;

            // Update UI
            headRingProperties.SetValuesToUi(ringParameters);

            try {
                // The true flag is used only on this first attempt.
                this.cluster.Compute(ClusterCompute.ComputeAllAndProngs, true);
            }
            catch (DynamicCapException) {
                // On a prong-cap failure, caps on both prong sets are flattened and unsmoothed.
                // The UI is refreshed and the cluster is recomputed with false. That second
                // compute is outside the try, so any exception from it propagates.
                MessageBox.Show(DynamicCapException.ProngsMessage);

                this.cluster.Parameters.ExternalProngProperties.CapHeight = 0.0;
                this.cluster.Parameters.ExternalProngProperties.SmoothCap = false;
                this.cluster.Parameters.InternalProngProperties.CapHeight = 0.0;
                this.cluster.Parameters.InternalProngProperties.SmoothCap = false;

                headRingProperties.SetValuesToUi(ringParameters);
                this.cluster.Compute(ClusterCompute.ComputeAllAndProngs, false);
            }
        }

        /// <summary>
        /// Updates the gumballs position.
        /// </summary>
        private void UpdateMainGumball() {
            // Recomponer gumball de la parte posterior del aro
            if (this.ringGumball != null)
                this.ringGumball.Dispose();

            if (this.cluster?.MainRail != null)
            {
                // HeadRingParameters is a reference type, so this is the stored main-ring object
                // itself. The gem plane and the default shape written below also change the cluster
                // parameters; the diameter is scaled only while the gumball is built.
                HeadRingParameters ringParameters = this.cluster.Parameters.MainGemRingParameters;
                // The gem plane is refreshed from the current main gem on every rebuild.
                ringParameters.GemPlane = this.cluster.MainGem.GetPlane();
                // A copy is used so the cluster's own rail is not moved.
                Curve curRailRing = this.cluster.MainRail.DuplicateCurve();
                // Moves the copy so its bounding-box centre sits on the gem plane origin.
                curRailRing.Translate(ringParameters.GemPlane.Origin - curRailRing.GetBoundingBox(true).Center);
                double t;
                // The probe point is in world coordinates, half the stored diameter along Y.
                curRailRing.ClosestPoint(new Point3d(0,                     ringParameters.RailDiameter / 2, 0), out t);
                // Example: stored diameter 4 gives a probe at Y 2. If the rail point found lies 3
                // from the gem origin, the scale is 3 / 2 = 1.5.
                this.mainRailScale = curRailRing.PointAt(t).DistanceTo(ringParameters.GemPlane.Origin) / (ringParameters.RailDiameter / 2);
                double storedRailDiameter = ringParameters.RailDiameter;
                ringParameters.RailDiameter *= this.mainRailScale;

                // Gives a missing shape a library default. The default is written into the cluster
                // parameters too, since ringParameters is the same object.
                if (this.cluster.Parameters.MainGemRingParameters.Shape == null) {
                    ringParameters.Shape = LibraryBaseCurves.GetDefault();
                }

                this.ringGumball = new GumballRingModifier(ringParameters);
                ringParameters.RailDiameter = storedRailDiameter;
            }

            if (this.ringGumball != null && this.cluster != null) {
                // Gumballs can be used only while the advanced panel is showing.
                this.ringGumball.Enabled = tabControl.SelectedPanel == tabControlPanelAdvanced;
                this.ringGumball.Changed += this.OnMainRingChanged;
                this.ringGumball.Redraw += this.OnRedrawRequested;
                // Places the new gumball at the stored position, then passes its resulting
                // position to the head-ring control as the distance to the girdle.
                this.ringGumball.UpdatePosition(this.cluster.Parameters.MainGemRingParameters.Position);

                this.headRingProperties.SetDistanceToGirdle(this.ringGumball.GetPosition());
            }
        }

        /// <summary>
        /// Disposes the old gem-ring gumballs and always starts a new list, so the list is empty
        /// rather than null when no rings can be built.
        /// </summary>
        private void RebuildGemsRings() {
            // Recomponer gumballs de los aros de los gems
            if (this.ringGumballs != null) {
                foreach (GumballRingModifier gb in this.ringGumballs) {
                    gb.Dispose();
                }
            }
            this.ringGumballs = new List<GumballRingModifier>();

            if (this.cluster?.GemsRail != null && this.cluster.MainGem != null) {
                // The first gem is a round brilliant from the library, sized from the gem size
                // input at that moment.
                if(this.gem== null)
                    this.gem = LibraryGemTemplates.GetGem(Localize.sBrillianteRound, Convert.ToDouble(gemSizeInput.Value));

                var curGem = this.gem.GetGemCurve();
                if(this.cluster.GemTransforms!= null && this.cluster.GemTransforms.Any())
                    curGem.Transform(this.cluster.GemTransforms[0]);

                // Every ring gumball is placed on the central plane of the first gem. No gumballs
                // are made when the cluster has no gems.
                if (this.cluster.Gems.Any()) {
                    Plane plnCentral = this.cluster.Gems[0].CentralPlane;

                    foreach (var ringProperties in this.cluster.Parameters.GemsRingsProperties) {
                        // Rings without a shape use the library circle as their profile.
                        Curve profile = ringProperties.Shape == null ? LibraryBaseCurves.FindByName(Localize.sCircle).Curve : ringProperties.Shape.Curve;
                        // Half the stored rail diameter is passed as a radius. Unlike the main
                        // ring, gem rings use no scaling.
                        GumballRingModifier gb = new GumballRingModifier(plnCentral, ringProperties.Position, ringProperties.RailDiameter / 2, profile, ringProperties.XProfileSizeFactor, ringProperties.YProfileSizeFactor, ringProperties.ProfileOrientation, ringProperties.RadiusBend);
                        gb.Enabled = tabControl.SelectedPanel == tabControlPanelAdvanced;
                        gb.Changed += this.OnGemsRingChanged;
                        this.ringGumballs.Add(gb);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the sender by reference in ringGumballs and writes its values into the ring
        /// properties at the same index. This depends on both lists still matching in order and
        /// length.
        /// </summary>
        private void OnGemsRingChanged(object sender, EventArgs e) {
            GumballRingModifier gumball = sender as GumballRingModifier;
            if (gumball == null)
                return;

            HeadRingParameters ringParameters = null;
            for (int i = 0; i < this.ringGumballs.Count; i++) {
                if (this.ringGumballs[i] == gumball) {
                    ringParameters = gumball.GetPameters();
                    HeadRingParameters ringProperties = this.cluster.Parameters.GemsRingsProperties[i];
                    ringProperties.XProfileSizeFactor = ringParameters.XProfileSizeFactor;
                    ringProperties.YProfileSizeFactor = ringParameters.YProfileSizeFactor;
                    // Copied as is; gem-ring gumballs work in stored units.
                    ringProperties.RailDiameter = ringParameters.RailDiameter;
                    ringProperties.Position = ringParameters.Position;
                    ringProperties.ProfileOrientation = ringParameters.ProfileOrientation;
                    // Gives the returned parameters the stored shape for any later reader.
                    ringParameters.Shape = ringProperties.Shape;
                    break;
                }
            }

            // A sender that is not in the current list changes nothing.
            if (ringParameters == null)
                return;

            UpdateInputsFromRing(ringParameters);
            // Only the gem rings are recomputed, not the whole cluster.
            this.cluster.ComputeGemsRings();
        }

        private void UpdateInputsFromRing(HeadRingParameters ringParameters) {
            this.isSettingValues = true;
            // Orientation is kept in radians and shown in degrees; for example, π/4 appears as 45.
            this.profileOrientationInput.Value = Convert.ToDecimal(RhinoMath.ToDegrees(ringParameters.ProfileOrientation));
            this.xProfileSizeInput.Value = Convert.ToDecimal(ringParameters.XProfileSizeFactor);
            // The input shows the magnitude, so a factor of -0.8 appears as 0.8.
            this.yProfileSizeInput.Value = Math.Abs(Convert.ToDecimal(ringParameters.YProfileSizeFactor));
            this.railDiameterInput.Value = Convert.ToDecimal(ringParameters.RailDiameter);
            this.positionInput.Value = Convert.ToDecimal(ringParameters.Position);
            this.isSettingValues = false;
        }

        private void ResetTabSelection() {
            // Selects every tab of advancedTabControl in turn and then the first one, so each has
            // been selected once before use. The Tabs[0] access needs at least one tab.
            for (int i = 0; i < this.advancedTabControl.Tabs.Count; i++)
                this.advancedTabControl.SelectedTab = this.advancedTabControl.Tabs[i];

            this.advancedTabControl.SelectedTab = this.advancedTabControl.Tabs[0];
        }

        /// <summary>
        /// Copies the head-ring control's values straight into the stored main-ring parameters and
        /// recomputes the cluster. No mainRailScale conversion is applied here.
        /// </summary>
        private void OnHeadRingPropertiesChanged(object sender, UserControlHeadRingPropertiesEventArgs e) {
            if (this.cluster == null)
                return;

            HeadRingParameters ringParameters = e.Parameters;
            HeadRingParameters mainRing = this.cluster.Parameters.MainGemRingParameters;
            mainRing.ProfileOrientation = ringParameters.ProfileOrientation;
            mainRing.Shape = ringParameters.Shape;
            mainRing.RailDiameter = ringParameters.RailDiameter;
            mainRing.XProfileSizeFactor = ringParameters.XProfileSizeFactor;
            mainRing.YProfileSizeFactor = ringParameters.YProfileSizeFactor;
            mainRing.RadiusBend = ringParameters.RadiusBend;

            // Compared before the overwrite. With a tolerance of double.Epsilon, any difference in
            // position counts as a change.
            bool positionChanged = Math.Abs(ringParameters.Position - mainRing.Position) > double.Epsilon;
            mainRing.Position = ringParameters.Position;

            ClusterCompute computes = ClusterCompute.ComputeAllAndProngs;
            // A change in position also adds the Cluster flag to the compute request; other edits
            // recompute with ComputeAllAndProngs alone.
            if (positionChanged)
                computes |= ClusterCompute.Cluster;

            ComputeCluster(computes, null);
        }
        #endregion
    }
}
