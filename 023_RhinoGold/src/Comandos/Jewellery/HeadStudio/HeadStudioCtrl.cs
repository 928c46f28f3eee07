/*
 * Provides the panel for editing jewellery heads made of prongs and rings, either around gems the
 * user selects or from heads already in the document. Gem selection drives the flow. The selection
 * handler rebuilds presets from the current heads, collects the selected gems and loads the first
 * gem. It then records each head's parameters in a snapshot list whose order matches the editor's
 * head list. The undo, bounding-box, drawing and preset-saving handlers all read that shared
 * editor and snapshot state. SetControlInfo or SetExternalObjects choose the source, ResumeEditing
 * starts editing from it, and KillControl ends it by committing or restoring objects and detaching
 * the draw handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Rhino.DocObjects;
using Rhino.Geometry;

using EvroTra.Geometry.Head;
using EvroTra.Objects;
using EvroTra.Tools;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.UI.Dialogs;
using EvroTra.Presets;
using RGLocalization;
using Rhino;
using EvroTra.Geometry.Head.HeadProngs;
using Rhino.Display;
using Icons;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
    {
    /// <summary>
    /// User Control for modify 3D heads.
    /// </summary>
    public partial class HeadStudioCtrl : UserControl
        {
        public bool FromElements;
        private List<HeadPreset> rebuiltPresets;
        private HeadPreset currentPreset;
        private double lastTableDiameter;
        private double lastGirdleDiameter;
        private double lastPavilionDiameter;
        private double diameterDelta;
        /// <summary>
        /// Set only by SetExternalObjects. When true, ResumeEditing loads heads from
        /// externalObjectIds and KillControl either applies the edits to those objects or shows
        /// them again.
        /// </summary>
        private bool isControlFromObjects;
        /// <summary>
        /// Ids of the document objects being edited. KillControl shows them again when editing is
        /// cancelled, so they are taken to be hidden while the control works on them.
        /// </summary>
        private List<Guid> externalObjectIds;
        private List<ObjRef> hiddenObjRefs;
        /// <summary>
        /// Filled in step with gems by the selection handler, holding the id of each selected
        /// object that is an IGem. SavePreset reads only the first entry to attach gem information.
        /// </summary>
        private List<Guid> gemObjectIds;
        private List<IGem> gems;
        /// <summary>
        /// One snapshot per head, indexed to match the editor's head list. Undo and the selection
        /// handler write history by that shared index, and drawing and bounding-box handlers read
        /// their breps and boxes from it.
        /// </summary>
        private List<HeadSnapshot> headSnapshots;
        private bool isBusy;
        private HeadUndoRedo headEditor;
        private bool isAdjustingDiameters;
        /// <summary>
        /// Copy of the editor's heads taken at the start of a new selection, before the editor may
        /// be disposed. Each entry produces one rebuilt preset.
        /// </summary>
        private List<HeadRingsProngs> headsCache;
        private SelectGeometry gemSelector;
        private DevComponents.Editors.IntegerInput gemInsideInput;
        private DevComponents.Editors.IntegerInput prongCountInput;
        private DevComponents.Editors.DoubleInput totalHeightInput;
        private DevComponents.Editors.DoubleInput belloGemInput;
        private DevComponents.Editors.DoubleInput girdleDiameterInput;
        private DevComponents.DotNetBar.Controls.CheckBoxX ringsVisibleCheckBox;
        private SelectGeometry curveSelector;
        private DevComponents.Editors.IntegerInput gemCountInput;
        private DevComponents.Editors.DoubleInput capHeightInput;
        private DevComponents.DotNetBar.TabControl editorTabs;
        private DevComponents.DotNetBar.TabControlPanel prongsTabPanel;
        private DevComponents.DotNetBar.TabItem prongsTab;
        private DevComponents.DotNetBar.TabControlPanel ringsTabPanel;
        private DevComponents.DotNetBar.TabItem prongsTab2;
        private DevComponents.DotNetBar.Controls.SwitchButton incrementalSwitch;
        private DevComponents.Editors.DoubleInput prongAngleInput;
        private DevComponents.Editors.DoubleInput prongHeightInput;
        private DevComponents.Editors.DoubleInput tableDiameterInput;
        private DevComponents.Editors.DoubleInput pavilionDiameterInput;
        private DevComponents.Editors.DoubleInput positionInput;
        private DevComponents.Editors.DoubleInput gemOffsetInput;
        private DevComponents.Editors.DoubleInput diameterInput;
        private SelectGeometry cabochonSelector;
        private System.Windows.Forms.Panel previewPanel;
        private DevComponents.DotNetBar.Controls.CheckBoxX linkDiametersCheck;
        private DevComponents.DotNetBar.Controls.SwitchButton gemsSwitch;
        private DevComponents.DotNetBar.ButtonX savePresetButton;
        private DevComponents.Editors.IntegerInput ringsPerHeadInput;
        private DevComponents.DotNetBar.PanelEx optionsPanel;
        private DevComponents.DotNetBar.Controls.SwitchButton modifyAllSwitch;
        private System.Windows.Forms.Label statusLabel;
        private DevComponents.Editors.DoubleInput headHeightInput;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.TableLayoutPanel prongsLayout;
        private System.Windows.Forms.TableLayoutPanel ringsLayout;
        private System.Windows.Forms.TableLayoutPanel gemLayout;
        private System.Windows.Forms.TableLayoutPanel settingsLayout;
        private System.Windows.Forms.TableLayoutPanel optionsLayout;
        private System.Windows.Forms.TableLayoutPanel previewLayout;
        private System.Windows.Forms.TableLayoutPanel buttonLayout;
        private System.Windows.Forms.TableLayoutPanel headerLayout;
        private System.Windows.Forms.TableLayoutPanel footerLayout;
        private System.Windows.Forms.TableLayoutPanel toolbarLayout;
        private System.Windows.Forms.PictureBox gemInsidePicture;
        private System.Windows.Forms.PictureBox prongsNumberPicture;
        private System.Windows.Forms.PictureBox gemIconBox;
        private System.Windows.Forms.PictureBox bellowGemPicture;
        private System.Windows.Forms.PictureBox angleIconBox;
        private System.Windows.Forms.PictureBox offsetIconBox;
        private System.Windows.Forms.PictureBox bottomDiameterPicture;
        private System.Windows.Forms.PictureBox capHeightPicture;
        private System.Windows.Forms.PictureBox anglePicture;
        private System.Windows.Forms.PictureBox gapIconBox;
        private System.Windows.Forms.PictureBox straightPicture;
        private System.Windows.Forms.PictureBox countIconBox;
        private System.Windows.Forms.PictureBox girdleDistancePicture;
        private System.Windows.Forms.PictureBox diameterPicture;
        private System.Windows.Forms.PictureBox loadIconBox;
        private System.Windows.Forms.PictureBox resetIconBox;
        private System.Windows.Forms.PictureBox orientationPicture;
        private System.Windows.Forms.PictureBox infoIconBox;
        /// <summary>
        /// Amount passed to RotateProngs for every monitored head each time the gem selection
        /// handler runs, before that head's parameters are recorded.
        /// </summary>
        private double prongRotationStep = 0.125;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadStudioCtrl"/> class.
        /// </summary>
        public HeadStudioCtrl()
            {
            InitializeComponent();
            InitializeToolTips();
            }

        /// <summary>
        /// Gets the Select Geometry Control.
        /// </summary>
        /// <value>
        /// The Select Geometry Control.
        /// </value>
        public SelectGeometry MainIGem
            {
            get { return gemSelector; }
            }

        /// <summary>
        /// Enables the selction event.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        public void EnableEvent(bool enable)
            {
            // Each call with true adds one more subscription under normal C# event rules. Calls
            // with true and false should therefore be paired so the handler does not run more than
            // once per selection.
            if (enable)
                RhinoDoc.SelectObjects += OnRhinoObjectsSelected;
            else
                RhinoDoc.SelectObjects -= OnRhinoObjectsSelected;
            }

        /// <summary>
        /// Gets the currently used parameters (for the UI) values.
        /// </summary>
        /// <returns>The current parameters.</returns>
        public HeadPreset GetCurrentPreset()
            {
            // Detaches the gem selection handler first, even when the method then returns null.
            // Once this is called, further selections no longer rebuild heads.
            gemSelector.SelectedGeometry -= SelectGeometry1SelectedGeometry;

            if (headSnapshots == null || !headSnapshots.Any())
                return null;  

            HeadPreset headPreset = null;

            // The preset copies the parameters of the first head of the first snapshot only. Other
            // heads and snapshots are ignored.
            if (headSnapshots[0].GetHeads(Guid.Empty) != null)
                {
                headPreset = new HeadPreset(headSnapshots[0].GetHeads(Guid.Empty)[0].Parameters);
                }
            // Disables the head editor as a side effect, so reading the preset also ends
            // interactive editing.
            headEditor.Enabled = false;

            return headPreset;
            }

        /// <summary>
        /// Gets the currently cretaed gems.
        /// </summary>
        /// <returns>A <see cref="IGem"/> list containing the created gems.</returns>
        public List<IGem> GetGems()
            {
            return gems;
            }

        /// <summary>
        /// Kills the control, disanabling events, disposign of resources and restoring pevious objects if necessary.
        /// </summary>
        /// <param name="gems">The Gem Objects to add, if any.</param>
        /// <param name="addToDoc">if set to <c>true</c> adds the objects to the Rhino Document; otherwise restores the hidden objects</param>
        public void KillControl(List<IGem> gems, bool addToDoc = true)
            {
            if (addToDoc)
                {
                // Heads loaded from existing objects are written back into them. Otherwise new
                // head objects are created for the given gems.
                bool success = isControlFromObjects ? ApplyHeadEdits() : CreateHeadObjects(gems);

                // On failure the method shows a message, disposes the editor and returns at once.
                // The selectors are not disposed and the foreground draw handler stays attached in
                // that case.
                if (!success)
                    {
                    System.Windows.Forms.MessageBox.Show(RGLocalization.Localize.sInvalid_geometry);
                    headEditor?.Dispose();
                    return;
                    }
                }
            else
                {
                // Restore visisibility to the objects.
                if (isControlFromObjects)
                    {
                    // Cancelling with objects as the source shows each external object again and
                    // changes nothing else in the document.
                    foreach (var o in externalObjectIds)
                        RhinoDoc.ActiveDoc.Objects.Show(o, true);
                    }
                }

            this.gemSelector.Dispose();
            this.curveSelector.Dispose();
            this.cabochonSelector.Dispose();
            // Detaching here keeps the display pipeline from calling back into a control whose
            // editor has just been disposed.
            DisplayPipeline.DrawForeground -= DrawEditingCurves;
            headEditor?.Dispose();
            }

        /// <summary>
        /// Handles the SelectedGeometry event of the gem selector.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GeometryArgs"/> instance containing the event data.</param>
        public void SelectGeometry1SelectedGeometry(object sender, GeometryArgs e)
            {
            if (headEditor != null)
                {
                // Snapshot the current heads before the editor is disposed further down, so their
                // prong and ring settings can seed the rebuilt presets.
                headsCache = new List<HeadRingsProngs>(headEditor.GetHeads());

                if (headsCache != null)
                    {
                    rebuiltPresets = new List<HeadPreset>();
                    for (int i = 0; i < headsCache.Count; i++)
                        {
                        HeadPreset prev;

                        // Each rebuilt preset starts from the caller's preset, or from the default
                        // parameters when none was given. It then takes the head's own prongs,
                        // rings, inside-gem value and counts.
                        if (currentPreset == null || currentPreset.Parameters == null)
                            prev = new HeadPreset(HeadObjectParamsRG5.Default());
                        else
                            prev = new HeadPreset(currentPreset.Parameters);

                        prev.Parameters.Prongs = headsCache[i].GetObjectParamsRG5(false).Prongs;
                        prev.Parameters.Rings = headsCache[i].GetObjectParamsRG5(false).Rings;
                        prev.Parameters.GemInside = headsCache[i].GetGemInside();
                        prev.Parameters.NumProngs = headsCache[i].Prongs.Count;
                        prev.Parameters.NumRings = headsCache[i].Rings.Count;
                        foreach (RingObjParamsRG5 item in prev.Parameters.Rings)
                            {
                            // Ring radii read from a head are doubled before being stored in the
                            // preset. For example, a radius of 1.5 becomes 3.0.
                            item.Radius *= 2.0; //double the radious
                            }
                        rebuiltPresets.Add(prev);
                        }
                    }
                }

            // The old editor is released only when it holds heads, before the new selection is
            // loaded.
            if (headEditor != null && headEditor.Count != 0)
                headEditor.Dispose();

            List<RhinoObject> rhObjs = gemSelector.RhinoObjects;
            // The gem lists are replaced only when the selector returns objects. With an empty
            // selection the previous gems and ids stay in place.
            if (rhObjs.Count > 0)
                {
                gems = new List<IGem>();
                gemObjectIds = new List<Guid>();
                foreach (var o in rhObjs)
                    {
                    // Objects that are not IGem are skipped, so gems and gemObjectIds always have
                    // the same length and order.
                    if (o is IGem)
                        {
                        gems.Add(o as IGem);
                        gemObjectIds.Add(o.Id);
                        }
                    }
                }

            // Called before the editor's heads are read below, which requires headEditor to be set
            // at that point.
            LoadFirstGem();

            //Save the state for undo/redo
            var heads = headEditor.GetHeads();

            // With the modify-all switch on, every head is rotated and recorded. Otherwise only
            // the selected heads are.
            var HeadsToMonitor = modifyAllSwitch.Value ? headEditor.GetHeads() : headEditor.GetSelectedHeads();
            foreach (var h in HeadsToMonitor)
                {
                h.RotateProngs(prongRotationStep);
                List<HeadProngParameters> prongPars;
                List<HeadRingParameters> ringPars;
                h.GetCurrentParameters(out prongPars, out ringPars);
                // Each monitored head must appear in the editor's head list, and its position
                // there picks the snapshot that receives the new history entry.
                headSnapshots[heads.IndexOf(h)].AddNewParametersToHistory(prongPars, ringPars);
                }

            UpdateProngsAndRails();

            // Removing before adding keeps exactly one DrawEditingCurves subscription, however
            // many times the selection changes.
            DisplayPipeline.DrawForeground -= DrawEditingCurves;
            DisplayPipeline.DrawForeground += DrawEditingCurves;
            RhinoDoc.ActiveDoc.Views.Redraw();
            }

        #region ctrl

        /// <summary>
        /// Sets the control information.
        /// </summary>
        /// <param name="gems">The Geometry information.</param>
        /// <param name="currentPreset">The Current Preset.</param>
        public void SetControlInfo(List<IGem> gems, HeadPreset currentPreset)
            {
            // Every new session starts on the first tab. Other handlers treat that tab as prong
            // editing.
            editorTabs.SelectedTabIndex = 0;
            this.currentPreset = currentPreset;

            // Removing first and then adding keeps a single subscription when this method is
            // called repeatedly.
            gemSelector.SelectedGeometry -= SelectGeometry1SelectedGeometry;
            gemSelector.SelectedGeometry += SelectGeometry1SelectedGeometry;

            // With no gems, the preset and selection handler are still set up, but the gem lists,
            // editor and selector are left untouched.
            if (gems == null || gems.Count == 0)
                return;

            this.gems = new List<IGem>();
            // Starts empty here. The selection handler fills it when the selector reports objects.
            gemObjectIds = new List<Guid>();
            this.gems.AddRange(gems);

            // Clearing the editor means the next selection handler run skips the head-caching and
            // disposal steps.
            headEditor = null;
            // Passes the gems' ids to the selector so it can treat them as the current gem and
            // cabochon selection.
            gemSelector.SetGemAndCabochonIDs(gems.Select(p => p.GetId()).ToList());

            LoadPreset(currentPreset);
            }

        #endregion ctrl

        #region Handlers for control events
        /// <summary>
        /// Undoes the last head edit.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        internal void OnUndoClicked(object sender, EventArgs e)
            {
            if (headEditor != null)
                {
                headEditor.Undo();

                // Edition mode is picked by comparing the selected tab's caption with the
                // localized prongs label. Any other caption means ring editing.
                headEditor.SetEditionMode(editorTabs.SelectedTab.Text == Localize.sProngs ?
                            HeadEditionMode.Prongs : HeadEditionMode.Rings);

                var heads = headEditor.GetHeads();
                // After the undo, every head's parameters are recorded again into the snapshot at
                // the same index, so the snapshot list must be at least as long as the head list.
                for (int i = 0; i < heads.Count; i++)
                    {
                    List<HeadRingParameters> ringPars;
                    List<HeadProngParameters> prongPars;
                    heads[i].GetCurrentParameters(out prongPars, out ringPars);

                    headSnapshots[i].AddNewParametersToHistory(prongPars, ringPars);
                    }


                // Rebuilds the prong and rail display from the undone state before the views are
                // redrawn.
                UpdateProngsAndRails();
                RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }

        /// <summary>
        /// Shows the help for this control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        internal void OnHelpClicked(object sender, EventArgs e)
            {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(53269));
            }

        /// <summary>
        /// Handles the CalculateBoundingBox event of the DisplayPipeline control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CalculateBoundingBoxEventArgs"/> instance containing the event data.</param>
        internal void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
            {
            if (headEditor == null)
                return;

            // Both the original and the current box of every snapshot are added, so the view
            // extents cover a head before and after editing.
            e.IncludeBoundingBox(headEditor.GetHeadsBB());
            if (headSnapshots != null)
                {
                foreach (var h_par in headSnapshots)
                    {
                    // bb_orig is the snapshot's original box, included so the head's first extent
                    // stays inside the view.
                    e.IncludeBoundingBox(h_par.bb_orig);
                    e.IncludeBoundingBox(h_par.bb);
                    }
                }
            }

        /// <summary>
        /// Draws the head breps and the heads' view information.
        /// </summary>
        /// <param name="e">The <see cref="DrawEventArgs"/> instance containing the event data.</param>
        internal void DrawBrepPreview(DrawEventArgs e)
            {
            // Nothing is drawn until both the snapshots and the editor exist.
            if (headSnapshots == null || headEditor == null)
                return;

            List<Brep> headsBreps = new List<Brep>();
            foreach (var h in headSnapshots)
                {
                headsBreps.AddRange(h.headBreps);
                // Inner breps are drawn only while the rings-visible check box is ticked.
                if (ringsVisibleCheckBox.Checked)
                    headsBreps.AddRange(h.headInnerBreps);
                }

            List<HeadRingsProngs> heads = headEditor.GetHeads();
            // Each head refreshes its view information from this draw event before the collected
            // breps are drawn.
            foreach (var h in heads)
                h.RefreshViewInfo(e);

            // All head breps are drawn with the display material taken from the cabochon selector.
            GeometryDrawer.DrawObjects(headsBreps, e, cabochonSelector.Material.GetDisplayMaterial());
            }

        /// <summary>
        /// Sets the ids of the document objects the heads are edited from.
        /// </summary>
        /// <param name="ids">The object ids.</param>
        internal void SetExternalObjects(List<Guid> ids)
            {
            // Switches ResumeEditing and KillControl to the existing-objects path. Call this
            // before ResumeEditing.
            isControlFromObjects = true;
            externalObjectIds = ids;
            }

        /// <summary>
        /// Resumes the editing, either from the document objects or from the selected gems.
        /// </summary>
        internal void ResumeEditing()
            {
            if (isControlFromObjects)
                {
                // The gem selector is disabled in this mode, so the selection handler is not
                // triggered by the user.
                gemSelector.Enabled = false;

                LoadHeadsFromObjects(externalObjectIds);
                }
            else
                {
                // Replays the selection handler with null arguments. The handler reads the
                // selector directly and ignores its parameters.
                SelectGeometry1SelectedGeometry(null, null);
                }
            // Re-attaches the draw handler once, without adding a duplicate.
            DisplayPipeline.DrawForeground -= DrawEditingCurves;
            DisplayPipeline.DrawForeground += DrawEditingCurves;
            }


        /// <summary>
        /// Builds a head preset from the current heads, asking the user for its name.
        /// </summary>
        /// <returns>The new preset, or <c>null</c> if none could be built.</returns>
        internal HeadPreset SavePreset()
            {
            // The preset is built from the first snapshot, so without one there is nothing to
            // save.
            if (headSnapshots == null || headSnapshots.Count == 0 || headSnapshots[0] == null)
                return null;


            List<HeadObject> objs = headSnapshots[0].GetHeads(Guid.Empty);
            if (objs == null || objs.Count == 0)
                {
                System.Windows.Forms.MessageBox.Show(Localize.sInvalid_geometry);
                return null;
                }
            else
                {
                if (headEditor == null)
                    return null;

                var heads = headEditor.GetHeads();
                if (heads != null)
                    {
                    foreach (var h in heads)
                        {
                        if (h == null)
                            continue;

                        // Editing flags are turned off and the view redrawn so the preview bitmap
                        // is captured without editing overlays.
                        h.ProngEditing = false;
                        h.RingsEditing = false;
                        }
                    }
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

                // Captures the conduit objects inside the heads' bounding box as the preset
                // thumbnail.
                Bitmap bim = Graphical.GetConduitObjectsPreview(headEditor.GetHeadsBB(), true) as Bitmap;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                foreach (var h in headEditor.GetHeads())
                    {
                    // Editing flags are restored from the tab index, where index 0 means prongs,
                    // while the mode below is picked from the tab caption.
                    if (editorTabs.SelectedTabIndex == 0)
                        h.ProngEditing = true;
                    else
                        h.RingsEditing = true;
                    }
                headEditor.SetEditionMode(editorTabs.SelectedTab.Text == Localize.sProngs ?
                            HeadEditionMode.Prongs : HeadEditionMode.Rings);


                // The editing state is restored before these early returns, so a missing bitmap or
                // a cancelled dialog leaves the session as it was.
                if (bim == null)
                    return null;

                String name = RGLocalization.Localize.sHead;

                // The name box starts with the localized head label. The preset is built only when
                // the user confirms with OK.
                DialogResult rr = InputBox.InputBoxTool(Localize.sSave_head_Preset, Localize.sSelect_a_Name, ref name);
                if (rr != DialogResult.OK)
                    return null;
                HeadObjectParamsRG5 hPar = objs[0].Parameters.Duplicate();

                if (hPar == null)
                    return null;

                // An empty name entered by the user is replaced with the localized no-name text.
                if (String.IsNullOrEmpty(name))
                    name = Localize.NO_NAME;

                MainGemInformation info = null;
                // Gem information is attached only when the first gem id resolves to a document
                // object that is a GemObject. Otherwise the preset has none.
                if (gemObjectIds.Count > 0)
                    {
                    IGem gem = RhinoDoc.ActiveDoc.Objects.Find(gemObjectIds[0]) as IGem;

                    if (gem != null)
                        {
                        if (gem is GemObject)
                            {
                            info = new MainGemInformation(gem as GemObject);
                            }
                        }
                    }

                // The preset combines the user's name, an empty second text, the thumbnail, a copy
                // of the first head's parameters and the optional gem information.
                return new HeadPreset(name, "", bim, hPar, info);
                }
            }



        #endregion Handlers

        }
    }
