/*
 * Holds serializable parameters: a base plane, two double dimensions, two segment counts, two
 * integer factors and two flags. Unlike BoxSettings and ShellSettings it has no explicit
 * constructor, so defaults come only from the field initializers. Every property reads or writes
 * its field directly with no range checks. Deserialization skips the initializers, so a restored
 * object takes all its values from the stream.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// 哑铃面的参数类
    /// </summary>
    [DataContract]
    public class FrameSettings
    {
        /// <summary>
        /// WorldXY does not depend on a document or viewport, so this class can be created when no
        /// Rhino view is open.
        /// </summary>
        [DataMember]
        private Plane basePlane = Plane.WorldXY;

        /// 管道的半径
        [DataMember]
        private double depth = 4;

        [DataMember]
        private double height = 8;

        /// 管道上的分段数 最大为200
        [DataMember]
        private int columns = 12;

        /// 圆上的分段数为 最大为200
        [DataMember]
        private int rows = 4;

        /// 沿z轴的偏移量
        [DataMember]
        private int repeats = -1;

        /// 沿z轴的偏移量
        [DataMember]
        private int multiplier = -1;

        /// <summary>
        /// The two flags default to false and are stored independently; nothing in this class links
        /// one to the other.
        /// </summary>
        [DataMember]
        private bool isInverted = false;

        [DataMember]
        private bool isMirrored = false;

        /// <summary>
        /// 管道的半径
        /// </summary>
        public double Depth
        {
            get { return depth; }
            // Any double is stored, including zero or negative values.
            set { depth = value; }
        } 
       /// <summary>
        /// 哑铃的方向
        /// </summary>
        public double Height
        {
            get { return height; }
            set { height = value; }
        }


        /// <summary>
        /// 管道上的分段数 最大为300
        /// </summary>
        public int Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        /// <summary>
        /// 圆上的分段数 最大为300
        /// </summary>
        public int Rows
        {
            get { return rows; }
            set { rows = value; }
        }
        /// <summary>
        /// / 沿z轴的偏移量
        /// </summary>
        public int Repeats
        {
            // Repeats and Multiplier both start at -1, while the fields with the same names in
            // PanelSettings start at 1. Code that handles both classes sees different defaults.
            get { return repeats; }
            set { repeats = value; }
        }
        /// <summary>
        /// / 沿z轴的偏移量
        /// </summary>
        public int Multiplier
        {
            get { return multiplier; }
            set { multiplier = value; }
        }
        /// <summary>
        /// 是否沿z轴偏移
        /// </summary>
        public bool IsMirrored
        {
            get { return isMirrored; }
            set { isMirrored = value; }
        }
        /// <summary>
        /// 是否沿z轴偏移
        /// </summary>
        public bool IsInverted
        {
            get { return isInverted; }
            set { isInverted = value; }
        }
        /// <summary>
        /// / 面的轴
        /// </summary>
        public Plane BasePlane
        {
            // The getter returns a copy of the value-type plane. Assign a modified plane back
            // through the setter to change it.
            get { return basePlane; }
            set { basePlane = value; }
        }

    }
}
