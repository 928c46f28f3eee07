/*
 * Previews bezels around gems in a panel and, when the panel closes, commits them to the Rhino
 * document. Choosing a preset clears the previous preview. It then builds one bezel preview per
 * gem in the gem combo or, when no gem is chosen, first creates a gem from the preset's template
 * and adds it to the document. _gems and _bezelsUI are filled together, so index i in both refers
 * to the same gem and bezel. KillControl relies on that pairing to match each bezel with _gemIDs
 * and _bezelIDs by index. It then either writes gems, bezels and optional cutters under one undo
 * record or, on cancel, deletes the gems the preset created.
 */
#region Imports

using DevComponents.DotNetBar;
using RhinoGold.Extensions;
using RhinoGold.Jewellery;
using RhinoGold.Presets.Builder.Geometry;
using RhinoGold.Resources;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Builder;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Resources;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.UI.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvroTra.Localization;
using RGLocalization.Refactor;
using RGLocalization;

#endregion

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    public partial class UserControlBezelStudio : RhinoGoldPresetsUserControl
    {
        #region Members

        private const int _step = 10;

        /// <summary>
        /// One preview per gem, filled in the same order as _gems, so _bezelsUI[i] wraps the bezel
        /// built around _gems[i].
        /// </summary>
        private List<BezelUI> _bezelsUI;

        private Dictionary<BezelUI, Rhino.Display.DisplayMaterial> _bezelsUI_OriginalMaterial;

        /// <summary>
        /// Per bezel, a list of parameter snapshots; each CreatePreview call seeds a new entry with
        /// one snapshot of the starting parameters.
        /// </summary>
        private List<List<NewBezelParameters>> _historyUndo;

        /// <summary>
        /// Ids of bezel objects already in the document, matched to _bezelsUI by index in
        /// KillControl; Guid.Empty or a short list means the bezel at that index is added as a new
        /// object.
        /// </summary>
        private List<Guid> _bezelIDs;

        /// <summary>
        /// Rebuilt by AddGemsToDocument, holding one document id per entry of _gems in the same
        /// order.
        /// </summary>
        private List<Guid> _gemIDs;

        /// <summary>
        /// Gems the current preview is built on, either the gems chosen in the combo or the single
        /// gem a preset created.
        /// </summary>
        private List<IGem> _gems;

        private bool _isFirstBezelPointCloudGet;

        /// <summary>
        /// Rhino material index of the metal given to bezels added by KillControl when no existing
        /// bezel supplies attributes.
        /// </summary>
        private int _selectedMaterialIndex;

        /// <summary>
        /// Rhino material index given to gems that AddGemsToDocument adds to the document.
        /// </summary>
        private int _gemMaterialIndex;

        private int _wireSizeMarginMultiplier;

        private List<BezelObject> _objs;

        /// <summary>
        /// True when no gem was chosen and the preset created its own gem; PresetClick and a
        /// cancelled KillControl then delete those gems from the document.
        /// </summary>
        private bool _gems_IsAllSelected;

        private bool _selectAllObjects = true;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry comboBoxGems;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        internal System.Windows.Forms.NumericUpDown numericUpDown1;
        internal System.Windows.Forms.NumericUpDown numericUpDown2;
        internal System.Windows.Forms.NumericUpDown numericUpDown3;
        internal System.Windows.Forms.NumericUpDown numericUpDown4;
        internal System.Windows.Forms.NumericUpDown numericUpDown5;
        internal System.Windows.Forms.NumericUpDown numericUpDown6;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
        /// <summary>
        /// When on, KillControl also adds each bezel's cutters to the document as separate objects.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton chcbxCreateCutters;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton3;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton4;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton5;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton6;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton7;
        internal System.Windows.Forms.NumericUpDown numericUpDown7;
        internal System.Windows.Forms.NumericUpDown numericUpDown8;
        internal System.Windows.Forms.NumericUpDown numericUpDown9;
        internal System.Windows.Forms.NumericUpDown numericUpDown10;
        internal System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;

        #endregion

        #region UserControlBezelStudio

        public UserControlBezelStudio() : base()
        {
            InitializeComponent();
            InitializeLocalization();

            SetHelpTooltip(_resourceManager.GetString(259516));

            // Settings defaults win; only when a default is null is the first metal or gem
            // material of the library used.
            var metalMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial != null ? RhinoGoldSettings.Settings.DefaultMetalMaterial : Kernel.LibraryMaterial.GetFirstMetalMaterial();
            var gemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null ? RhinoGoldSettings.Settings.DefaultGemMaterial : Kernel.LibraryMaterial.GetFirstGemMaterial();
            // Materials are turned into Rhino material table indices here, so KillControl and
            // AddGemsToDocument can set MaterialIndex directly.
            _selectedMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(metalMaterial, true);
            _gemMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemMaterial, true);

            _gemIDs = new List<Guid>();
            _gems = new List<IGem>();
            _bezelsUI = new List<BezelUI>();
            _bezelsUI_OriginalMaterial = new Dictionary<BezelUI, Rhino.Display.DisplayMaterial>();

            // Subscribed for the whole life of the control so that selecting gems in the viewport
            // refreshes the combo; KillControl removes it first.
            RhinoDoc.SelectObjects += RhinoDoc_SelectObjects;

            InitPropertyGrid();
        }

        /// <summary>
        /// With addToDoc true, gems and bezels are written to the document; with false, only gems
        /// created by a preset are deleted. In both cases every BezelUI is disposed and the lists
        /// are cleared.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            RhinoDoc.SelectObjects -= RhinoDoc_SelectObjects;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.DrawForeground -= DisplayPipeline_DrawForeground;
            BezelUI.BezelModified -= BezelUI_BezelModified;
            BezelUI.BezelModifiedEnd -= BezelUI_BezelModifiedEnd;
            BezelUI.BezelModifiedStart -= BezelUI_BezelModifiedStart;

            // The preview is hidden before any document change, so it is not drawn over the
            // objects written below.
            ShowHideBezel(false);

            if (_bezelsUI != null)
            {
                if(_bezelIDs != null)
                {
                    if(_bezelIDs.Count > 0)
                    {
                        // Existing bezel objects are hidden here. Any that are replaced below are
                        // shown again before Replace.
                        foreach (var _bezelId in _bezelIDs)
                        {
                            bool showBezel = RhinoDoc.ActiveDoc.Objects.Show(_bezelId, false);
                        }
                    }
                }
                
                if (addToDoc)
                {
                    // Every gem add, bezel replace or add and cutter add up to EndUndoRecord forms
                    // one undo step.
                    var recordId = RhinoDoc.ActiveDoc.BeginUndoRecord(_resourceManager.GetString(259674));

                    // Gems must have document ids before the loop, because each BezelObject is
                    // built from _gemIDs[index].
                    AddGemsToDocument(_gems);

                    var index = 0;

                    while(index < _bezelsUI.Count)
                    {
                        // These defaults apply to a bezel added as a new object; a bezel that
                        // already exists keeps its own attributes instead.
                        var attributes = new Rhino.DocObjects.ObjectAttributes
                        {
                            MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                            MaterialIndex = _selectedMaterialIndex,
                            LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                        };

                        var bezelUI = _bezelsUI[index];

                        if (bezelUI.Bezel != null)
                        {
                            if (bezelUI.Bezel.Geometry != null)
                            {
                                // AddGemsToDocument rebuilds _gemIDs from _gems, so _gemIDs[index]
                                // is the gem of this bezel.
                                var bezelObject = new BezelObject(_gemIDs[index], bezelUI.Bezel.Parameters, bezelUI.Bezel.Geometry);

                                // Becomes true only when an existing document object is replaced;
                                // otherwise the bezel is added as a new object.
                                var bezelExists = false;

                                if (_bezelIDs != null)
                                {
                                    if (_bezelIDs.Count > index)
                                    {
                                        if (_bezelIDs[index] != Guid.Empty)
                                        {
                                            var rhObject = RhinoDoc.ActiveDoc.Objects.Find(_bezelIDs[index]);

                                            if (rhObject != null)
                                            {
                                                // Copied from the existing object so that its layer,
                                                // material and other settings survive the replace.
                                                attributes = rhObject.Attributes.Duplicate();
                                            }

                                            // The object was hidden at the start of KillControl,
                                            // so it is shown again before being replaced.
                                            var shown = RhinoDoc.ActiveDoc.Objects.Show(_bezelIDs[index], true);
                                            var replaced = RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(_bezelIDs[index]), (Rhino.DocObjects.RhinoObject)bezelObject);
                                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(_bezelIDs[index], attributes, true);

                                            bezelExists = true;
                                        }
                                    }
                                }

                                // Covers a missing _bezelIDs list, an index past its end and a
                                // Guid.Empty slot alike.
                                if (!bezelExists)
                                {
                                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((Rhino.DocObjects.Custom.CustomBrepObject)bezelObject);
                                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes((Rhino.DocObjects.RhinoObject)bezelObject, attributes, true);
                                }
                               
                                // Cutters are added with default attributes, after their bezel and
                                // inside the same undo record.
                                if(chcbxCreateCutters.Value)
                                {
                                    if(bezelUI.Bezel.Cutters != null)
                                    {
                                        foreach (var cutter in bezelUI.Bezel.Cutters)
                                        {
                                            var cutterID = RhinoDoc.ActiveDoc.Objects.Add(cutter);
                                        }
                                    }
                                }
                            }
                        }

                        index++;
                    }

                    var result = RhinoDoc.ActiveDoc.EndUndoRecord(recordId);
                }
                else
                {
                    // When the panel is cancelled after a preset created its own gem, the gem
                    // objects in _gems are deleted from the document.
                    if(_gems_IsAllSelected)
                    {
                        foreach (var gem in _gems)
                        {
                            var result = RhinoDoc.ActiveDoc.Objects.Delete(gem.GetId(), true);
                        }
                    }
                }

                // Runs for commit and cancel alike, so no BezelUI outlives the control.
                foreach (var bezelUI in _bezelsUI)
                {
                    bezelUI.Dispose();
                }

                _bezelsUI.Clear();
                _gems.Clear();
            }

            // Redraw shows the committed objects, or their removal, once the preview is gone.
            RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        #endregion

        #region Methods

        /// <summary>
        /// If we are in "Advanced" tab, it means that we need to edit the bezel, so we will show it.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            // The undo button is shown only on this tab; TabClicks hides it again on the other
            // tabs.
            buttonUndo.Visible = true;

            // No bezel previews exist yet, so there is nothing to show.
            if (_bezelsUI == null)
            {
                return;
            }

            ShowHideBezel(true);
        }

        /// <summary>
        /// If we are in "Presets" tab, we hide the bezel preview.
        /// </summary>
        protected override void PresetTabClick()
        {
            TabClicks();
        }

        /// <summary>
        /// If we are in "PCGElements" tab, we hide the bezel preview.
        /// </summary>
        protected override void ElementsTabClick()
        {
            TabClicks();
        }

        /// <summary>
        /// A missing preset file leaves every list and document object unchanged. Otherwise the
        /// previous preview is cleared and rebuilt from the preset, and the first bezel's
        /// parameters are passed to ApplyMultiPreview.
        /// </summary>
        protected override void PresetClick()
        {
            if (_bezelsUI == null)
            {
                _bezelsUI = new List<BezelUI>();
            }

            // Checked before anything is deleted, so a bad preset path keeps the gems a previous
            // preset created.
            if (!System.IO.File.Exists(_presetPath))
            {
                return;
            }
            
            // Delete old preset
            if (_gems_IsAllSelected)
            {
                // These gems were added to the document by the previous preset's CreatePreview, so
                // they are removed before a new one is built.
                foreach (var gem in _gems)
                {
                    var result = RhinoDoc.ActiveDoc.Objects.Delete(gem.GetId(), true);
                }
            }

            _gems.Clear();
            _bezelsUI.Clear();

            var preset = new BezelPreset(_presetPath);
            var parameters = preset.Parameters;
            
            // When the combo is empty or holds the gem a preset created, it is filled again from
            // the gems that are selected now.
            if (!comboBoxGems.IGems.Any() || _gems_IsAllSelected)
            {
                // GetSelectedObjects(false, false) returns the selected document objects, of which
                // only those that are IGem pass on as ids.
                var selectedGemObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

                var ids = new List<Guid>();

                foreach (var _object in selectedGemObjects)
                {
                    if (_object is IGem)
                    {
                        ids.Add(_object.Id);
                    }
                }

                comboBoxGems.SetGemAndCabochonIDs(ids);
            }

            var selectedGems = comboBoxGems.IGems;

            // With no gem to work on, the preset's own template supplies one gem; otherwise each
            // chosen gem gets a bezel with the same parameters.
            if (!selectedGems.Any())
            {
                _gems_IsAllSelected = true;
                CreatePreview(parameters, preset);
            }
            else
            {
                _gems_IsAllSelected = false;
                CreatePreview(parameters, selectedGems);
            }

            if (_bezelsUI.Count > 0)
            {
                NewBezelParametersArgs newBezelParametersArgs;

                // An empty first preview falls back to NewBezelParameters.Default with an XFactor
                // of 1.0; otherwise its own parameters and its gem's GetX value are used.
                if (_bezelsUI[0].Empty)
                {
                    newBezelParametersArgs = new NewBezelParametersArgs()
                    {
                        Parameters = NewBezelParameters.Default,
                        XFactor = 1.0
                    };
                }
                else
                {
                    newBezelParametersArgs = new NewBezelParametersArgs()
                    {
                        Parameters = _bezelsUI[0].Bezel.Parameters,
                        XFactor = _bezelsUI[0].Bezel.Gem.GetX()
                    };
                }
                
                ApplyMultiPreview(newBezelParametersArgs);
            }

            // PresetClick runs on the presets tab, where the preview stays hidden until
            // AdvancedTabClick shows it.
            ShowHideBezel(false);
        }

        /// <summary>
        /// Only a selection that contains at least one gem triggers the refresh; deselection is
        /// ignored.
        /// </summary>
        private void RhinoDoc_SelectObjects(object sender, Rhino.DocObjects.RhinoObjectSelectionEventArgs e)
        {
            if(e.Selected)
            {
                if (e.RhinoObjects.Any(item => item is IGem))
                {
                    // The combo's LostFocus handler is reused to refresh the gem list, called with
                    // null sender and arguments.
                    ComboBoxGems_LostFocus(null, null);
                }
            }
        }

        /// <summary>
        /// Only gems whose id is Guid.Empty are added, each on the current layer with the gem
        /// material. Gems already in the document keep their attributes. _gemIDs is rebuilt from
        /// the given list, so it holds one id per gem in the same order.
        /// </summary>
        private void AddGemsToDocument(List<IGem> _gems)
        {
            _gemIDs.Clear();

            foreach (var gem in _gems)
            {
                if (gem.GetId() == Guid.Empty)
                {
                    var attributes = new Rhino.DocObjects.ObjectAttributes
                    {
                        MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = _gemMaterialIndex,
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };

                    // The gem is added first and its id read afterwards, so the attributes below
                    // and the id stored in _gemIDs use the id the document assigned.
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((Rhino.DocObjects.RhinoObject)gem as GemObject);
                    var result = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gem.GetId(), attributes, true);
                }

                _gemIDs.Add(gem.GetId());
            }
        }

        /// <summary>
        /// Each gem gets its own NewBezel and BezelUI built from the same parameters, appended so
        /// that _gems and _bezelsUI stay index-aligned.
        /// </summary>
        private void CreatePreview(NewBezelParameters newBezelParameters, List<IGem> selectedGems)
        {
            foreach (var gem in selectedGems)
            {
                _gems.Add(gem);

                var newBezel = new NewBezel(gem, newBezelParameters);

                var newBezelUI = new BezelUI(newBezel);

                _bezelsUI.Add(newBezelUI);

                _historyUndo.Add(new List<NewBezelParameters>()
                {
                    new NewBezelParameters(newBezel.Parameters)
                });
            }
        }

        /// <summary>
        /// Creates the preview gem from the preset's main gem template when the library still has
        /// it, or from the default template otherwise. The gem is added to the document at once and
        /// placed in the combo.
        /// </summary>
        private void CreatePreview(NewBezelParameters newBezelParameters, BezelPreset bezelPreset)
        {
            GemTemplate gemTemplate;
            // If we have dropped a NewBezelPreset into Rhino.
            if (bezelPreset.MainGem != null)
            {
                // We have to create a gem with the same template.
                if (!EvroTra.Kernel.LibraryGemTemplates.FindByName(bezelPreset.MainGem.GemTempName, out gemTemplate))
                {
                    // In case the user deleted the library gem used by the preset, we use the default template instead.
                    gemTemplate = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();
                }
            }
            else
            {
                gemTemplate = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();
            }

            var gemGeometry = new Gem(gemTemplate);
            // The new gem is set to a unified size of 5.0; the returned flag is not used.
            var isGemSizeChanged = gemGeometry.SetUnifiedSize(5.0);
            var gemPreview = new GemObject(gemGeometry);

            _gems.Add(gemPreview);

            // The preview gem is added to the document now, so it has an id for the combo below.
            AddGemsToDocument(_gems);

            // PresetClick cleared _gems before this call, so the combo ends up holding just the
            // gem created here.
            var ids = new List<Guid>(_gems.Count);

            foreach (var gem in _gems)
            {
                ids.Add(gem.GetId());
            }

            comboBoxGems.SetGemAndCabochonIDs(ids);

            var newBezel = new NewBezel(gemPreview, newBezelParameters);

            var newBezelUI = new BezelUI(newBezel);

            _bezelsUI.Add(newBezelUI);

            _historyUndo.Add(new List<NewBezelParameters>()
            {
                new NewBezelParameters(newBezel.Parameters)
            });
        }

        /// <summary>
        /// Shared by the Presets and Elements tabs: the undo button and the bezel preview are
        /// hidden on both.
        /// </summary>
        private void TabClicks()
        {
            buttonUndo.Visible = false;

            if (_bezelsUI == null)
            {
                return;
            }

            ShowHideBezel(false);
        }

        #region InitPropertyGrid

        private void InitPropertyGrid()
        {
            // Heights of the two group panels are adjusted once, during construction.
            AdjustHeightHelper.AdjustHeight(groupPanel3);
            AdjustHeightHelper.AdjustHeight(groupPanel4);
        }

        #endregion InitPropertyGrid

        #region Events

        /// <summary>
        /// The drawing hooks and bezel edit events are attached only once the control is shown.
        /// KillControl detaches the display hooks and the static BezelUI event handlers.
        /// </summary>
        private void UserControlBezelStudio_Shown(object sender, EventArgs e)
        {
            // The theme colours are applied before the drawing hooks start painting the viewport.
            AppThemeColorChanged();
            // DisplayPipeline and BezelUI events are static, so these handlers stay attached
            // beyond this control until KillControl removes each one.
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.DrawForeground += DisplayPipeline_DrawForeground;
            BezelUI.BezelModified += BezelUI_BezelModified;
            BezelUI.BezelModifiedEnd += BezelUI_BezelModifiedEnd;
            BezelUI.BezelModifiedStart += BezelUI_BezelModifiedStart;
        }
        #endregion Events
        #endregion Methods
    }
}
