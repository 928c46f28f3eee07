/*
 * Builds editable bezels around gems and writes them into the Rhino document. A preset click loads
 * a BezelPreset file. It takes gems from the selector or the current selection, or builds one
 * default gem when none exist, and creates a NewBezel with a BezelUI for each gem. The first
 * bezel's parameters then fill the input controls. The constructor hooks the static
 * RhinoDoc.SelectObjects event, and KillControl unhooks it along with the display and bezel
 * events. KillControl then either commits gems, bezels and cutters under one undo record or
 * deletes preset-made gems. The lists gems, gemIds, bezelUIs and bezelObjectIds are read together
 * by a shared index when committing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.UI.Geometry;
using Rhino.Runtime;
using Strings = RGLocalization.Common;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    public partial class UserControlBezelStudio : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        private const int HistoryLimit = 10;
        private List<BezelObject> bezelObjects;

        /// <summary>
        /// One editable bezel per gem. KillControl pairs entry i with gemIds[i] and
        /// bezelObjectIds[i], so their order matters.
        /// </summary>
        private List<BezelUI> bezelUIs;
        private Dictionary<BezelUI, DisplayMaterial> bezelMaterials;
        /// <summary>
        /// Ids of bezel objects already in the document. At commit, a non-empty entry is replaced
        /// in place and a missing or empty one leads to a new object.
        /// </summary>
        private List<Guid> bezelObjectIds;
        /// <summary>
        /// True only when PresetClick built the default gem itself. It decides whether KillControl
        /// deletes the gems on cancel, and whether the next preset re-reads the selection.
        /// </summary>
        private bool gemsCreatedByPreset;
        /// <summary>
        /// Rhino material table indexes resolved once in the constructor and reused for every gem
        /// and bezel added later.
        /// </summary>
        private int gemMaterialIndex;
        private int metalMaterialIndex;
        private List<IGem> gems;
        /// <summary>
        /// Document ids of the gems, filled by AddGemObjects and CreateMainGemBezel. A gem that is
        /// not yet in the document contributes its id only after being added.
        /// </summary>
        private List<Guid> gemIds;
        private bool isUpdating;
        private int currentBezelIndex;
        /// <summary>
        /// One list of parameter snapshots per bezel, each list starting with a copy of that
        /// bezel's parameters at creation.
        /// </summary>
        private List<List<NewBezelParameters>> bezelParameterHistory;
        /// <summary>
        /// Default gem made when no gem is available. The next preset either deletes it or replaces
        /// its geometry.
        /// </summary>
        private GemObject mainGemObject;
        private SelectGeometry geometrySelector;
        private SwitchButton allBezelsSwitch;
        private GroupPanel gemGroupPanel;
        internal NumericUpDown bezelHeightInput;
        internal NumericUpDown bezelWidthInput;
        internal NumericUpDown prongCountInput;
        internal NumericUpDown prongSizeInput;
        internal NumericUpDown gemSpacingInput;
        internal NumericUpDown cutterDepthInput;
        private SwitchButton uniformSizeSwitch;
        private SwitchButton cutterSwitch;
        private SwitchButton cabochonSwitch;
        private SelectGeometry baseCurveSelector;
        private GroupPanel bezelGroupPanel;
        private GroupPanel bezelPanel;
        private SwitchButton autoSizeSwitch;
        private SwitchButton intermediatePoint1Switch;
        private SwitchButton intermediatePoint2Switch;
        private SwitchButton intermediatePoint0Switch;
        internal NumericUpDown HeightNumeric;
        internal NumericUpDown offsetInput;
        internal NumericUpDown TopMiddleHeightNumeric;
        internal NumericUpDown BottomMiddleHeightNumeric;
        internal NumericUpDown bottomWidthNumeric;
        private PictureBox previewPicture;
        private TableLayoutPanel mainLayout;
        private TableLayoutPanel gemLayout;
        private TableLayoutPanel bezelLayout;
        private TableLayoutPanel prongLayout;
        private TableLayoutPanel cutterLayout;
        private PictureBox topPicture;
        private PictureBox bottomPicture;
        private PictureBox leftPicture;
        private PictureBox rightPicture;
        private PictureBox frontPicture;
        private PictureBox backPicture;
        private PictureBox iconPicture;
        private PictureBox shankPicture;
        private PictureBox gemPicture;
        private PictureBox cutterPicture;
        private TableLayoutPanel innerLayout;
        private PictureBox prongPicture;
        private PictureBox sidePicture;
        private PictureBox tipPicture;
        private PictureBox halfPicture;
        private TableLayoutPanel footerLayout;
        private TableLayoutPanel headerLayout;

        private bool isReady = true;


        // Required designer variable.
        private IContainer components = null;

        public UserControlBezelStudio() : base(RGLocalization.Common.comBezelStudio)
        {
            InitializeComponent();
            LocalizeControls();

            SetElementsFolder(ResourceStrings.StringTable2.ReadString(40276));


            // The configured default material wins. Only when the setting is null does the first
            // library material of that kind get used, and the same holds for the gem material
            // below.
            var metal = RhinoGoldSettings.Settings.DefaultMetalMaterial != null
                ? RhinoGoldSettings.Settings.DefaultMetalMaterial
                : Kernel.LibraryMaterial.GetFirstMetalMaterial();
            var gem = RhinoGoldSettings.Settings.DefaultGemMaterial != null
                ? RhinoGoldSettings.Settings.DefaultGemMaterial
                : Kernel.LibraryMaterial.GetFirstGemMaterial();


            metalMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(metal, true);
            gemMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(gem, true);

            gemIds = new List<Guid>();
            gems = new List<IGem>();
            bezelUIs = new List<BezelUI>();
            bezelMaterials = new Dictionary<BezelUI, DisplayMaterial>();
            // Static event subscription: KillControl must run before the control is discarded, or
            // the handler stays attached to RhinoDoc.
            RhinoDoc.SelectObjects += OnObjectsSelected; 
            
            DisableGroupPanels();
        }

        #region Override methods

        /// <summary>
        /// With addToDoc true, gems, bezels and optional cutters are written to the document. With
        /// false, only the gems this control created are removed. Both paths then dispose the bezel
        /// UIs and redraw.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Every static handler is detached first, so no selection, draw or bezel-modification
            // callback reaches the control while it tears down.
            RhinoDoc.SelectObjects -= OnObjectsSelected;
            DisplayPipeline.PostDrawObjects -= DrawBezels;
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.DrawForeground -= DrawOverlays;
            BezelUI.BezelModified -= OnBezelModified;
            BezelUI.BezelModifiedEnd -= OnBezelModifiedEnd;
            BezelUI.BezelModifiedStart -= OnBezelModifiedStart;
            SetBezelsDrawState(false);
            if (bezelUIs != null)
            {
                if (bezelObjectIds != null && bezelObjectIds.Count > 0)
                {
                    // Each previously stored bezel object is shown again before it is replaced or
                    // left as it is.
                    foreach (Guid guid in bezelObjectIds)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(guid, false);
                    }
                }

                if (addToDoc)
                {
                    // A single undo record wraps gem additions, bezel replacements or additions
                    // and cutters, so one undo reverts the whole commit.
                    uint record = RhinoDoc.ActiveDoc.BeginUndoRecord(ResourceStrings.StringTable2.ReadString(53258));

                    // Gems go in first so gemIds holds real document ids before each BezelObject
                    // is built from gemIds[i].
                    AddGemObjects(gems);

                    for (var i = 0; i < bezelUIs.Count; i++)
                    {
                        // Fresh attributes use the metal material on the current layer. When an
                        // existing bezel is replaced, they are overwritten with that object's own
                        // attributes.
                        var objectAttributes = new ObjectAttributes
                        {
                            MaterialSource = ObjectMaterialSource.MaterialFromObject,
                            MaterialIndex = metalMaterialIndex,
                            LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                        };

                        var bezelUi = bezelUIs[i];
                        if (bezelUi.Bezel?.Geometry != null)
                        {
                            // A bezel with no matching gem id is not written as an object, yet its
                            // cutters below are still added.
                            if (gemIds != null && i < gemIds.Count && bezelObjectIds != null &&
                                i < gemIds.Count)
                            {
                                var bezelObject = new BezelObject(gemIds[i], bezelUi.Bezel.Parameters,
                                    bezelUi.Bezel.Geometry);
                                if (bezelObjectIds != null && bezelObjectIds.Count > i &&
                                    bezelObjectIds[i] != Guid.Empty)
                                {
                                    var atttributesResult = RhinoDoc.ActiveDoc.Objects.Find(bezelObjectIds[i]);
                                    if (atttributesResult != null)
                                    {
                                            objectAttributes = atttributesResult.Attributes.Duplicate();
                                    }

                                    RhinoDoc.ActiveDoc.Objects.Show(bezelObjectIds[i], true);

                                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(bezelObjectIds[i]),
                                        bezelObject);

                                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(bezelObjectIds[i], objectAttributes,
                                        quiet: true);
                                }
                                else
                                {
                                    // No stored id for this index, so the bezel becomes a new
                                    // document object with the metal attributes.
                                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(bezelObject);
                                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(bezelObject, objectAttributes, quiet: true);
                                }
                            }


                            // Cutters are added only when the cutter switch is on, using
                            // Objects.Add with the document's default attributes.
                            if (cutterSwitch.Value)
                            {
                                if (bezelUi.Bezel.Cutters != null)
                                {
                                    foreach (var cutter in bezelUi.Bezel.Cutters)
                                    {
                                        RhinoDoc.ActiveDoc.Objects.Add(cutter);
                                    }
                                }
                            }
                        }
                    }

                    RhinoDoc.ActiveDoc.EndUndoRecord(record);
                }
                else
                {
                    // Cancel path: gems selected by the user are left untouched; only gems the
                    // preset created are deleted, quietly.
                    if (gemsCreatedByPreset)
                    {
                        foreach (var gem in gems)
                        {
                            RhinoDoc.ActiveDoc.Objects.Delete(gem.GetId(), true);
                        }
                    }
                }

                // Runs on both paths; gemIds and bezelObjectIds are not cleared here.
                foreach (var bezelUi in bezelUIs)
                {
                    bezelUi.Dispose();
                }

                bezelUIs.Clear();
                gems.Clear();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        #endregion

        #region Events

        /// <summary>
        /// Shows the undo button and turns bezel drawing on whenever the bezel list exists.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            undoButton.Visible = true;
            if (bezelUIs == null)
            {
                return;
            }

            SetBezelsDrawState(true);
        }

        protected override void ElementsTabClick()
        {
            ResetPreview();
        }

        /// <summary>
        /// Rebuilds all bezels from the chosen preset file. It returns without changes when the
        /// file does not exist, and otherwise ends by turning bezel drawing off.
        /// </summary>
        protected override void PresetClick()
        {
            if (bezelUIs == null)
            {
                bezelUIs = new List<BezelUI>();
            }

            if (!System.IO.File.Exists(PresetPath))
            {
                return;
            }

            #region checking for gem in the document

            // Both lists are rebuilt from scratch; gemIds is only cleared on the default-gem path
            // below.
            gems.Clear();
            bezelUIs.Clear();
            BezelPreset preset = new BezelPreset(PresetPath);
            NewBezelParameters newParams = preset.Parameters;
            // When the selector holds no gems, or the gems came from a preset, they are re-read
            // from the current document selection. The flag is set only when the preset creates
            // the gem itself.
            if (!geometrySelector.IGems.Any() || gemsCreatedByPreset)
            {
                List<Guid> gemsInSelectGeo = new List<Guid>();
                // Only selected objects that implement IGem are kept, so curves or other selected
                // geometry are ignored.
                List<RhinoObject> info = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList<RhinoObject>();
                foreach (RhinoObject rhinoObject in info)
                {
                    if (rhinoObject is IGem)
                        gemsInSelectGeo.Add(rhinoObject.Id);
                }

                geometrySelector.SetGemAndCabochonIDs(gemsInSelectGeo);
            }

            var gs = geometrySelector.IGems;
            // With no gem available, the previous default gem is deleted and a fresh one is built,
            // and gemIds then holds only the fresh gem's id. A DocumentCollectedException here is
            // ignored.
            if (!gs.Any())
            {
                try
                {
                    if (mainGemObject != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Delete(mainGemObject.Id, true);
                    }
                }
                catch (DocumentCollectedException)
                {
                }

                mainGemObject = null;
                gemIds.Clear();
                // The flag is set before the gem is made, so a cancelled session deletes it in
                // KillControl.
                gemsCreatedByPreset = true;
                CreateMainGemBezel(newParams, preset);
            }
            else
            {
                gemsCreatedByPreset = false;
                // Existing gems are used as they are and the flag is cleared, so cancelling never
                // deletes them.
                CreateBezelsFromGems(newParams, gs);
            }

            #endregion

            // The first bezel drives the controls. An empty first bezel falls back to the default
            // parameters with an XFactor of 1.
            if (bezelUIs.Count > 0)
            {
                NewBezelParametersArgs args;
                if (!bezelUIs[0].Empty)
                {
                    args = new NewBezelParametersArgs()
                    {
                        Parameters = bezelUIs[0].Bezel.Parameters,
                        XFactor = bezelUIs[0].Bezel.Gem.GetX()
                    };
                }
                else
                {
                    args = new NewBezelParametersArgs() {Parameters = NewBezelParameters.Default, XFactor = 1};
                }

                UpdateControlsFromParameters(args);
            }
            SetBezelsDrawState(false);
        }

        protected override void PresetTabClick()
        {
            ResetPreview();
        }

        #endregion

        #region Bezel creation

        /// <summary>
        /// A gem whose id is Guid.Empty is not yet in the document, so it is added with the gem
        /// material on the current layer. Every gem's id is then appended to gemIds. A gem whose
        /// addition throws DocumentCollectedException is skipped and gets no entry.
        /// </summary>
        private void AddGemObjects(List<IGem> gemList)
        {
            foreach (var gem in gemList)
            {
                if (gem.GetId() == Guid.Empty)
                {
                    var objectAttributes = new ObjectAttributes
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = gemMaterialIndex,
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };

                    var gemObject = gem as GemObject;
                    try
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, objectAttributes, quiet: true);
                    }
                    catch (DocumentCollectedException)
                    {
                        continue;
                    }
                }

                gemIds.Add(gem.GetId());
            }
        }

        /// <summary>
        /// Each gem gets one bezel from the shared parameters. A gem enters gems only after
        /// NewBezel succeeds, which keeps gems and bezelUIs the same length. On ArgumentException
        /// the reason is printed to the command line and that gem is skipped.
        /// </summary>
        private void CreateBezelsFromGems(NewBezelParameters parameters, List<IGem> gemList)
        {
            foreach (var gem in gemList)
            {
                try
                {
                    var bezel = new NewBezel(gem, parameters);
                    gems.Add(gem);
                    var bezelUi = new BezelUI(bezel);
                    bezelUIs.Add(bezelUi);
                    bezelParameterHistory.Add(new List<NewBezelParameters> {new NewBezelParameters(bezel.Parameters)});
                }
                catch (ArgumentException ex)
                {
                    RhinoApp.WriteLine(Localize.sThe_Bezel_is_incorrect + ResourceStrings.StringTable2.ReadString(2865) + ex.Message);
                }
            }
        }

        /// <summary>
        /// Uses the preset's main gem template when one is named and found. It falls back to the
        /// library default both when the preset names no gem and when the name is unknown.
        /// </summary>
        private void CreateMainGemBezel(NewBezelParameters parameters, BezelPreset preset)
        {
            GemTemplate template;
            if (preset.MainGem != null)
            {
                if (!Kernel.LibraryGemTemplates.FindByName(preset.MainGem.GemTempName, out template))
                {
                    template = Kernel.LibraryGemTemplates.GetDefaultTemplate();
                }
            }
            else
            {
                template = Kernel.LibraryGemTemplates.GetDefaultTemplate();
            }

            var gem = new Gem(template);
            // Every default gem starts at a unified size of 5.0, whatever the preset.
            gem.SetUnifiedSize(5.0);
            var gemObject = new GemObject(gem);

            // First time: the gem is added and its id recorded. Later presets replace the geometry
            // under the same id, so gemIds keeps that id.
            if (mainGemObject == null || mainGemObject.GetId() == Guid.Empty)
            {
                var objectAttributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = gemMaterialIndex,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, objectAttributes, quiet: true);
                mainGemObject = gemObject;
                gemIds.Add(mainGemObject.GetId());
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(mainGemObject.Id), gemObject);
            }

            gems.Add(mainGemObject);

            // The selector is given the ids of all current gems, so it lists the default gem like
            // a user-selected one.
            var ids = new List<Guid>(gems.Count);
            foreach (var item in gems)
            {
                ids.Add(item.GetId());
            }

            geometrySelector.SetGemAndCabochonIDs(ids);

            // The bezel is built on the stored main gem. A rejected parameter set is reported on
            // the command line and leaves no bezel.
            try
            {
                var bezel = new NewBezel(mainGemObject, parameters);
                var bezelUi = new BezelUI(bezel);
                bezelUIs.Add(bezelUi);
                bezelParameterHistory.Add(new List<NewBezelParameters> {new NewBezelParameters(bezel.Parameters)});
            }
            catch (ArgumentException ex)
            {
                RhinoApp.WriteLine(Localize.sThe_Bezel_is_incorrect + ResourceStrings.StringTable2.ReadString(2865) + ex.Message);
            }
        }

        #endregion

    }
}
