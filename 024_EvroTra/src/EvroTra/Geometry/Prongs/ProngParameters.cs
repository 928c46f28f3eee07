/*
 * Holds the settings that describe one prong (placement plane, table and pavilion heights, three
 * radii, orientation, profile shape, smooth-cap options and an optional gem-setting curve) and
 * makes copies of them. The constructors chain so that the full-argument ones fill every field and
 * set defaults, and the shorter ones then override a few of them. Binary data is read back through
 * Deserialize, which sends BinaryFormatter through ProngBinder so that only listed kinds of type
 * can be created. The serialization constructor then rebuilds the fields from named entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using EvroTra.Tools;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// This class represents a prong.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProngParameters : IEquatable<ProngParameters>, ISerializable, IExtensibleDataObject
    {
        #region constants

        public const string KEY_OBJECTTYPE = "ObjectType";
        public const string KEY_MOTHER = "Mother";
        public const string KEY_PLANEPRONG = "PlaneProng";
        public const string KEY_TABLEHEIGHT = "TableHeight";
        public const string KEY_PAVILLIONHEIGHT = "PavillionHeight";
        public const string KEY_RADIUSTOP = "RadiusTop";
        public const string KEY_RADIUSMID = "RadiusMid";
        public const string KEY_RADIUSBOTTOM = "RadiusBottom";
        public const string KEY_ORIENTATION = "Orientation";
        public const string KEY_SHAPE = "Shape";
        public const string KEY_SMOOTHCAP = "SmoothCap";
        public const string KEY_CAPHEIGHT = "CapHeight";
        public const string KEY_GEMCURVE = "GemCurve";
        public const string KEY_GEMINSIDE = "GemInside";
        public const string KEY_POSITIONONCURVE = "PositionOnCurve";
        public const string KEY_SHAPEID = "ShapeId";
        public const string KEY_SHAPENAME = "ShapeName";

        #endregion

        #region ctor

        /// <summary>
        /// Reads each field by its literal entry name. These names match the KEY_ constants, apart
        /// from "BaseCurves". Fields that are not read here, such as ExtensionData, keep their
        /// defaults.
        /// </summary>
        public ProngParameters(SerializationInfo info, StreamingContext context)
        {
            CapHeight = info.GetDouble("CapHeight");

            GemCurve = info.GetValue("GemCurve", typeof(Curve)) as Curve;
            GemInside = info.GetDouble("GemInside");
            Orientation = info.GetDouble("Orientation");
            PavillionHeight = info.GetDouble("PavillionHeight");
            // Plane is a struct, so PlaneProng starts as a default Plane. It is replaced only when
            // the stored entry really is a Plane.
            PlaneProng = new Plane();
            object testvalue = info.GetValue("PlaneProng", typeof(Plane));
            if (testvalue != null)
            {
                if (testvalue is Plane) PlaneProng = (Plane) testvalue;
            }
            PositionOnCurve = info.GetDouble("PositionOnCurve");
            RadiusBottom = info.GetDouble("RadiusBottom");
            RadiusMid = info.GetDouble("RadiusMid");
            RadiusTop = info.GetDouble("RadiusTop");
            SmoothCap = info.GetBoolean("SmoothCap");
            TableHeight = info.GetDouble("TableHeight");
            // Shape ends up as the parsed curve when TryParse sets it. It is null after an
            // InvalidCastException or a missing curve, and it falls back to the library default
            // only when a NullReferenceException is caught.
            RGCurve shape = null;
            try
            {
                var baseCurves = info.GetValue("BaseCurves", typeof(BaseCurves)) as BaseCurves;
                if (baseCurves != null && baseCurves.Curve != null)
                {
                    bool result = RGCurveParser.TryParse(baseCurves, out shape);
                }
            }
            catch (InvalidCastException)
            {
            }
            catch (NullReferenceException)
            {
                shape = Kernel.LibraryBaseCurves.GetDefault();
            }
            Shape = shape;
        }

        public ProngParameters()
        {
            // A right angle (π/2) is the orientation every shorter constructor passes on when none
            // is given.
            Orientation = Math.PI/2.0;
        }

        /// <summary>
        /// Uses one radius for top, mid and bottom and an orientation of π/2. Because this overload
        /// has no optional parameters, a call with exactly four arguments resolves here rather than
        /// to the next constructor.
        /// </summary>
        public ProngParameters(Plane plane, double tableHeight, double depth, double radius) : this(plane, tableHeight, depth, radius, radius, radius, Math.PI/2.0)
        {
        }

        /// <summary>
        /// Runs the four-argument constructor first and then overwrites its cap and shape defaults.
        /// For example, capHeight 0 gives SmoothCap false and CapHeight 0 instead of 0.010, and
        /// capHeight 0.3 turns SmoothCap on. Shape is assigned even when it is null, which replaces
        /// the library default.
        /// </summary>
        public ProngParameters(Plane plane, double tableHeight, double depth, double radius, double capHeight = 0.0, RGCurve shape = null) : this(plane, tableHeight, depth, radius)
        {
            if (capHeight > 0.0) SmoothCap = true;
            CapHeight = capHeight;
            Shape = shape;
        }

        public ProngParameters(Plane plane, double tableHeight, double depth, double radiusTop, double radiusMid, double radiusBottom, double orientation)
        {
            PlaneProng = plane;
            TableHeight = tableHeight;
            PavillionHeight = depth;
            RadiusTop = radiusTop;
            RadiusMid = radiusMid;
            RadiusBottom = radiusBottom;
            Orientation = orientation;
            SmoothCap = false;
            // The default cap length is 0.010, but SmoothCap stays off until a caller enables it.
            CapHeight = 0.010;
            Shape = Kernel.LibraryBaseCurves.GetDefault();
        }

        /// <summary>
        /// Chains with one radius for all three radii and orientation π/2, then replaces the
        /// default shape with the given one, even if that is null.
        /// </summary>
        public ProngParameters(Plane plane, double tableHeight, double depth, double radius, Curve gemCurve, double gemInside, RGCurve shape) : this(plane, tableHeight, depth, radius, radius, radius, Math.PI/2.0, gemCurve, gemInside)
        {
            Shape = shape;
        }

        public ProngParameters(Plane plane, double tableHeight, double depth, double radiusTop, double radiusMid, double radiusBottom, double orientation, Curve gemCurve, double gemInside)
        {
            PlaneProng = plane;
            TableHeight = tableHeight;
            PavillionHeight = depth;
            RadiusTop = radiusTop;
            RadiusMid = radiusMid;
            RadiusBottom = radiusBottom;
            Orientation = orientation;
            SmoothCap = false;
            CapHeight = 0.010;
            Shape = Kernel.LibraryBaseCurves.GetDefault();
            // Stores a duplicate so that later edits to the caller's curve do not reach this
            // prong. GemCurve stays null when none is given.
            if (gemCurve != null) GemCurve = gemCurve.DuplicateCurve();
            GemInside = gemInside;
        }

        /// <summary>
        /// Copies every data field. PlaneProng, Shape and GemCurve are duplicated rather than
        /// shared. A null Shape in the source becomes the library default in the copy, and
        /// ExtensionData is not carried over.
        /// </summary>
        public ProngParameters(ProngParameters other)
        {
            PlaneProng = new Plane(other.PlaneProng);
            TableHeight = other.TableHeight;
            PavillionHeight = other.PavillionHeight;
            RadiusTop = other.RadiusTop;
            RadiusMid = other.RadiusMid;
            RadiusBottom = other.RadiusBottom;
            Orientation = other.Orientation;
            SmoothCap = other.SmoothCap;
            CapHeight = other.CapHeight;
            GemInside = other.GemInside;
            if (other.Shape == null) Shape = Kernel.LibraryBaseCurves.GetDefault();
            else Shape = other.Shape.Duplicate();
            if (other.GemCurve != null) GemCurve = (other.GemCurve.Duplicate()) as Curve;
            PositionOnCurve = other.PositionOnCurve;
        }

        #endregion

        /// <summary>
        /// Because this is an expression-bodied property, every read builds a new instance, so
        /// callers can change the result freely.
        /// </summary>
        public static ProngParameters DefaultParameters => new ProngParameters
        {
            Orientation = Math.PI/2.0,
            CapHeight = 0.2,
            SmoothCap = true,
            PavillionHeight = 0.5,
            TableHeight = 0.3,
            RadiusBottom = 0.2,
            RadiusMid = 0.2,
            RadiusTop = 0.2,
            Shape = Kernel.LibraryBaseCurves.GetDefault(),
            GemCurve = null
        };

        #region properties

        [DataMember]
        public Plane PlaneProng;

        [DataMember]
        public double TableHeight;

        [DataMember]
        public double PavillionHeight;

        [DataMember]
        public double RadiusTop;

        [DataMember]
        public double RadiusMid;

        [DataMember]
        public double RadiusBottom;

        [DataMember]
        public double Orientation;

        [DataMember]
        public RGCurve Shape;

        #region smoothCapping

        /// <summary> If true the prong will be smoothly capped
        /// </summary>
        [DataMember]
        public bool SmoothCap;

        /// <summary> Defines the length of the smooth cap region where prong will have constant diameter at top
        /// </summary>
        [DataMember]
        public double CapHeight;

        #endregion

        #region attributes for gemsetting

        /// <summary> The curve depends from the scheme of gem setting where the prongs will be aligned
        /// </summary>
        [DataMember]
        public Curve GemCurve;

        /// <summary>
        /// The inner radius of Torus, if the curve is closed
        /// </summary>
        [DataMember]
        public double GemInside;

        /// <summary>
        /// The position where prong will sit on the curve
        /// </summary>
        [DataMember]
        public double PositionOnCurve;

        #endregion

        #endregion

        #region methods

        /// <summary>
        /// Expects bytes from BinaryFormatter. ProngBinder rejects any type outside its allowed set
        /// by throwing a SerializationException, and the final cast throws if the root object is
        /// not a ProngParameters.
        /// </summary>
        public static ProngParameters Deserialize(Byte[] serialized)
        {
            IFormatter formatter = new BinaryFormatter();
            formatter.Binder = new ProngBinder();
            using (MemoryStream stream = new MemoryStream(serialized))
            {
                return (ProngParameters) formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Compares plane, heights, radii, orientation, cap settings and shape Id. GemCurve,
        /// GemInside and PositionOnCurve do not affect the result. Both instances need a non-null
        /// Shape for the Id comparison.
        /// </summary>
        public bool Equals(ProngParameters other)
        {
            if (other == null) return false;
            if (this.PlaneProng != other.PlaneProng ||
                this.TableHeight != other.TableHeight ||
                this.PavillionHeight != other.PavillionHeight ||
                this.Orientation != other.Orientation ||
                this.Shape.Id != other.Shape.Id ||
                this.RadiusBottom != other.RadiusBottom ||
                this.RadiusMid != other.RadiusMid ||
                this.RadiusTop != other.RadiusTop ||
                this.SmoothCap != other.SmoothCap ||
                this.CapHeight != other.CapHeight) return false;
            else return true;
        }

        public ProngParameters Duplicate()
        {
            return new ProngParameters(this);
        }

        private sealed class ProngBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the assembly-qualified name, then treats a type that cannot be resolved the
            /// same as a type that is not allowed.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type)) throw new SerializationException("Type not allowed: " + typeName);
                return type;
            }

            /// <summary>
            /// Arrays are judged by their element type, and generic types need every type argument
            /// allowed. For example, List&lt;Curve&gt; passes because Curve's assembly is listed
            /// and List is in System.Collections.Generic, while a Dictionary with a value type from
            /// another assembly fails.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray) return IsAllowed(type.GetElementType());
                if (type.IsGenericType && !type.GetGenericArguments().All(IsAllowed)) return false;
                // Primitives, enums and a few common framework value types are allowed no matter
                // which assembly they come from.
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid)) return true;
                if (type.IsGenericType && type.Namespace == "System.Collections.Generic") return true;
                Assembly assembly = type.Assembly;
                // Any other type must come from this assembly, from the assembly that defines
                // Rhino's Curve, or from the assembly that defines BaseCurves.
                return assembly == typeof(ProngParameters).Assembly || assembly == typeof(Curve).Assembly || assembly == typeof(BaseCurves).Assembly;
            }
        }

        #region serialization

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        #endregion

        #endregion

        /// <summary>
        /// Keeps data-contract members that this class does not know about, so they survive a round
        /// trip.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Event data that carries a list of prong settings together with a count field.
    /// </summary>
    public class ProngParametersArgs : EventArgs
    {
        public int Num;
        public List<ProngParameters> Parameters;

        public ProngParametersArgs()
        {
        }
    }
}
