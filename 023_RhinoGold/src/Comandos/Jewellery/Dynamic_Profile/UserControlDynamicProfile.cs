/*
 * Provides a Rhino panel for editing dynamic profiles and their start and end caps, and commits
 * the result to the document when the panel closes. The constructor localizes the controls,
 * creates the profile lists and the per-profile cap manager maps, and subscribes to the static cap
 * manager events and the display pipeline events. KillControl undoes those subscriptions, disables
 * every cap manager and profile, and then either writes the profiles into the document inside one
 * undo record or shows the original objects again. Undo and redo step through historyStack and
 * then call ApplySnapshot. The cap event handlers find the profile that owns the sending manager
 * and copy the cap geometry onto that profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Comandos.Modelling.Cap;
using RhinoGold.UI.Forms;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using Icons;
using DynamicProfile = EvroTra.Geometry.DynamicProfile;


namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Maps each profile to the manager of its end cap; the cap handlers search it by value to
        /// find the profile that owns a manager.
        /// </summary>
        private readonly Dictionary<DynamicProfile, DynamicCapUiManager> endCapManagers;
        /// <summary>
        /// Maps each profile to the manager of its start cap; the cap handlers search this map
        /// before endCapManagers.
        /// </summary>
        private readonly Dictionary<DynamicProfile, DynamicCapUiManager> startCapManagers;
        /// <summary>
        /// Profiles being edited; KillControl pairs profiles[i] with profileObjects[i] by index.
        /// </summary>
        private readonly List<DynamicProfile> profiles;
        /// <summary>
        /// Document objects that already exist; when one is present at the same index as a profile,
        /// KillControl replaces it instead of adding a new object.
        /// </summary>
        private readonly List<DynamicProfileObject> profileObjects;

        /// <summary>
        /// Parameter snapshots for each profile; Index marks the current snapshot, and the undo and
        /// redo buttons are enabled from Index and Count.
        /// </summary>
        private readonly UndooRedoStack<Dictionary<DynamicProfile, List<EvroTra.Objects.DynamicProfile.ProfileParameters>>>
            historyStack;

        /// <summary>
        /// When this is still true at KillControl, keystrokes are sent to the command line and the
        /// flag is cleared.
        /// </summary>
        private bool isPickingCapPoint;

        /// <summary>
        /// Set only while onCapHeightModified writes capHeightInput.Value, and reset in a finally
        /// block so that an exception in that assignment cannot leave it set.
        /// </summary>
        private bool isCapUpdateSuppressed;

        private DisplayMaterial displayMaterial;

        /// <summary>
        /// Source of the material index given to objects that KillControl adds new; objects that
        /// replace existing ones do not get it.
        /// </summary>
        private RhinoGoldMaterial selectedMaterial;

        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometrySelector;
        private DevComponents.DotNetBar.Controls.GroupPanel capsPanel;
        private DevComponents.DotNetBar.ButtonX buttonAddProfile;
        private DevComponents.DotNetBar.ColorPickerButton colorPicker;
        private NumericUpDown numericRotationVertical;
        private NumericUpDown hRotationInput;
        private NumericUpDown heightInput;
        private NumericUpDown numericPositionX;
        private NumericUpDown numericWidth;
        private NumericUpDown numericThickness;
        private DevComponents.DotNetBar.ButtonX buttonConfiguration;
        private DevComponents.DotNetBar.ItemContainer surfaceMenuContainer;
        public DevComponents.DotNetBar.ButtonItem buttonXSelectSurface;
        private PictureBox pictureRotationVertical;
        private PictureBox pictureRotationHorizontal;
        private PictureBox picturePositionY;
        private PictureBox pictureThickness;
        private PictureBox pictureHeight;
        private PictureBox pictureWidth;
        private DevComponents.DotNetBar.ButtonX buttonHelp;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private DevComponents.DotNetBar.ButtonX buttonOk;
        public DevComponents.DotNetBar.ButtonItem buttonItemSurface;
        public DevComponents.DotNetBar.ButtonItem buttonItemTop;
        public DevComponents.DotNetBar.ButtonItem buttonItemFront;
        public DevComponents.DotNetBar.ButtonItem buttonItemSide;
        public DevComponents.DotNetBar.ButtonItem buttonItemRemoveSurface;
        private DevComponents.DotNetBar.ButtonX buttonRemoveProfile;
        private DevComponents.DotNetBar.Controls.GroupPanel parametersPanel;
        private Label labelStartCap;
        private ComboBox startCapComboBox;
        private DevComponents.DotNetBar.ButtonX buttonProfileFolders;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry capSelector;
        private DevComponents.DotNetBar.ButtonItem buttonItemCapOption1;
        private DevComponents.DotNetBar.ButtonItem buttonItemCapOption2;
        private DevComponents.DotNetBar.ButtonItem buttonItemCapOption3;
        private DevComponents.DotNetBar.ButtonItem buttonItemCapOption4;
        private DevComponents.DotNetBar.ButtonItem buttonItemCapOption5;
        private DevComponents.DotNetBar.ButtonItem buttonItemCapOption6;
        private DevComponents.DotNetBar.ButtonItem buttonItemCapOption7;
        private PictureBox picturePositionX;
        private NumericUpDown numericCapWidth;
        private NumericUpDown capHeightInput;
        private PictureBox pictureCapHeight;
        private DevComponents.DotNetBar.ButtonX buttonAddPreset;
        private DevComponents.DotNetBar.ButtonItem buttonItemPresets;
        private DevComponents.DotNetBar.ButtonX buttonUndo;
        private Label labelEndCap;
        private ComboBox endCapComboBox;
        private TableLayoutPanel tableLayoutPanelSection1;
        private Panel panelLeft;
        private Panel panelRight;
        private TableLayoutPanel tableLayoutPanelSection2;
        private TableLayoutPanel tableLayoutPanelSection3;
        private TableLayoutPanel tableLayoutPanelSection4;
        private TableLayoutPanel tableLayoutPanelSection5;
        private TableLayoutPanel tableLayoutPanelSection6;
        private TableLayoutPanel tableLayoutPanelSection7;
        private TableLayoutPanel tableLayoutPanelSection8;
        private TableLayoutPanel tableLayoutPanelSection9;
        private TableLayoutPanel tableLayoutPanelSection10;
        private TableLayoutPanel tableLayoutPanelSection11;
        private TableLayoutPanel tableLayoutPanelSection12;
        private TableLayoutPanel tableLayoutPanelSection13;
        private TableLayoutPanel tableLayoutPanelSection14;
        private DevComponents.DotNetBar.Controls.Line lineSeparator1;
        private DevComponents.DotNetBar.Controls.Line lineSeparator2;
        private Panel panelBottom;
        protected DevComponents.DotNetBar.ButtonX buttonXRedo;
        private System.ComponentModel.IContainer components = null;

        public UserControlDynamicProfile() : base(RGLocalization.Common.comDynamicProfile)
        {
            // Called before any control field is used, because the lines below dereference those
            // fields.
            BuildControlLayout();

            buttonXSelectSurface.Text = RGLocalization.Localize.sOrient_By;
            buttonItemSurface.Text = RGLocalization.Localize.sSurface;
            buttonItemTop.Text = RGLocalization.Localize.sTop;
            buttonItemFront.Text = RGLocalization.Localize.sFront;
            buttonItemSide.Text = RGLocalization.Localize.sSide;
            buttonItemRemoveSurface.Text = RGLocalization.Localize.sNone;
            parametersPanel.Text = RGLocalization.Localize.sParameters;

            labelStartCap.Text = RGLocalization.Localize.sStart_Cap;
            labelEndCap.Text = RGLocalization.Localize.sEnd_Cap;

            // Clearing first keeps the items from being doubled; both combos get the same order,
            // None, Flat, Rounded, at indexes 0, 1 and 2.
            startCapComboBox.Items.Clear();
            startCapComboBox.Items.AddRange(new object[]
            {RGLocalization.Localize.sNone, RGLocalization.Localize.sFlat, RGLocalization.Localize.sRounded});
            endCapComboBox.Items.Clear();
            endCapComboBox.Items.AddRange(new object[]
            {RGLocalization.Localize.sNone, RGLocalization.Localize.sFlat, RGLocalization.Localize.sRounded});

            startCapManagers = new Dictionary<DynamicProfile, DynamicCapUiManager>();
            endCapManagers = new Dictionary<DynamicProfile, DynamicCapUiManager>();

            profileObjects = new List<DynamicProfileObject>();
            profiles = new List<DynamicProfile>();
            historyStack = new UndooRedoStack<Dictionary<DynamicProfile, List<EvroTra.Objects.DynamicProfile.ProfileParameters>>>();

            // These are static events, so they would keep this control reachable and keep firing
            // after it closes; KillControl removes them first.
            DynamicCapUiManager.HeightModified += new EventHandler(onCapHeightModified);
            DynamicCapUiManager.PointModified += new EventHandler(onCapPointModified);
            
            SetTopic(RGLocalization.Localize.sDynamicProfile);
            
            // Subscribed for the life of the panel and removed in KillControl, which then redraws
            // so that the preview is cleared.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxFallback;

            Rhino.Display.DisplayPipeline.PostDrawObjects += OnDrawProfiles;

            // Delays are in milliseconds: the tip appears after half a second and hides after five
            // seconds.
            ToolTip tooltip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tooltip.SetToolTip(buttonOk, RGLocalization.Localize.sOK);
            tooltip.SetToolTip(buttonHelp, RGLocalization.Localize.sHelp);
            tooltip.SetToolTip(buttonCancel, RGLocalization.Localize.sCancel);
            tooltip.SetToolTip(buttonUndo, RGLocalization.Localize.sUndo);
            tooltip.SetToolTip(buttonAddPreset, RGLocalization.Localize.toolbuttonXAddSelectProfilePreset);
            tooltip.SetToolTip(colorPicker, RGLocalization.Localize.toolcolorPickerButton);
            tooltip.SetToolTip(buttonProfileFolders, RGLocalization.Localize.toolbuttonUserFolderManagerProfiles);
            tooltip.SetToolTip(buttonConfiguration, RGLocalization.Localize.sConfiguration);
            tooltip.SetToolTip(buttonAddProfile, RGLocalization.Localize.sAddProfile);
            tooltip.SetToolTip(buttonRemoveProfile, RGLocalization.Localize.toolbuttonXRemoveProfile);
            tooltip.SetToolTip(pictureHeight, RGLocalization.Localize.sHeight);
            tooltip.SetToolTip(pictureWidth, RGLocalization.Localize.sWidth);
            tooltip.SetToolTip(pictureRotationVertical, RGLocalization.Localize.sRotationVertical);
            tooltip.SetToolTip(picturePositionY, RGLocalization.Localize.sPositionY);
            tooltip.SetToolTip(pictureRotationHorizontal, RGLocalization.Localize.sRotationHorizontal);
            tooltip.SetToolTip(picturePositionX, RGLocalization.Localize.sPositionX);
            tooltip.SetToolTip(pictureThickness, RGLocalization.Localize.sThickness);
            tooltip.SetToolTip(pictureCapHeight, RGLocalization.Localize.sCap_Height);
            ThemeColors.SetForegroundColor(labelEndCap);
            ThemeColors.SetForegroundColor(labelStartCap);
            ThemeColors.SetForegroundColor(capsPanel);
            ThemeColors.SetForegroundColor(parametersPanel);
        }


        /// <summary>
        /// With addToDoc true the profiles are committed; with false the original objects are shown
        /// again. Teardown always runs first, and base.KillControl runs last.
        /// </summary>
        public override void KillControl(Boolean addToDoc = true)
        {
            DynamicCapUiManager.HeightModified -= onCapHeightModified;
            DynamicCapUiManager.PointModified -= onCapPointModified;

            foreach (KeyValuePair<DynamicProfile, DynamicCapUiManager> kvpf in startCapManagers)
                kvpf.Value.Enable(false);


            foreach (KeyValuePair<DynamicProfile, DynamicCapUiManager> kvp1 in endCapManagers)
                kvp1.Value.Enable(false);

            // Releases the objects that the geometry selector locked, before anything is replaced
            // or shown.
            geometrySelector.UnlockObjects();
            if (profiles.Any())
                foreach (var current in profiles)
                    current.Enable(false);

            if (addToDoc)
            {
                if (profiles.Any())

                {
                    // One undo record wraps the whole loop, so a single undo removes every
                    // committed profile.
                    UInt32 sn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sDynamicProfile);
                    for (int i = 0; i < profiles.Count; i++)
                    {
                        DynamicProfile dp = profiles[i];
                        // Profiles with no Brep are skipped, but i still advances, so later
                        // profiles keep their pairing with profileObjects.
                        if (dp.Brep != null)
                        {
                            var oObject = new DynamicProfileObject(dp, dp.Brep);
                            // Example: with 3 profiles and 1 existing object, profile 0 replaces
                            // that object and profiles 1 and 2 are added as new objects.
                            if (profileObjects.Any() && i < profileObjects.Count)
                            {
                                try
                                {
                                    // The existing object is made visible before it is replaced.
                                    RhinoDoc.ActiveDoc.Objects.Show(profileObjects[i], true);
                                    RhinoDoc.ActiveDoc.Objects.Replace(
                                        new Rhino.DocObjects.ObjRef(profileObjects[i]), oObject);
                                }
                                catch (Rhino.Runtime.DocumentCollectedException)
                                {
                                   
                                    // If the existing object's document data has been collected,
                                    // the profile is added as a new object instead, without the
                                    // material attributes that the else branch sets.
                                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(oObject);
                                }
                            }
                            else
                            {
                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(oObject);
                                // New objects take their material from selectedMaterial and go on
                                // the current layer.
                                int matindexRhinoGold =
                                    Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(selectedMaterial, true);
                                ObjectAttributes objatt = new ObjectAttributes()
                                {
                                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                                    MaterialIndex = matindexRhinoGold,
                                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                                };
                                // If the attributes cannot be applied, the exception is swallowed
                                // and the object keeps its default attributes.
                                try
                                {
                                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(oObject, objatt, true);
                                }
                                catch (Rhino.Runtime.DocumentCollectedException)
                                {
                                }
                            }
                        }
                    }

                    // Closes the record opened above, after every profile has been handled.
                    RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                    foreach (DynamicProfile dynamicProfile in profiles)
                    {
                        // Profile event handlers are detached once the profiles are in the
                        // document.
                        dynamicProfile.OnChange -= OnProfileChanged;
                        dynamicProfile.OnProfileSelected -= OnProfileSelected;
                        dynamicProfile.OnProfileUnSelected -= OnProfileUnselected;
                        dynamicProfile.OnAllProfilesUnSelected -= OnAllProfilesUnselected;
                    }
                }
            }
            else
            {
                // Cancel path: each original object is shown again and nothing is added.
                foreach (DynamicProfileObject obj in profileObjects)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(obj, true);
                }
            }

            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxFallback;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnDrawProfiles;
            // Redraws once the draw handlers are gone, so the profile preview leaves the
            // viewports.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            if (isPickingCapPoint)
            {
                // Sends text to the command line to end the cap point pick that is still running,
                // then clears the flag.
                RhinoApp.SendKeystrokes("DynamicProfilePreview", true);
                isPickingCapPoint = false;
            }

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Undo
        /// </summary>
        private void onUndoClick(object sender, EventArgs e)
        {
            // Does nothing when there is no current snapshot. Example: with Count 3 and Index 2,
            // undo moves to 1, and both undo and redo stay enabled.
            if (historyStack.Index < 0) return;

            historyStack.MovePrevious();
            
            // Undo stays enabled only while an earlier snapshot exists.
            buttonUndo.Enabled = historyStack.Index > 0;
            buttonXRedo.Enabled = true;

            
            // Runs after the index has moved, so it applies the snapshot that is now current.
            ApplySnapshot();
        }

        /// <summary>
        /// Redo
        /// </summary>

        private void onRedoClick(object sender, EventArgs e)
        {
            // Does nothing at the last snapshot. Example: with Count 3 and Index 1, redo moves to
            // 2 and disables redo.
            if (historyStack.Index >= historyStack.Count - 1) return;

            historyStack.MoveNext();
            
            buttonXRedo.Enabled = historyStack.Index < historyStack.Count - 1;
            buttonUndo.Enabled = true;
            ApplySnapshot();
        }

        /// <summary>
        /// Owner-draw handler shared by the cap combos; it draws each item centered in its bounds.
        /// </summary>
        private void onCapComboDrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = sender as ComboBox;

            if (cbo == null)
                return;

            // Draw the background of the combo box item.
            e.DrawBackground();

            // Index is -1 when the edit area has no item to draw, so only the background is drawn.
            if (e.Index < 0) return;

            // Create a string format
            StringFormat drawFormat = new StringFormat();
            drawFormat.LineAlignment = StringAlignment.Center;
            drawFormat.Alignment = StringAlignment.Center;

            // Selected items use the system highlight text brush so that the text contrasts with
            // the highlight background.
            Brush b = new SolidBrush(cbo.ForeColor);
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                b = SystemBrushes.HighlightText;
            // Draw the current item text
            e.Graphics.DrawString(cbo.Items[e.Index].ToString(), cbo.Font, b, e.Bounds, drawFormat);
        }

        /// <summary>
        /// Dynamic Profile CAP Height
        /// </summary>
        private void onCapHeightModified(object sender, EventArgs e)
        {
            // Shared by every start and end cap manager; the sender identifies which manager
            // changed.
            DynamicCapUiManager c = sender as DynamicCapUiManager;
            if (c == null)
                return;

            isCapUpdateSuppressed = true;
            try
            {
                // NumericUpDown throws if the value lies outside its Minimum to Maximum range; the
                // finally block still clears the flag before the exception leaves this method.
                capHeightInput.Value = Convert.ToDecimal(c.Height);
            }
            finally
            {
                isCapUpdateSuppressed = false;
            }

            // A reverse lookup by value: start managers are searched first, and the first match
            // wins.
            DynamicProfile dynProfile = null;
            // The start cap managers are searched first, then the end cap managers.
            foreach (var item in startCapManagers)
            {
                if (item.Value != c) continue;
                dynProfile = item.Key;
                break;
            }

            if (dynProfile == null)
            {
                foreach (var item in endCapManagers)
                {
                    if (item.Value != c) continue;
                    dynProfile = item.Key;
                    break;
                }
            }

            // A manager that belongs to no profile is ignored.
            if (dynProfile == null) return;

            // Both caps of the owning profile are refreshed, whichever manager fired.
            if (startCapManagers.ContainsKey(dynProfile))
            {
                dynProfile.StartRoundedCapBrep = startCapManagers[dynProfile].CapGeometry;
            }

            if (endCapManagers.ContainsKey(dynProfile))
            {
                dynProfile.EndRoundedCapBrep = endCapManagers[dynProfile].CapGeometry;
            }

            // Redraws so that the new cap geometry shows at once.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Dynamic Profile CAP WIDTH - HEIGHT
        /// </summary>
        private void onCapPointModified(object sender, EventArgs e)
        {
            // Same lookup as onCapHeightModified, but it does not update capHeightInput and does
            // not redraw.
            DynamicCapUiManager c = sender as DynamicCapUiManager;
            if (c == null)
                return;

            DynamicProfile dynProfile = null;
            foreach (var item in startCapManagers)
            {
                if (item.Value != c) continue;
                dynProfile = item.Key;
                break;
            }

            if (dynProfile == null)
            {
                //search end caps as well:
                foreach (var item in endCapManagers)
                {
                    if (item.Value != c) continue;
                    dynProfile = item.Key;
                    break;
                }
            }

            // Returns quietly when the manager belongs to no tracked profile.
            if (dynProfile == null) return;

            // Copies the current geometry of both caps onto the profile, as the height handler
            // does.
            if (startCapManagers.ContainsKey(dynProfile))
            {
                dynProfile.StartRoundedCapBrep = startCapManagers[dynProfile].CapGeometry;
            }

            if (endCapManagers.ContainsKey(dynProfile))
            {
                dynProfile.EndRoundedCapBrep = endCapManagers[dynProfile].CapGeometry;
            }
        }
    }
}
