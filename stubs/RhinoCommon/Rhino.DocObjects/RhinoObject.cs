// Stand-in for the CAD host SDK's Rhino.DocObjects.RhinoObject: a geometry object in a document's object table.
using System;
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    public class RhinoObject
    {
        bool m_selected;

        protected RhinoObject()
        {
            Attributes = new ObjectAttributes();
        }

        /// <summary>Indices of the groups the object belongs to (null when none).</summary>
        public int[] GetGroupList() => Attributes.GetGroupList();

        internal RhinoObject(GeometryBase geometry, ObjectAttributes attributes)
        {
            Geometry = geometry;
            Attributes = attributes;
        }

        public Guid Id
        {
            get { return Attributes.ObjectId; }
        }

        GeometryBase m_geometry;

        /// <summary>The object's geometry; an object in a document hands out a copy, as the host hands out its constant
        /// geometry: changing its shape leaves the object as it was until it is replaced (its user data is the object's).</summary>
        public GeometryBase Geometry
        {
            get { return Document != null ? m_geometry?.ConstCopy() : m_geometry; }
            internal set { m_geometry = value; }
        }
        public ObjectAttributes Attributes { get; set; }
        public RhinoDoc Document { get; internal set; }
        public bool IsDeleted { get; internal set; }

        public ObjectType ObjectType
        {
            get { return m_geometry != null ? m_geometry.ObjectType : ObjectType.None; }
        }

        public string Name
        {
            get { return Attributes.Name; }
        }

        public bool IsHidden
        {
            get { return Attributes.Mode == ObjectMode.Hidden; }
        }

        /// <summary>The number of groups the object belongs to.</summary>
        public int GroupCount
        {
            get { return Attributes.GroupCount; }
        }

        public bool IsLocked
        {
            get { return Attributes.Mode == ObjectMode.Locked; }
        }

        public bool Visible
        {
            get { return Attributes.Visible && !IsHidden; }
        }

        /// <summary>0 when not selected, 1 when selected.</summary>
        public int IsSelected(bool checkSubObjects)
        {
            return m_selected ? 1 : 0;
        }

        public bool IsSelectable()
        {
            return !IsDeleted && Visible && !IsLocked;
        }

        /// <summary>Selects or deselects the object; hidden, locked and deleted objects cannot be selected. Returns IsSelected.</summary>
        public int Select(bool on)
        {
            if (on && !IsSelectable())
                return 0;
            if (m_selected != on)
            {
                m_selected = on;
                if (Document != null)
                    RhinoDoc.OnSelectionChanged(Document, on, new[] { this });
            }
            return IsSelected(false);
        }

        /// <summary>Selects or deselects several objects in one selection: one SelectObjects (or DeselectObjects) event carries all
        /// whose state changed, as the host raises for one selection. Returns how many are in the state asked for.</summary>
        internal static int SelectTogether(System.Collections.Generic.IEnumerable<RhinoObject> objects, bool on)
        {
            var changed = new System.Collections.Generic.List<RhinoObject>();
            int count = 0;
            foreach (var obj in System.Linq.Enumerable.Distinct(objects))
            {
                if (on && !obj.IsSelectable())
                    continue;
                if (obj.m_selected != on)
                {
                    obj.m_selected = on;
                    changed.Add(obj);
                }
                count++;
            }
            foreach (var group in System.Linq.Enumerable.GroupBy(changed.FindAll(o => o.Document != null), o => o.Document))
                RhinoDoc.OnSelectionChanged(group.Key, on, System.Linq.Enumerable.ToArray(group));
            return count;
        }

        internal void SetSelectedQuietly(bool on)
        {
            m_selected = on;
        }

        /// <summary>The object's own material when it names one in the document, else a default material.</summary>
        public Material GetMaterial(bool frontMaterial)
        {
            var index = Attributes.MaterialIndex;
            if (Attributes.MaterialSource == ObjectMaterialSource.MaterialFromObject && Document != null && index >= 0 && index < Document.Materials.Count)
                return Document.Materials[index];
            return new Material();
        }

        /// <summary>Makes the object's meshes of that type; returns how many it has.</summary>
        public int CreateMeshes(MeshType meshType, MeshingParameters parameters, bool ignoreCustomParameters)
        {
            return GetMeshes(meshType).Length;
        }

        /// <summary>How many meshes of that type the object has.</summary>
        public int MeshCount(MeshType meshType, MeshingParameters parameters) => GetMeshes(meshType).Length;

        /// <summary>A mesh object's mesh (as its Geometry hands it out); a brep's (or extrusion's) mesh of its shape; none for other objects.</summary>
        public Mesh[] GetMeshes(MeshType meshType)
        {
            var geometry = Geometry;
            if (geometry is Mesh mesh) return new[] { mesh };
            if (geometry is Brep brep) return Mesh.CreateFromBrep(brep, MeshingParameters.Default) ?? new Mesh[0];
            if (geometry is Extrusion extrusion) return Mesh.CreateFromBrep(extrusion.ToBrep(), MeshingParameters.Default) ?? new Mesh[0];
            return new Mesh[0];
        }

        public GeometryBase DuplicateGeometry()
        {
            return m_geometry != null ? m_geometry.Duplicate() : null;
        }

        /// <summary>The host's duplicate: a new object of the same kind with copies of the geometry and attributes, then
        /// OnDuplicate(this); null when the object has no geometry.</summary>
        internal RhinoObject DuplicateObject()
        {
            if (m_geometry == null)
                return null;
            var copy = (RhinoObject)Activator.CreateInstance(GetType(), true);
            copy.m_geometry = m_geometry.Duplicate();
            copy.Attributes = Attributes.Duplicate();
            copy.OnDuplicate(this);
            return copy;
        }

        /// <summary>Transforms the object's own geometry (a copy not yet in a document), then lets the object follow (OnTransform).</summary>
        internal bool TransformGeometry(Transform xform)
        {
            if (m_geometry == null || !m_geometry.Transform(xform))
                return false;
            OnTransform(xform);
            return true;
        }

        /// <summary>Writes the changed Attributes back to the document (raising its attribute event).</summary>
        public bool CommitChanges()
        {
            return Document != null && !IsDeleted && Document.Objects.ModifyAttributes(this, Attributes, true);
        }

        /// <summary>The kind of object as the host names it in messages.</summary>
        public virtual string ShortDescription(bool plural)
        {
            return plural ? ObjectType + "s" : ObjectType.ToString();
        }

        /// <summary>Called by the object table once the object is in the document.</summary>
        protected virtual void OnAddToDocument(RhinoDoc doc) { }

        /// <summary>Called by the object table once the object is deleted from the document.</summary>
        protected virtual void OnDeleteFromDocument(RhinoDoc doc) { }

        internal void AddedToDocument(RhinoDoc doc) => OnAddToDocument(doc);

        internal void DeletedFromDocument(RhinoDoc doc) => OnDeleteFromDocument(doc);

        /// <summary>Called on a new object made as a copy of source (the host's duplicate), before it is used.</summary>
        protected virtual void OnDuplicate(RhinoObject source)
        {
        }

        /// <summary>Called after the object's geometry was transformed in place.</summary>
        protected virtual void OnTransform(Transform transform)
        {
        }

        protected virtual void OnSelectionChanged()
        {
        }

        /// <summary>Whether the object is being dragged by a transform command (the host has none).</summary>
        public bool HasDynamicTransform => false;

        /// <summary>Draws the object in a view (the host draws nothing itself, so nothing calls this but a view).</summary>
        protected virtual void OnDraw(Rhino.Display.DrawEventArgs e)
        {
        }

        /// <summary>The object's parts hit by a pick; the host stand-in picks nothing itself.</summary>
        protected virtual System.Collections.Generic.IEnumerable<ObjRef> OnPick(Rhino.Input.Custom.PickContext context)
        {
            return new ObjRef[0];
        }

        protected virtual void OnPicked(Rhino.Input.Custom.PickContext context, System.Collections.Generic.IEnumerable<ObjRef> pickedItems)
        {
        }

        protected virtual void OnSpaceMorph(SpaceMorph morph)
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public override string ToString()
        {
            return ObjectType + " " + Id;
        }
    
        /// <summary>The render material the object was given, or null.</summary>
        public Rhino.Render.RenderMaterial RenderMaterial { get; set; }
    }
}
