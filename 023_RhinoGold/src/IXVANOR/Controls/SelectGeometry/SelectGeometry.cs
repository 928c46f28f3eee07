extern alias Clayoo;

using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using Rhino.Geometry;
using BaseSelectGeometry = Clayoo::RhinoEmboss.UI.Controls.SelectGeometry;

namespace RhinoGold.IXVANOR.Controls.SelectGeometry
{
    /// <summary>
    /// The geometry selector of the jewellery tools: the emboss plug-in's selector (built once, in Clayoo), with this
    /// plug-in's geometry kinds and event data, the library items a tool picks (curves, material, gem cut, texture)
    /// and the ids of the selected gems.
    /// </summary>
    public class SelectGeometry : BaseSelectGeometry
    {
        GeometryType _geometryType;

        public SelectGeometry()
        {
            base.SelectedGeometry += (sender, e) =>
            {
                // A curve of the document picked for a channel profile is the profile.
                var curve = GeometryType == GeometryType.ChannelProfile ? CurvesId.Select(id => Rhino.RhinoDoc.ActiveDoc.Objects.Find(id)?.Geometry as Curve).FirstOrDefault(c => c != null) : null;
                if (curve != null) ChannelProfile = new RGCurve(curve.DuplicateCurve(), RGCurve.CurveType.ChannelProfile, string.Empty);
                SelectedGeometry?.Invoke(this, Convert(e));
            };
            base.OnFlipChanged += (sender, e) => OnFlipChanged?.Invoke(this, Convert(e));
        }

        /// <summary>Raised when geometry is selected with this control.</summary>
        public new event EventHandler<GeometryArgs> SelectedGeometry;

        /// <summary>Raised when the flip button changes.</summary>
        public new event EventHandler<GeometryArgs> OnFlipChanged;

        /// <summary>
        /// The kind of geometry to select. The kinds the emboss selector knows are passed on to it; the others
        /// (bail curve, point, shank) leave it selecting any object.
        /// </summary>
        public new GeometryType GeometryType
        {
            get { return _geometryType; }
            set
            {
                _geometryType = value;
                BaseSelectGeometry.GeometryTypeEnum kind;
                base.GeometryType = Enum.TryParse(value.ToString(), out kind) ? kind : BaseSelectGeometry.GeometryTypeEnum.Any;
            }
        }

        /// <summary>The kind of curve to select (the same kinds, in the same order, as the emboss selector's).</summary>
        public new CurveType CurveType
        {
            get { return (CurveType)base.CurveType; }
            set { base.CurveType = (BaseSelectGeometry.CurveTypeEnum)value; }
        }

        /// <summary>The library texture picked (GeometryType.Texture).</summary>
        public new RhinoGoldTexture Texture { get; set; }

        /// <summary>The library material picked (GeometryType.MaterialMetal or MaterialGem).</summary>
        public RhinoGoldMaterial Material { get; set; }

        /// <summary>The gem cut picked (GeometryType.GemTemplate).</summary>
        public GemTemplate GemTemplate { get; set; }

        // The library curves picked, one per curve kind of GeometryType.
        public RGCurve BaseCurve { get; set; }
        public RGCurve Profile { get; set; }
        public RGCurve SideCurve { get; set; }
        public RGCurve SignetTopCurve { get; set; }
        public RGCurve SecondRing { get; set; }
        public RGCurve BailCurve { get; set; }
        public RGCurve ShankCurve { get; set; }
        public RGCurve ChannelProfile { get; set; }

        /// <summary>The library hatch pattern picked (GeometryType.Pattern).</summary>
        public EvroTra.Libraries.LibraryItem<EvroTra.Geometry.Patterns.Pattern> PatternItem { get; set; }
        public EvroTra.Geometry.Patterns.Pattern Pattern => PatternItem?.Item;

        /// <summary>The library solid pattern picked (GeometryType.SolidPattern).</summary>
        public EvroTra.Libraries.LibraryItem<Rhino.Geometry.GeometryBase> SolidPatternItem { get; set; }
        public Rhino.Geometry.GeometryBase SolidPattern => SolidPatternItem?.Item;
        public string SolidPatternName => SolidPatternItem?.Name;

        /// <summary>Raised when the add button (ShowAddButton) is clicked.</summary>
        public event EventHandler AddButtonClick;

        /// <summary>Whether the control flashes to ask for its geometry.</summary>
        public bool Flash { get; set; }

        /// <summary>Whether the main (select) button is hidden.</summary>
        public bool HideMainButton { get; set; }

        /// <summary>Whether an add button is shown beside the main one.</summary>
        public bool ShowAddButton { get; set; }

        /// <summary>True while the control is selecting in the viewports.</summary>
        public bool IsSelecting { get; set; }

        /// <summary>Ends the selection in progress.</summary>
        public void CancelSelection()
        {
            IsSelecting = false;
        }

