/*
 * Holds a signet ring's dimensions and profile curves, and turns them into bytes and back with the
 * .NET binary formatter. When reading, each side or top curve is first looked up by its stored
 * name in the Kernel curve libraries. A library entry found there is used instead of the stored
 * geometry. If no curve was stored, the library default is used. Copies are made through the copy
 * constructor, and every type name met while reading passes through the nested binder's allowlist.
 */
namespace EvroTra.Geometry
{
    using Rhino.Geometry;
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    /// <summary>
    /// With both the attribute and ISerializable, the formatter calls GetObjectData when writing
    /// and the (SerializationInfo, StreamingContext) constructor when reading.
    /// </summary>
    [Serializable]
    public class SignetRingParameters : ISerializable
    {
        public Plane Origin { get; set; }

        public string Size { get; set; }

        public string Region { get; set; }

        public RGCurve SideShape { get; set; }

        public double TopHeight { get; set; }

        public RGCurve TopShape { get; set; }

        public RGCurve MidShape { get; set; }

        public double TopWidth { get; set; }

        public double FrontBottomThick { get; set; }

        public double FrontMidThick { get; set; }

        public double FrontTopThick { get; set; }

        public double RingSizeDiameter { get; set; }

        public double SideBottomThick { get; set; }

        /// <summary>
        /// Entries in SerializationInfo are looked up by these exact strings, so changing one stops
        /// data stored under the old string from being found.
        /// </summary>
        public const string KeySize = "Size";
        public const string KeyRegion = "Region";
        public const string KeySideShape = "SideShape";
        public const string KeyTopHeight = "TopHeight";
        public const string KeyTopShape = "TopShape";
        public const string KeyMidShape = "MidShape";
        public const string KeyTopWidth = "TopWidth";
        public const string KeyFrontBottomThickness = "FrontBottomThick";
        public const string KeyFrontMidThickness = "FrontMidThick";
        public const string KeyFrontTopThickness = "FrontTopThick";
        public const string KeyRingSizeDiameter = "RingSizeDiameter";
        public const string KeySideBottomThickness = "SideBottomThick";
        public const string KeySideCurveName = "SideCurveName";
        public const string KeyTopCurveName = "TopCurveName";
        public const string KeyMidCurveName = "MidCurveName";
        public const string KeySideshapeid = "SideShapeId";
        public const string KeyTopShapeid = "TopShapeId";
        public const string KeyMidShapeid = "MidShapeId";
        public SignetRingParameters()
        {
        }
        /// <summary>
        /// SerializationInfo.GetDouble and GetString throw SerializationException when a key is
        /// absent, so one missing entry fails the whole read.
        /// </summary>
        public SignetRingParameters(SerializationInfo info, StreamingContext context)
        {
            this.FrontBottomThick = info.GetDouble(KeyFrontBottomThickness);
            this.FrontMidThick = info.GetDouble(KeyFrontMidThickness);
            this.FrontTopThick = info.GetDouble(KeyFrontTopThickness);
            this.RingSizeDiameter = info.GetDouble(KeyRingSizeDiameter);
            this.SideBottomThick = info.GetDouble(KeySideBottomThickness);
            this.TopHeight = info.GetDouble(KeyTopHeight);
            this.TopWidth = info.GetDouble(KeyTopWidth);

            //==================================================SIDESHAPE================================================================================
            string sidecurvename = info.GetString(KeySideCurveName);
            string topcurvename = info.GetString(KeyTopCurveName);

            // A stored null comes back as null, fails the pattern match, and leads to the library
            // default.
            object sideshapeobj = info.GetValue(KeySideShape, typeof(Curve));
            if (sideshapeobj is Curve sideshape)
            {
                // A library curve with the stored name takes precedence over the stored geometry.
                // For example, if "X" is in the library, its entry is used even when the stored
                // curve differs. Only an unknown name wraps the stored curve as a new SideCurve
                // under that name.
                this.SideShape = Kernel.LibrarySideCurves.FindByName(sidecurvename);
                if (this.SideShape == null)
                    this.SideShape = new RGCurve(sideshape, RGCurve.CurveType.SideCurve, sidecurvename);
            }
            else
            {
                this.SideShape = Kernel.LibrarySideCurves.GetDefault();
            }


            //==================================TOPSHAPE========================================================================================
            object topshapeobj = info.GetValue(KeyTopShape, typeof(Curve));
            if (topshapeobj is Curve topshape)
            {
                // Same precedence as the side curve, but here the library is
                // LibrarySignetTopCurves and the curve type is SignedTopCurve.
                this.TopShape = Kernel.LibrarySignetTopCurves.FindByName(topcurvename);
                if (this.TopShape == null)
                    this.TopShape = new RGCurve(topshape, RGCurve.CurveType.SignedTopCurve, topcurvename);
            }
            else
            {
                this.TopShape = Kernel.LibrarySignetTopCurves.GetDefault();
            }
        }

