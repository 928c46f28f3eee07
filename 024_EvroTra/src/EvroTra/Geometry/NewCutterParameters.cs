/*
 * Holds a cutter's width, height, rotations, 2D position, centering flag, shape curve and number,
 * with two shared presets, a copy constructor, a field-by-field equality test and a constructor
 * that rebuilds an instance from serialization data. When rebuilt, the shape is not taken from the
 * stream as is: only its Id is read and looked up in Kernel.LibraryBaseCurves, falling back to the
 * library default when that lookup throws.
 */
using Newtonsoft.Json;
using Rhino.FileIO;
using Rhino.Geometry;
using System;
using System.Runtime.Serialization;

namespace EvroTra.Geometry
{
    [Serializable]
    public class NewCutterParameters : IEquatable<NewCutterParameters>, ISerializable
    {
        /// <summary>
        /// Keys under which the serialization constructor reads each value; GetDouble, GetBoolean
        /// and GetInt32 throw when a key is absent, so renaming a string makes data stored under
        /// the old key unreadable.
        /// </summary>
        public const string KEY_WIDTH        = "Width";
        public const string KEY_HEIGHT       = "Heigth";
        public const string KEY_ROTATE       = "Rotation";
        public const string KEY_ROTATEPOS    = "PositionRotate";
        public const string KEY_POSITION     = "Position";
        public const string KEY_TOCENTER     = "ToCenter";
        public const string KEY_SHAPE        = "ShapeCurve";
        public const string KEY_SHAPEID      = "ShapeID";
        public const string KEY_SHAPENAME    = "ShapeName";
        public const string KEY_NUM          = "Num";

        /// <summary>
        /// Shared preset for a 0.5 by 0.5 cutter at (2, -0.35), centered and using the library's
        /// default shape.
        /// </summary>
        public static NewCutterParameters Default = new NewCutterParameters()
        {
            Width = 0.5, Heigth = 0.5, Rotate = 0, RotatePos = 0, Position = new Point2d(2, -0.35),
            Shape = Kernel.LibraryBaseCurves.GetDefault(), Num = 0, ToCenter = true
        };

        /// <summary>
        /// Shared preset with zero size and Point2d.Unset as position; the shape is still the
        /// library default rather than null.
        /// </summary>
        public static NewCutterParameters Unset = new NewCutterParameters()
        {
            Width = 0, Heigth = 0, Rotate = 0, RotatePos = 0, Position = Point2d.Unset,
            Shape = Kernel.LibraryBaseCurves.GetDefault(), Num = 0, ToCenter = true
        };

        public double Width;
        public double Heigth;
        public double Rotate;
        public double RotatePos;
        public Point2d Position;
        public bool ToCenter;
        public RGCurve Shape;
        public int Num;

        public NewCutterParameters() { }

        /// <summary>
        /// Only the Id of the stored BaseCurves is used; a null entry or a failing FindById both
        /// land in the catch, so the shape falls back to the library default instead of aborting.
        /// </summary>
        public NewCutterParameters(SerializationInfo info, StreamingContext context)
        {
            BaseCurves _curves = null;
            _curves = ((BaseCurves)info.GetValue(KEY_SHAPE, typeof(BaseCurves)));
            RGCurve shape;
            try
            {
                shape = Kernel.LibraryBaseCurves.FindById(_curves.Id);
            }
            catch { shape = Kernel.LibraryBaseCurves.GetDefault(); }
            Shape = shape;
            Width = info.GetDouble(KEY_WIDTH);
            Heigth = info.GetDouble(KEY_HEIGHT);
            Rotate = info.GetDouble(KEY_ROTATE);
            RotatePos = info.GetDouble(KEY_ROTATEPOS);
            Position = (Point2d)info.GetValue(KEY_POSITION, typeof(Point2d));
            ToCenter = info.GetBoolean(KEY_TOCENTER);
            Num = info.GetInt32(KEY_NUM);
        }

        public NewCutterParameters(NewCutterParameters source)
        {
            Width = source.Width;
            Heigth = source.Heigth;
            Rotate = source.Rotate;
            RotatePos = source.RotatePos;
            Position = new Point2d(source.Position);
            Shape = source.Shape;
            Num = source.Num;
            ToCenter = source.ToCenter;
        }

        /// <summary>
        /// Doubles are compared exactly, so values that differ only by rounding count as different;
        /// the shape is compared by Id alone, so two distinct curve objects with the same Id are
        /// equal.
        /// </summary>
        public bool Equals(NewCutterParameters other)
        {
            if (Width != other.Width ||
                Heigth != other.Heigth ||
                Rotate != other.Rotate ||
                RotatePos != other.RotatePos ||
                Num != other.Num ||
                Position != other.Position ||
                ToCenter != other.ToCenter) return false;
            else if (Shape.Id != other.Shape.Id) return false;
            else return true;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
