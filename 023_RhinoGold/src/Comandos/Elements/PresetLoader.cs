/*
 * Turns a saved jewellery preset into Rhino document objects built to the caller's ring size,
 * materials, gem cut and engraving word. The constructor reads the preset file into one or more
 * typed presets. SetInfo, SetDefaultInfo or SetRegionAndSize, optionally with SetMaterial and
 * SetWord, must fill the size, material and gem fields before LoadPresetInDocument runs, because
 * the loaders read those fields. LoadPresetInDocument hands each preset to its loader, stops at
 * the first failure and reports through OnFinish; an eternity ring reports later, from OnProcess,
 * once its background boolean step completes. The loaders share one main gem, created once by
 * AddMainGem, and collect the ids of the objects they add in _objectsInserted, which SendOnFinish
 * deletes when loading fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using EvroTra.Geometry;
using Rhino.DocObjects;
using EvroTra.Objects;
using Rhino.Geometry;
using static EvroTra.Kernel;
using EvroTra.Presets;
using EvroTra.Materials;
using Rhino.DocObjects.Custom;
using System.Xml.Serialization;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.EternityRing;
using EvroTra.Geometry.EternityRing.Parameters;
using System.ComponentModel;
using Rhino.Display;
using EvroTra.Geometry.Basket;
using RGLocalization;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Shank;
using EvroTra.Geometry.Band;
using EvroTra.Geometry.CathedralRing;
using EvroTra.Geometry.Halo;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Text;
using EvroTra.Objects.DynamicProfile;

namespace RhinoGold.Comandos.Elements
{
    using Transform = Rhino.Geometry.Transform;
    /// <summary>
    /// One instance keeps its main gem and its inserted-id list across every preset it loads, until
    /// Release resets them.
    /// </summary>
    public class PresetLoader
    {
        #region Events
        /// <summary>
        /// Raised once per LoadPresetInDocument call. When an eternity ring loaded, it is raised
        /// from OnProcess instead, after the background geometry returns. Subscribers should check
        /// ObjectsInserted before using the new objects.
        /// </summary>
        public event EventHandler<FinishArgs> OnFinish;

        /// <summary>
        /// The constructor's defaults describe a success with no messages. The failure paths set
        /// ObjectsInserted to false and Error to a localized message. Only LoadPresetInDocument
        /// fills DeveloperError, with the preset name and path, and only on failure; the eternity
        /// failure in OnProcess leaves it empty.
        /// </summary>
        public class FinishArgs : EventArgs
        {
            public bool ObjectsInserted;
            public string Error;
            public string DeveloperError;

            public FinishArgs()
            {
                ObjectsInserted = true;
                Error = string.Empty;
                DeveloperError = string.Empty;
            }
        }
        #endregion

        #region protected Members

        /// <summary>
        /// Ids of objects the loaders added, mostly the metal parts. The engagement loader also
        /// records its hole, side metal and gem ids. On failure SendOnFinish deletes every id
        /// listed here.
        /// </summary>
        protected List<Guid> _objectsInserted;
        /// <summary>
        /// Static, so every loader shares it; each constructor overwrites it through
        /// SetVisualizationMode.
        /// </summary>
        protected static Rhino.Display.DisplayModeDescription _display_mode_description;
        protected const string TAG_BRILLIANT = "Brilliant";
        protected List<BasePreset> _presets;
        protected RhinoDoc _doc;
        protected RingRegion _region;
        /// <summary>
        /// Size key that _region turns into a diameter; it is also stored on some created objects
        /// next to the region name.
        /// </summary>
        protected string _ringSize;
        /// <summary>
        /// Read only by the ring wizard loader, which passes it to RingWizardParameters.
        /// </summary>
        protected double _confort;
        /// <summary>
        /// Most loaders halve this to get a radius. A zero value makes the engagement, band, shank,
        /// text ring, cathedral and ring wizard loaders return false. The signet loader passes it
        /// on unhalved.
        /// </summary>
        protected double _ringDiameter;
        /// <summary>
        /// AddMainGem treats 0 as 5. The engagement and eternity loaders replace any value at or
        /// below zero with 5 and write it back here, so later presets in the same load see 5.
        /// </summary>
        protected double _gemSize;
        /// <summary>
        /// Set from an enum name by SetInfo. When it equals the literal the loaders compare
        /// against, each loader uses the gem stored in the preset rather than looking this cut up
        /// in the gem template library.
        /// </summary>
        protected string _gemCut;
        /// <summary>
        /// Gem and metal materials are kept by name and resolved to document material indices only
        /// when objects are added.
        /// </summary>
        protected string _gemMaterial;
        protected string _metalMaterial;
        protected string _word;
        #endregion

        #region private members
        private string _name;
        private string _path;
        /// <summary>
        /// Snapshot of the eternity parameters after generation; OnProcess reads it once the
        /// background step ends.
        /// </summary>
        private EternityRingParameters _parameters;
        /// <summary>
        /// Kept as a field because OnProcess needs its gem transforms and gem template after
        /// LoadEternity has returned.
        /// </summary>
        private EternityRing _geometry;
        /// <summary>
        /// Cached by AddMainGem so that every preset in one load shares a single main gem.
        /// SendOnFinish uses it to decide whether to clean up.
        /// </summary>
        private GemObject _mainGem;
        #endregion

        #region Constructor
        /// <summary>
        /// The preset passed in only supplies a type, name and path; a fresh typed preset is read
        /// from the path. A type matched by none of the branches leaves _presets empty, and
        /// LoadPresetInDocument then reports success with nothing inserted.
        /// </summary>
        public PresetLoader(BasePreset preset, RhinoDoc doc)
        {
            _name = preset.Name;
            _path = preset.FilePath;
            _objectsInserted = new List<Guid>();
            _presets = new List<BasePreset>();

            // Must be assigned before SetVisualizationMode, which reads _doc. Because that method
            // is virtual and called from the constructor, an override runs before any derived
            // constructor body.
            _doc = doc;
            SetVisualizationMode();

            if (preset.PresetType == typeof(RingWizardPreset))
            {
                _presets.Add(new RingWizardPreset(preset.FilePath));

            }
            else if (preset.PresetType == typeof(BezelPreset))
            {
                _presets.Add(new BezelPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(HeadPreset))
            {
                _presets.Add(new HeadPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(EternityRingPreset))
            {
                _presets.Add(new EternityRingPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(HaloPreset))
            {
                _presets.Add(new HaloPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(SignetRingPreset))
            {
                _presets.Add(new SignetRingPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(TextPendantPreset))
            {
                _presets.Add(new TextPendantPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(ClusterPreset))
            {
                _presets.Add(new ClusterPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(BailPreset))
            {
                _presets.Add(new BailPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(PresetMultiple))
            {
                // A multiple preset is flattened into its contained presets. Each one is later
                // dispatched by its own PresetType, in the order they arrive, apart from the
                // cathedral reordering in LoadPresetInDocument.
                PresetMultiple multiple = new PresetMultiple(preset.FilePath);
                _presets.AddRange(multiple.Presets);
            }

            else if (preset.PresetType == typeof(TextRingPreset))
            {
                _presets.Add(new TextRingPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(ShankPreset))
            {
                _presets.Add(new ShankPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(BandPreset))
            {
                _presets.Add(new BandPreset(preset.FilePath));
            }
            else if (preset.PresetType == typeof(EngagementPreset))
            {
                EngagementPreset presetEngagement = new EngagementPreset(preset.FilePath);
                _presets.Add(presetEngagement);
            }

            else if (preset.PresetType == typeof(BasketPreset))
            {
                BasketPreset basket = new BasketPreset(preset.FilePath);
                _presets.Add(basket);
            }

            else if (preset.PresetType == typeof(CathedralPreset))
            {
                CathedralPreset cathedral = new CathedralPreset(preset.FilePath);
                _presets.Add(cathedral);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Looks up a display mode by name and applies it to the active viewport, so the document
        /// needs an active view when the loader is constructed.
        /// </summary>
        protected virtual void SetVisualizationMode()
        {
            _display_mode_description = Rhino.Display.DisplayModeDescription.FindByName("currentView");

            _doc.Views.ActiveView.ActiveViewport.DisplayMode = _display_mode_description;
        }

        /// <summary>
        /// The enum values are stored through ToString, so their names must match the names in the
        /// material library and the gem template library for the lookups to succeed later. This
        /// call or one of the other info setters must run before LoadPresetInDocument.
        /// </summary>
        public void SetInfo(RingRegion region, string size, double confort, RhinoGold.IXVANOR.Controls.Elements.ElementsMetals metalType, RhinoGold.IXVANOR.Controls.Elements.ElementsGemMaterials gemType, RhinoGold.IXVANOR.Controls.Elements.ElementsGemCuts cut, double gemSize, string word)
        {
            _confort = confort;
            _region = region;
            _ringSize = size;
            // A zero result here makes most loaders abort when they check the halved radius.
            _ringDiameter = _region.TryToGetDiameter(_ringSize);
            _metalMaterial = metalType.ToString();
            _gemMaterial = gemType.ToString();
            _gemCut = cut.ToString();
            _gemSize = gemSize;
            _word = word;
        }

        /// <summary>
        /// The word is engraved by text ring and text pendant presets. A null or empty word falls
        /// back to a default.
        /// </summary>
        internal void SetWord(string wl)
        {
            _word = wl;
        }

        /// <summary>
        /// Use this one when you create a generic preset.
        /// </summary>
        internal void SetRegionAndSize(RingRegion rR, string size)
        {
            // Only the region, size and diameter change. The materials, gem cut, gem size and word
            // keep whatever earlier calls set, or their defaults (null or 0) if nothing set them.
            _region = rR;
            _ringSize = size;
            _ringDiameter = _region.TryToGetDiameter(_ringSize);
        }

        /// <summary>
        /// The id must be a Guid string, because new Guid throws on null or a malformed value. Each
        /// call fills only the slot that matches the material's type (the loaders take the material
        /// by name), so the gem and the metal need separate calls. An unknown id changes nothing.
        /// </summary>
        public void SetMaterial(string materialId)
        {
            RhinoGoldMaterial mat;
            if (LibraryMaterial.GetMaterialFromId(new Guid(materialId), out mat))
            {
                if (mat.MaterialType == RhinoGoldMaterialType.Gem)
                    _gemMaterial = mat.Name;
                else if (mat.MaterialType == RhinoGoldMaterialType.Metal) _metalMaterial = mat.Name;
            }
        }

        /// <summary>
        /// Leaves _gemCut and _gemSize untouched. The first metal or gem material name becomes null
        /// when the library returns none, because of the ?. operator. The default word comes from
        /// the localized string table.
        /// </summary>
        public void SetDefaultInfo()
        {
            _confort = 0;
            _region = LibraryRingRegions.GetLatestRingRegion();
            _ringSize = LibraryRingRegions.GetLatestRingSize();
            _ringDiameter = _region.TryToGetDiameter(_ringSize);
            _metalMaterial = LibraryMaterial.GetFirstMetalMaterial()?.Name;
            _gemMaterial = LibraryMaterial.GetFirstGemMaterial()?.Name;
            _word = Icons.StringTable2.ReadString(113587);
        }

        #region Load

        /// <summary>Loads the presets into the document; true when every preset loaded.</summary>
        public bool LoadPresetInDocument()
        {
            // With more than one preset, the first cathedral is moved to the front and the others
            // keep their relative order. For example [Head, Cathedral, Halo] becomes [Cathedral,
            // Head, Halo]. The cathedral then creates and lifts the shared main gem before the
            // other loaders get it from AddMainGem.
            if (_presets.Count > 1)
            {
                if (_presets.Any(n => n.PresetType == typeof(CathedralPreset)))
                {
                    BasePreset cath = _presets.First(n => n.PresetType == typeof(CathedralPreset));
                    List<BasePreset> prs = new List<BasePreset>();
                    prs.Add(cath);
                    // Comparison by reference excludes only the chosen instance, so a second
                    // cathedral stays in its original place.
                    prs.AddRange(_presets.Where(n => !ReferenceEquals(n, cath)));
                    _presets = prs;
                }
            }

            // Set once an eternity ring starts its background step; it stops the synchronous
            // OnFinish below because OnProcess raises it later.
            bool check_eternity = false;
            bool loaded = true;
            string errors = string.Empty;
            string developer_error = string.Empty;

            // Built up front but placed in the event arguments only when loading failed.
            developer_error = string.Format(
             RGLocalization.Localize.sError_loading_Path_,
             this._name,
             this._path);

            // Presets whose type matches no branch are skipped and leave loaded true.
            foreach (BasePreset preset in _presets)
            {
                if (preset.PresetType == typeof(RingWizardPreset))
                {
                    if (!LoadRingWizard(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_RingWizard;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(BezelPreset))
                {
                    if (!LoadBezel(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_bezel;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(HeadPreset))
                {
                    if (!LoadHead(preset))
                    {
                        errors = String.Format(RGLocalization.Localize.sError_loading_head, preset.Name);
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(EternityRingPreset))
                {
                    if (!LoadEternity(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_eternity;
                        loaded = false;
                    }
                    else
                    {
                        check_eternity = true;
                    }
                }

                else if (preset.PresetType == typeof(HaloPreset))
                {
                    if (!LoadHalo(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_halo;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(SignetRingPreset))
                {
                    if (!LoadSignet(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_signet;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(TextPendantPreset))
                {
                    if (!LoadTextPendant(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_textpendat;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(ClusterPreset))
                {
                    if (!LoadCluster(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_cluster;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(BailPreset))
                {
                    if (!LoadBail(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_bail;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(TextRingPreset))
                {
                    if (!LoadTextRing(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_textring;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(ShankPreset))
                {
                    if (!LoadShank(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_shank;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(EngagementPreset))
                {
                    if (!LoadEngagement(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_engagement;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(BandPreset))
                {
                    if (!LoadBand(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_band;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(BasketPreset))
                {
                    if (!LoadBasket(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_band;
                        loaded = false;
                    }
                }

                else if (preset.PresetType == typeof(CathedralPreset))
                {
                    if (!LoadCathedral(preset))
                    {
                        errors = RGLocalization.Localize.sError_loading_band;
                        loaded = false;
                    }
                }

                // Stops at the first failure, so errors holds the message of that preset. Objects
                // from earlier presets stay in the document unless SendOnFinish removes them.
                if (!loaded)
                {
                    break;
                }
            }

            // When an eternity ring loaded, no event is raised here even if another preset failed
            // afterwards; the only report comes from OnProcess.
            if (!check_eternity)
                if (OnFinish != null)
                {
                    FinishArgs args = new FinishArgs();
                    args.ObjectsInserted = loaded;
                    args.Error = errors;
                    args.DeveloperError = loaded ? string.Empty : developer_error;
                    SendOnFinish(args);
                }

            // True means every dispatched loader returned true. For an eternity ring the final
            // geometry may still be pending at this point.
            return loaded;
        }

        /// <summary>
        /// Cleanup on failure runs only when a main gem exists. It then deletes that gem and every
        /// id in _objectsInserted from the active document, quietly, and redraws. Loads that never
        /// created a main gem leave their objects in place.
        /// </summary>
        private void SendOnFinish(FinishArgs args)
        {
            if (!args.ObjectsInserted)
                if (_mainGem != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(_mainGem, true);

                    foreach (Guid obj in _objectsInserted)
                    {
                        RhinoDoc.ActiveDoc.Objects.Delete(obj, true);
                    }

                    RhinoDoc.ActiveDoc.Views.Redraw();
                }

            if (OnFinish != null)
            {
                OnFinish(this, args);
            }
        }

        /// <summary>Lets go of the presets and of the list of inserted objects once loading is over.</summary>
        public void Release()
        {
            _presets?.Clear();
            _objectsInserted?.Clear();
            // Clearing the cache makes the next AddMainGem build a new gem instead of returning
            // the old one.
            _mainGem = null;
        }

        #region Engagement

        /// <summary>
        /// Carga un preset de compromiso y lo inserta en el documento
        /// </summary>
        /// <param name="basePreset">Preset original</param>
        /// <returns>Verdadero si todo ha ido bien</returns>
        private bool LoadEngagement(BasePreset basePreset)
        {
            EngagementPreset engagementPreset = basePreset as EngagementPreset;
            if (engagementPreset == null)
            {
                return false;
            }

            Guid engGuid = Guid.Empty;
            List<Guid> sideMetalsGuids = null, allGems = null, sideHolesGuids = null;

            // Holds half the ring diameter, so a ring diameter of 18 gives 9.
            double diameter = _ringDiameter / 2;

            if (diameter == 0)
                return false;

            GemTemplate gemTemplate;
            GemSize gemSize;

            // With the preset's own gem, both template and size go to the build parameters as
            // null.
            if (_gemCut == "BRILLIANT_TAG_")
            {
                gemTemplate = null;
                gemSize = null;
            }
            else
            {
                if (!LibraryGemTemplates.FindByName(_gemCut, out gemTemplate))
                {
                    return false;
                }

                // Stored back into _gemSize, so this fallback to 5 also applies to presets loaded
                // after this one.
                if (_gemSize <= 0) _gemSize = 5;

                if (!gemTemplate.GetDefaultSizes(out gemSize))
                {
                    return false;
                }

                // Scales the template's default sizes to the requested size.
                gemSize.SetSize(_gemSize);
            }

            RhinoGoldMaterial metalMaterial;
            // Only the material out-values are used; the returned indices are ignored.
            DocumentMaterials.GetMetalMaterialIndex(_metalMaterial, out metalMaterial);

            RhinoGoldMaterial gemMaterial;
            DocumentMaterials.GetGemMaterialIndex(_gemMaterial, out gemMaterial);

            EngagementBuildParameters buildParam = new EngagementBuildParameters(gemTemplate, gemSize, diameter, metalMaterial, gemMaterial);

            // On success GetObjects must leave all three lists non-null, since AddRange throws on
            // null. Every returned id is recorded for cleanup.
            if (engagementPreset.GetObjects(buildParam, ref engGuid, ref sideHolesGuids, ref sideMetalsGuids, ref allGems))
            {
                _objectsInserted.Add(engGuid);
                _objectsInserted.AddRange(sideHolesGuids);
                _objectsInserted.AddRange(sideMetalsGuids);
                _objectsInserted.AddRange(allGems);
                return true;
            }

            return false;
        }
        #endregion

        #region Band

        /// <summary>
        /// Puts a copy of the band's gem at each front or back gem plane, adds each copy to the
        /// active document with the given attributes and groups them. grId is the new group index,
        /// or -1 when there is no builder. When no attributes are given, the default gem material
        /// from the settings is used, not _gemMaterial.
        /// </summary>
        private List<Guid> GetGemsOnBand(BandBuilder bandBuilder, ObjectAttributes attributes, bool right, out int grId)
        {
            grId = -1;
            List<Guid> idGems = new List<Guid>();

            if (bandBuilder == null)
            {
                return idGems;
            }

            // Resolved even when attributes were supplied, in which case the index goes unused.
            int idMaterial = LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial, true);

            if (attributes == null)
            {
                attributes = new ObjectAttributes();
                attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                attributes.MaterialIndex = idMaterial;
            }

            foreach (Plane plane in (right ? bandBuilder.GemPlanesFront : bandBuilder.GemPlanesBack)) //obtenemos cada plano donde tenemos que colocar la piedra
            {
                Gem gem = new Gem(bandBuilder.Gem) // y clonamos el objeto de piedra original.
                {
                    Plane = plane // le cambiamos su plano por el plano donde será colocado.
                };

                GemObject gemObject = new GemObject(gem, gem.GemMesh.DuplicateMesh()); //creamos un nuevo objeto
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject); //lo añadimos al documento original
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject.Id, attributes, true); // le asignamos el material para las piedras
                idGems.Add(gemObject.Id); // Guardamos su instancia
            }

            // The caller can receive the group index through grId, so the gems can later be
            // selected as one set.
            grId = RhinoDoc.ActiveDoc.Groups.Add(idGems);

            return idGems;
        }

        /// <summary>
        /// Builds a basket either around a circle the size of the ring, when IsRing is set, or
        /// around the main gem's outline. Every part becomes a metal BasketObject that knows its
        /// sibling parts. A part that is neither an Extrusion nor a Brep aborts with false and
        /// keeps the parts already added.
        /// </summary>
        private bool LoadBasket(BasePreset basePreset)
        {
            BasketPreset ring = basePreset as BasketPreset;
            if (ring == null)
            {
                return false;
            }

            BasketParameters param = ring.Parameters;
            Guid idMainGem;

            if (param.IsRing)
            {
                // The circle lies in the world ZX plane with half the ring diameter as radius;
                // this path makes no zero check.
                Circle circle = new Circle(Plane.WorldZX, _ringDiameter / 2);
                NurbsCurve convertedCurve = circle.ToNurbsCurve();

                param.SetMainCurve(convertedCurve);

                Basket basket = new Basket() { Parameters = param };
                basket.Compute(ComputeMode.FinalOBJ);

                if (basket.GeometryResult != null)
                {
                    List<Guid> gemsOnBasket = new List<Guid>();
                    List<BasketObject> basketObjects = new List<BasketObject>();

                    foreach (GeometryBase geom in basket.Parts)
                    {
                        Brep geometry = null;

                        if(geom is Extrusion)
                        {
                            geometry = (geom as Extrusion).ToBrep();
                        }
                        else if (geom is Brep)
                        {
                            geometry = geom as Brep;
                        }
                        else
                        {
                            return false;
                        }

                        if (geometry != null)
                        {
                            BasketObject proObject = new BasketObject(Guid.Empty, basket.Parameters, geometry);
                            // The part is added first; its Id, read on the next lines, is the id
                            // of the added document object.
                            _objectsInserted.Add(AddRhinoObjectMetal(proObject, _metalMaterial));
                            basketObjects.Add(proObject);
                            gemsOnBasket.Add(proObject.Id);
                        }
                    }

                     // Each part gets the ids of all its siblings except itself. For parts A, B
                     // and C, A gets [B, C], B gets [A, C] and C gets [A, B]. Despite its name,
                     // gemsOnBasket holds the basket part ids.
                     foreach (BasketObject basketObject in basketObjects)
                     {
                         List<Guid> otherIds = new List<Guid>(gemsOnBasket);
                         otherIds.Remove(basketObject.Id);
                         basketObject.OtherObjectIds = otherIds;
                     }
                     
                     // A single part is left ungrouped.
                     if (gemsOnBasket.Count > 1)
                         RhinoDoc.ActiveDoc.Groups.Add(gemsOnBasket);
                     
                     return true;

                }
                
                
            }
            else
            { //load gem
                GemObject mainGem;

                // With the preset's own gem, the preset's stored gem is used when it has one;
                // otherwise a gem is built from _gemCut and _gemSize.
                if (_gemCut == "BRILLIANT_TAG_")
                {
                    if (ring.MainGem != null)
                    {
                        mainGem = AddMainGem(ring.MainGem);
                    }
                    else
                    {
                        mainGem = AddMainGem();
                    }
                }
                else
                {
                    mainGem = AddMainGem();
                }
                
                // Each basket part below records this gem as the object it belongs to.
                idMainGem = mainGem.Id;

                // The gem's outline curve drives the basket shape, so the basket is sized to the
                // gem.
                param.SetMainCurve(mainGem.Gem.GetGemCurve());
                Basket basket = new Basket() { Parameters = param };
                basket.Compute(ComputeMode.FinalOBJ);

                if(basket.GeometryResult != null)
                {
                    List<Guid> gemsOnBasket = new List<Guid>();
                    List<BasketObject> basketObjects = new List<BasketObject>();

                    foreach (GeometryBase geom in basket.Parts)
                    {
                        Brep geometry = null;

                        if (geom is Extrusion)
                        {
                            geometry = (geom as Extrusion).ToBrep();
                        }
                        else if (geom is Brep)
                        {
                            geometry = geom as Brep;
                        }
                        else
                        {
                            return false;
                        }

                        if (geometry != null)
                        {
                            BasketObject proObject = new BasketObject(idMainGem, basket.Parameters, geometry);
                            _objectsInserted.Add(AddRhinoObjectMetal(proObject, _metalMaterial));
                            basketObjects.Add(proObject);
                            gemsOnBasket.Add(proObject.Id);
                        }
                    }

                    foreach (BasketObject basketObject in basketObjects)
                    {
                        List<Guid> otherIds = new List<Guid>(gemsOnBasket);
                        otherIds.Remove(basketObject.Id);
                        basketObject.OtherObjectIds = otherIds;
                    }

                    if (gemsOnBasket.Count > 1)
                        RhinoDoc.ActiveDoc.Groups.Add(gemsOnBasket);

                    return true;
                }
                
            }

           

            // Reached when the basket computation produced no geometry on either path.
            return false;
        }

        /// <summary>
        /// Creates the main gem, builds the cathedral shank around the ring radius, then raises the
        /// gem above the shank. The gem is created before the geometry is computed, but only
        /// positioned afterwards.
        /// </summary>
        private bool LoadCathedral(BasePreset basePreset)
        {
            CathedralPreset ring = basePreset as CathedralPreset;
            if (ring == null)
            {
                return false;
            }

            CathedralParameters param = ring.Parameters;
            
            param.Radius = _ringDiameter / 2;
            // The epsilon test treats both 0 and -0 as no usable ring size.
            if (Math.Abs(param.Radius) < double.Epsilon)
                return false;

            MainGemInformation info = new MainGemInformation();

            // The gem comes either from the caller's cut and size or from the template and girdle
            // size stored in the preset. If a main gem already exists, AddMainGem returns it and
            // ignores this information.
            if (_gemCut != "BRILLIANT_TAG_")
            {
                info.GemTempName = _gemCut;
                info.SizeInXGirdle = _gemSize;
            }
            else
            {
                info.GemTempName = param.GemTemplate.Name;
                info.SizeInXGirdle = param.GemSize.XGirdle;
            }

            AddMainGem(info);
            
            Cathedral cathedralObject = new Cathedral() { Parameters = param };
            cathedralObject.ComputeBooleanedGeometry(out Brep brepGeom);

            // Vertical lift of the gem. With diameter 17, GemCuletHeight 0.3 and GetPavillionZ
            // returning 1.2, the lift is 8.5 + 0.3 + 1.2 = 10.0 along Z.
            var radius = _ringDiameter / 2 + param.GemCuletHeight + _mainGem.GetPavillionZ();

            RhinoDoc.ActiveDoc.Objects.Transform(_mainGem, Rhino.Geometry.Transform.Translation(0, 0, radius), true);
            // Transforming with the original deleted replaces the document object, so the cached
            // reference is refreshed by looking its id up again before it is used below.
            _mainGem = RhinoDoc.ActiveDoc.Objects.Find(_mainGem.Id) as GemObject;

            // The cathedral object stores the gem id as its parent and keeps the region name and
            // size string.
            CathedralObject cathObject = new CathedralObject(_mainGem.Id, param, brepGeom, _region.Name, _ringSize);
            _objectsInserted.Add(AddRhinoObjectMetal(cathObject, _metalMaterial));

            return true;
        }

        private bool LoadBand(BasePreset basePreset)
        {
            BandPreset bandPreset = basePreset as BandPreset;
            if (bandPreset == null)
            {
                return false;
            }

            // Works on a copy of the preset's parameters, with the radius taken from the ring
            // size.
            BandParameters parameters = new BandParameters(bandPreset.Parameters) { Radius = _ringDiameter / 2 };

            if(Math.Abs(parameters.Radius) < double.Epsilon)
            {
                return false;
            }

            BandBuilder bandBuilder = new BandBuilder(parameters);
            // Builds the front and back geometry and gem planes that the branches below read.
            bandBuilder.UpdateBand(false);
            BandObject bandObject = null;

            // With BandSide.All, front and back are each built only if that geometry exists; when
            // both exist each is added.
            if(parameters.Side == BandSide.Front || (parameters.Side == BandSide.Both && bandBuilder.GeometryFront != null))
            {
                int grFront;
                // The returned group index is not used further here.
                List<Guid> frontGems = GetGemsOnBand(bandBuilder, null, true, out grFront);
                bandObject = new BandObject(parameters.Duplicate(), frontGems, bandBuilder.GeometryFront);
            }

            if(parameters.Side == BandSide.Back || (parameters.Side == BandSide.Both && bandBuilder.GeometryBack != null))
            {
                int grback;
                List<Guid> backGems = GetGemsOnBand(bandBuilder, null, false, out grback);
                // The front object, when one was built, is added now, because bandObject is reused
                // for the back side. With both sides, two band objects are added, each holding its
                // own gem ids.
                if (bandObject != null)
                    _objectsInserted.Add(AddRhinoObjectMetal(bandObject, _metalMaterial));
                bandObject = new BandObject(parameters.Duplicate(), backGems, bandBuilder.GeometryBack);
            }

            // False when neither side produced an object, for example Both with neither geometry
            // present. Band gems are not recorded in _objectsInserted.
            if (bandObject != null)
            {
                _objectsInserted.Add(AddRhinoObjectMetal(bandObject, _metalMaterial));
                return true;
            }

            return false; 
        }

        /// <summary>
        /// Works on a duplicate, so the preset's own parameters keep their radius. The shank gems
        /// are added before the shank geometry is checked.
        /// </summary>
        protected virtual bool LoadShank(BasePreset basePreset)
        {
            ShankPreset shankPreset = basePreset as ShankPreset;
            if (shankPreset == null)
            {
                return false;
            }

            ShankParameters2 shankParams = shankPreset.Parameters.Duplicate();

            shankParams.Shank.Radius = _ringDiameter / 2;

            if (shankParams.Shank.Radius == 0)
                return false;

            ShankBuilder shankBuilder = new ShankBuilder(shankParams);
            shankBuilder.GenerateShank(ShankBuilder.ShankBuilderArgs.All);

            RhinoGoldMaterial gemMaterial;
            // An unknown gem material name falls back to the default gem material from the
            // settings.
            if (!LibraryMaterial.GetMaterialFromName(_gemMaterial, out gemMaterial))
            {
                gemMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial;
            }

            int idxGemMaterial = LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemMaterial, true);
            ObjectAttributes gemsAttributes = new ObjectAttributes();
            gemsAttributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            gemsAttributes.MaterialIndex = idxGemMaterial;

            shankBuilder.AddGems();
            List<Guid> idGems = new List<Guid>();
            foreach (Gem shankGem in shankBuilder.Gems)
            {
                var gem = new GemObject(shankGem);
                // Each gem gets its own copy of the attributes, so gems never share one attributes
                // instance.
                gem.Attributes = gemsAttributes.Duplicate();
                _doc.Objects.AddRhinoObject(gem);
                idGems.Add(gem.Id);
            }

            if (shankBuilder.Geometry != null)
            {
                // The shank object references its gem ids, an empty second id list, the region,
                // the size and the builder's plane.
                ShankObject shankObject = new ShankObject(shankBuilder.Parameters.Duplicate(), idGems, new List<Guid>(), shankBuilder.Geometry, _region, _ringSize, shankBuilder.Parameters.Plane);
                _objectsInserted.Add(AddRhinoObjectMetal(shankObject, _metalMaterial));
                return true;
            }

            return false;
        }

        private bool LoadTextRing(BasePreset parameters)
        {
            TextRingPreset ring = parameters as TextRingPreset;
            if (ring == null)
            {
                return false;
            }

            // A copy of the preset parameters; a null or empty _word is replaced by the literal
            // "sext".
            TextRingParameters param = new TextRingParameters(ring.Parameters);
            ProngObjectPlaceholder build = new ProngObjectPlaceholder();
            build.Parameters = param;
            build.Parameters.Word = String.IsNullOrEmpty(_word) ? "sext" : _word;
            build.Parameters.RingRadius = _ringDiameter / 2;

            // The radius is checked after it is assigned, so a zero ring diameter stops the load
            // before any geometry is computed.
            if (build.Parameters.RingRadius == 0)
                return false;

            // The preview brep becomes the final geometry of the text ring object.
            build.UpdatePreview();
            if (build.PreviewBrep != null)
            {
                TextRingObject textRingObj = new TextRingObject(build.Parameters, _region.Name, _ringSize, build.PreviewBrep);
                _objectsInserted.Add(AddRhinoObjectMetal(textRingObj, _metalMaterial));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Bail geometry ignores the ring size. The main brep is required; the optional round bail
        /// is added as a plain brep only when it was computed and is enabled.
        /// </summary>
        private bool LoadBail(BasePreset basePreset)
        {
            BailPreset bail = basePreset as BailPreset;
            if (bail == null)
            {
                return false;
            }

            BailParameters param = new BailParameters(bail.Parameters);
            Bail bailObject = new Bail(param);

           

            bailObject.Compute();

            if(bailObject.MainBrep == null)
            {
                return false;
            }
            
            if(bailObject.RoundBailBrep != null && param.RoundBailActive)
            {
                // The id is written into the parameters before the bail object is built from them,
                // so the bail object carries a link to its round bail. That id is not added to
                // _objectsInserted.
                param.RoundBailId = AddRhinoBrepObjectMetal(bailObject.RoundBailBrep, _metalMaterial);
            }

            BailBrepObject bailObj = new BailBrepObject(param, bailObject.MainBrep);
            _objectsInserted.Add(AddRhinoObjectMetal(bailObj, _metalMaterial));
            return true;
        }

        private bool LoadRingWizard(BasePreset parameters)
        {
            RingWizardPreset ring = parameters as RingWizardPreset;
            // Keys are each profile's position in the preset list, counted over all entries, and
            // only enabled profiles are stored. For example, [(A, true), (B, false), (C, true)]
            // gives {0: A, 2: C}.
            Dictionary<int, ProfileParametersNew> dict = new Dictionary<int, ProfileParametersNew>();

            int idx = 0;
            if (ring != null)
            {
                foreach (KeyValuePair<ProfileParametersNew, bool> element in ring.Parameters.ProfileParameters)
                {
                    if (element.Value)
                    {
                        dict.Add(idx, element.Key);
                    }

                    idx++;
                }
            }

            // A null or mismatched preset still produces a ring, with no profiles, when the
            // diameter is positive.
            if (_ringDiameter > 0)
            {
                // The ring lies in the world ZX plane with half the diameter as radius; _confort
                // is passed through.
                RingWizardParameters rwparam = new RingWizardParameters(Rhino.Geometry.Plane.WorldZX, _ringDiameter / 2, _confort, dict);
                Brep rwgeom = RingWizard.CreateRing(rwparam);
                RingWizardObject rwobject = new RingWizardObject(rwparam, _region, _ringSize, rwgeom);
                _objectsInserted.Add(AddRhinoObjectMetal(rwobject, _metalMaterial));
                return true;
            }

            return false;
        }

        private bool LoadSignet(BasePreset parameters)
        {
            SignetRingPreset signet = parameters as SignetRingPreset;
            if (signet != null)
            {
                // Writes the full diameter and the region's string form into the preset's own
                // parameters before copying them. Unlike the other loaders, there is no check for
                // a zero diameter.
                signet.Parameters.RingSizeDiameter = _ringDiameter;
                signet.Parameters.Region = _region.ToString();

                var signetparam = new SignetRingParameters(signet.Parameters);


                SignetRing signetring = new SignetRing();
                signetring.Parameters = signetparam;
                signetring.Compute();

                SignetRingObject signetobject = new SignetRingObject(signetring.Brep, signetring.Parameters);
                _objectsInserted.Add(AddRhinoObjectMetal(signetobject, _metalMaterial));
                return true;
            }

            return false;
        }

        /// <summary>
        /// A bezel is built around the main gem. An ArgumentException from the bezel constructor
        /// returns false, and the gem already added stays.
        /// </summary>
        private bool LoadBezel(BasePreset parameters)
        {
            BezelPreset bezel = parameters as BezelPreset;
            if (bezel != null)
            {
                GemObject mainGem;

                if (_gemCut == "BRILLIANT_TAG_")
                {
                    mainGem = AddMainGem(bezel.MainGem);
                }
                else
                {
                    mainGem = AddMainGem();
                }

                NewBezelParameters oBezelBuildInformation = new NewBezelParameters(bezel.Parameters);

                NewBezel temp;

                try
                {
                    temp = new NewBezel(mainGem, oBezelBuildInformation);
                }
                catch (ArgumentException)
                {
                    return false;
                }

                // Created with an empty parent id; after it is added, NewMother links it to the
                // main gem.
                BezelObject BezelMesh = new BezelObject(System.Guid.Empty, oBezelBuildInformation, temp.Geometry);

                _objectsInserted.Add(AddRhinoObjectMetal(BezelMesh, _metalMaterial));

                ((IGetMother)BezelMesh).NewMother(mainGem.Id, false);
               
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same flow as the bezel: main gem, head geometry around it, then the metal object linked
        /// to the gem. A null brep returns false and keeps the gem.
        /// </summary>
        private bool LoadHead(BasePreset parameters)
        {
            HeadPreset head = parameters as HeadPreset;
            if (head != null)
            {
                GemObject mainGem;

                if (_gemCut == "BRILLIANT_TAG_")
                {
                    mainGem = AddMainGem(head.MainGem);
                }
                else
                {
                    mainGem = AddMainGem();
                }

                HeadObjectParamsRG5 oParameters_proj1 = new HeadObjectParamsRG5(head.Parameters);
                HeadGeometry oHeadGeometry_proj1 = new HeadGeometry(oParameters_proj1, mainGem);

                Brep headBrep = oHeadGeometry_proj1.GetBrep();

                if (headBrep == null)
                    return false;

                HeadObject Head1_1_1_;
                Head1_1_1_ = new HeadObject(headBrep, System.Guid.Empty, oParameters_proj1);

                _objectsInserted.Add(AddRhinoObjectMetal(Head1_1_1_, _metalMaterial));
                ((IGetMother)Head1_1_1_).NewMother(mainGem.Id, false);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Starts the eternity ring and returns at once; the objects are added later by OnProcess.
        /// The returned true only means generation started.
        /// </summary>
        private bool LoadEternity(BasePreset parameters)
        {
            EternityRingPreset eternity = parameters as EternityRingPreset;
            if (eternity != null)
            {
                EternityRingParameters param = new EternityRingParameters(eternity.Parameters);
                _geometry = new EternityRing();
               
                param.ShankParameters.RingRegion = _region;
                param.ShankParameters.RingSize = _ringSize;
                param.ShankParameters.Diameter = _ringDiameter;

                // With the caller's cut, an unknown template name or a template with no default
                // sizes returns false before any generation.
                if (_gemCut != "BRILLIANT_TAG_")
                {
                    GemTemplate gemCut;
                    if (LibraryGemTemplates.FindByName(_gemCut, out gemCut))
                    {
                        param.GemParameters.GemCut = gemCut;
                        if (_gemSize <= 0) _gemSize = 5;

                        GemSize gemSize;
                        if (!gemCut.GetDefaultSizes(out gemSize))
                        {
                            return false;
                        }

                        // The value SetSize returns is not used; only the resized gemSize is
                        // assigned.
                        var setSize = gemSize.SetSize(_gemSize);
                        param.GemParameters.GemSize = gemSize;
                    }
                    else
                    {
                        return false;
                    }
                }

                _geometry.GenerateEternityRing(param);
                // Snapshot of the generated parameters for OnProcess, taken before the background
                // step starts.
                _parameters = new EternityRingParameters(_geometry.GetParameters());
                // Subscribed before ProcessMetalsToAdd is called, so the completion callback
                // cannot arrive before a handler exists.
                _geometry.OnBooleansProcessed += OnProcess;
                _geometry.ProcessMetalsToAdd();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Completes an eternity ring load. On a Brep result, it places one gem copy per transform,
        /// adds the ring metal with the gem ids and reports success. Any other result reports
        /// failure with a localized message, and the cleanup in SendOnFinish follows.
        /// </summary>
        private void OnProcess(object sender, RunWorkerCompletedEventArgs e)
        {
            List<Guid> gemsGuids = new List<Guid>();
            if (e.Result != null && e.Result is Brep)
            {
                Brep eternityRingBrep = e.Result as Brep;
                foreach (Transform transform in _geometry.GemTransforms)
                {
                    // Duplicated for each transform, so every placed gem is independent of the
                    // template gem.
                    Gem gem = _geometry.Gems.Duplicate();
                    gem.TransformGem(transform);
                    GemObject gemObject = new GemObject(gem, gem.GemMesh);

                    AddRhinoGemObjectMetal(gemObject, _gemMaterial);
                    gemsGuids.Add(gemObject.Id);
                }

                // The ring object keeps the snapshot parameters and the ids of all the gems placed
                // above.
                EternityRingObject eternityObject = new EternityRingObject(eternityRingBrep, _parameters, gemsGuids);
                _objectsInserted.Add(AddRhinoObjectMetal(eternityObject, _metalMaterial));

                if (OnFinish != null)
                {
                    FinishArgs args = new FinishArgs();
                    SendOnFinish(args);
                }
            }
            else
            {
                if (OnFinish != null)
                {
                    FinishArgs args = new FinishArgs();
                    args.ObjectsInserted = false;
                    args.Error = RGLocalization.Localize.sThe_Eternity_geometry_is_not_correct;
                    SendOnFinish(args);
                }
            }
        }

        /// <summary>
        /// Creates the shared main gem once; later calls return the cached gem and ignore their
        /// argument. Without information, it uses _gemCut and _gemSize, with 0 becoming 5; a
        /// negative size is not replaced. Information, when given, replaces both values.
        /// </summary>
        protected virtual GemObject AddMainGem(MainGemInformation information = null)
        {
            if (_mainGem != null)
            {
                return _mainGem;
            }

            string gemCut = _gemCut;
            double gemSize = _gemSize == 0 ? 5 : _gemSize;

            if (information == null)
            {
                information = new MainGemInformation()
                {
                    GemTempName = gemCut,
                    SizeInXGirdle = gemSize
                };
            }
            gemCut = information.GemTempName;
            gemSize = information.SizeInXGirdle;

            // The gem comes from the template library by name and girdle size and is added with
            // the gem material.
            Gem mainGem = LibraryGemTemplates.GetGem(gemCut, gemSize);
            _mainGem = new GemObject(mainGem, mainGem.GemMesh);
            AddRhinoGemObjectMetal(_mainGem, _gemMaterial);

            return _mainGem;
        }

        private bool LoadHalo(BasePreset basePreset)
        {
            List<Guid> externalProngsId = new List<Guid>();
            List<Guid> gems = new List<Guid>();

            HaloPreset halo = basePreset as HaloPreset;
            if (halo != null)
            {
                GemObject mainGem;

                if (_gemCut == "BRILLIANT_TAG_")
                {
                    mainGem = AddMainGem(halo.MainGem);
                }
                else
                {
                    mainGem = AddMainGem();
                }

                // The halo follows a copy of the main gem's outline. The preset's parameters are
                // changed directly, taking this rail and its plane normal.
                Curve rail = mainGem.GetCurve().DuplicateCurve();
                halo.Parameters.Rail = rail;

                // A rail that is open or not planar returns false, with the main gem already
                // added.
                if(!rail.IsClosed || !rail.IsPlanar())
                {
                    return false;
                }

                Plane plane;
                // Planarity was already checked, so a plane can be taken from the rail here.
                rail.TryGetPlane(out plane);
                
                halo.Parameters.Normal = plane.Normal;

                HaloParametersChannel oHaloParams = new HaloParametersChannel(halo.Parameters);
                Halo oHalo = new Halo(oHaloParams);
                oHalo.Compute();

                if (oHalo.ExternalProngGeometry != null)
                {
                    Brep internalBrep = oHalo.ExternalProngGeometry.Brep();

                    // One prong brep is built, then copied for each prong plane and mapped from
                    // world XY onto that plane.
                    foreach (Plane p in oHalo.ProngsExternal)
                    {
                        Brep dupBrep = internalBrep.DuplicateBrep();
                        dupBrep.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, p));
                        ProngObject prongO = new ProngObject(dupBrep, oHalo.ExternalProngGeometry.Parameters, Guid.Empty);

                        AddRhinoObjectMetal(prongO, _metalMaterial);

                        externalProngsId.Add(prongO.Id);

                    }
                }

                if (oHalo.InternalProngGeometry != null)
                {
                    Brep internalBrep = oHalo.InternalProngGeometry.Brep();

                    foreach (Plane p in oHalo.ProngsInternal)
                    {
                        Brep dupBrep = internalBrep.DuplicateBrep();
                        dupBrep.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, p));
                        ProngObject prongO = new ProngObject(dupBrep, oHalo.InternalProngGeometry.Parameters, Guid.Empty);

                        AddRhinoObjectMetal(prongO, _metalMaterial);

                        // Internal prongs go into the same list as the external ones, so the halo
                        // object gets a single prong id list.
                        externalProngsId.Add(prongO.Id);
                    }
                }

                // Each halo gem is a fresh library gem, using the halo's gem detail id and girdle
                // size, placed at the central plane of its multiplane.
                foreach (MultiPlane gemPlane in oHalo.GemPlanes)
                {
                    Gem gem = LibraryGemTemplates.GetGem(oHalo.Parameters.GemParams.GemDetailId, oHalo.Parameters.GemParams.GemSizes.XGirdle);
                    Plane centralPlane = new Plane(gemPlane.CentralPlane);
                    gem.Plane = centralPlane;

                    GemObject gemObject = new GemObject(gem);
                    AddRhinoGemObjectMetal(gemObject, _gemMaterial);
                    gems.Add(gemObject.Id);
                }

                // The halo object links the main gem, the halo gems, all the prongs and the
                // channel.
                HaloObject hObj = new HaloObject(mainGem.Id, oHaloParams, gems, externalProngsId, oHalo.Channel);

                _objectsInserted.Add(AddRhinoObjectMetal(hObj, _metalMaterial));

                return true;
            }

            return false;
        }

        private bool LoadTextPendant(BasePreset parameters)
        {
            TextPendantPreset text = parameters as TextPendantPreset;
            if (text != null)
            {
                TextPendantParameters reference = new TextPendantParameters();
                TextPendantModel pendantBuild = new TextPendantModel();

                // The new parameters object is discarded; the preset's own parameters are used
                // directly, so their Word is overwritten. A null or empty _word becomes the
                // literal "sext".
                reference = text.Parameters;
                pendantBuild.currentParameters = reference;
                pendantBuild.currentParameters.Word = !String.IsNullOrEmpty(_word) ? _word : "sext";

                pendantBuild.GenerateNewData(false);

                // Uses the first generated jewel data entry, so generation must produce at least
                // one.
                TextPendantObject txtPdntObject = new TextPendantObject(reference, pendantBuild.objectsDataJewel[0]);

                _objectsInserted.Add(AddRhinoObjectMetal(txtPdntObject, _metalMaterial));
                return true;
            }

            return false;
        }

        /// <summary>
        /// The cluster needs a main gem found in the document as an IGem. Its gems are made by
        /// copying one template gem per transform, after which the template is deleted. If no brep
        /// results, the main gem is deleted and false is returned.
        /// </summary>
        private bool LoadCluster(BasePreset basePreset)
        {
            ClusterPreset cluster = basePreset as ClusterPreset;
            if (cluster != null)
            {
                GemObject mainGem;

                if (_gemCut == "BRILLIANT_TAG_")
                {
                    mainGem = AddMainGem(cluster.MainGem);
                }
                else
                {
                    mainGem = AddMainGem();
                }

                ClusterParameters cParams = new ClusterParameters(cluster.Parameters);
                Cluster cCluster;
                Brep brepGeometry = null;
                Guid idMainGem;
                idMainGem = mainGem.Id;

                if (idMainGem != Guid.Empty)
                {
                    RhinoObject rhobj = RhinoDoc.ActiveDoc.Objects.Find(idMainGem);

                    if (rhobj is IGem)
                    {
                        cParams.UpdateMainGemPosition(rhobj as IGem);

                        cCluster = new Cluster(cParams);
                        cCluster.Compute(ClusterCompute.All, false);
                        // Uses a tenth of the model's absolute tolerance, for example 0.01 gives
                        // 0.001.
                        cCluster.GetGeometryBrep(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance / 10, out brepGeometry);

                        if (brepGeometry != null)
                        {
                            List<Guid> grupo = new List<Guid>();
                            var gem = LibraryGemTemplates.GetGem("BRILLIANT", cCluster.GemsParameters.Size);
                            gem.Plane = Plane.WorldXY;
                            var gemObject = new GemObject(gem, gem.GemMesh);
                            AddRhinoGemObjectMetal(gemObject, _gemMaterial);

                            foreach (Transform trans in cCluster.GemTransforms)
                            {
                                // Transforming without deleting the original adds a new copy each
                                // time; the copies' ids make up the group.
                                grupo.Add(RhinoDoc.ActiveDoc.Objects.Transform(gemObject, trans, false));
                            }

                            // The template gem at world XY is removed once all copies exist.
                            RhinoDoc.ActiveDoc.Objects.Delete(gemObject, true);
                            int idCluster = RhinoDoc.ActiveDoc.Groups.Add(grupo);
                            // The cluster object keeps the gem group index rather than a list of
                            // gem ids, plus the main gem id.
                            ClusterObject clusterObj = new ClusterObject(brepGeometry, cCluster.Parameters, idCluster, idMainGem);
                            _objectsInserted.Add(AddRhinoObjectMetal(clusterObj, _metalMaterial));
                            return true;
                        }

                        RhinoDoc.ActiveDoc.Objects.Delete(rhobj, true);
                        return false;
                    }

                    return false;
                }

                return false;
            }

            return false;
        }

        #region Lib rhino
        /// <summary>
        /// Adds the object through the overload for its custom type; curve objects also need their
        /// geometry passed. Other object types are not added by this method. A metal name the
        /// document cannot resolve (index -1) leaves the attributes unchanged. The returned id is
        /// the object's id after it is added.
        /// </summary>
        protected Guid AddRhinoObjectMetal(RhinoObject obj, string metalType)
        {
            if (obj is CustomBrepObject)
            {
                CustomBrepObject cObject1 = obj as CustomBrepObject;
                _doc.Objects.AddRhinoObject(cObject1);
            }
            else if (obj is CustomMeshObject)
            {
                CustomMeshObject cObject1 = obj as CustomMeshObject;
                _doc.Objects.AddRhinoObject(cObject1);
            }
            else if (obj is CustomCurveObject)
            {
                CustomCurveObject cObject1 = obj as CustomCurveObject;
                _doc.Objects.AddRhinoObject(cObject1, obj.Geometry as Curve);
            }

            RhinoGoldMaterial rmat;
            int idMetalMaterial = DocumentMaterials.GetMetalMaterialIndex(metalType, out rmat);

            if (idMetalMaterial != -1)
            {
                // The attributes are duplicated and written back through ModifyAttributes instead
                // of being edited in place on the object.
                ObjectAttributes att = obj.Attributes.Duplicate();
                att.MaterialIndex = idMetalMaterial;
                att.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                _doc.Objects.ModifyAttributes(obj.Id, att, true);
            }

            return obj.Id;
        }

        /// <summary>
        /// Same flow as AddRhinoObjectMetal, but the material name is resolved against the gem
        /// materials.
        /// </summary>
        private Guid AddRhinoGemObjectMetal(RhinoObject obj, string gemMetalType)
        {
            if (obj is CustomBrepObject)
            {
                CustomBrepObject cObject1 = obj as CustomBrepObject;
                _doc.Objects.AddRhinoObject(cObject1);
            }
            else if (obj is CustomMeshObject)
            {
                CustomMeshObject cObject1 = obj as CustomMeshObject;
                _doc.Objects.AddRhinoObject(cObject1);
            }
            else if (obj is CustomCurveObject)
            {
                CustomCurveObject cObject1 = obj as CustomCurveObject;
                _doc.Objects.AddRhinoObject(cObject1, obj.Geometry as Curve);
            }

            RhinoGoldMaterial meat;
            int idGemMaterial = DocumentMaterials.GetGemMaterialIndex(gemMetalType, out meat);

            if (idGemMaterial != -1)
            {
                ObjectAttributes att = obj.Attributes.Duplicate();
                att.MaterialIndex = idGemMaterial;
                att.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                _doc.Objects.ModifyAttributes(obj.Id, att, true);
            }

            return obj.Id;
        }

        /// <summary>
        /// Adds a plain brep with new attributes that take their material from the object. The
        /// index resolved from the metal name is assigned as it is returned, and the new document
        /// id is returned.
        /// </summary>
        private Guid AddRhinoBrepObjectMetal(Brep obj, string metalType)
        {
            RhinoGoldMaterial ga;
            int idMaterial = DocumentMaterials.GetMetalMaterialIndex(metalType, out ga);
            ObjectAttributes att = new ObjectAttributes();

            att.MaterialIndex = idMaterial;
            att.MaterialSource = ObjectMaterialSource.MaterialFromObject;

            return _doc.Objects.AddBrep(obj, att);
        }

        #endregion

        /// <summary>
        /// Clears only the preset list. Unlike Release, it keeps the inserted ids and the cached
        /// main gem.
        /// </summary>
        internal void FinishLoader()
        {
            if(_presets != null)
            {
                _presets.Clear();
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