        /// <summary>Whether the control serves the mould tools.</summary>
        public bool RhinoMold { get; set; }

        public List<Guid> ObjectsID
        {
            get { return ObjectsId; }
        }

        public List<Guid> CurvesID
        {
            get { return CurvesId; }
        }

        public List<Guid> BrepsID
        {
            get { return BrepsId; }
        }

        /// <summary>The selected objects that are gems.</summary>
        public List<IGem> IGems
        {
            get { return RhinoObjects.OfType<IGem>().ToList(); }
        }

        public List<Guid> IGemsID
        {
            get { return IGems.Select(g => g.GetId()).ToList(); }
        }

        /// <summary>Ids of the selected objects that are prongs.</summary>
        public List<Guid> ProngsID
        {
            get { return RhinoObjects.OfType<EvroTra.Objects.ProngObject>().Select(p => p.Id).ToList(); }
        }

        /// <summary>The selected objects that are gems of the gem library.</summary>
        public List<GemObject> Gems
        {
            get { return RhinoObjects.OfType<GemObject>().ToList(); }
        }

        /// <summary>The selected breps.</summary>
        public List<Brep> Breps
        {
            get { return RhinoObjects.Select(o => o.Geometry).OfType<Brep>().ToList(); }
        }

        /// <summary>
        /// Takes the document's current selection as the control's geometry, leaving out the kinds in
        /// <paramref name="exclude"/>; <paramref name="IsSelected"/> keeps the objects selected.
        /// </summary>
        public void LoadRhinoPreSelectedGeometry(List<GeometryType> exclude = null, bool IsSelected = true)
        {
            // Gems and prongs, which the emboss selector has no kind for, are taken here.
            if (GeometryType == GeometryType.Gem || GeometryType == GeometryType.GemAndCabochon || GeometryType == GeometryType.Prong)
            {
                var ids = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false)
                    .Where(o => GeometryType == GeometryType.Prong ? o is ProngObject : o is IGem || (GeometryType == GeometryType.GemAndCabochon && o is CabochonObject))
                    .Select(o => o.Id).ToList();
                if (!ids.Any()) return;
                SetObjectsIDs(ids);
                SelectedGeometry?.Invoke(this, null);
                return;
            }
            List<BaseSelectGeometry.GeometryTypeEnum> kinds = null;
            if (exclude != null)
            {
                kinds = new List<BaseSelectGeometry.GeometryTypeEnum>();
                foreach (var kind in exclude)
                {
                    BaseSelectGeometry.GeometryTypeEnum baseKind;
                    if (Enum.TryParse(kind.ToString(), out baseKind)) kinds.Add(baseKind);
                }
            }
            base.LoadRhinoPreSelectedGeometry(kinds, IsSelected);
        }

        /// <summary>Drops from the control's lists the objects that are no longer in the document.</summary>
        public void RefreshSelectedObjectsList()
        {
            SetObjectsIDs(new List<Guid>(ObjectsId));
        }

        /// <summary>Gives the held objects back to the document (unlocked), keeping the lists.</summary>
        public void ExecuteBack()
        {
            UnlockObjects();
        }

        /// <summary>Takes these objects as the control's geometry; null leaves it empty.</summary>
        public new void SetObjectsIDs(List<Guid> objectsIDs)
        {
            base.SetObjectsIDs(objectsIDs ?? new List<Guid>());
        }

