/*
 * Runs the docked panel that edits dynamic profiles and their start and end caps, and decides how
 * the edited profiles leave it. The constructor localizes the panel, builds the collections and
 * hooks the static cap-manager and display-pipeline events. KillControl undoes those hooks, then
 * either writes the profiles into the document (replacing existing objects by position or adding
 * new ones) or shows the original objects again. The two cap handlers turn a cap manager back into
 * the profile it belongs to and copy that manager's cap geometry onto the profile. _profiles and
 * _profileObjects are paired by index, and the two cap dictionaries are keyed by the same
 * profiles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using RhinoGold.Comandos.Modelling.Cap;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Dock;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Objects.DynamicProfile;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;


namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : MainRhinoGoldUserControl
    {
        #region Members

        /// <summary>
        /// Start-cap manager for each profile; the cap event handlers search it by value to find
        /// which profile a sending manager belongs to.
        /// </summary>
        private readonly Dictionary<DynamicProfile, DynamicCapUiManager> _startCapsUis;
        /// <summary>
        /// End-cap managers keyed by profile, searched by value only after the start-cap dictionary
        /// has no match.
        /// </summary>
        private Dictionary<DynamicProfile, DynamicCapUiManager> _endCapUis;
        /// <summary>
        /// Document objects already in the drawing; in KillControl entry i is replaced by
        /// _profiles[i], and profiles past the end of this list are added as new objects.
        /// </summary>
        private readonly List<DynamicProfileObject> _profileObjects;
        /// <summary>
        /// Profiles being edited; their position in this list is what pairs each one with an entry
        /// of _profileObjects.
        /// </summary>
        private readonly List<DynamicProfile> _profiles;
        private readonly List<Dictionary<DynamicProfile, List<ProfileParameters>>> _tempProfiles;
        /// <summary>
        /// True only while code writes a value into a control, as in OnHeightModified, where a
        /// try/finally resets it even if the write throws.
        /// </summary>
        private bool _updating;
        /// <summary>
        /// Used in KillControl only for profiles added as new objects, where it is turned into a
        /// document material index.
        /// </summary>
        private RhinoGoldMaterial _material;
        private DisplayMaterial _displayMaterial;
        /// <summary>
        /// When true, KillControl sends the escape command to the console once and clears the flag,
        /// so the keystroke cannot be sent twice.
        /// </summary>
        private bool _finishCommand;       

        #endregion          

        #region Controls

        private IContainer components;
        private SelectGeometry selectGeometry;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelBSpline;
        private DevComponents.DotNetBar.ButtonX buttonXGeometryEditor;
        private DevComponents.DotNetBar.ColorPickerButton toolcolorPickerButton;
        private NumericUpDown numericUpDownProfileHeight;
        private NumericUpDown numericUpDownWidth;
        private NumericUpDown numericUpDownRotationVertical;
        private NumericUpDown numericUpDownPositionY;
        private NumericUpDown numericUpDownRotationHorizontal;
        private NumericUpDown numericUpDownThickness;
        private DevComponents.DotNetBar.ButtonX buttonXHelp;
        private DevComponents.DotNetBar.ItemContainer itemContainerOrient;
        public DevComponents.DotNetBar.ButtonItem buttonXSelectSurface;
        private PictureBox pictureBoxRotationVertical;
        private PictureBox pictureBoxRotationHorizontal;
        private PictureBox pictureBoxPositionY;
        private PictureBox pictureBoxThickness;
        private PictureBox pictureBoxHeight;
        private PictureBox pictureBoxWidth;
        private DevComponents.DotNetBar.ButtonX buttonXRhinoGoldHelp;
        private DevComponents.DotNetBar.ButtonX buttonXCancel;
        private DevComponents.DotNetBar.ButtonX buttonXUserFolder;
        public DevComponents.DotNetBar.ButtonItem buttonItemSurface;
        public DevComponents.DotNetBar.ButtonItem buttonItemTop;
        public DevComponents.DotNetBar.ButtonItem buttonItemFront;
        public DevComponents.DotNetBar.ButtonItem buttonItemSide;
        public DevComponents.DotNetBar.ButtonItem buttonItemRemoveSurface;
        private DevComponents.DotNetBar.ButtonX buttonXGeometryConversionTool;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelParameters;
        private Label labelStartCap;
        private ComboBox comboBoxExStarCaptype;
        private DevComponents.DotNetBar.ButtonX toolButtonUserFolderManagerProfiles;
        private SelectGeometry selectGeometrySurface;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private PictureBox pictureBoxPositionX;
        private NumericUpDown numericUpDownPositionX;
        private NumericUpDown numericUpDownExHeight;
        private PictureBox pictureBoxCap_Height;
        private DevComponents.DotNetBar.ButtonX toolButtonXAddSelectProfilePreset;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonX buttonXUndo;
        private Label labelEndCap;
        private ComboBox comboBoxExEndCaptype;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel14;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;

        #endregion

        #region Constructors

        /// <summary>
        /// Usercontrol class constructor.
        /// </summary>
        public UserControlDynamicProfile()
        {
            // Initializes the UserControl components
            InitializeComponent();

            #region LOCALISATION

            buttonXSelectSurface.Text = Localize.sOrient_By;
            buttonItemSurface.Text = Localize.sSurface;
            buttonItemTop.Text = Localize.sTop;
            buttonItemFront.Text = Localize.sFront;
            buttonItemSide.Text = Localize.sSide;
            buttonItemRemoveSurface.Text = Localize.sNone;
            groupPanelParameters.Text = Localize.sParameters;
            labelStartCap.Text = Localize.sStart_Cap;
            labelEndCap.Text = Localize.sEnd_Cap;

            // The designer items are cleared first so the list is not doubled; the item order
            // fixes each index: 0 none, 1 flat, 2 rounded.
            comboBoxExStarCaptype.Items.Clear();
            comboBoxExStarCaptype.Items.AddRange(new object[] { Localize.sNone, Localize.sFlat, Localize.sRounded });
            comboBoxExEndCaptype.Items.Clear();
            comboBoxExEndCaptype.Items.AddRange(new object[] { Localize.sNone, Localize.sFlat, Localize.sRounded });

            #endregion

            // Created before the event hooks below, so a handler that fires early finds empty
            // dictionaries and lists rather than null.
            _startCapsUis = new Dictionary<DynamicProfile, DynamicCapUiManager>();
            _endCapUis = new Dictionary<DynamicProfile, DynamicCapUiManager>();
            _profileObjects = new List<DynamicProfileObject>();
            _profiles = new List<DynamicProfile>();
            _tempProfiles = new List<Dictionary<DynamicProfile, List<ProfileParameters>>>();
            // These events are static and shared by every cap manager; KillControl must remove the
            // handlers, or the static event keeps this panel referenced and calling into it after
            // it closes.
            DynamicCapUiManager.HeightModified += OnHeightModified;
            DynamicCapUiManager.PointModified += OnPointModified;

            SetTopic(Localize.sDynamicProfile);

           

            // Static pipeline events as well, hooked for the whole life of the panel and unhooked
            // in KillControl before its final redraw.
            DisplayPipeline.CalculateBoundingBox += DisplayConduitOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayConduitOnCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects += DisplayConduitOnPostDrawObjects;

            // Times are in milliseconds: a tip appears after 500, stays for 5000, and ShowAlways
            // shows it even when the owning form is inactive.
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(buttonXUserFolder, Localize.sOK);
            toolTip.SetToolTip(buttonXRhinoGoldHelp, Localize.sHelp);
            toolTip.SetToolTip(buttonXCancel, Localize.sCancel);
            toolTip.SetToolTip(buttonXUndo, Localize.sUndo);
            toolTip.SetToolTip(toolButtonXAddSelectProfilePreset, Localize.toolbuttonXAddSelectProfilePreset);
            toolTip.SetToolTip(toolcolorPickerButton, Localize.toolcolorPickerButton);
            toolTip.SetToolTip(toolButtonUserFolderManagerProfiles, Localize.toolbuttonUserFolderManagerProfiles);
            toolTip.SetToolTip(buttonXHelp, Localize.sConfiguration);
            toolTip.SetToolTip(buttonXGeometryEditor, Localize.sAddProfile);
            toolTip.SetToolTip(buttonXGeometryConversionTool, Localize.toolbuttonXRemoveProfile);
            toolTip.SetToolTip(pictureBoxHeight, Localize.sHeight);
            toolTip.SetToolTip(pictureBoxWidth, Localize.sWidth);
            toolTip.SetToolTip(pictureBoxRotationVertical, Localize.sRotationVertical);
            toolTip.SetToolTip(pictureBoxPositionY, Localize.sPositionY);
            toolTip.SetToolTip(pictureBoxRotationHorizontal, Localize.sRotationHorizontal);
            toolTip.SetToolTip(pictureBoxPositionX, Localize.sPositionX);
            toolTip.SetToolTip(pictureBoxThickness, Localize.sThickness);
            toolTip.SetToolTip(pictureBoxCap_Height, Localize.sCap_Height);
            
            // Runs after every text has been set, so any resizing it does works with the localized
            // strings.
            labelEndCap.DynamicResize();
            labelStartCap.DynamicResize();
            groupPanelBSpline.DynamicResize();
            groupPanelParameters.DynamicResize();
        }

        #endregion

        #region Events

        /// <summary>
        /// Closes the panel; addToDoc true commits the edited profiles into the active document,
        /// false leaves the document as it was and only shows the original objects again.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Unhooked first, so any event raised while the cap managers are disabled below no
            // longer reaches this panel.
            DynamicCapUiManager.HeightModified -= OnHeightModified;
            DynamicCapUiManager.PointModified -= OnPointModified;

            foreach (var startCapsUi in _startCapsUis)
            {
                startCapsUi.Value.Enable(false);
            }

            foreach (var endCapUi in _endCapUis)
            {
                endCapUi.Value.Enable(false);
            }

            selectGeometry.UnlockObjects();

            if (_profiles.Any())
            {
                foreach (var dynamicProfile in _profiles)
                {
                    dynamicProfile.Enable(false);
                }
            }

            if (addToDoc)
            {
                if (_profiles.Any())
                {
                    // All commits are recorded under one undo record named after the command,
                    // identified by the returned serial number.
                    var serialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDynamicProfile);
                    for (var i = 0; i < _profiles.Count; i++)
                    {
                        var dp = _profiles[i];                        
                        // A profile with no Brep is skipped: nothing is added for it, and its
                        // paired document object, if any, is neither replaced nor shown here.
                        if (dp.Brep != null)
                        {
                            var profObj = new DynamicProfileObject(dp, dp.Brep);
                            // Example: three profiles and two existing objects give a replace for
                            // i = 0 and i = 1 and an add for i = 2; the object is shown before the
                            // replace so the result is visible.
                            if (_profileObjects.Any() && i < _profileObjects.Count)
                            {
                                RhinoDoc.ActiveDoc.Objects.Show(_profileObjects[i], true);
                                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_profileObjects[i]), profObj);
                            }
                            else
                            {
                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(profObj);
                                // New objects take their material from the object itself, with the
                                // index resolved from _material, and go on the current layer.
                                var indexMaterial = LibraryMaterial.GetRhinoIndexMaterialByMaterial(_material, true);
                                var atts = new ObjectAttributes
                                {
                                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                                    MaterialIndex = indexMaterial,
                                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                                };

                                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(profObj, atts, true);
                            }
                            
                            // Called with the same serial after each profile that has a Brep.
                            RhinoDoc.ActiveDoc.EndUndoRecord(serialNumber);
                        }
                    }

                    // Profile events are detached only on this commit path; when addToDoc is
                    // false, these handlers stay attached.
                    foreach (var dynamicProfile in _profiles)
                    {
                        dynamicProfile.OnChange -= On_OnChange;
                        dynamicProfile.OnProfileSelected -= On_OnProfileSelected;
                        dynamicProfile.OnProfileUnSelected -= On_OnProfileUnSelected;
                        dynamicProfile.OnAllProfilesUnSelected -= On_OnAllProfilesUnSelected;
                    }
                }               
            }
            else
            {
                // Cancel path: each original object is shown again, where the commit path would
                // have replaced it by index.
                foreach (var dynamicProfileObject in _profileObjects)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(dynamicProfileObject, true);
                }
            }            

            // Unhooked before the redraw, so the redraw no longer runs the preview drawing of this
            // panel.
            DisplayPipeline.CalculateBoundingBox -= DisplayConduitOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayConduitOnCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= DisplayConduitOnPostDrawObjects;
            RhinoDoc.ActiveDoc.Views.Redraw();
            // The escape keystroke goes to the console after the redraw and before the base class
            // closes the panel.
            if (_finishCommand)
            {
                RhinoApp.SendKeystrokes(UI.Capturer.Genius.Common.Commons.ObtenerMensajeConsola(Localize.sEscapeCommand), true);
                _finishCommand = false;
            }
            // The base teardown runs last, after the document and the event hooks are settled.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// A point edit on either cap makes the owning profile take fresh geometry from every cap
        /// manager it has, so its other cap is refreshed too; unlike the height handler, it neither
        /// updates a control nor redraws.
        /// </summary>
        private void OnPointModified(object sender, EventArgs e)
        {
            // Events from senders that are not cap managers are ignored.
            if (!(sender is DynamicCapUiManager capsUiManager)) return;

            DynamicProfile profile = null;
            foreach (var keyValuePair in _startCapsUis)
            {
                if (keyValuePair.Value == capsUiManager)
                {
                    profile = keyValuePair.Key;
                    break;
                }
            }

            // The end-cap dictionary is searched only when no start-cap manager matched; a manager
            // found in neither leaves the method at the next check.
            if (profile == null)
            {
                foreach (var keyValuePair in _endCapUis)
                {
                    if (keyValuePair.Value == capsUiManager)
                    {
                        profile = keyValuePair.Key;
                        break;
                    }
                }
            }

            if (profile == null) return;

            // A profile can have a manager for one cap and not the other, so each dictionary is
            // checked before its geometry is read.
            if (_startCapsUis.ContainsKey(profile))
            {
                profile.StartRoundedCapBrep = _startCapsUis[profile].CapGeometry;
            }

            if (_endCapUis.ContainsKey(profile))
            {
                profile.EndRoundedCapBrep = _endCapUis[profile].CapGeometry;
            }
        }

        /// <summary>
        /// Mirrors the cap height into the height control, using _updating so its change handler
        /// does not treat the write as a user edit. The start cap managers are searched for the
        /// owning profile first, then the end cap managers.
        /// </summary>
        private void OnHeightModified(object sender, EventArgs e)
        {
            var capsUiManager = sender as DynamicCapUiManager;

            if (capsUiManager == null) return;
            _updating = true;
            try
            {
                // Convert.ToDecimal throws on a height that is NaN or outside decimal range, and
                // the Value setter throws outside the control's minimum and maximum; in either
                // case the finally still clears _updating.
                numericUpDownExHeight.Value = Convert.ToDecimal(capsUiManager.Height);
            }
            finally
            {
                _updating = false;
            }
            DynamicProfile profile = null;

            // Where with break keeps only the first match, which is the same lookup
            // OnPointModified writes out as a loop.
            foreach (var keyValuePair in _startCapsUis.Where(keyValuePair => keyValuePair.Value == capsUiManager))
            {
                profile = keyValuePair.Key;
                break;
            }

            if (profile == null)
            {
                foreach (var keyValuePair in _endCapUis.Where(keyValuePair => keyValuePair.Value == capsUiManager))
                {
                    profile = keyValuePair.Key;
                    break;
                }
            }

            if (profile == null) return;

            // Both caps of the profile are refreshed, not only the cap whose manager raised the
            // event.
            if (_startCapsUis.ContainsKey(profile))
            {
                profile.StartRoundedCapBrep = _startCapsUis[profile].CapGeometry;
            }

            if (_endCapUis.ContainsKey(profile))
            {
                profile.EndRoundedCapBrep = _endCapUis[profile].CapGeometry;
            }

            // The redraw shows the new cap geometry at once, which the point handler leaves to a
            // later redraw.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion
        
    }
}
