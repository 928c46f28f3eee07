/*
 * Runs a ring resize panel in which the user selects source and target objects, picks ring sizes,
 * an angle and a center option, and watches a preview before committing. Gizmo edits in the
 * viewport come back through ResizeRingUiManager events, and form edits go to the gizmo; both
 * restart the background mesh work owned by DisplayLayers, which reports progress, completion and
 * cancellation through its events. HandleDraw and CalculateBoundingBox stay hooked into the static
 * Rhino display pipeline from construction until KillControl. KillControl always re-shows the
 * hidden originals; on commit it wraps in one undo record either ApplyGeneratedObjects (first tab)
 * or GenerateSizes (second tab).
 */
using Icons;
using Localize = RGLocalization.Localize;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using RhinoGold.IXVANOR.Controls.RingSelector;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using RhinoGold.UI.Controls;
    using Rhino;
    using Rhino.Display;
    using Rhino.Geometry;


    public partial class ResizeRingCtrl : MainRhinoGoldUserControl
    {
        #region Private Members
        

		/// <summary>
		/// Extension and open-file dialog filter for Rhino models; the filter uses the WinForms
		/// "description|pattern" form.
		/// </summary>
		const string ModelFileExtension = "3dm";
		const string ModelFileFilter = "Rhinoceros(*.3dm)|*.3dm";
        /// <summary>
        /// Fallback source value when the center switch is off; it is halved when used, so
        /// RadiusSource starts at 10 * 0.5 = 5.
        /// </summary>
        const double DefaultRadius = 10;

        private readonly  DisplayMaterial highlightMaterial;
        /// <summary>
        /// Holds the fit parameters, runs the background mesh calculation and keeps (duplicated
        /// geometry, object id) pairs for the original source and target objects.
        /// </summary>
        private readonly DisplayLayers layers;
        /// <summary>
        /// Viewport gizmo for center, radii and angle; disposed in KillControl.
        /// </summary>
        private readonly ResizeRingUiManager uiManager;

        /// <summary>
        /// Set by OnCancelPending when the user asks to abort the running mesh calculation.
        /// </summary>
        private bool cancelPending;
        /// <summary>
        /// Chosen by the three pick handlers, each of which redraws the views so the draw handler
        /// can use the new mode.
        /// </summary>
        private PickMode activePick;
        /// <summary>
        /// Per-object materials keyed by Rhino object id, set up through BuildDisplayMaterials
        /// after a selection change.
        /// </summary>
        private Dictionary<Guid, DisplayMaterial> displayMaterials;
        private Dictionary<Guid, DisplayMaterial> previewMaterials;

        /// <summary>
        /// Designer-managed controls, created by InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableRoot;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry sourceSelector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry targetSelector;
        private UserControlRingSelector sourceRingSelector;
        private System.Windows.Forms.TableLayoutPanel sourceSelectorLayout;
        private GroupPanel angleGroup;
        private RhinoGold.IXVANOR.Controls.NumericUpDownCustom angleInput;
        private System.Windows.Forms.TableLayoutPanel angleLayout;
        private System.Windows.Forms.Panel actionPanel;
        private ButtonX okButton;
        private ButtonX cancelButton;
        private ButtonX helpButton;
        private PanelEx modePanel;
        private SwitchButton showAllSwitch;
        private SwitchButton angleSwitch;
        private SwitchButton centerSwitch;
        private System.Windows.Forms.TableLayoutPanel switchLayout;
        private GroupPanel sourceGroup;
        private GroupPanel targetGroup;
        private UserControlRingSelector targetRingSelector;
        private System.Windows.Forms.TableLayoutPanel targetLayout;
        private System.Windows.Forms.PictureBox angleIcon;
        private System.Windows.Forms.PictureBox sourceIcon;
        private System.Windows.Forms.PictureBox targetIcon;
        private System.Windows.Forms.PictureBox dimensionIcon;
        private SuperTabControl tabs;
        private SuperTabControlPanel firstTabPanel;
        private SuperTabItem firstTab;
        private SuperTabControlPanel secondTabPanel;
        private SuperTabItem secondTab;
        private System.Windows.Forms.TableLayoutPanel firstTabLayout;
        private System.Windows.Forms.TableLayoutPanel secondTabLayout;
        private GemComboBox sourceValueLabel;
        private System.Windows.Forms.Label sourceLabel;
        private System.Windows.Forms.TableLayoutPanel sourceInfoLayout;
        private System.Windows.Forms.Label targetLabel;
        private GemComboBox targetValueLabel;
        private System.Windows.Forms.TableLayoutPanel targetInfoLayout;
        private System.Windows.Forms.Label angleLabel;
        private System.Windows.Forms.RadioButton sourceRadio;
        private System.Windows.Forms.RadioButton targetRadio;
        private ProgressBarX progressBar;
        private GroupPanel progressGroup;
        private GroupPanel previewGroup;
        private System.Windows.Forms.Panel previewPanel;
        private System.Windows.Forms.Panel drawPanel;
        private IContainer components = null;

	    #endregion


        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because styling, localization and the tab selection
        /// all touch the controls it creates. The first tab is selected by default, and KillControl
        /// uses that to choose its commit path.
        /// </summary>
        public ResizeRingCtrl()
            : base(RGLocalization.Common.comScaleRing)
        {
            InitializeComponent();
            StyleControls();
            ApplyLocalizedText();
            tabs.SelectedTab = firstTab;

            highlightMaterial = new DisplayMaterial(Color.Yellow);

            layers = new DisplayLayers();
            layers.ProgressChanged += OnProgressChanged;
            layers.OnUpdateMeshThreadCompleted += OnCompletedSuccess;
            layers.OnUpdateMeshThreadCanceled += OnCompletedNotify;

            uiManager = new ResizeRingUiManager();
            uiManager.OnChange += OnUiChanged;
            uiManager.OnDraggingRadius += OnRadiusDragged;
            uiManager.MouseMovingInVp += ClearHighlightOnMouseMove;

            PopulateSizeCombos();
            ClassifySelectedObjects();

            // The source ring selector is usable only while the center switch is turned off.
            sourceRingSelector.Enabled = !centerSwitch.Value;

            // These are static events, so they must be removed in KillControl, or the pipeline
            // keeps calling into this control after it closes.
            DisplayPipeline.CalculateBoundingBox += CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += HandleDraw;
        }
        #endregion


        #region Override Methods

        /// <summary>
        /// The cancel button passes false, so only the hidden originals are restored and nothing is
        /// written. OK uses the default true, which commits.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.CalculateBoundingBox -= CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= HandleDraw;
            uiManager.Dispose();
            // Redraws after the gizmo and draw hooks are gone, so the preview disappears from the
            // viewports.
            RhinoDoc.ActiveDoc?.Views?.Redraw();

            // Undoes the hiding done in OnGeometrySelectionChanged, on both cancel and commit.
            layers.OldSourceGeometry?.ForEach(x => RhinoDoc.ActiveDoc.Objects.Show(x.Item2, true));
            layers.OldTargetGeometry?.ForEach(x => RhinoDoc.ActiveDoc.Objects.Show(x.Item2, true));

            if (addToDoc)
            {
                // Takes fresh duplicates of whatever is selected now, so the commit step works
                // from the current selection.
                layers.OldSourceGeometry = (from sourceRhinoobject in sourceSelector.RhinoObjects
                            select new Tuple<GeometryBase, Guid>(sourceRhinoobject.Geometry.Duplicate(), sourceRhinoobject.Id)).ToList();

                layers.OldTargetGeometry = (from sourceRhinoobject in targetSelector.RhinoObjects
                            select new Tuple<GeometryBase, Guid>(sourceRhinoobject.Geometry.Duplicate(), sourceRhinoobject.Id)).ToList();

                // The null-conditional gives null when there is no active document; EndUndoRecord
                // is then skipped.
                var undoRecordSerial = Rhino.RhinoDoc.ActiveDoc?.BeginUndoRecord(Localize.sResize_Ring);

                if (tabs.SelectedTab == firstTab)
                {
                    ApplyGeneratedObjects();
                }
                else
                {
                    GenerateSizes();
                }

                if (undoRecordSerial != null)
                {
                    RhinoDoc.ActiveDoc?.EndUndoRecord(undoRecordSerial.Value);
                }

            }
            // The base call comes last, after the commit work above has finished.
            base.KillControl(addToDoc);
        }
	   
        #endregion

        #region Events Methods

        /// <summary>
        /// Resets only when something is highlighted, so ordinary mouse moves do not trigger
        /// repeated resets.
        /// </summary>
        void ClearHighlightOnMouseMove(object sender, EventArgs e)
        {
            if (uiManager.ActiveHighLightPart != ResizeRingUiManager.HighLightPart.None)
                uiManager.SetHighLightAngle(ResizeRingUiManager.HighLightPart.None);
        }


        /// <summary>
        /// Copies the gizmo state into the worker's parameters. The gizmo's Angle is doubled, so
        /// 0.4 rad becomes AngleFixed 0.8. LoadFitParams then runs with those parameters before the
        /// preview is recomputed.
        /// </summary>
        private void OnUiChanged(object sender, EventArgs e)
        {
            layers.Parameters.CenterFingerPt = uiManager.Plane.Origin;
            layers.Parameters.RadiusSource = uiManager.RadiusSource;
            layers.Parameters.RadiusTarget = uiManager.RadiusTarget;
            layers.Parameters.AngleFixed = uiManager.Angle * 2;

            LoadFitParams(layers.Parameters);
            StartRingsWorker();
        }

        /// <summary>
        /// Snaps the dragged target to the nearest real size in the selected sizing region. For
        /// example, RadiusTarget 8.6 gives diameter 17.2, and if the closest size is 17.3 the gizmo
        /// gets radius 8.65. Nothing happens when no region is selected.
        /// </summary>
        private void OnRadiusDragged(object sender, EventArgs e)
        {
            var selectedRegion = sourceRingSelector.GetRegion();
            if (selectedRegion == null)
                return;

            var sizeTarget = selectedRegion.GetClosestSize(uiManager.RadiusTarget * 2);

            // The source radius goes to its selector and is then echoed back to the gizmo, so the
            // label is rebuilt from the selector's state.
            sourceRingSelector.SetRadius(uiManager.RadiusSource, true);
            uiManager.SetRadiusSource(uiManager.RadiusSource, FormatSourceLabel());

            targetRingSelector.SetRingSize(sizeTarget);
            uiManager.SetRadiusTarget(selectedRegion.Sizes[sizeTarget]/2, FormatTargetLabel());
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void OnHelpClicked(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("ScaleRingAtVariableSize");
        }
        #region Events of RingDiameter Group
        private void OnOkClicked(object sender, EventArgs e)
        {
            KillControl();
        }
        #endregion
        private void ClearHighlightOnLeave(object sender, EventArgs e)
        {
            if (uiManager.ActiveHighLightPart != ResizeRingUiManager.HighLightPart.None)
                uiManager.SetHighLightAngle(ResizeRingUiManager.HighLightPart.None);
        }

        private void OnAngleHoverEnter(object sender, EventArgs e)
        {
            uiManager.SetHighLightAngle(ResizeRingUiManager.HighLightPart.Angle);
        }
        private void OnAngleHoverLeave(object sender, EventArgs e)
        {
            uiManager.SetHighLightAngle(ResizeRingUiManager.HighLightPart.None);
        }

        /// <summary>
        /// The input is in degrees and the gizmo takes radians, so 30 becomes about 0.524.
        /// </summary>
        private void OnAngleValueChanged(object sender, EventArgs e)
        {
            uiManager.SetAngle(RhinoMath.ToRadians(Convert.ToDouble(angleInput.Value)));
            StartRingsWorker();
        }
        /// <summary>
        /// After the abort, completion arrives through OnCompletedNotify, the handler subscribed to
        /// the layers' canceled event.
        /// </summary>
        private void OnCancelPending(object sender, EventArgs e)
        {
            cancelPending = true;

            progressBar.Text = Localize.sCancelling_please_wait;

            layers.AbortCalculateMesh();
        }

        private void OnSourceHoverEnter(object sender, EventArgs e)
        {
            uiManager.SetHighLightAngle(ResizeRingUiManager.HighLightPart.Source);
        }

        #region resizing handling
        #region Events controlRingSource

        /// <summary>
        /// The worker is restarted before the gizmo's source radius and label are refreshed from
        /// the selector.
        /// </summary>
        private void OnSourceRingChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            StartRingsWorker();
            uiManager.SetRadiusSource(sourceRingSelector.GetRadius(), FormatSourceLabel());
        }

        #endregion

        private void OnTargetHoverEnter(object sender, EventArgs e)
        {
            uiManager.SetHighLightAngle(ResizeRingUiManager.HighLightPart.Target);
        }

        /// <summary>
        /// The size combos are refilled from the new target before the preview is recomputed.
        /// </summary>
        private void OnTargetRingChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            uiManager.SetRadiusTarget(targetRingSelector.GetRadius(), FormatTargetLabel());

            PopulateSizeCombos();
            StartRingsWorker();
        }

        #endregion


        #region Events of Objects Group
        private void OnGeometrySelectionChanged(object sender, GeometryArgs e)
        {
            // Re-shows the objects hidden by the previous selection before anything else, so
            // changing the selection never leaves originals hidden.
            layers.OldSourceGeometry?.ForEach(x => RhinoDoc.ActiveDoc.Objects.Show(x.Item2, true));
            layers.OldTargetGeometry?.ForEach(x => RhinoDoc.ActiveDoc.Objects.Show(x.Item2, true));

            // With both selectors empty, the handler stops after restoring visibility, and no
            // preview is built.
            if (!sourceSelector.RhinoObjects.Any() && !targetSelector.RhinoObjects.Any())
                return;

            layers.OldSourceGeometry = (from sourceRhinoobject in sourceSelector.RhinoObjects
                        select new Tuple<GeometryBase, Guid>(sourceRhinoobject.Geometry.Duplicate(), sourceRhinoobject.Id)).ToList();
            layers.OldTargetGeometry = (from sourceRhinoobject in targetSelector.RhinoObjects
                        select new Tuple<GeometryBase, Guid>(sourceRhinoobject.Geometry.Duplicate(), sourceRhinoobject.Id)).ToList();

            BuildDisplayMaterials();

            // The originals are hidden so that only the preview shows in the viewports.
            layers.OldSourceGeometry.ForEach(x => RhinoDoc.ActiveDoc.Objects.Hide(x.Item2, true));
            layers.OldTargetGeometry.ForEach(x => RhinoDoc.ActiveDoc.Objects.Hide(x.Item2, true));

            // With the center switch on, ClosestCenterPointOfRing supplies both the center and
            // this value. Otherwise the center is the world origin and the value stays at
            // DefaultRadius. In both cases the value is halved for RadiusSource.
            double averageRadiusSource = DefaultRadius;
            var settings = new RingFitParams
                {
                    CenterFingerPt = centerSwitch.Value ? layers.ClosestCenterPointOfRing(out averageRadiusSource): Point3d.Origin,
                    AngleFixed = RhinoMath.ToRadians(Convert.ToDouble(angleInput.Value)),
                    RadiusSource = averageRadiusSource*0.5,
                    RadiusTarget = targetRingSelector.GetRadius()
                };

            // The same settings go to the fit parameters and to the gizmo, so both start out in
            // agreement.
            LoadFitParams(settings);
            PushFitToGizmo(settings);
            uiManager.Enable(true);
            // The gizmo's source handle is usable only when the center is not computed
            // automatically.
            uiManager.EnableSource(!centerSwitch.Value);

            StartRingsWorker();
        }
        
        #endregion


        /// <summary>
        /// Only the target list is restored and cleared; the source geometry and its hidden state
        /// are left as they are.
        /// </summary>
        private void OnGeometryCleared(object sender, EventArgs e)
        {
            layers.OldTargetGeometry?.ForEach(x => RhinoDoc.ActiveDoc.Objects.Show(x.Item2, true));

            layers.OldTargetGeometry = null;
            StartRingsWorker();
        }
        #region Events of Show Arcs Group

        /// <summary>
        /// The source pick selects Large, the target pick Medium and the angle pick Small.
        /// </summary>
        private void OnSourcePickSelected(object sender, EventArgs e)
        {

            this.activePick = PickMode.Large;
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        private void OnTargetPickSelected(object sender, EventArgs e)
        {
            this.activePick = PickMode.Medium;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnAnglePickSelected(object sender, EventArgs e)
        {
            this.activePick = PickMode.Small;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #endregion
    }
}
