/*
 * Drives an automatic pavé editing session on a mesh or surface, with three ways to start: an
 * empty session, editing an existing PaveObject found by id, or starting from gems already placed
 * on a surface. Every path works through one AdvancedPave instance. The edit path hides the stored
 * object and its prong, gem and rail groups, then rebuilds preview data for prongs and rails from
 * those groups. The gem path chains to the empty constructor, then resolves a mesh and turns the
 * gems into pave nodes and diameters. KillControl ends the session: it either writes a new
 * PaveObject into the document or shows again what was hidden, then saves the panel values.
 */
using Icons;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Geometry.Pave;
using EvroTra.Geometry.PaveTools;
using EvroTra.Geometry.Prongs;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;
using Point3d = Rhino.Geometry.Point3d;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    /// <summary>
    /// Main class for automatic advanced pavé.
    /// </summary>
    public partial class AdvancedPaveUserControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Localized UI texts, read once for each instance.
        /// </summary>
        readonly string gemsText = Localize.sGems;
        readonly string clickToPauseText = Localize.sClick_to_pause;
        readonly string idleButtonText = Localize.sPausing;
        readonly string gotoCenterText = Localize.comGotoCenter;
        // ReSharper disable once InconsistentNaming
        const string diameterParameterKey = "PaveAutomatic_Parameters_Diameter";
        // ReSharper disable once InconsistentNaming
        const string heightParameterKey = "PaveAutomatic_Parameters_Height";
        /// <summary>
        /// Upper bound for preset indices; every constructor starts currentPresetIndex at 0.
        /// </summary>
        const int maxPresetIndex = 9;
        const string leftSuffix = " (L)";
        const string plusSuffix = " (+)";
        const string upSuffix = " (U)";
        private const double initialOffset = 0;

        /// <summary>
        /// Built with the invariant culture, so each text is the same whatever the current locale.
        /// </summary>
        static readonly string firstSpecialCharText = ('Ï').ToString(CultureInfo.InvariantCulture);
        static readonly string secondSpecialCharText = ('~').ToString(CultureInfo.InvariantCulture);

        readonly string paveAutomaticText = Localize.sPaveAutomatic;
        readonly string pickPointPromptText = Localize.sPlease_pick_a_point;

        /// <summary>
        /// Set only by the id constructor, after an existing PaveObject has been loaded. On cancel,
        /// KillControl uses it to show the original object and its groups again.
        /// </summary>
        private readonly bool isLoadedFromObject;

        private PaveNodePicker activeGenerator;

        private double borderDistance;

        private Dictionary<int, Guid> boundaryIdMap;

        private PaveColors paveColors;

        private bool isRefreshNeeded;

        private bool isSurfaceSelectionActive;

        private bool isRailsPreviewShown;

        private bool isDisplayPending;

        private bool isGemsSelectionLocked;

        private PaveEditor paveEditor;

        private bool isAdjustingSize;

        /// <summary>
        /// True once the gem constructor has grouped and hidden the given gems. On commit the items
        /// of that group are deleted; on cancel the group is shown and then deleted.
        /// </summary>
        private bool isGroupCreatedFromGems;

        private double gemGapSize;

        private int existingGemGroupIndex;

        private double defaultGemScale;

        private List<double> gemSizes;

        /// <summary>
        /// When set, KillControl sends a keystroke command to Rhino before it releases resources.
        /// </summary>
        private bool isPaveDirty;

        /// <summary>
        /// Hook to detect if the user has closed the document or has excecuted other command
        /// </summary>
        private HookRhino rhinoHook;

        /// <summary>
        /// Document index of the group made from the given gems; it only means something while
        /// isGroupCreatedFromGems is true.
        /// </summary>
        private int gemGroupIndex;

        private Bitmap previewBitmap;

        private DisplayBitmap cachedDisplayImage;

        private bool isGemsPreviewEnabled;

        private bool isMeshReady;

        /// <summary>
        /// Inner Pave object
        /// </summary>
        private AdvancedPave advancedPave;

        /// <summary>
        /// Created in KillControl from advancedPave and its mesh when the result is committed.
        /// </summary>
        private PaveObject paveObject;

        /// <summary>
        /// Inner interaction object for mouse-document events
        /// </summary>
        private ProngMouseTool controlState;

        /// <summary>
        /// Prong collection.
        /// Used for create a preview at the same time the pavé is created.
        /// </summary>
        private List<Prong> prongList;

        /// <summary>
        /// Collection of the breps used for the rails in the pavé.
        /// Used for create a preview at the same time the pavé is created.
        /// </summary>
        private List<Brep> railBreps;

        private int currentPresetIndex;

        private bool hasPendingKeystroke;

        private ColorRefreshHandler paveStyleSet;
        private bool isClosing;
        private Dictionary<double, Color> colorByDiameter;
        private Dictionary<double, DisplayMaterial> materialByDiameter;
        private bool isBusy;
        /// <summary>
        /// Ids of the geometry the pavé lies on; on commit they are copied into the new
        /// PaveObject's SurfaceIds.
        /// </summary>
        private List<Guid> selectedGeometryIds;
        /// <summary>
        /// The object being edited. It stays hidden during editing and is shown again if the edit
        /// is cancelled.
        /// </summary>
        private PaveObject existingPaveObject;
        private bool isFirstGeneration;
        private NoArgCallback drawCallback;

        /// <summary>
        /// Flag used for avoid unnecesary redraws
        /// </summary>
        private bool isInitializing;

        /// <summary>
        /// Empty session with a gem scale of 1.5, a gem gap of 0.10 and a border distance of 0.2.
        /// </summary>
        public AdvancedPaveUserControl() : base(RGLocalization.Common.comPaveAutomatic)
        {
            InitializeControls();

            defaultGemScale = 1.5;
            gemGapSize = 0.10;
            borderDistance = .2;

            // The pave takes the construction plane of the active viewport at the moment the panel
            // opens.
            advancedPave =
                new AdvancedPave(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane());
            SubscribeEvents();
            currentPresetIndex = 0;

            // The rail inputs cannot go below 0.01, so a rail always has a positive width and
            // height.
            railWidthInput.Minimum = new decimal(0.01);
            railHeightInput.Minimum = new decimal(0.01);

            gemSizes = new List<double>();

            ApplyPanelStyle();
        }

        /// <summary>
        /// Edit constructor. All of its work depends on the id resolving to a PaveObject; for any
        /// other id only the controls are initialised.
        /// </summary>
        public AdvancedPaveUserControl(Guid id) : base(RGLocalization.Common.comPaveAutomatic)
        {
            InitializeControls();

            var obj = RhinoDoc.ActiveDoc.Objects.Find(id);
            if (obj is PaveObject)
            {
                // The surfaces come from the stored object, so picking new geometry is disabled.
                geometrySelector.Enabled = false;

                existingPaveObject = obj as PaveObject;

                paveColors = new PaveColors();
                if (existingPaveObject.SurfaceIds != null && existingPaveObject.SurfaceIds.Count > 0)
                    geometrySelector.SetPreview(existingPaveObject.SurfaceIds);


                selectedGeometryIds = existingPaveObject.SurfaceIds;

                // The original object and its three groups are hidden so that only the live
                // preview is visible while editing.
                RhinoDoc.ActiveDoc.Objects.Hide(existingPaveObject.Id, true);
                RhinoDoc.ActiveDoc.Groups.Hide(RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.ProngGroupName, false));
                RhinoDoc.ActiveDoc.Groups.Hide(RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.GemGroupName, false));
                RhinoDoc.ActiveDoc.Groups.Hide(RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.RailsGroupName, false));

                //Fill data for manage the pave
                LoadPaveObject(existingPaveObject);

                //Fill UI
                currentPresetIndex = 0;
                gemSizes = new List<double>();

                //Select prongs and create the parameters to preview
                if (!string.IsNullOrEmpty(existingPaveObject.ProngGroupName))
                {
                    prongList = new List<Prong>();
                    // Prongs are rebuilt from the parameters of each ProngObject in the group;
                    // other objects in the group are skipped.
                    var idPronsGroup = RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.ProngGroupName, true);
                    var objectsProngs = RhinoDoc.ActiveDoc.Objects.FindByGroup(idPronsGroup);
                    foreach (var rhinoObject in objectsProngs)
                    {
                        var prongObject = rhinoObject as ProngObject;
                        if (prongObject != null)
                            prongList.Add(new Prong(prongObject.Parameters));
                    }


                    // isInitializing is raised around the switch change so the change does not
                    // trigger redraws while loading.
                    isInitializing = true;
                    liveUpdateSwitch.Value = true;
                    isInitializing = false;
                }

                //Select rails and create a new Curve
                if (!string.IsNullOrEmpty(existingPaveObject.RailsGroupName))
                {
                    // Only Brep geometry from the rails group is kept for the rail preview.
                    railBreps = new List<Brep>();
                    var idPronsGroup = RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.RailsGroupName, true);
                    var railsObjects = RhinoDoc.ActiveDoc.Objects.FindByGroup(idPronsGroup);
                    foreach (var rhinoObject in railsObjects)
                    {
                        var railBrep = rhinoObject.Geometry as Brep;
                        if (railBrep != null)
                            railBreps.Add(railBrep);
                    }

                    // The rail width and height inputs take the stored RailX and RailY values.
                    railWidthInput.Value = Convert.ToDecimal(existingPaveObject.RailX);
                    railHeightInput.Value = Convert.ToDecimal(existingPaveObject.RailY);

                    // The rail profile is looked up by its stored name. If no library curve
                    // matches, the selector keeps its current curve.
                    var railCurve = LibraryBaseCurves.FindByName(existingPaveObject.RailShape);
                    if (railCurve != null)
                        railCurveSelector.BaseCurve = railCurve;

                    railsSwitch.Value = true;
                }

                // Set only after the object, its prongs and its rails are loaded; RefreshEditor
                // then runs on the complete state.
                isLoadedFromObject = true;
                RefreshEditor();
            }
        }

        /// <summary>
        /// Gem constructor. It chains to the empty constructor, so the defaults and the
        /// AdvancedPave exist before the mesh and nodes are added. An early return leaves a pave
        /// without mesh or nodes and the geometry selector still enabled.
        /// </summary>
        public AdvancedPaveUserControl(List<Guid> gems, Guid surface, int subIndex = -1) : this()
        {
            Mesh m;
            // An empty surface id sends mesh selection through
            // MeshSelectionHelper.TrySelectMeshes, after the current selection is cleared.
            if (surface == Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.UnselectAll();
                if (!MeshSelectionHelper.TrySelectMeshes(out m, out selectedGeometryIds))
                    return;
            }
            else
            {
                // selectedGeometryIds is filled with the given surface before the result of the
                // mesh lookup is checked.
                var found = MeshSelectionHelper.TryGetMeshFromObject(surface, subIndex, out m);
                selectedGeometryIds = new List<Guid> { surface };
                if (!found)
                    return;
            }

            // Only brilliants resolved from the ids are used; if there are none, the constructor
            // stops here.
            var paveGems = EvroTra.Tools.Objects.GetBrilliantsFromIds(gems);
            if (paveGems.Count <= 0)
                return;

            List<Point3d> nodes;
            List<double> uncorrectedGemDiameters;
            // The nodes and the uncorrected diameters come back through the out parameters; the
            // returned list is used only for the diameter input below.
            var gemdiameters = NodeInfoFromGems.NodesInfoFromGems(paveGems, out nodes, out uncorrectedGemDiameters, m);
            if (gemdiameters.Count <= 0)
                return;

            geometrySelector.Enabled = false;
            // Setting the preview of the surfaces will highlight them as selected
            geometrySelector.SetPreview(selectedGeometryIds);

            isGroupCreatedFromGems = true;

            // The gems are grouped and hidden so they do not cover the preview. The group index is
            // kept for KillControl.
            gemGroupIndex = RhinoDoc.ActiveDoc.Groups.Add(gems);
            RhinoDoc.ActiveDoc.Groups.Hide(gemGroupIndex);

            // The input gets twice the largest returned value; for example, a largest value of
            // 0.75 sets it to 1.5.
            gemDiameterInput.Value = (decimal)(gemdiameters.Max() * 2);
            advancedPave.SetMesh(m);
            advancedPave.AddNodes(nodes, uncorrectedGemDiameters);
            SubscribeEvents();
        }

        /// <summary>
        /// If the mouse tool is busy, the call returns at once and the session stays open.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (controlState != null)
            {
                if (controlState.IsBusy)
                    return;
            }

            // isClosing is set before anything is released.
            isClosing = true;

            if (isPaveDirty)
                RhinoApp.SendKeystrokes(StringTable2.ReadString(46668),
                    true);

            // Resources are released and the display handlers are detached before any document
            // change, so the preview stops drawing.
            ReleaseResources();

            DisplayPipeline.PostDrawObjects -= OnDisplayDraw;
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;

            // Commit path: the gem group's items are deleted, then a new PaveObject is built from
            // the pave and its mesh.
            if (addToDoc)
            {
                if (isGroupCreatedFromGems)
                    EvroTra.Tools.Objects.DeleteGroupItemsByIndex(gemGroupIndex);

                if (advancedPave == null)
                    return;

                paveObject = PaveObject.CreatePaveObject(advancedPave, advancedPave.UserMesh);
                paveObject.SurfaceIds = selectedGeometryIds;

                // UpdatePaveObject runs inside one undo record, so a single undo reverses the
                // whole result.
                var i = RhinoDoc.ActiveDoc.BeginUndoRecord(paveAutomaticText);
                UpdatePaveObject();
                RhinoDoc.ActiveDoc.EndUndoRecord(i);
            }
            else if (isLoadedFromObject && existingPaveObject != null)
            {
                //Se muestra el objeto original
                RhinoDoc.ActiveDoc.Objects.Show(existingPaveObject.Id, true);
                // Each group is looked up by the name stored on the object being edited.
                RhinoDoc.ActiveDoc.Groups.Show(RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.ProngGroupName, false));
                RhinoDoc.ActiveDoc.Groups.Show(RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.GemGroupName, false));
                RhinoDoc.ActiveDoc.Groups.Show(RhinoDoc.ActiveDoc.Groups.Find(existingPaveObject.RailsGroupName, false));
            }
            else if (isGroupCreatedFromGems)
            {
                //Se muestra el conjunto de piedras que se ocultaron al inicio
                RhinoDoc.ActiveDoc.Groups.Show(gemGroupIndex);

                // The temporary group from the gem constructor is shown first and then deleted.
                RhinoDoc.ActiveDoc.Groups.Delete(gemGroupIndex);
            }

            // Runs on both the commit and the cancel paths.
            SaveValues();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Hides the groups of unnecesary objects
        /// </summary>
        private static void RunBackgroundWork()
        {
            // The worker thread only passes the hide call to the UI thread with InvokeOnUiThread,
            // so the document change itself happens on the UI thread.
            var worker = new BackgroundWorker();
            worker.DoWork += (sender, e) => RhinoApp.InvokeOnUiThread(new Action(() => { RhinoDoc.ActiveDoc.Objects.HiddenObjectsByInterface(new[] { StringTable2.GetInterfaceName(), InterfaceTable.GetInterfaceName() }, true); }));
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Redraws the views of the active document.
        /// </summary>
        private void OnRedrawRequested(object sender, EventArgs e)
        {
            // Redraws every view of the active document when a redraw is requested.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }

}
