/*
 * Stores an eternity ring as a Rhino brep that carries its full design parameters and the ids of
 * its gems. Save writes each parameter into the brep geometry's user dictionary under fixed keys,
 * and the static Load reads those keys back into a fresh parameter set. Load falls back to
 * defaults for any key that is missing or unreadable. Library items such as the gem cut, ring
 * region and prong base curve are stored by name and looked up again through Kernel libraries on
 * load. The Rhino overrides keep the parameters consistent when the object is duplicated or
 * transformed.
 */
using Rhino.Geometry;
using System.Collections.Generic;
using Rhino.DocObjects.Custom;
using RGLocalization;
using Rhino.DocObjects;
using Rhino.Collections;
using EvroTra.Presets;
using EvroTra.Geometry.EternityRing.Parameters;
using System;
using EvroTra.Tools;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>
    /// Brep-backed custom object: the geometry is the ring body, while the eternity ring design
    /// lives in Parameters and GemsId.
    /// </summary>
    public class EternityRingObject : CustomBrepObject, IRhinoGoldObject, ISave, IRing
    {
        public const string ObjectName = "Eternity Ring";
        public const string ObjectNamePlural = "Eternity Rings";

        /// <summary>
        /// Ids of the gem objects belonging to this ring, saved with the geometry under the "Gems"
        /// key.
        /// </summary>
        List<Guid> _gemsId;
        /// <summary>
        /// Design parameters for gems, shank, prongs and rail; Save and Load move each of these
        /// values to and from the user dictionary.
        /// </summary>
        EternityRingParameters _parameters;

        public List<Guid> GemsId { get => _gemsId; set => _gemsId = value; }
        public EternityRingParameters Parameters { get => _parameters; set => _parameters = value; }

        /// <summary>
        /// Leaves Parameters and GemsId null until they are assigned.
        /// </summary>
        public EternityRingObject() : base() { }

        /// <summary>
        /// The parameters object is kept by reference, but the gem list is copied, so later changes
        /// to the caller's list do not reach this ring.
        /// </summary>
        public EternityRingObject(Brep brep, EternityRingParameters parameters, List<Guid> gems) : base(brep)
        {
            this.Parameters = parameters;
            this.GemsId = new List<Guid>(gems);
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.EternityRing;
        }

        /// <summary>
        /// Builds a preset from the current parameters, named after the document and filed in the
        /// eternity preset folder from the settings.
        /// </summary>
        public BasePreset ComputePreset()
        {
            return new EternityRingPreset(DocTools.GetPresetNameByDoc(), RhinoGoldSettings.Settings.FolderPresetsEternity, null, this.Parameters);
        }

        #region save

        /// <summary>
        /// Save and Load share these two constants; every other key is a string literal that must
        /// be spelled the same in both methods.
        /// </summary>
        const string KeyObjectType = "ObjectType";
        //-------GENERAL
        const string KeyGemsId = "Gems";

        /// <summary>
        /// Must run before the geometry's user dictionary is relied on to rebuild the ring, because
        /// Load reads back only what is written here; any key added here needs a matching read in
        /// Load.
        /// </summary>
        public void Save()
        {
            //-------GENERAL
            this.BrepGeometry.UserDictionary.Set(KeyObjectType, ObjectName);
            // Load accepts this entry only when it comes back as a Guid array; any other stored
            // form leaves the loaded gem list empty.
            this.BrepGeometry.UserDictionary.Set(KeyGemsId, GemsId);

            //---------GEM PARAMETERS

            //---DISTANCE
            this.BrepGeometry.UserDictionary.Set("GemDistance", this.Parameters.GemParameters.Distance);

            //---GEM CUT
            this.BrepGeometry.UserDictionary.Set("GemCut", this.Parameters.GemParameters.GemCut.Name);

            //---GEM NON LINEAR ARRAY ANGLES
            this.BrepGeometry.UserDictionary.Set("GemAngle", this.Parameters.GemParameters.GemsAngle);
            // Angle and rotation of the non-linear gem array are saved as plain doubles, with no
            // unit conversion.
            this.BrepGeometry.UserDictionary.Set("GemRotation", this.Parameters.GemParameters.GemsRotation);

            //---GEM SIZE
            this.BrepGeometry.UserDictionary.Set("GemSize_XGirdle", this.Parameters.GemParameters.GemSize.XGirdle);
            this.BrepGeometry.UserDictionary.Set("GemSize_XTable", this.Parameters.GemParameters.GemSize.XTable);
            this.BrepGeometry.UserDictionary.Set("GemSize_YGirdle", this.Parameters.GemParameters.GemSize.YGirdle);
            this.BrepGeometry.UserDictionary.Set("GemSize_YTable", this.Parameters.GemParameters.GemSize.YTable);
            this.BrepGeometry.UserDictionary.Set("GemSize_ZCrown", this.Parameters.GemParameters.GemSize.ZCrown);
            this.BrepGeometry.UserDictionary.Set("GemSize_ZGirdle", this.Parameters.GemParameters.GemSize.ZGirdle);
            // The seven size values are stored separately so that Load can override each one on
            // top of the cut's default sizes.
            this.BrepGeometry.UserDictionary.Set("GemSize_ZPavillion", this.Parameters.GemParameters.GemSize.ZPavillion);

            //---HEIGHT
            this.BrepGeometry.UserDictionary.Set("GemHeight", this.Parameters.GemParameters.Height);

            //---INTERCALATE
            this.BrepGeometry.UserDictionary.Set("GemIntercalate", this.Parameters.GemParameters.Intercalate);

            //---------SHANK PARAMETERS

            //---DIAMETER
            this.BrepGeometry.UserDictionary.Set("ShankDiameter", this.Parameters.ShankParameters.Diameter);

            //---REGION
            this.BrepGeometry.UserDictionary.Set("ShankRegion", this.Parameters.ShankParameters.RingRegion.Name);

            //---RING SIZE
            this.BrepGeometry.UserDictionary.Set("RingSize", this.Parameters.ShankParameters.RingSize);

            //---PLANE
            this.BrepGeometry.UserDictionary.Set("Shank_Plane", this.Parameters.ShankParameters.ShankPlane);

            //---- PROFILE PARAMETERS TOP
            ProfileParametersNew.Save(this.BrepGeometry.UserDictionary, this.Parameters.ShankParameters.ProfileParametersBottom, "Shank_ProfileTop");

            //---- PROFILE PARAMETERS UNDER
            ProfileParametersNew.Save(this.BrepGeometry.UserDictionary, this.Parameters.ShankParameters.ProfileParametersSides, "Shank_ProfileUnder");

            //---------PRONG PARAMETERS

            //---CAP HEIGHT
            this.BrepGeometry.UserDictionary.Set("ProngCapHeight", this.Parameters.ProngParameters.CapHeight);

            //---DIAMETER
            this.BrepGeometry.UserDictionary.Set("ProngDiameter", this.Parameters.ProngParameters.Diameter);

            //---HEIGHT
            this.BrepGeometry.UserDictionary.Set("ProngHeight", this.Parameters.ProngParameters.Height);

            //---NUMBER
            this.BrepGeometry.UserDictionary.Set("ProngNumber", this.Parameters.ProngParameters.Positions.Count);

            //---POSITIONS
            for (int i = 0; i < this.Parameters.ProngParameters.Positions.Count; i++)
            {
                // Each prong gets its own numbered key, so three prongs give ProngPosition0,
                // ProngPosition1 and ProngPosition2, with ProngNumber holding the count of 3.
                Point2d pt = new Point2d(this.Parameters.ProngParameters.Positions[i]);
                this.BrepGeometry.UserDictionary.Set("ProngPosition" + i.ToString(), pt);
            }

            //---SHOW DISTANCE
            this.BrepGeometry.UserDictionary.Set("ProngShowDistance", this.Parameters.ProngParameters.ShowProngDistance);

            //---BASE CURVE
            this.BrepGeometry.UserDictionary.Set("ProngBaseCurve", this.Parameters.ProngParameters.BaseCurve.Name);

            //----DELETE OVERLAP
            this.BrepGeometry.UserDictionary.Set("ProngDeleteOverlap", this.Parameters.ProngParameters.DeleteOverlapProngs);

            //---------ROD PARAMETERS

            //---OFFSET
            this.BrepGeometry.UserDictionary.Set("RailOffset", this.Parameters.RailParameters.Offset);

            //---HEIGHT UNDER GIRDLE
            this.BrepGeometry.UserDictionary.Set("RailHeightUnderGirdle", this.Parameters.RailParameters.HeightUnderGirdle);

            //---THICKNESS
            this.BrepGeometry.UserDictionary.Set("RailThickness", this.Parameters.RailParameters.Thickness);

        }

        /// <summary>
        /// Rebuilds the object from a Rhino object's geometry; it returns null unless the geometry
        /// is a Brep tagged with ObjectType "Eternity Ring".
        /// </summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = null;
            List<Guid> gemsId = new List<Guid>();
            // Starts from a default parameter set, so any key missing from the dictionary keeps
            // its default value.
            EternityRingParameters parameters = new EternityRingParameters();

            if (obj == null || obj.Geometry is Brep == false)
                return null;
            
            Rhino.Collections.ArchivableDictionary dic = obj.Geometry.UserDictionary;
            if (dic.TryGetString(KeyObjectType, out string stringParameter) == false)
                return null;

            // The type tag is compared exactly, so a brep saved by another object type is rejected
            // here.
            if (stringParameter == ObjectName) brep = obj.Geometry as Brep;
            else return null;

            // These holders are reused by every lookup below; each TryGet overwrites them, so each
            // value is consumed right after its own test.
            Object objParameter;
            double doubleParameter;

            //-------GENERAL
            //---GEMS ID
            if (dic.TryGetValue(KeyGemsId, out objParameter))
            {
                // Any other value type under this key is ignored, and the gem list stays empty.
                if (objParameter is Guid[] guidParameter) gemsId = new List<Guid>(guidParameter);
            }

            //---------GEM PARAMETERS

            //---DISTANCE
            if (dic.TryGetDouble("GemDistance", out doubleParameter))
            {
                parameters.GemParameters.Distance = doubleParameter;
            }

            //---GEM CUT
            if (dic.TryGetString("GemCut", out stringParameter))
            {
                GemTemplate template;
                // A stored cut name that no longer exists in the gem library falls back to the
                // library's default template instead of failing the load.
                Kernel.LibraryGemTemplates.FindByName(stringParameter, out template);
                if (template != null) parameters.GemParameters.GemCut = template;
                else parameters.GemParameters.GemCut = Kernel.LibraryGemTemplates.GetDefaultTemplate();
            }

            //---GEM NON LINEAR ARRAY ANGLES
            if (dic.TryGetDouble("GemAngle", out doubleParameter))
            {
                parameters.GemParameters.GemsAngle = doubleParameter;
            }
            if (dic.TryGetDouble("GemRotation", out doubleParameter))
            {
                parameters.GemParameters.GemsRotation = doubleParameter;
            }


            //---GEM SIZE
            GemSize gemSize;
            // The defaults come from the cut just resolved above, so this step must stay after the
            // GemCut lookup; stored sizes then override only the fields that are present.
            parameters.GemParameters.GemCut.GetDefaultSizes(out gemSize); 

            if (dic.TryGetDouble("GemSize_XGirdle", out doubleParameter))
            {
                gemSize.XGirdle = doubleParameter;
            }
            if (dic.TryGetDouble("GemSize_XTable", out doubleParameter))
            {
                gemSize.XTable = doubleParameter;
            }
            if (dic.TryGetDouble("GemSize_YGirdle", out doubleParameter))
            {
                gemSize.YGirdle = doubleParameter;
            }
            if (dic.TryGetDouble("GemSize_YTable", out doubleParameter))
            {
                gemSize.YTable = doubleParameter;
            }
            if (dic.TryGetDouble("GemSize_ZCrown", out doubleParameter))
            {
                gemSize.ZCrown = doubleParameter;
            }
            if (dic.TryGetDouble("GemSize_ZGirdle", out doubleParameter))
            {
                gemSize.ZGirdle = doubleParameter;
            }
            if (dic.TryGetDouble("GemSize_ZPavillion", out doubleParameter))
            {
                gemSize.ZPavillion = doubleParameter;
            }

            // The size is filled in a local variable and assigned back as a whole.
            parameters.GemParameters.GemSize = gemSize;


            //---HEIGHT
            if (dic.TryGetDouble("GemHeight", out doubleParameter))
            {
                parameters.GemParameters.Height = doubleParameter;
            }

            //---INTERCALATE
            if (dic.TryGetBool("GemIntercalate", out bool boolParameter))
            {
                parameters.GemParameters.Intercalate = boolParameter;
            }
            //---------SHANK PARAMETERS

            //---DIAMETER
            if (dic.TryGetDouble("ShankDiameter", out doubleParameter))
            {
                parameters.ShankParameters.Diameter = doubleParameter;
            }

            //---REGION
            if (dic.TryGetString("ShankRegion", out stringParameter))
            {
                RingRegion region = Kernel.LibraryRingRegions.GetRingRegionByName(stringParameter);
                // An unknown region name falls back to the latest region, so RingRegion is never
                // set to null here.
                if (region == null) region = Kernel.LibraryRingRegions.GetLatestRingRegion();
                parameters.ShankParameters.RingRegion = region;
            }

            //---RING SIZE
            if (dic.TryGetString("RingSize", out stringParameter))
            {
                parameters.ShankParameters.RingSize = stringParameter;
            }

            //---PLANE
            if (dic.TryGetValue("Shank_Plane", out objParameter))
            {
                if (objParameter is Plane)
                {
                    // A value that is present but not a Plane falls back to WorldZX; a missing key
                    // leaves the constructor's default plane.
                    parameters.ShankParameters.ShankPlane = (Plane)objParameter;
                }
                else
                {
                    parameters.ShankParameters.ShankPlane = Plane.WorldZX; // DEFAULT plane.
                }
            }
            
            //---- PROFILE PARAMETERS TOP
            parameters.ShankParameters.ProfileParametersBottom = ProfileParametersNew.Load(dic, "Shank_ProfileTop");

            //---- PROFILE PARAMETERS UNDER
            parameters.ShankParameters.ProfileParametersSides = ProfileParametersNew.Load(dic, "Shank_ProfileUnder");

            //---------PRONG PARAMETERS

            //---CAP HEIGHT
            if (dic.TryGetDouble("ProngCapHeight", out doubleParameter))
            {
                parameters.ProngParameters.CapHeight = doubleParameter;
            }

            //---DIAMETER
            if (dic.TryGetDouble("ProngDiameter", out doubleParameter))
            {
                parameters.ProngParameters.Diameter = doubleParameter;
            }

            //---HEIGHT
            if (dic.TryGetDouble("ProngHeight", out doubleParameter))
            {
                parameters.ProngParameters.Height = doubleParameter;
            }

            //---NUMBER
            if (dic.TryGetInteger("ProngNumber", out int intParameter))
            {
                // The position list is rebuilt only when ProngNumber is present; otherwise the
                // default positions from the constructor remain.
                parameters.ProngParameters.Positions = new List<Point2d>();
                for (int i = 0; i < intParameter; i++)
                {
                    // Each slot starts at its default and is replaced only by a stored Point2d;
                    // with ProngNumber 4 and ProngPosition2 missing, slot 2 gets
                    // DefaultPosition(2) while the other slots load normally.
                    Point2d pt3d = EternityRingProngParameters.DefaultPosition(i);
                    if (dic.TryGetValue("ProngPosition" + i.ToString(), out objParameter) && objParameter != null)
                    {
                        if (objParameter is Point2d)
                        {
                            pt3d = (Point2d)objParameter;
                        }
                    }
                    parameters.ProngParameters.Positions.Add(pt3d);
                }
            }

            //---SHOW DISTANCE
            if (dic.TryGetBool("ProngShowDistance", out boolParameter))
            {
                parameters.ProngParameters.ShowProngDistance = boolParameter;
            }

            //---BASE CURVE
            if (dic.TryGetString("ProngBaseCurve", out stringParameter))
            {
                RGCurve curve = Kernel.LibraryBaseCurves.FindByName(stringParameter);
                // An unknown base curve name keeps the default curve instead of storing null.
                if (curve != null)
                {
                    parameters.ProngParameters.BaseCurve = curve;
                }
            }

            //----DELETE OVERLAP
            if (dic.TryGetBool("ProngDeleteOverlap", out boolParameter))
            {
                parameters.ProngParameters.DeleteOverlapProngs = boolParameter;
            }

            //---------ROD PARAMETERS

            //---OFFSET
            if (dic.TryGetDouble("RailOffset", out doubleParameter))
            {
                parameters.RailParameters.Offset = doubleParameter;
            }

            //---HEIGHT UNDER GIRDLE
            if (dic.TryGetDouble("RailHeightUnderGirdle", out doubleParameter))
            {
                parameters.RailParameters.HeightUnderGirdle = doubleParameter;
            }

            //---THICKNESS
            if (dic.TryGetDouble("RailThickness", out doubleParameter))
            {
                parameters.RailParameters.Thickness = doubleParameter;
            }


            // Builds a new object around the same brep; the caller is responsible for replacing
            // the original object in the document if that is needed.
            return new EternityRingObject(brep, parameters, gemsId);
        }

        #endregion save

        #region IRing
        public string GetRegion()
        {
            // Reads through RingRegion, so it relies on Load or the caller having set a region.
            return Parameters.ShankParameters.RingRegion.Name;
        }
         public double GetDiameter()
        {
            return Parameters.ShankParameters.Diameter;
        }
        public string GetSize()
        {
            return Parameters.ShankParameters.RingSize;
        }
        public Plane GetOriginPlane()
        {
            throw new NotImplementedException();
        }

        #endregion IRing
        public override string ShortDescription(bool plural)
        {
            // Returns the localized singular or plural display name that Rhino shows for this
            // object type.
            return plural ? Localize.sEternity_Rings : Localize.sEternity_Ring;
        }

        /// <summary> Called when the user has successfully copied this object. </summary>
        protected override void OnDuplicate(RhinoObject source)
        {
            // Only an eternity ring source has parameters to copy; for any other source the method
            // returns early.
            if (source as EternityRingObject == null) return;
            //Required to transfer userdata
            DuplicatedEvent.OnDuplicatedCM(source);

            EternityRingObject ero = source as EternityRingObject;
            // Gives the duplicate its own parameters and gem list instead of sharing the source's,
            // so editing one ring does not change the other.
            Parameters = new EternityRingParameters(ero.Parameters);
            GemsId = new List<Guid>(ero.GemsId);
            base.OnDuplicate(source);
        }

        /// <summary>
        /// Called when a rhino transformation is applied to this object.
        /// </summary>
        protected override void OnTransform(Transform transform)
        {
            // Plane is a value type, so the plane is copied, transformed and written back;
            // transforming the property's returned copy in place would be lost. This keeps the
            // shank plane aligned with the moved or rotated brep.
            Plane dynamicPlane = Parameters.ShankParameters.ShankPlane;
            dynamicPlane.Transform(transform);
            Parameters.ShankParameters.ShankPlane = dynamicPlane;

            base.OnTransform(transform);
        }
    }
}
