// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetObject: asks for document objects, answered as object ids
// (separated by spaces or commas), "all" (every pickable object that passes the filter) or "sel" (the selected ones);
// with sub-object selection on, "id:n" picks face n of a brep.
// Hidden, locked and filtered-out objects cannot be picked; picked objects are selected.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;

namespace Rhino.Input.Custom
{
    public class GetObject : GetBaseClass
    {
        List<ObjRef> m_objects = new List<ObjRef>();

        public ObjectType GeometryFilter { get; set; } = ObjectType.AnyObject;
        public GeometryAttributeFilter GeometryAttributeFilter { get; set; }
        public bool GroupSelect { get; set; }
        public bool SubObjectSelect { get; set; }

        public void EnablePreSelect(bool enable, bool ignoreUnacceptablePreselectedObjects)
        {
        }

        public void EnableHighlight(bool enable)
        {
        }

        public int ObjectCount
        {
            get { return m_objects.Count; }
        }

        public ObjRef Object(int index)
        {
            return m_objects[index];
        }

        public ObjRef[] Objects()
        {
            return m_objects.ToArray();
        }

        public GetResult Get()
        {
            return GetMultiple(1, 1);
        }

        /// <summary>Picks at least minimumNumber objects and at most maximumNumber (0: no upper limit).</summary>
        public GetResult GetMultiple(int minimumNumber, int maximumNumber)
        {
            m_objects = new List<ObjRef>();
            return Ask(line => Pick(line, Math.Max(minimumNumber, 1), maximumNumber));
        }

        GetResult Pick(string line, int minimumNumber, int maximumNumber)
        {
            var doc = RhinoDoc.ActiveDoc;
            var picked = new List<RhinoObject>();
            var faces = new List<ObjRef>();
            foreach (var token in line.Split(new[] { ' ', ',', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var part = token.Split(':');
                if (SubObjectSelect && part.Length == 2 && Guid.TryParse(part[0], out Guid brepId) && int.TryParse(part[1], out int face)
                    && doc.Objects.FindId(brepId) is RhinoObject owner && Accepts(owner) && owner.Geometry is Rhino.Geometry.Brep brep && face >= 0 && face < brep.Faces.Count)
                {
                    faces.Add(new ObjRef(owner, new Rhino.Geometry.ComponentIndex(Rhino.Geometry.ComponentIndexType.BrepFace, face)));
                    continue;
                }
                if (string.Equals(token, "all", StringComparison.OrdinalIgnoreCase))
                    picked.AddRange(doc.Objects.Where(Accepts));
                else if (string.Equals(token, "sel", StringComparison.OrdinalIgnoreCase))
                    picked.AddRange(doc.Objects.GetSelectedObjects(false, false).Where(Accepts));
                else if (Guid.TryParse(token, out Guid id) && doc.Objects.FindId(id) is RhinoObject obj && Accepts(obj))
                    picked.Add(obj);
                else
                    return GetResult.NoResult;
            }
            if (GroupSelect)
            {
                var groups = picked.SelectMany(o => o.Attributes.GetGroupList() ?? new int[0]).Distinct().ToList();
                picked.AddRange(groups.SelectMany(g => doc.Groups.GroupMembers(g)).Where(Accepts));
            }
            var refs = faces.Concat(picked.Distinct().Select(o => new ObjRef(o))).ToList();
            if (refs.Count < minimumNumber)
                return GetResult.NoResult;
            if (maximumNumber > 0 && refs.Count > maximumNumber)
                refs = refs.Take(maximumNumber).ToList();
            RhinoObject.SelectTogether(refs.Select(r => r.Object()), true);
            m_objects = refs;
            return GetResult.Object;
        }

        /// <summary>Pickable and of a kind the filter names; a brep passes a surface or polysurface filter too.</summary>
        bool Accepts(RhinoObject obj)
        {
            if (!obj.IsSelectable())
                return false;
            if (m_customFilter != null && !m_customFilter(obj, obj.Geometry, Rhino.Geometry.ComponentIndex.Unset))
                return false;
            var curve = obj.Geometry as Rhino.Geometry.Curve;
            if (curve != null && GeometryAttributeFilter != 0 && (GeometryAttributeFilter & (curve.IsClosed ? GeometryAttributeFilter.ClosedCurve : GeometryAttributeFilter.OpenCurve)) == 0)
                return false;
            var filter = GeometryFilter;
            if (filter == ObjectType.None || (obj.ObjectType & filter) != 0)
                return true;
            return obj.ObjectType == ObjectType.Brep && (filter & (ObjectType.Surface | ObjectType.PolysrfFilter)) != 0;
        }
    
        GetObjectGeometryFilter m_customFilter;

        /// <summary>Only objects the filter accepts can be picked.</summary>
        public void SetCustomGeometryFilter(GetObjectGeometryFilter filter)
        {
            m_customFilter = filter;
        }

        public bool AlreadySelectedObjectSelect { get; set; }
        public bool DeselectAllBeforePostSelect { get; set; } = true;
        public bool EnableSelPrevious(bool enable) => true;
        public void DisablePreSelect() => EnablePreSelect(false, true);
        public void EnablePostSelect(bool enable) { }
        public void EnableUnselectObjectsOnExit(bool enable) { }
}
}
