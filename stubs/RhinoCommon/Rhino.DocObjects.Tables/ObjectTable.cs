// Stand-in for the CAD host SDK's Rhino.DocObjects.Tables.ObjectTable: a document's objects as a plain list.
// Every change raises the matching RhinoDoc event (the host prints added and removed objects from them).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace Rhino.DocObjects.Tables
{
    public class ObjectTable : IEnumerable<RhinoObject>
    {
        readonly RhinoDoc m_doc;
        readonly List<RhinoObject> m_objects = new List<RhinoObject>();

        internal ObjectTable(RhinoDoc doc)
        {
            m_doc = doc;
        }

        public RhinoDoc Document
        {
            get { return m_doc; }
        }

        public int Count
        {
            get { return m_objects.Count; }
        }

        public Guid Add(GeometryBase geometry)
        {
            return Add(geometry, null);
        }

        /// <summary>Adds a copy of the geometry; the attributes are copied too (default attributes when null).</summary>
        public Guid Add(GeometryBase geometry, ObjectAttributes attributes)
        {
            if (geometry == null)
                return Guid.Empty;
            var copy = geometry.Duplicate();
            RhinoObject obj = copy is Curve ? new CurveObject(copy, null) : copy is Brep ? new BrepObject(copy, null) : copy is Mesh ? new MeshObject(copy, null) : new RhinoObject(copy, null);
            return AddObject(obj, attributes);
        }

        /// <summary>Adds a plug-in's own object (its geometry as it is) with default attributes.</summary>
        public void AddRhinoObject(RhinoObject rhinoObject)
        {
            if (rhinoObject != null) AddObject(rhinoObject, rhinoObject.Attributes);
        }

        /// <summary>Adds a (plug-in's own) brep object holding the brep.</summary>
        public void AddRhinoObject(BrepObject brepObject, Brep brep)
        {
            if (brepObject == null)
                return;
            if (brep != null)
                brepObject.Geometry = brep;
            AddObject(brepObject, brepObject.Attributes);
        }

        /// <summary>Adds a (plug-in's own) curve object holding the curve.</summary>
        public void AddRhinoObject(CurveObject curveObject, Curve curve)
        {
            if (curveObject == null)
                return;
            if (curve != null)
                curveObject.Geometry = curve;
            AddObject(curveObject, curveObject.Attributes);
        }

        /// <summary>Adds a (plug-in's own) mesh object holding the mesh.</summary>
        public void AddRhinoObject(MeshObject meshObject, Mesh mesh)
        {
            if (meshObject == null)
                return;
            if (mesh != null)
                meshObject.Geometry = mesh;
            AddObject(meshObject, meshObject.Attributes);
        }

        public Guid AddPoint(Point3d point)
        {
            return AddPoint(point, null);
        }

        public Guid AddPoint(Point3d point, ObjectAttributes attributes)
        {
            return point.IsValid ? Add(new Point(point), attributes) : Guid.Empty;
        }

        public Guid AddTextDot(TextDot dot)
        {
            return dot == null ? Guid.Empty : Add(dot, null);
        }

        public Guid AddTextDot(string text, Point3d location)
        {
            return Add(new TextDot(text, location), null);
        }

        public Guid AddLine(Point3d from, Point3d to)
        {
            return AddLine(new Line(from, to), null);
        }

        public Guid AddLine(Line line)
        {
            return AddLine(line, null);
        }

        public Guid AddLine(Line line, ObjectAttributes attributes)
        {
            return line.IsValid ? Add(new LineCurve(line), attributes) : Guid.Empty;
        }

        public Guid AddCurve(Curve curve)
        {
            return Add(curve, null);
        }

        /// <summary>Adds the polyline through the points as a curve.</summary>
        public Guid AddPolyline(System.Collections.Generic.IEnumerable<Point3d> points)
        {
            return AddCurve(new PolylineCurve(points));
        }

        public Guid AddCurve(Curve curve, ObjectAttributes attributes)
        {
            return Add(curve, attributes);
        }

        public Guid AddMesh(Mesh mesh)
        {
            return Add(mesh, null);
        }

        public Guid AddMesh(Mesh mesh, ObjectAttributes attributes)
        {
            return Add(mesh, attributes);
        }

        public Guid AddBrep(Brep brep)
        {
            return Add(brep, null);
        }

        public Guid AddBrep(Brep brep, ObjectAttributes attributes)
        {
            return Add(brep, attributes);
        }

        public Guid AddSurface(Surface surface)
        {
            return Add(surface, null);
        }

        public Guid AddSurface(Surface surface, ObjectAttributes attributes)
        {
            return Add(surface, attributes);
        }

        /// <summary>Puts the object in the table with its attributes and a fresh id when it has none or a used one.</summary>
        internal Guid AddObject(RhinoObject rhinoObject, ObjectAttributes attributes)
        {
            var attrs = attributes != null ? attributes.Duplicate() : m_doc.CreateDefaultAttributes();
            if (attrs.ObjectId == Guid.Empty || FindId(attrs.ObjectId) != null)
                attrs.ObjectId = Guid.NewGuid();
            rhinoObject.Attributes = attrs;
            rhinoObject.Document = m_doc;
            rhinoObject.IsDeleted = false;
            m_objects.Add(rhinoObject);
            m_doc.Modified = true;
            rhinoObject.AddedToDocument(m_doc);
            RhinoDoc.OnAddRhinoObject(rhinoObject);
            return attrs.ObjectId;
        }

        public Guid AddText(TextEntity text, ObjectAttributes attributes) => Add(text, attributes);

        /// <summary>A text of the given font, height and style, justified at its bottom left.</summary>
        public Guid AddText(string text, Plane plane, double height, string fontName, bool bold, bool italic) =>
            AddText(text, plane, height, fontName, bold, italic, TextJustification.BottomLeft, null);

        /// <summary>A text of the given height on the plane (the stand-in's text keeps no font or style).</summary>
        public Guid AddText(string text, Plane plane, double height, string fontName, bool bold, bool italic, TextJustification justification, ObjectAttributes attributes) =>
            Add(new TextEntity { PlainText = text, Plane = plane, TextHeight = height, Justification = justification }, attributes);

        public Guid AddTextDot(string text, Point3d location, ObjectAttributes attributes) => Add(new TextDot(text, location), attributes);

        /// <summary>The box around every visible object.</summary>
        public BoundingBox BoundingBoxVisible
        {
            get
            {
                var box = BoundingBox.Empty;
                foreach (var o in m_objects)
                    if (!o.IsDeleted && o.Visible && o.Geometry != null) box.Union(o.Geometry.GetBoundingBox(true));
                return box;
            }
        }

        /// <summary>A clipping plane of the given size; the stand-in keeps it as a plane surface and clips nothing.</summary>
        public Guid AddClippingPlane(Plane plane, double uMagnitude, double vMagnitude, Guid clippedViewportId) =>
            Add(new PlaneSurface(plane, new Interval(-uMagnitude / 2, uMagnitude / 2), new Interval(-vMagnitude / 2, vMagnitude / 2)), null);
        public Guid AddLine(Point3d from, Point3d to, ObjectAttributes attributes) => AddLine(new Line(from, to), attributes);
        public Guid AddHatch(Hatch hatch, ObjectAttributes attributes) => Add(hatch, attributes);

        /// <summary>Adds a picture frame: a width x height rectangle on the plane (from its origin) showing the image file.</summary>
        public Guid AddPictureFrame(Plane plane, string texturePath, bool asMesh, double width, double height, bool selfIllumination, bool embedBitmap)
        {
            var frame = new PlaneSurface(plane, new Interval(0, width), new Interval(0, height));
            var attributes = m_doc.CreateDefaultAttributes();
            attributes.Name = texturePath;
            return Add(frame, attributes);
        }

        /// <summary>Adds a copy of an object (the same kind of object, with a new id); Guid.Empty when there is none.</summary>
        public Guid Duplicate(Guid objectId)
        {
            var copy = Find(objectId)?.DuplicateObject();
            if (copy == null)
                return Guid.Empty;
            copy.Attributes.ObjectId = Guid.Empty;
            return AddObject(copy, copy.Attributes);
        }

        public Guid Duplicate(RhinoObject obj) => obj == null ? Guid.Empty : Duplicate(obj.Id);

        public RhinoObject Find(Guid objectId)
        {
            return FindId(objectId);
        }

        public RhinoObject FindId(Guid id)
        {
            return m_objects.FirstOrDefault(o => o.Id == id);
        }

        /// <summary>The objects on the layer (an empty array when there are none).</summary>
        public RhinoObject[] FindByLayer(Layer layer)
        {
            return m_objects.Where(o => layer != null && o.Attributes.LayerIndex == layer.Index).ToArray();
        }

        /// <summary>The visible objects of the given kinds (hidden ones are left out, locked ones kept).</summary>
        public IEnumerable<RhinoObject> GetObjectList(ObjectType typeFilter)
        {
            return m_objects.Where(o => !o.IsHidden && (o.ObjectType & typeFilter) != 0).ToList();
        }

        public IEnumerable<RhinoObject> GetObjectList(ObjectEnumeratorSettings settings)
        {
            return m_objects.Where(settings.Accepts).ToList();
        }

        public IEnumerable<RhinoObject> GetObjectList(Type typeFilter)
        {
            return m_objects.Where(o => !o.IsHidden && typeFilter.IsInstanceOfType(o)).ToList();
        }

        public IEnumerable<RhinoObject> GetSelectedObjects(bool includeLights, bool includeGrips)
        {
            return m_objects.Where(o => o.IsSelected(false) > 0).ToList();
        }

        public bool Replace(Guid objectId, GeometryBase geometry)
        {
            var old = FindId(objectId);
            return old != null && geometry != null && ReplaceObject(old, new RhinoObject(geometry.Duplicate(), null));
        }

        public bool Replace(ObjRef objref, GeometryBase geometry)
        {
            return Replace(objref.ObjectId, geometry);
        }

        public bool Replace(Guid objectId, RhinoObject newObject)
        {
            var old = FindId(objectId);
            return old != null && newObject != null && ReplaceObject(old, newObject);
        }

        public bool Replace(ObjRef objref, RhinoObject newObject)
        {
            return Replace(objref.ObjectId, newObject);
        }

        /// <summary>The new object takes the old one's id and attributes; events: Replace, then Delete (old) and Add (new).</summary>
        bool ReplaceObject(RhinoObject old, RhinoObject newObject)
        {
            newObject.Attributes = old.Attributes.Duplicate();
            newObject.Document = m_doc;
            newObject.IsDeleted = false;
            RhinoDoc.OnReplaceRhinoObject(m_doc, old, newObject);
            m_objects[m_objects.IndexOf(old)] = newObject;
            old.SetSelectedQuietly(false);
            old.IsDeleted = true;
            m_doc.Modified = true;
            RhinoDoc.OnDeleteRhinoObject(old);
            RhinoDoc.OnAddRhinoObject(newObject);
            return true;
        }

        public bool Delete(Guid objectId, bool quiet)
        {
            return Delete(FindId(objectId), quiet);
        }

        public bool Delete(ObjRef objref, bool quiet)
        {
            return Delete(objref.ObjectId, quiet);
        }

        public bool Delete(RhinoObject obj, bool quiet)
        {
            if (obj == null || !m_objects.Remove(obj))
                return false;
            obj.SetSelectedQuietly(false);
            obj.IsDeleted = true;
            m_doc.Modified = true;
            obj.DeletedFromDocument(m_doc);
            RhinoDoc.OnDeleteRhinoObject(obj);
            return true;
        }

        public int Delete(IEnumerable<Guid> objectIds, bool quiet)
        {
            return objectIds.Count(id => Delete(id, quiet));
        }

        public bool Select(Guid objectId)
        {
            return Select(objectId, true);
        }

        public bool Select(ObjRef objref) => Select(objref.ObjectId, true);
        public int Select(IEnumerable<ObjRef> objRefs) => Select(objRefs.Select(r => r.ObjectId), true);
        public bool Select(ObjRef objref, bool select) => Select(objref.ObjectId, select);

        public bool Select(Guid objectId, bool select, bool syncHighlight, bool ignoreGripsState) => Select(objectId, select);

        public bool Select(Guid objectId, bool select)
        {
            var obj = FindId(objectId);
            return obj != null && obj.Select(select) == (select ? 1 : 0);
        }

        public int Select(IEnumerable<Guid> objectIds)
        {
            return Select(objectIds, true);
        }

        public int UnselectAll()
        {
            return UnselectAll(false);
        }

        public int UnselectAll(bool ignorePersistentSelections)
        {
            var selected = m_objects.Where(o => o.IsSelected(false) > 0).ToList();
            foreach (var obj in selected)
                obj.SetSelectedQuietly(false);
            if (selected.Count > 0)
                RhinoDoc.OnDeselectAllObjects(m_doc, selected.Count);
            return selected.Count;
        }

        public bool ModifyAttributes(Guid objectId, ObjectAttributes newAttributes, bool quiet)
        {
            return ModifyAttributes(FindId(objectId), newAttributes, quiet);
        }

        public bool ModifyAttributes(ObjRef objref, ObjectAttributes newAttributes, bool quiet)
        {
            return ModifyAttributes(objref.ObjectId, newAttributes, quiet);
        }

        /// <summary>Gives the object a copy of the attributes (its id kept) and raises ModifyObjectAttributes.</summary>
        public bool ModifyAttributes(RhinoObject obj, ObjectAttributes newAttributes, bool quiet)
        {
            if (obj == null || newAttributes == null || obj.Document != m_doc || obj.IsDeleted)
                return false;
            var old = obj.Attributes;
            var attrs = newAttributes.Duplicate();
            attrs.ObjectId = old.ObjectId;
            obj.Attributes = attrs;
            if (obj.IsHidden || obj.IsLocked)
                obj.SetSelectedQuietly(false);
            m_doc.Modified = true;
            RhinoDoc.OnModifyObjectAttributes(m_doc, obj, old, attrs);
            return true;
        }

        public bool Show(Guid objectId, bool ignoreLayerMode)
        {
            return SetMode(FindId(objectId), ObjectMode.Hidden, ObjectMode.Normal);
        }

        public bool Show(ObjRef objref, bool ignoreLayerMode)
        {
            return Show(objref.ObjectId, ignoreLayerMode);
        }

        public bool Show(RhinoObject obj, bool ignoreLayerMode)
        {
            return SetMode(obj, ObjectMode.Hidden, ObjectMode.Normal);
        }

        public bool Hide(Guid objectId, bool ignoreLayerMode)
        {
            return SetMode(FindId(objectId), null, ObjectMode.Hidden);
        }

        public bool Hide(ObjRef objref, bool ignoreLayerMode)
        {
            return Hide(objref.ObjectId, ignoreLayerMode);
        }

        public bool Hide(RhinoObject obj, bool ignoreLayerMode)
        {
            return SetMode(obj, null, ObjectMode.Hidden);
        }

        public bool Lock(RhinoObject obj, bool ignoreLayerMode) => obj != null && Lock(obj.Id, ignoreLayerMode);

        public bool Lock(Guid objectId, bool ignoreLayerMode)
        {
            return SetMode(FindId(objectId), null, ObjectMode.Locked);
        }

        public bool Unlock(Guid objectId, bool ignoreLayerMode)
        {
            return SetMode(FindId(objectId), ObjectMode.Locked, ObjectMode.Normal);
        }

        public bool Unlock(RhinoObject obj, bool ignoreLayerMode) => obj != null && Unlock(obj.Id, ignoreLayerMode);

        public bool Unlock(ObjRef objref, bool ignoreLayerMode)
        {
            return Unlock(objref.ObjectId, ignoreLayerMode);
        }

        /// <summary>Moves the object from mode `from` (any mode when null) to mode `to`.</summary>
        bool SetMode(RhinoObject obj, ObjectMode? from, ObjectMode to)
        {
            if (obj == null || (from.HasValue && obj.Attributes.Mode != from.Value))
                return false;
            if (obj.Attributes.Mode == to)
                return true;
            var attrs = obj.Attributes.Duplicate();
            attrs.Mode = to;
            return ModifyAttributes(obj, attrs, true);
        }

        /// <summary>Transforms a copy of the object (the same kind of object): it replaces the object (same id) or is added as a new one.</summary>
        public Guid Transform(Guid objectId, Transform xform, bool deleteOriginal)
        {
            var obj = FindId(objectId);
            var copy = obj != null ? obj.DuplicateObject() : null;
            if (copy == null || !copy.TransformGeometry(xform))
                return Guid.Empty;
            if (deleteOriginal)
                return ReplaceObject(obj, copy) ? objectId : Guid.Empty;
            copy.Attributes.ObjectId = Guid.Empty;
            return AddObject(copy, copy.Attributes);
        }

        public Guid Transform(ObjRef objref, Transform xform, bool deleteOriginal)
        {
            return Transform(objref.ObjectId, xform, deleteOriginal);
        }

        public Guid Transform(RhinoObject obj, Transform xform, bool deleteOriginal)
        {
            return Transform(obj.Id, xform, deleteOriginal);
        }

        /// <summary>Adds a transformed copy of the object (the history link is not kept).</summary>
        public Guid TransformWithHistory(Guid objectId, Transform xform) => Transform(objectId, xform, false);
        public Guid TransformWithHistory(ObjRef objref, Transform xform) => Transform(objref.ObjectId, xform, false);
        public Guid TransformWithHistory(RhinoObject obj, Transform xform) => Transform(obj.Id, xform, false);

        public IEnumerator<RhinoObject> GetEnumerator()
        {
            return m_objects.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    
        /// <summary>The objects (not deleted) of the given types.</summary>
        public RhinoObject[] FindByObjectType(ObjectType filter)
        {
            return m_objects.Where(o => !o.IsDeleted && (o.ObjectType & filter) != 0).ToArray();
        }

        /// <summary>The objects in the group.</summary>
        public RhinoObject[] FindByGroup(int groupIndex)
        {
            return m_objects.Where(o => !o.IsDeleted && o.Attributes.GetGroupList() != null && o.Attributes.GetGroupList().Contains(groupIndex)).ToArray();
        }

        /// <summary>Replaces a point object's geometry by a point at the location.</summary>
        public bool Replace(Guid objectId, Point3d point) => Replace(objectId, new Point(point));

        public int Select(IEnumerable<Guid> objectIds, bool select) => RhinoObject.SelectTogether(objectIds.Select(FindId).Where(o => o != null), select);
        /// <summary>Gives the object the render material.</summary>
        public bool ModifyRenderMaterial(System.Guid objectId, Rhino.Render.RenderMaterial material) { var obj = Find(objectId); if (obj == null || material == null) return false; obj.RenderMaterial = material; return true; }

        public RhinoObject[] FindByLayer(string layerName) { int index = m_doc.Layers.Find(layerName, true); return index < 0 ? null : FindByLayer(m_doc.Layers[index]); }
    }
}
