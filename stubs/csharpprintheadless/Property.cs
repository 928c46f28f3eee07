// Stand-in for the native print SDK's Property: one named, typed value of a property bag ("int", "bool", "double",
// "string", or the type string of the object it holds).
using System;
using System.Collections.Generic;

namespace csharpprintheadless
{
    public class Property : NativeObject
    {
        IntPtr text;

        public Property(string name, string type) : base("geoapi.datamodel.Property")
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public string Type { get; }
        public object Value { get; private set; }

        internal void Assign(object value)
        {
            if (value is IntPtr held)
                Heap.Grab(held);
            if (Value is IntPtr old)
                Heap.Release(old);
            Value = value;
        }

        /// <summary>The value as a string object owned by the property (the wrapper reads it without owning it).</summary>
        internal IntPtr Text()
        {
            if (text != IntPtr.Zero)
                Heap.Release(text);
            text = new GeoText(Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty).Handle;
            return text;
        }

        public override IEnumerable<IntPtr> Held()
        {
            if (text != IntPtr.Zero)
                yield return text;
        }

        public static string CSharp_Property_typeString(IntPtr self) => Heap.Get<Property>(self).Type;
        public static void CSharp_Property_clear(IntPtr self) => Heap.Get<Property>(self).Assign(null);
    }
}
