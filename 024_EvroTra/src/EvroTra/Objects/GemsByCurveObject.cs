/*
 * Keeps a set of gems laid out along a curve as one custom Rhino curve object that follows a
 * mother curve. Its state (mother id, layout parameters, ordered gem ids and a surface id) is
 * written to the geometry's user dictionary by Save and read back by Load under the same keys.
 * When the mother changes, OnMotherModified rebuilds the gems from a copy of the parameters,
 * replaces the existing gem objects by position, and returns a new object for the caller to swap
 * in. NewMother checks and records a new mother, and can run that update itself.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Presets;
using System.Linq;

namespace EvroTra.Objects
{
    public sealed class GemsByCurveObject : CustomCurveObject, IGetMother, IRhinoGoldObject, ISave
    {
        public const string ObjectName = "GemsByCurve";

        #region private members

        /// <summary>
        /// User dictionary keys shared by Save and Load; renaming one breaks reading objects saved
        /// with the old key.
        /// </summary>
        private const string ObjectType = "ObjectType";
        private const string Mother = "MOTHER";
        private const string Gems = "Gems";
        private const string SurfaceIdKey = "SurfaceId";
        private Guid _gemsByCurveMother;
        private GemsByCurveParameters _gemsByCurveParameters;
        /// <summary>
        /// Ordered gem object ids; position i is matched to the i-th regenerated gem in
        /// OnMotherModified.
        /// </summary>
        private List<Guid> _gemsId;
        
        #endregion

        #region public members

        public Guid SurfaceId { get; set; }

        #endregion

        #region constructor

        public GemsByCurveObject() { }

        public GemsByCurveObject(Curve crv, Guid mother) : base(crv)
        {
            _gemsByCurveMother = mother;
        }

        public GemsByCurveObject(GemsByCurveParameters parameters, List<Guid> gemsId, Curve crv, Guid mother) :this(crv, mother)
        {
            _gemsByCurveParameters = parameters;
            _gemsId = gemsId;
        }

        #endregion

        #region static members

        public static RhinoObject Load(RhinoObject obj)
        {
            if (obj == null || obj.Document == null)
                return null;
            var geo = obj.Geometry;
            Guid mother, surface;
            Guid[] gemsId = null;
            // Missing keys leave mother and surface as Guid.Empty rather than failing.
            geo.UserDictionary.TryGetGuid(Mother, out mother);
            geo.UserDictionary.TryGetGuid(SurfaceIdKey, out surface);
            object temp;
            if (geo.UserDictionary.TryGetValue(Gems, out temp))
                gemsId = temp as Guid[];
            var par = GemsByCurveParameters.Load(geo.UserDictionary);
            var gemsByCurveObject = new GemsByCurveObject(par, gemsId != null ? gemsId.ToList() : null,
                obj.Geometry as Curve, mother)
            {
                SurfaceId = surface
            };
            // Without a stored gem id array the object is treated as not loadable and null is
            // returned, even though one was built.
            return gemsId != null ? gemsByCurveObject : null;
        }

        #endregion

        #region IRhinoGoldObject

        public override string ShortDescription(bool plural)
        {
            return plural ? "GemsByCurves" : "GemsByCurve";
        }

        public RhinoObject OnMotherModified(RhinoObject mother)
        {
            if (!CheckMother(mother))
                return null;
            // The parameters are copied, so building the temporary gems leaves this object's
            // stored settings untouched.
            var tempCrv = new GemsByCurve() {Parameters = new GemsByCurveParameters(_gemsByCurveParameters)};
            // If the rebuilt gem count differs from the stored ids, no positional match is
            // possible, so nothing is replaced and null is returned.
            if (tempCrv.Gems.Count != _gemsId.Count)
                return null;
            for (int i = 0; i < _gemsId.Count; ++i)
            {
                var gemObj = new GemObject(tempCrv.Gems[i]);
                var ob = Document.Objects.Find(_gemsId[i]);
                // A gem deleted from the document is skipped, so the remaining gems keep their
                // original ids and order.
                if (ob == null)
                    continue;
                var or = new ObjRef(_gemsId[i]);
                Document.Objects.Replace(or, gemObj);
            }
            // The result carries the same gem ids and surface id but takes its curve from the
            // mother's geometry; the caller replaces this object with it.
            return new GemsByCurveObject(_gemsByCurveParameters, _gemsId, mother.Geometry as Curve, _gemsByCurveMother) { SurfaceId = this.SurfaceId };
        }

        public Guid GetMotherID()
        {
            return _gemsByCurveMother;
        }

        public void NoMother()
        {
            _gemsByCurveMother = Guid.Empty;
        }

        public void NewMother(Guid id, bool update = true)
        {
            // The mother is checked before it is stored, so a non-curve id leaves the current
            // mother unchanged.
            var mo = RhinoDoc.ActiveDoc.Objects.Find(id);
            if (!CheckMother(mo))
                return;
            _gemsByCurveMother = id;
            // With update false only the id is recorded; gems and curve are not rebuilt until
            // OnMotherModified runs.
            if (update)
            {
                var newobj = OnMotherModified(mo);
                if (newobj == null)
                    return;
                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(this.Id), newobj);
            }
        }

        public bool CheckMother(RhinoObject candidateMother)
        {
            // Only curve objects are accepted as mothers.
            return candidateMother is CurveObject;
        }

        public Guid GetId()
        {
            return Id;
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.GemsByCurve;
        }

        /// <summary>Gems by curve keep no preset of their own: their settings live on each gem.</summary>
        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }

        #endregion

        #region ISave

        public void Save()
        {
            var ud = Geometry.UserDictionary;
            ud.Set(ObjectType, GetRGType().ToString());
            ud.Set(Mother, _gemsByCurveMother);
            ud.Set(Gems, _gemsId);
            // The parameters write their own keys into the same dictionary that Load later passes
            // to GemsByCurveParameters.Load.
            _gemsByCurveParameters.Save(ud);
            ud.Set(SurfaceIdKey, this.SurfaceId);
        }

        #endregion

        #region public functions

        public IEnumerable<Guid> GetGems()
        {
            return _gemsId;
        }

        public GemsByCurveParameters GetParameters()
        {
            // Returns a copy, so callers cannot change this object's stored parameters.
            return new GemsByCurveParameters(_gemsByCurveParameters);
        }

        #endregion

        #region protected members

        protected override void OnDuplicate(RhinoObject source)
        {
            if (source is GemsByCurveObject)
            {
                // The duplication event is raised before the fields are copied from the source.
                DuplicatedEvent.OnDuplicatedCM(source);
                var temp = source as GemsByCurveObject;
                _gemsByCurveMother = temp._gemsByCurveMother;
                // Parameters and the id list are copied rather than shared, so changing the
                // duplicate leaves the source unchanged.
                _gemsByCurveParameters = new GemsByCurveParameters(temp._gemsByCurveParameters);
                _gemsId = new List<Guid>(temp._gemsId);
                this.SurfaceId = temp.SurfaceId;
            }
            base.OnDuplicate(source);
        }

        protected override void OnSelectionChanged()
        {
        }

        #endregion

    }
}
