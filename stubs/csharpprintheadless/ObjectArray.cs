// Stand-in for the native print SDK's DataObjectArray and its iterator (DataObjectIter): a list of held data objects.
using System;
using System.Collections.Generic;

namespace csharpprintheadless
{
    public class ObjectArray : NativeObject
    {
        public ObjectArray() : base("geoapi.datamodel.DataObjectArray") { }

        public List<IntPtr> Items { get; } = new List<IntPtr>();

        public void Add(IntPtr item)
        {
            Heap.Grab(item);
            Items.Add(item);
        }

        public void RemoveAt(int index)
        {
            IntPtr item = Items[index];
            Items.RemoveAt(index);
            Heap.Release(item);
        }

        public void Clear()
        {
            while (Items.Count > 0)
                RemoveAt(Items.Count - 1);
        }

        public override IEnumerable<IntPtr> Held() => Items;

        public static IntPtr CSharp_DataObjectArrayUpcast(IntPtr self) => self;
        public static IntPtr CSharp_new_DataObjectArray__SWIG_0() => new ObjectArray().Handle;
        public static void CSharp_delete_DataObjectArray(IntPtr self) => Heap.Release(self);
        public static int CSharp_DataObjectArray_length__SWIG_0(IntPtr self) => Heap.Get<ObjectArray>(self).Items.Count;
        public static void CSharp_DataObjectArray_append(IntPtr self, IntPtr item) => Heap.Get<ObjectArray>(self).Add(item);
        public static IntPtr CSharp_DataObjectArray_getItem__SWIG_0(IntPtr self, int index) => Heap.Get<ObjectArray>(self).Items[index];
        public static void CSharp_DataObjectArray_clear(IntPtr self) => Heap.Get<ObjectArray>(self).Clear();
        public static int CSharp_DataObjectArray_find(IntPtr self, IntPtr item) => Heap.Get<ObjectArray>(self).Items.IndexOf(item);
        public static void CSharp_DataObjectArray_remove(IntPtr self, int index) => Heap.Get<ObjectArray>(self).RemoveAt(index);
        public static IntPtr CSharp_DataObjectArray_getIterator(IntPtr self) => new Iterator(Heap.Get<ObjectArray>(self)).Handle;

        /// <summary>DataObjectIter: a position in the array, before its first item until the first next.</summary>
        public class Iterator : NativeObject
        {
            readonly ObjectArray array;
            int index = -1;

            public Iterator(ObjectArray array) : base("geoapi.datamodel.DataObjectIter")
            {
                this.array = array;
                Heap.Grab(array.Handle);
            }

            public override IEnumerable<IntPtr> Held() => new[] { array.Handle };

            public static IntPtr CSharp_DataObjectIterUpcast(IntPtr self) => self;
            public static void CSharp_delete_DataObjectIter(IntPtr self) => Heap.Release(self);
            public static bool CSharp_DataObjectIter_nextItem(IntPtr self) { var it = Heap.Get<Iterator>(self); return ++it.index < it.array.Items.Count; }
            public static IntPtr CSharp_DataObjectIter_currentItem(IntPtr self) { var it = Heap.Get<Iterator>(self); return it.index >= 0 && it.index < it.array.Items.Count ? it.array.Items[it.index] : IntPtr.Zero; }
            public static void CSharp_DataObjectIter_reset(IntPtr self) => Heap.Get<Iterator>(self).index = -1;
        }
    }
}
