// Stand-in for the native print SDK's object heap: the pointers the wrapper holds are handles into this table, and an
// object lives while something holds it (reference counted, as the SDK's data objects are).
using System;
using System.Collections.Generic;

namespace csharpprintheadless
{
    public static class Heap
    {
        static readonly Dictionary<long, NativeObject> objects = new Dictionary<long, NativeObject>();
        static long next = 0x10000;

        public static IntPtr Add(NativeObject obj)
        {
            lock (objects)
            {
                next += 16;
                objects[next] = obj;
                obj.Handle = new IntPtr(next);
                return obj.Handle;
            }
        }

        /// <summary>The object behind a pointer; a null or freed pointer raises the SDK's error.</summary>
        public static T Get<T>(IntPtr handle) where T : NativeObject
        {
            NativeObject obj;
            lock (objects)
                objects.TryGetValue(handle.ToInt64(), out obj);
            if (obj is T typed)
                return typed;
            throw Callbacks.Error(obj == null ? "Invalid native pointer" : "Native object is a " + obj.TypeName + ", not a " + typeof(T).Name);
        }

        public static T Find<T>(IntPtr handle) where T : NativeObject
        {
            lock (objects)
                return objects.TryGetValue(handle.ToInt64(), out NativeObject obj) ? obj as T : null;
        }

        public static void Grab(IntPtr handle)
        {
            var obj = Find<NativeObject>(handle);
            if (obj != null)
                lock (objects)
                    obj.RefCount++;
        }

        /// <summary>Drops one hold on the object; at none it is freed and lets go of what it holds.</summary>
        public static void Release(IntPtr handle)
        {
            var obj = Find<NativeObject>(handle);
            if (obj == null)
                return;
            lock (objects)
            {
                if (--obj.RefCount > 0)
                    return;
                objects.Remove(handle.ToInt64());
            }
            foreach (var held in obj.Held())
                Release(held);
        }
    }
}
