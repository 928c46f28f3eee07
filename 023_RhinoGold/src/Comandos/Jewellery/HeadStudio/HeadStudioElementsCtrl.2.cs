/*
 * Runs a preset-driven Rhino panel that builds jewellery head previews around gems and commits
 * them to the document. On the tabs at indices 0 and 1, choosing a preset or selecting gems in the
 * document rebuilds the `_gem` and `_head` preview lists, and display-pipeline handlers draw them.
 * On the advanced tab, editing goes to the embedded `_headStudioCtrl`, and gems and preset are
 * passed back and forth between the two controls whenever the tab changes. `Palette_Load`
 * subscribes the draw, bounding-box and selection handlers, and `KillControl` removes them.
 * `KillControl` then either lets `_headStudioCtrl` create the result or adds the previews inside
 * one undo record.
 */
using RhinoGold.UI.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvroTra;
using EvroTra.Kernel;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using EvroTra.Materials;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using Rhino.Geometry;
using Rhino;
using EvroTra.Objects;
using Rhino.Commands;
using EvroTra.Presets;
using EvroTra.RhinoGoldSettings;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public class HeadStudioElementsCtrl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Gems the heads are built around; an entry whose id is `Guid.Empty` is not in the
        /// document and is drawn by this control.
        /// </summary>
        private List<IGem> _gem;
        /// <summary>
        /// Preview heads, one for each gem whose `HeadGeometry` produced a Brep; null until the
        /// first rebuild, so it can be shorter than `_gem`.
        /// </summary>
        private List<HeadObject> _head;
        private HeadPreset _headPreset;
        /// <summary>
        /// Set by the ids constructor; the first switch to the advanced tab then applies the preset
        /// minimums instead of pushing this control's gems and preset.
        /// </summary>
        private bool _fromEdit = false;
        /// <summary>
        /// Becomes true after that first switch in edit mode, so later switches push the current
        /// gems and preset as usual.
        /// </summary>
        private bool _showDetails;
        /// <summary>
        /// Render material index given to placeholder gems in `AddGem`.
        /// </summary>
        private int _materialIndex = 0;
        /// <summary>
        /// Id of the placeholder gem that `SelectionChange` adds when nothing is selected; it is
        /// deleted when replaced, or on cancel in elements mode.
        /// </summary>
        private Guid _selGemId;
        private System.ComponentModel.IContainer components;
        private HeadStudioCtrl _headStudioCtrl;

        public HeadStudioElementsCtrl()
            : base()
        {
            #region Controls
            InitializeComponent();
            _fromEdit = false;
            _showDetails = false;

            _gem = new List<IGem>();
            // Loads the preset list under the "HeadStudio" key.
            InitPresets("HeadStudio");
            ((Control)ButtonPreview).Visible = false;
            ((Control)buttonUndo).Visible = true;
            ((Control)buttonXRedo).Visible = false;
            ((Control)buttonXSave).Visible = true;
            SetLocalText();
            #endregion

            #region Material
            // Falls back to the library's first gem material when no default gem material is
            // configured.
            RhinoGoldMaterial gemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null ? RhinoGoldSettings.Settings.DefaultGemMaterial : Kernel.LibraryMaterial.GetFirstGemMaterial();
            _materialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemMaterial, true);
            #endregion
        }

        /// <summary>
        /// Runs the default constructor first, so `_headStudioCtrl` exists before the ids are
        /// handed to it, then opens the tab at index 2.
        /// </summary>
        public HeadStudioElementsCtrl(List<Guid> ids)
            : this()
        {
            #region Controls
            _fromEdit = true;
            _showDetails = false;
            #endregion

            #region Objects
            _headStudioCtrl.SetSelectedIds(ids);
            #endregion

            tabControlMain.SelectedTabIndex = 2;
        }

        public override void KillControl(bool addToDoc = true)
        {
            #region UnSelecObjects
            // Handlers are removed before anything is committed, so no redraw or selection event
            // reads the lists while they change.
            DisplayPipeline.PostDrawObjects -= this.DisplayPipeline_PostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(RhinoApp_SelectObjects);
            #endregion
            _headStudioCtrl.EnableEvent(false);
            #region Create results
            // When the inner control holds a preset it creates the result; if the user leaves from
            // a non-advanced tab, this control's gems and preset are pushed first so the result
            // matches the preview.
            if (_headStudioCtrl.GetCurrentPreset() != null)
            {
                #region From Elements
                if (tabControlMain.SelectedTab != tabItemAdvanced)
                {
                    _headStudioCtrl.SetControlInfo(_gem, _headPreset);
                }
                _headStudioCtrl.KillControl(_gem, addToDoc);
                #endregion
            }
            else if (addToDoc && _head != null)
            {
                #region Add objects
                // Every add and attribute change below falls into one undo record, so a single
                // undo removes them all.
                uint undo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sHeadStudio);
                // A single gem with an empty id is not in the document yet, so it is added before
                // its head.
                if (_gem.Count == 1 && _gem[0].GetId() == Guid.Empty)
                {
                    #region Head+Pill
                    // gem
                    ObjectAttributes attr = Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Gem);
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((GemObject)_gem[0]);
                    bool res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(_gem[0].GetId(), attr, true);
                    //head
                    attr = Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Metal);
                    if (_head.Count > 0)
                    {
                        // Must come after the gem is added: the head is re-linked to the id the
                        // gem has just received.
                        _head[0].NewMother(_gem[0].GetId(), false);
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject((CustomBrepObject)_head[0]);
                        bool res2 = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(_head[0], attr, true);
                    }
                    #endregion
                }
                else
                {
                    #region Only head
                    ObjectAttributes attr = Kernel.LibraryMaterial.GetDefaultMaterialObjectAttributes(RhinoDoc.ActiveDoc, RhinoGoldMaterialType.Metal);
                    // Each preview head is added with the default metal attributes; the gems are
                    // already in the document.
                    foreach (HeadObject tmpHead in _head)
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject((CustomBrepObject)tmpHead);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(tmpHead.Id, attr, true);
                    }
                    #endregion
                }
                bool res3 = RhinoDoc.ActiveDoc.EndUndoRecord(undo);
                #endregion
            }
            else if (tabControlMain.SelectedTab == tabItemAdvanced)
            {
                #region Head
                // On the advanced tab with no preset, the inner control is closed without adding
                // anything.
                _headStudioCtrl.KillControl(_gem, false);
                #endregion
            }
            #endregion
            #region Kill comand pill
            // On cancel in elements mode, the placeholder gem that `SelectionChange` put in the
            // document is removed again.
            if (!addToDoc && _headStudioCtrl.FromElements)
            {
                if (_selGemId != Guid.Empty)
                {
                    bool res = RhinoDoc.ActiveDoc.Objects.Delete(_selGemId, true);
                }
            }
            #endregion
            base.KillControl(addToDoc);
        }

        protected override void PresetClick()
        {
            // Loads the chosen preset from disk and rebuilds the preview at once.
            _headPreset = new HeadPreset(this._presetPath);
            SelectionChange();
        }

        #region Private methods
        private void SetLocalText()
        {
            SetTopic(Localize.comHeadStudio);
        }

        private void tabControlMain_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Tabs 0 and 1 follow the document selection, so the inner control's events are
            // disabled while they are shown.
            if ((tabControlMain.SelectedTabIndex == 0) || (tabControlMain.SelectedTabIndex == 1))
            {
                _headStudioCtrl.EnableEvent(false);
                // The handler is removed before it is added, so repeated tab changes never
                // subscribe it twice.
                RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(RhinoApp_SelectObjects);
                RhinoDoc.SelectObjects += new EventHandler<RhinoObjectSelectionEventArgs>(RhinoApp_SelectObjects);
                // When coming back from the advanced tab, its gems and preset are taken over and
                // the heads rebuilt, so edits made there show here. For example, 3 gems give up to
                // 3 heads, and gems whose geometry returns null are skipped.
                if (e.OldTab == tabItemAdvanced)
                {
                    HeadPreset headPreset = _headStudioCtrl.GetCurrentPreset();
                    if (_headStudioCtrl.GetGems() != null)
                    {
                        _gem = _headStudioCtrl.GetGems();
                    }
                    if (headPreset != null)
                    {
                        _headPreset = headPreset;
                        _head = new List<HeadObject>();
                        foreach (IGem tmpGem in _gem)
                        {
                            Brep head = new HeadGeometry(_headPreset.Parameters, tmpGem).GetBrep();
                            if (head != null)
                            {
                                HeadObject tmpHead = new HeadObject(head, tmpGem.GetId(), _headPreset.Parameters);
                                tmpHead.Attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                                _head.Add(tmpHead);
                            }

                        }
                    }
                }
                _headStudioCtrl.Enabled = false;
            }
            else
            {
                // The advanced tab does not follow the selection; it receives this control's state
                // or, on the first visit in edit mode, the preset minimum parameters.
                RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(RhinoApp_SelectObjects); 
                _headStudioCtrl.Enabled = true;
                if (!_fromEdit || _showDetails)
                {
                    _headStudioCtrl.SetControlInfo(_gem, _headPreset);
                }
                else
                {
                    _headStudioCtrl.SetMinimunParametersByPresets();
                    _showDetails = true;
                }
                _headStudioCtrl.EnableEvent(true);
            }
            // Forces the pipeline handlers to repaint for the new tab.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void RhinoApp_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            // Deselection events are ignored.
            if (e.Selected)
            {
                // Only selections that touch a gem trigger a rebuild of the preview.
                if (e.RhinoObjects.Any(r => r is IGem))
                {
                    SelectionChange();
                }
            }
        }

        /// <summary>
        /// Rebuilds the preview from the current preset; returns without change until a preset has
        /// been chosen.
        /// </summary>
        private void SelectionChange()
        {
            if (_headPreset == null)
            {
                return;
            }
            _head = new List<HeadObject>();
            // While the inner control has no gems, or is already in elements mode, the gem list is
            // read from the document selection. Only `IGem` objects count, and elements mode is
            // switched on so later calls keep following the selection.
            if (!_headStudioCtrl.MainIGem.IGems.Any() || _headStudioCtrl.FromElements)
            {
                _headStudioCtrl.FromElements = true;
                List<Guid> gems = new List<Guid>();
                foreach (var item in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList())
                {
                    if (item is IGem)
                    {
                        gems.Add(item.Id);
                    }
                }
                _headStudioCtrl.MainIGem.SetGemAndCabochonIDs(gems);
            }
            _gem = _headStudioCtrl.MainIGem.IGems;
            // With no gems, a placeholder gem is made from the preset's main gem template, or from
            // the default template when there is none or its name is not found.
            if (!_gem.Any())
            {
                GemTemplate template;
                if (_headPreset.MainGem != null)
                {
                    if (!Kernel.LibraryGemTemplates.FindByName(_headPreset.MainGem.GemTempName, out template))
                        template = Kernel.LibraryGemTemplates.GetDefaultTemplate();
                }
                else
                {
                    template = Kernel.LibraryGemTemplates.GetDefaultTemplate();
                }
                Gem gem = new Gem(template);
                bool res = gem.SetUnifiedSize(5);
                GemObject mainGem = new GemObject(gem);
                // The previous placeholder is deleted, so repeated calls leave at most one in the
                // document.
                if (_selGemId != Guid.Empty)
                {
                    bool delRes = RhinoDoc.ActiveDoc.Objects.Delete(_selGemId, true);
                }
                AddGem(mainGem);
                _selGemId = mainGem.Id;
                // Registers the placeholder with the inner control so it becomes its gem.
                _headStudioCtrl.MainIGem.SetGemAndCabochonIDs(new List<Guid>()
                {
                    mainGem.Id
                });
            }
            // One head is built per gem; gems that yield a null Brep get no head.
            foreach (IGem tmpGem in _gem)
            {
                Brep head = new HeadGeometry(_headPreset.Parameters, tmpGem).GetBrep();
                if (head != null)
                {
                    HeadObject tmpHead = new HeadObject(head, tmpGem.GetId(), _headPreset.Parameters);
                    tmpHead.Attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                    _head.Add(tmpHead);
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// A gem without an id is added to the document on the current layer with `_materialIndex`
        /// as its material. The attributes are set after the add because the add assigns the id.
        /// Gems already in the document are only appended to `_gem`.
        /// </summary>
        void AddGem(GemObject gem)
        {
            #region Set Color Material
            if (gem.GetId() == Guid.Empty)
            {
                ObjectAttributes attr = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = _materialIndex,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gem);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gem.GetId(), attr, true);
            }
            #endregion
            _gem.Add(gem);
        }

        void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            DisplayMaterial headMat = RhinoGoldSettings.Settings.DisplayMaterialRenderedMetal;
            // On the tab at index 2, drawing goes to the inner control; only a lone gem that is
            // not in the document is drawn here.
            if (tabControlMain.SelectedTabIndex == 2)
            {
                _headStudioCtrl.DisplayPipeline_PostDrawObjects(e);

                if (_gem != null)
                {
                    if (_gem.Count == 1)
                    {
                        if (_gem[0].GetId()== Guid.Empty)
                        {
                            Draw.DrawObject((_gem[0] as RhinoObject).Geometry, e, (RhinoGoldSettings.Settings.DefaultGemMaterial ?? Kernel.LibraryMaterial.GetFirstGemMaterial()).GetDisplayMaterial());
                            return;
                        }
                    }
                }
            }
            else
            {
                // Other tabs draw every preview head with the rendered-metal material, plus any
                // gem not in the document.
                if (_head != null)
                    Draw.DrawObject(_head.Select(c => c.BrepGeometry), e, headMat);
                if (_gem != null)
                {
                    foreach (IGem tmpGem in _gem)
                    {
                        if (tmpGem.GetId() == Guid.Empty)
                            Draw.DrawObject((tmpGem as RhinoObject).Geometry, e, (RhinoGoldSettings.Settings.DefaultGemMaterial ?? Kernel.LibraryMaterial.GetFirstGemMaterial()).GetDisplayMaterial());
                    }
                }
            }
        }

        private void ButtonXSave_Click(object sender, EventArgs e)
        {
            // Only the advanced tab can save. The new preset is written as "<Name>.xml" in the
            // elements preset folder, and the list is reloaded so it appears.
            if (tabControlMain.SelectedTab == tabItemAdvanced)
            {
                HeadPreset preset = _headStudioCtrl.GetNewPresetHeadSettings();
                if (preset != null)
                {
                    String path = System.IO.Path.Combine(_elementsPresetsPath, String.Format("{0}.xml", preset.Name));
                    preset.SetPath(path);
                    bool res = preset.Save();
                }
                LoadPresets();
            }
        }

        void buttonUndo_Click(object sender, EventArgs e)
        {
            // Undo restores the inner control's previous settings.
            _headStudioCtrl.ReturnToLastSettings(sender, e);
        }

        private void Palette_Load(object sender, EventArgs e)
        {
            // The handlers are subscribed on load and removed again in `KillControl`.
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(DisplayPipeline_PostDrawObjects);
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            // Gems selected before the panel opens become the starting gem list; `_head` stays
            // empty until a preset is chosen.
            _gem = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).OfType<IGem>().ToList();
            RhinoDoc.SelectObjects += new EventHandler<RhinoObjectSelectionEventArgs>(RhinoApp_SelectObjects);
        }

        /// <summary>
        /// Widens the view's bounding box so the preview heads are not clipped.
        /// </summary>
        void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (tabControlMain.SelectedTabIndex == 2)
            {
                _headStudioCtrl.DisplayPipeline_CalculateBoundingBox(sender, e);
            }
            else
            {
                if (_head != null)
                {
                    foreach (HeadObject tmpHead in _head)
                    {
                        // A head whose geometry cannot give a box is skipped, so the rest are
                        // still included.
                        try
                        {
                            e.IncludeBoundingBox((tmpHead as RhinoObject).Geometry.GetBoundingBox(false));
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        #endregion

        #region Help Handlers

        private void ButtonXHelp_Click(object sender, EventArgs e)
        {
            // Help is shown by the inner control.
            _headStudioCtrl.ButtonXHelp_Click(sender, e);

        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// `_headStudioCtrl` is created here and fills the advanced panel, starting disabled. The
        /// tab-change, save, undo, help and load handlers are wired here as well.
        /// </summary>
        private void InitializeComponent()
        {
            this._headStudioCtrl = new HeadStudioCtrl();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Size = new System.Drawing.Size(30, 47);
            this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Size = new System.Drawing.Size(36, 47);
            this.buttonXSave.Click += new System.EventHandler(this.ButtonXSave_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 644);
            this.panel2.Size = new System.Drawing.Size(1108, 47);
            // 
            // buttonXOK
            // 
            this.buttonXOK.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Size = new System.Drawing.Size(30, 47);
            this.buttonXHelp.Click += new System.EventHandler(this.ButtonXHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1106, 582);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1108, 625);
            this.tabControlMain.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlMain_SelectedTabChanged);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelElements.Size = new System.Drawing.Size(1108, 584);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this._headStudioCtrl);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1108, 584);
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelAdvanced.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1108, 584);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.Size = new System.Drawing.Size(34, 47);
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.Size = new System.Drawing.Size(29, 47);
            // 
            // _headStudioCtrl
            // 
            this._headStudioCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._headStudioCtrl.BackColor = System.Drawing.Color.Transparent;
            this._headStudioCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._headStudioCtrl.Enabled = false;
            this._headStudioCtrl.Location = new System.Drawing.Point(1, 1);
            this._headStudioCtrl.Margin = new System.Windows.Forms.Padding(4);
            this._headStudioCtrl.Name = "_headStudioCtrl";
            this._headStudioCtrl.Size = new System.Drawing.Size(1106, 582);
            this._headStudioCtrl.TabIndex = 2;
            // 
            // HeadStudioElementsCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "HeadStudioElementsCtrl";
            this.Size = new System.Drawing.Size(1108, 643);
            this.Load += new System.EventHandler(this.Palette_Load);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
