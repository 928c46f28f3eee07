// Stand-in for the native print SDK's data model (Primitive, PropertyMap, DataObject): an object with a type string
// and a bag of named, typed properties. Holds the entry points every wrapper class shares: up-casts (the same
// pointer), deletion (one hold less) and the property bag.
using System;
using System.Collections.Generic;

namespace csharpprintheadless
{
    public class NativeObject
    {
        readonly Dictionary<string, Property> properties = new Dictionary<string, Property>();

        public NativeObject(string typeName)
        {
            TypeName = typeName;
            Heap.Add(this);
        }

        public string TypeName { get; }
        public IntPtr Handle { get; internal set; }
        internal int RefCount = 1;

        /// <summary>The property of that name, or null; a subclass may compute some of them.</summary>
        public virtual Property Find(string name)
        {
            return properties.TryGetValue(name, out Property p) ? p : null;
        }

        /// <summary>Sets (or adds) the property; an object value is held while it is the value.</summary>
        public void Set(string name, string type, object value)
        {
            if (!properties.TryGetValue(name, out Property p))
                properties[name] = p = new Property(name, type);
            p.Assign(value);
        }

        public object Get(string name)
        {
            return Find(name)?.Value;
        }

        public T Get<T>(string name, T missing)
        {
            object value = Get(name);
            return value is T typed ? typed : missing;
        }

        /// <summary>The object held by an object-valued property, or null.</summary>
        public T GetObject<T>(string name) where T : NativeObject
        {
            return Get(name) is IntPtr handle ? Heap.Find<T>(handle) : null;
        }

        /// <summary>What this object holds, released when it is freed.</summary>
        public virtual IEnumerable<IntPtr> Held()
        {
            foreach (var p in properties.Values)
            {
                if (p.Value is IntPtr held)
                    yield return held;
                yield return p.Handle;
            }
        }

        public static IntPtr CSharp_DataEventSourceUpcast(IntPtr self) => self;
        public static IntPtr CSharp_PropertyMapUpcast(IntPtr self) => self;
        public static IntPtr CSharp_DataObjectUpcast(IntPtr self) => self;
        public static IntPtr CSharp_GeometryUpcast(IntPtr self) => self;
        public static IntPtr CSharp_ModifierUpcast(IntPtr self) => self;
        public static IntPtr CSharp_PrinterModifyUpcast(IntPtr self) => self;
        public static IntPtr CSharp_MeshModifyUpcast(IntPtr self) => self;
        public static IntPtr CSharp_FileIOBaseUpcast(IntPtr self) => self;
        public static IntPtr CSharp_PropertyUpcast(IntPtr self) => self;
        public static IntPtr CSharp_CollectionUpcast(IntPtr self) => self;
        public static IntPtr CSharp_DynamicDataObjectUpcast(IntPtr self) => self;

        public static IntPtr CSharp_new_Primitive() => new NativeObject("geoapi.datamodel.Primitive").Handle;
        public static IntPtr CSharp_new_DataObject() => new NativeObject("geoapi.datamodel.DataObject").Handle;
        public static void CSharp_delete_Primitive(IntPtr self) => Heap.Release(self);
        public static void CSharp_delete_DataObject(IntPtr self) => Heap.Release(self);
        public static void CSharp_delete_PropertyMap(IntPtr self) => Heap.Release(self);
        public static void CSharp_DataObject_grab(IntPtr self) => Heap.Grab(self);
        public static void CSharp_DataObject_release(IntPtr self) => Heap.Release(self);
        public static string CSharp_DataObject_typeString(IntPtr self) => Heap.Get<NativeObject>(self).TypeName;

        public static void CSharp_PropertyMap_setWarnAboutPropertyNotExisting(IntPtr self, bool warn) { }
        public static bool CSharp_PropertyMap_hasProperty(IntPtr self, string name) => Heap.Get<NativeObject>(self).Find(name) != null;
        public static IntPtr CSharp_PropertyMap_getP(IntPtr self, string name) => Heap.Get<NativeObject>(self).Find(name)?.Handle ?? IntPtr.Zero;
        public static int CSharp_PropertyMap_getIntValue(IntPtr self, string name) => Heap.Get<NativeObject>(self).Get(name, 0);
        public static bool CSharp_PropertyMap_getBoolValue(IntPtr self, string name) => Heap.Get<NativeObject>(self).Get(name, false);
        public static double CSharp_PropertyMap_getDoubleValue(IntPtr self, string name) => Heap.Get<NativeObject>(self).Get(name, 0.0);
        public static IntPtr CSharp_PropertyMap_getStringValue(IntPtr self, string name) => Heap.Get<NativeObject>(self).Find(name)?.Text() ?? new GeoText(string.Empty).Handle;
        public static IntPtr CSharp_PropertyMap_getDataObjectValue(IntPtr self, string name) => Heap.Get<NativeObject>(self).Get(name, IntPtr.Zero);
        public static IntPtr CSharp_PropertyMap_getDataObjectArrayValue(IntPtr self, string name) => Heap.Get<NativeObject>(self).Get(name, IntPtr.Zero);
        public static IntPtr CSharp_PropertyMap_getGeoVectorValue(IntPtr self, string name) => Vector.Copy(Heap.Get<NativeObject>(self).GetObject<Vector>(name));

        public static void CSharp_PropertyMap_set__SWIG_0(IntPtr self, string name, double value) => Heap.Get<NativeObject>(self).Set(name, "double", value);
        public static void CSharp_PropertyMap_set__SWIG_1(IntPtr self, string name, int value) => Heap.Get<NativeObject>(self).Set(name, "int", value);
        public static void CSharp_PropertyMap_set__SWIG_2(IntPtr self, string name, bool value) => Heap.Get<NativeObject>(self).Set(name, "bool", value);
        public static void CSharp_PropertyMap_set__SWIG_3(IntPtr self, string name, IntPtr text) => Heap.Get<NativeObject>(self).Set(name, "string", Heap.Get<GeoText>(text).Text.ToString());
        public static void CSharp_PropertyMap_set__SWIG_4(IntPtr self, string name, IntPtr value) => SetObject(self, name, value);
        public static void CSharp_PropertyMap_set__SWIG_5(IntPtr self, string name, IntPtr vector) => SetObject(self, name, Vector.Copy(Heap.Get<Vector>(vector)), true);
        public static void CSharp_PropertyMap_set__SWIG_14(IntPtr self, string name, IntPtr array) => SetObject(self, name, array);

        /// <summary>An object-valued property takes the value's own type; a copy made for it is held by it alone.</summary>
        static void SetObject(IntPtr self, string name, IntPtr value, bool copy = false)
        {
            var obj = Heap.Get<NativeObject>(self);
            var held = Heap.Find<NativeObject>(value);
            obj.Set(name, held?.TypeName ?? obj.Find(name)?.Type ?? "geoapi.datamodel.DataObject", held == null ? (object)null : value);
            if (copy && held != null)
                Heap.Release(value);
        }
    }
}
