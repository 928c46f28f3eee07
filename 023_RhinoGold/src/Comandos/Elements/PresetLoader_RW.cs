/*
 * Holds the state of a preset load and drives it. The constructor reads the preset file into one
 * or more BasePreset entries. The setters fill in region, size, diameter, comfort, word and
 * materials. LoadPresetInDocument hands each entry to its type-specific loader. All loaders share
 * the ring diameter, region and size, the metal and gem materials, the cached main gem and the
 * list of inserted ids. SetInfo, SetRegionAndSize or SetDefaultInfo has to run before loading,
 * because the loaders read _region and _ringDiameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Icons;
using RGLocalization;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;

namespace RhinoGold.Comandos.Elements
{
    public partial class PresetLoader
    {
        #region Public fields

        /// <summary>
        /// Ids of objects added by the loaders, collected across every preset of one load.
        /// </summary>
        protected List<Guid> _objectsInserted;

        //Tags general informations
        private string _name;
        private string _filePath;

        //All tags in prests (main gemm, bezel, shank, profile, palm, decoration)
        protected const string TagBrilliant = "Brilliant";

        //One file can have more than one preset
        protected List<BasePreset> Presets;

        //Preset object
        protected GemObject _mainGem;
        protected RingRegion _region;
        protected string _ringSize;
        /// <summary>
        /// Word used by the text ring and text pendant loaders; when it is null or empty they fall
        /// back to a string-table entry.
        /// </summary>
        protected string _word;

        #endregion

        #region Constructors

        /// <summary>
        /// Reads the preset again from its file path with LoadPresetV2. If that throws, the
        /// PresetType selects a type-specific constructor on the same path. A PresetMultiple
        /// expands into all its sub-presets. A type not listed here leaves Presets empty, and
        /// LoadPresetInDocument then returns true without adding anything. An exception from a
        /// fallback constructor is not caught.
        /// </summary>
        public PresetLoader(BasePreset preset)
        {
            _name = preset.Name;
            _filePath = preset.FilePath;

            _objectsInserted = new List<Guid>();
            Presets = new List<BasePreset>();

            try
            {
                Presets.Add(BasePreset.LoadPresetV2(preset.FilePath));
            }
            catch (Exception)
            {
                if (preset.PresetType == typeof(RingWizardPreset))
                    Presets.Add(new RingWizardPreset(preset.FilePath));
                else if (preset.PresetType == typeof(BezelPreset))
                {
                    Presets.Add(new BezelPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(HeadPreset))
                {
                    Presets.Add(new HeadPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(EternityRingPreset))
                {
                    Presets.Add(new EternityRingPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(HaloPreset))
                {
                    Presets.Add(new HaloPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(SignetRingPreset))
                {
                    Presets.Add(new SignetRingPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(TextPendantPreset))
                {
                    Presets.Add(new TextPendantPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(ClusterPreset))
                {
                    Presets.Add(new ClusterPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(BailPreset))
                {
                    Presets.Add(new BailPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(PresetMultiple))
                {
                    var multiPrest = new PresetMultiple(preset.FilePath);
                    Presets.AddRange(multiPrest.Presets);
                }
                else if (preset.PresetType == typeof(TextRingPreset))
                {
                    Presets.Add(new TextRingPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(ShankPreset2))
                {
                    Presets.Add(new ShankPreset2(preset.FilePath));
                }
                else if (preset.PresetType == typeof(BandPreset))
                {
                    Presets.Add(new BandPreset(preset.FilePath));
                }
                else if (preset.PresetType == typeof(EngagementPreset))
                {
                    var eng = new EngagementPreset(preset.FilePath);
                    Presets.Add(eng);
                }
                else if (preset.PresetType == typeof(BasketPreset))
                {
                    var basket = new BasketPreset(preset.FilePath);
                    Presets.Add(basket);
                }
                else if (preset.PresetType == typeof(CathedralPreset))
                {
                    var catherdal = new CathedralPreset(preset.FilePath);
                    Presets.Add(catherdal);
                }
            }
        }
        

        #endregion

        #region Setters

        /// <summary>
        /// Changes only the word; region, size and diameter keep their current values.
        /// </summary>
        internal void SetWord(string wl)
        {
            _word = wl;
        }

        /// <summary>
        /// Use this one when you create a generic preset.
        /// </summary>
        /// <param name="rR">RingRegion.</param>
        /// <param name="size">The size.</param>
        internal void SetRegionAndSize(RingRegion rR, string size)
        {
            _region = rR;
            _ringSize = size;
            // The diameter is looked up from the region for the given size. The ring builders take
            // half of it as their radius, and a result of 0 makes them return false.
            _ringDiameter = _region.TryToGetDiameter(_ringSize);
        }

        /// <summary>
        /// Sets everything SetRegionAndSize does plus comfort and word; materials are left to
        /// SetMaterial or SetDefaultInfo.
        /// </summary>
        public void SetInfo(RingRegion region, string size, double confort, string word)
        {
            _confort = confort;
            _region = region;
            _ringSize = size;
            _ringDiameter = _region.TryToGetDiameter(_ringSize);
            _word = word;
        }

        /// <summary>
        /// The Diameter where the ring must be built.
        /// </summary>
        protected double _ringDiameter;

        /// <summary>
        /// Metal material for structural objects and gem material for stones, both applied through
        /// SetMaterialGems.
        /// </summary>
        private RhinoGoldMaterial _metalMaterial;
        private RhinoGoldMaterial _gemMaterial;

        /// <summary>
        /// Parses materialId as a Guid, which throws FormatException when the text is not a valid
        /// Guid. The material is stored in the gem or metal slot according to its type. An unknown
        /// id or any other material type changes nothing.
        /// </summary>
        public void SetMaterial(string materialId)
        {
            RhinoGoldMaterial mat;
            if (EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new Guid(materialId), out mat))
            {
                if (mat.MaterialType == RhinoGoldMaterialType.Gem)
                    _gemMaterial = mat;
                else if (mat.MaterialType == RhinoGoldMaterialType.Metal) _metalMaterial = mat;
            }
        }

        /// <summary>
        /// Fills every setting from library defaults: the latest ring region and size, the first
        /// metal and gem materials, zero comfort and a string-table word.
        /// </summary>
        public void SetDefaultInfo()
        {
            _confort = 0;
            _region = EvroTra.Kernel.LibraryRingRegions.GetLatestRingRegion();
            _ringSize = EvroTra.Kernel.LibraryRingRegions.GetLatestRingSize();
            _ringDiameter = _region.TryToGetDiameter(_ringSize);
            _metalMaterial = EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
            _gemMaterial = EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();
            _word = StringTable2.ReadString(113587);
        }

        #endregion

        /// <summary>
        /// Loads every preset in order, stops at the first one that fails and returns the result of
        /// the last one tried; an empty list returns true. Objects added by presets before a
        /// failure stay in the document.
        /// </summary>
        public bool LoadPresetInDocument()
        {
            #region preset modification

            // With more than one preset, the first cathedral preset is moved to the front and the
            // rest keep their order; for example, Band, Cathedral, Halo becomes Cathedral, Band,
            // Halo. Because AddMainGem keeps the first gem it creates, the cathedral then creates
            // and lifts the main gem that later presets reuse.
            if (Presets.Count > 1)
                //if any of this preset are Cathedral
                if (Presets.Any(x => x.PresetType == typeof(CathedralPreset)))
                {
                    var Listapresets = new List<BasePreset>();
                    var temp = Presets.First(x => x.PresetType == typeof(CathedralPreset));
                    Listapresets.Add(temp);
                    Listapresets.AddRange(Presets.Where(x => x != temp));
                    Presets = Listapresets;
                }

            #endregion

            bool isWorking = false;
            var alertStr = string.Empty;
            var ero = string.Empty;
            ero = string.Format(Localize.sError_loading_Path_, _name, _filePath);
            var results = true;
            foreach (var preset in Presets)
            {
                results = LoadPresetInDocument(preset, out alertStr, out isWorking);
                //If no working, stop the others preset
                if (!results)
                {
                    break;
                }
            }

            return results;
        }

        /// <summary>
        /// Picks the loader by exact PresetType and turns a false result into a localized alert. A
        /// type with no branch here returns true with an empty alert, and isWorking is always
        /// false.
        /// </summary>
        private bool LoadPresetInDocument(BasePreset preset, out string alertStr, out bool isWorking)
        {
            alertStr = "";
            var result = true;
            isWorking = false;

            #region RingWizard
           
            if (preset.PresetType == typeof(RingWizardPreset))
            {
                if (!LoadRingWizard(preset))
                {
                    alertStr = Localize.sError_loading_RingWizard;
                    result = false;
                }
            }

            #endregion

            #region Bezel Object

            else if (preset.PresetType == typeof(BezelPreset))
            {
                if (!LoadBezel(preset))
                {
                    alertStr = Localize.sError_loading_bezel;
                    result = false;
                }
            }

            #endregion

            #region Head Object

            else if (preset.PresetType == typeof(HeadPreset))
            {
                if (!LoadHead(preset))
                {
                    alertStr = string.Format(Localize.sError_loading_head, preset.Name);
                    result = false;
                }
            }

            #endregion

            #region EternityRingPreset Object
            else if (preset.PresetType == typeof(EternityRingPreset))
            {
                if (!LoadEternity(preset))
                {
                    alertStr = Localize.sError_loading_eternity;
                    result = false;
                }
            }
            #endregion

            #region Halo Object

            else if (preset.PresetType == typeof(HaloPreset))
            {
                if (!LoadHalo(preset))
                {
                    alertStr = Localize.sError_loading_halo;
                    result = false;
                }
            }

            #endregion

            #region Signet Object

            else if (preset.PresetType == typeof(SignetRingPreset))
            {
                if (!LoadSignet(preset))
                {
                    alertStr = Localize.sError_loading_signet;
                    result = false;
                }
            }

            #endregion

            #region TextPendat Object

            else if (preset.PresetType == typeof(TextPendantPreset))
            {
                if (!LoadTextPendatn(preset))
                {
                    alertStr = Localize.sError_loading_textpendat;
                    result = false;
                }
            }

            #endregion

            #region Cluster Object

            else if (preset.PresetType == typeof(ClusterPreset))
            {
                if (!LoadCluster(preset))
                {
                    alertStr = Localize.sError_loading_cluster;
                    result = false;
                }
            }

            #endregion

            #region Bail Object

            else if (preset.PresetType == typeof(BailPreset))
            {
                if (!LoadBail(preset))
                {
                    alertStr = Localize.sError_loading_bail;
                    result = false;
                }
            }

            #endregion

            #region TextRingPreset Object

            else if (preset.PresetType == typeof(TextRingPreset))
            {
                if (!LoadTextRing(preset))
                {
                    alertStr = Localize.sError_loading_textring;
                    result = false;
                }
            }

            #endregion

            #region Shank Object

            else if (preset.PresetType == typeof(ShankPreset2))
            {
                if (!LoadShank(preset))
                {
                    alertStr = Localize.sError_loading_shank;
                    result = false;
                }
            }

            #endregion

            #region Engagement Object

            else if (preset.PresetType == typeof(EngagementPreset))
            {
                if (!Engagement(preset))
                {
                    alertStr = Localize.sError_loading_engagement;
                    result = false;
                }
            }

            #endregion

            #region Band Object

            else if (preset.PresetType == typeof(BandPreset))
            {
                if (!BandGeneration(preset))
                {
                    alertStr = Localize.sError_loading_band;
                    result = false;
                }
            }

            #endregion

            #region Basket Object

            else if (preset.PresetType == typeof(BasketPreset))
            {
                if (!Basket(preset))
                {
                    alertStr = Localize.sError_loading_band;
                    result = false;
                }
            }
            #endregion


            #region Cathedral

            else if (preset.PresetType == typeof(CathedralPreset))
            {
                if (!Cathedral(preset))
                {
                    alertStr = Localize.sError_loading_band;
                    result = false;
                }
            }
            #endregion

            return result;
        }

        #region Engagement

        /// <summary>
        /// Builds an engagement ring through the preset's own GetObjects, with the ring radius and
        /// both materials. A zero radius returns false. When GetObjects succeeds, the non-empty ids
        /// from the inner shank, high prongs, bezels, gems in bezels, internal prongs and extra
        /// objects are recorded in _objectsInserted.
        /// </summary>
        private bool Engagement(BasePreset preset)
        {
            var preseteng = preset as EngagementPreset;
            if (preseteng == null)
                return false;
            Guid innerShank;
            Guid topShank;
            List<Guid> highPronds;
            List<Guid> bezelIds;
            List<Guid> gems;
            List<Guid> gemsInBezel;
            List<Guid> internalProngs;
            List<Guid> extraIds;
            GemTemplate gemTemplate = null;
            GemSize gemSize = null;
            var diameter = _ringDiameter;
            var radius = diameter / 2;

            if (radius == 0)
                return false;


            // Gem template and size are passed as null; the radius is set both through the
            // constructor and through ShankRadius.
            var par = new EngagementBuildParameters(gemTemplate, gemSize, radius, _metalMaterial, _gemMaterial);
            par.ShankRadius = radius;
            if (preseteng.GetObjects(par, out innerShank, out topShank, out highPronds, out bezelIds,
                out gems, out gemsInBezel, out internalProngs, out extraIds))
            {
                if (innerShank != Guid.Empty)
                    _objectsInserted.Add(innerShank);

                if (highPronds != null)
                    _objectsInserted.AddRange(highPronds.FindAll(x => x != Guid.Empty));

                if (bezelIds != null)
                    _objectsInserted.AddRange(bezelIds.FindAll(x => x != Guid.Empty));

                if (gemsInBezel != null)
                    _objectsInserted.AddRange(gemsInBezel.FindAll(x => x != Guid.Empty));

                if (internalProngs != null)
                    _objectsInserted.AddRange(internalProngs.FindAll(x => x != Guid.Empty));

                if (extraIds != null)
                    _objectsInserted.AddRange(extraIds.FindAll(x => x != Guid.Empty));

                return true;
            }
            return false;
        }

        #endregion

        #region Document objects

        /// <summary>
        /// Returns the cached main gem when one exists, ignoring information. Otherwise it fetches
        /// the gem from the template library by name and girdle size, wraps it with its mesh, adds
        /// it with gem material and caches it. The cache lasts for the loader's lifetime, so every
        /// preset of one load that asks for a main gem shares a single stone.
        /// </summary>
        protected virtual GemObject AddMainGem(MainGemInformation information)
        {
            if (_mainGem != null)
                return _mainGem;

            var gem = EvroTra.Kernel.LibraryGemTemplates.GetGem(information.GemTempName, information.SizeInXGirdle);
            _mainGem = new GemObject(gem, gem.GemMesh);
            AddRhinoObjectGem(_mainGem);
            return _mainGem;
        }

        /// <summary>
        /// Adds plain geometry, not a custom object, to the document and gives the new id the metal
        /// material.
        /// </summary>
        protected Guid AddRhinoObjectMetal(Rhino.Geometry.GeometryBase obj)
        {
            var id = Rhino.RhinoDoc.ActiveDoc.Objects.Add(obj);
            SetMaterialGems(id, _metalMaterial);
            return id;
        }

        protected Guid AddRhinoObjectMetal(Rhino.DocObjects.RhinoObject obj)
        {
            return AddRhinoObject(obj, _metalMaterial);
        }

        private Guid AddRhinoObjectGem(Rhino.DocObjects.RhinoObject obj)
        {
            return AddRhinoObject(obj, _gemMaterial);
        }

        /// <summary>
        /// Adds a custom Brep, mesh or curve object through the matching overload; the curve
        /// overload also receives the object's geometry as a Curve. The material is then applied by
        /// the object's id. Other object types are not added here, and the material step returns
        /// early if the id is not found in the document.
        /// </summary>
        private Guid AddRhinoObject(Rhino.DocObjects.RhinoObject obj, RhinoGoldMaterial material)
        {
            var objects = Rhino.RhinoDoc.ActiveDoc.Objects;
            if (obj is Rhino.DocObjects.Custom.CustomBrepObject)
                objects.AddRhinoObject((Rhino.DocObjects.Custom.CustomBrepObject)obj);
            else if (obj is Rhino.DocObjects.Custom.CustomMeshObject)
                objects.AddRhinoObject((Rhino.DocObjects.Custom.CustomMeshObject)obj);
            else if (obj is Rhino.DocObjects.Custom.CustomCurveObject)
                objects.AddRhinoObject((Rhino.DocObjects.Custom.CustomCurveObject)obj, obj.Geometry as Rhino.Geometry.Curve);

            SetMaterialGems(obj.Id, material);
            return obj.Id;
        }

        #endregion
    }
}