        /// <summary>With LoadDefaultElement, a library picker starts with the library's default item of its kind.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (LoadDefaultElement)
            {
                var doc = Rhino.RhinoDoc.ActiveDoc;
                switch (GeometryType)
                {
                    case GeometryType.MaterialMetal: Material = Material ?? EvroTra.Kernel.LibraryMaterial.GetRGeDefaultMaterialByRGMaterialType(RhinoGoldMaterialType.Metal, doc); break;
                    case GeometryType.MaterialGem: Material = Material ?? EvroTra.Kernel.LibraryMaterial.GetRGeDefaultMaterialByRGMaterialType(RhinoGoldMaterialType.Gem, doc); break;
                    case GeometryType.GemTemplate: GemTemplate = GemTemplate ?? EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate(); break;
                    case GeometryType.Profile: Profile = Profile ?? DefaultCurve(RGCurve.CurveType.Profile); break;
                    case GeometryType.BaseCurve: BaseCurve = BaseCurve ?? DefaultCurve(RGCurve.CurveType.BaseCurve); break;
                    case GeometryType.SignetTopCurve: SignetTopCurve = SignetTopCurve ?? DefaultCurve(RGCurve.CurveType.SignedTopCurve); break;
                    case GeometryType.SideCurve: SideCurve = SideCurve ?? DefaultCurve(RGCurve.CurveType.SideCurve); break;
                    case GeometryType.SecondRing: SecondRing = SecondRing ?? DefaultCurve(RGCurve.CurveType.SecondRingCurve); break;
                    case GeometryType.ChannelProfile: ChannelProfile = ChannelProfile ?? DefaultCurve(RGCurve.CurveType.ChannelProfile); break;
                    case GeometryType.BailCurve: BailCurve = BailCurve ?? DefaultCurve(RGCurve.CurveType.Bail); break;
                    case GeometryType.Shank: ShankCurve = ShankCurve ?? DefaultCurve(RGCurve.CurveType.SecondRingShank); break;
                }
            }
            base.OnLoad(e);
        }

        static RGCurve DefaultCurve(RGCurve.CurveType kind) => EvroTra.Libraries.LibraryCurves.GetDefault(kind);

        /// <summary>A click on a selector of a library kind picks from its library (PickFromLibrary); one of the Texture kind from the
        /// texture library with its picker, one of the Profile kind from the profile library (the user folder's profiles) with its picker.</summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (PickFromLibrary())
                return;
            if (GeometryType == GeometryType.Profile)
            {
                using (var picker = new RhinoGold.Display.SelectorDialogs.SelectorProfileDlg(Profile))
                {
                    picker.ShowDialog();
                    Profile = picker.ProfileSelected();
                }
                SelectedGeometry?.Invoke(this, null);
                return;
            }
            if (GeometryType != GeometryType.Texture)
            {
                base.OnMouseUp(e);
                return;
            }
            using (var picker = new RhinoGold.UI.SelectorDialogs.SelectorTextureDlg())
            {
                if (picker.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                var library = EvroTra.Kernel.LibraryTextures;
                Texture = new RhinoGoldTexture { Image = library.GetTexture(library.FindPathByName(picker.TextureSelected())) };
            }
            SelectedGeometry?.Invoke(this, null);
        }

        /// <summary>
        /// A click on a selector of another library kind (metal or gem material, gem cut, base curve, channel profile, bail or
        /// second ring curve) picks from its library with its picker; a picker closed without a pick leaves the item as it was.
        /// False for the other kinds, and for a channel profile picker closed without a pick: a curve of the document is picked.
        /// </summary>
        bool PickFromLibrary()
        {
            switch (GeometryType)
            {
                case GeometryType.MaterialMetal:
                case GeometryType.MaterialGem:
                    // The metals are of many families (Gold, Silver...): the metal picker lists every material.
                    using (var picker = new RhinoGold.Display.SelectorDialogs.SelectorMaterialsDlg(GeometryType == GeometryType.MaterialGem ? "Gems" : "[ALL]", false))
                    {
                        picker.ShowDialog();
                        Material = picker.Material.FirstOrDefault() ?? Material;
                    }
                    break;
                case GeometryType.GemTemplate:
                    using (var picker = new RhinoGold.UI.SelectorDialogs.SelectorGemTemplateDlg())
                        if (picker.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            GemTemplate = picker.GemTemplate;
                    break;
                case GeometryType.BaseCurve:
                    using (var picker = new RhinoGold.Display.SelectorDialogs.SelectorBaseCurvesDlg(BaseCurve))
                    {
                        picker.ShowDialog();
                        BaseCurve = picker.BaseCurveSelected();
                    }
                    break;
                case GeometryType.ChannelProfile:
                    using (var picker = new RhinoGold.Display.SelectorDialogs.SelectorChannelProfileDlg(ChannelProfile))
                    {
                        if (picker.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            return false;
                        ChannelProfile = picker.ProfileSelected();
                    }
                    break;
                case GeometryType.BailCurve:
                    using (var picker = new RhinoGold.UI.SelectorDialogs.SelectorRGCurveDlg(RGCurve.CurveType.Bail))
                    {
                        picker.ShowDialog();
                        BailCurve = picker.CurveSelected ?? BailCurve;
                    }
                    break;
                case GeometryType.SecondRing:
                    using (var picker = new RhinoGold.UI.SelectorDialogs.SelectorRGCurveDlg(RGCurve.CurveType.SecondRing))
                    {
                        picker.ShowDialog();
                        SecondRing = picker.CurveSelected ?? SecondRing;
                    }
                    break;
                default:
                    return false;
            }
            SelectedGeometry?.Invoke(this, null);
            return true;
        }

        public void SetGemIDs(List<Guid> gemIDs)
        {
            SetObjectsIDs(gemIDs);
        }

        public void SetGemAndCabochonIDs(List<Guid> gemIDs)
        {
            SetObjectsIDs(gemIDs);
        }

        static GeometryArgs Convert(Clayoo::RhinoEmboss.UI.Controls.GeometryArgs e)
        {
            if (e == null) return null;
            return new GeometryArgs(e.Flip) { SelectAll = e.SelectAll, SelectSimilar = e.SelectSimilar };
        }
    }
}