        /// <summary>
        /// Number, string and Plane values are assigned directly, and Plane is a struct, so it is
        /// copied by value. Each non-null curve is replaced by its Duplicate() result rather than
        /// sharing the reference, and null curves stay null.
        /// </summary>
        public SignetRingParameters(SignetRingParameters other)
        {
            this.Region = other.Region;
            this.Size = other.Size;
            this.FrontBottomThick = other.FrontBottomThick;
            this.FrontMidThick = other.FrontMidThick;
            this.FrontTopThick = other.FrontTopThick;
            this.RingSizeDiameter = other.RingSizeDiameter;
            this.SideBottomThick = other.SideBottomThick;
            this.TopHeight = other.TopHeight;
            this.TopWidth = other.TopWidth;
            this.Origin = other.Origin;

            if (other.SideShape != null) this.SideShape = other.SideShape.Duplicate();
            if (other.TopShape != null) this.TopShape = other.TopShape.Duplicate();
            if (other.MidShape != null) this.MidShape = other.MidShape.Duplicate();
        }

        public SignetRingParameters Duplicate() => new SignetRingParameters(this);

        public byte[] Serialize()
        {
            IFormatter serializer = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms, this);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Setting the binder routes every type name in the stream through ParametersBinder. The
        /// final cast throws InvalidCastException if the root object is another permitted type.
        /// </summary>
        public static SignetRingParameters Deserialize(byte[] data)
        {
            IFormatter serializer = new BinaryFormatter { Binder = new ParametersBinder() };
            using (MemoryStream ms = new MemoryStream(data))
            {
                return (SignetRingParameters)serializer.Deserialize(ms);
            }
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        private sealed class ParametersBinder : SerializationBinder
        {
            /// <summary>
            /// Only the simple assembly name is compared, so version and key token are ignored. The
            /// three candidate assemblies are tried in order, and the first whose name matches
            /// decides.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                string name = new System.Reflection.AssemblyName(assemblyName).Name;
                Type type = null;
                foreach (var asm in new[] { typeof(SignetRingParameters).Assembly, typeof(Curve).Assembly, typeof(object).Assembly })
                    if (type == null && asm.GetName().Name == name) type = asm.GetType(typeName, false);
                Type t = type;
                while (t != null && t.IsArray) t = t.GetElementType();
                // The accepted types are those from this assembly, Rhino.Geometry types from
                // Curve's assembly, primitives, string, Guid, decimal and DateTime. For example, a
                // generic List from the core library fails every test.
                if (t != null && (t.Assembly == typeof(SignetRingParameters).Assembly
                    || (t.Assembly == typeof(Curve).Assembly && t.Namespace == "Rhino.Geometry")
                    || t.IsPrimitive || t == typeof(string) || t == typeof(Guid) || t == typeof(decimal) || t == typeof(DateTime)))
                    return type;
                // This is also reached when the assembly is unknown or the type lookup returned
                // null. Storing a value of any other type therefore needs this list widened first.
                throw new SerializationException("Type not permitted in signet ring data: " + typeName);
            }
        }
    }
}
