/*
 * Holds serializable parameters: a base plane, three double dimensions, two segment counts, two
 * integer factors and two flags. There is no constructor. basePlane therefore starts as the
 * default Plane value, with zero origin and zero axes, rather than a viewport or world plane, and
 * BasePlane needs to be assigned before the plane is used. Each property reads or writes its field
 * directly, with no checks on the maximums named in the comments.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// 管道面的参数类
    /// </summary>
    [DataContract]
    public class PanelSettings
    {
        #region 字段

        /// 面的轴
        [DataMember]
        private Plane basePlane;

        /// 管道的半径
        [DataMember]
        private double width = 5;

        /// <summary>
        /// The defaults are width 5, thickness 2 and height 6. All three are stored unchecked, so
        /// zero or negative values are kept.
        /// </summary>
        [DataMember]
        private double thickness = 2;

        [DataMember]
        private double height = 6;

        /// 管道之间的横向的分段数 最大为200
        [DataMember]
        private int columns = 12;

        /// 圆上的分段数为 最大为200
        [DataMember]
        private int rows = 6;

        /// 沿z轴的偏移量
        [DataMember]
        private int repeats = 1;

        /// <summary>
        /// Both flags default to false, and repeats and multiplier default to 1.
        /// </summary>
        [DataMember]
        private bool isMirrored = false;

        /// 沿z轴的偏移量
        [DataMember]
        private int multiplier = 1;

        [DataMember]
        private bool isInverted = false;

        #endregion 字段
      
        #region 属性
        

        /// <summary>
        /// / 面的轴
        /// </summary>
        public Plane BasePlane
        {
            // The getter returns a copy of the plane. Assign a modified plane back through the
            // setter to change the stored one.
            get { return basePlane; }
            set { basePlane = value; }
        }

        /// <summary>
        /// / 沿z轴的偏移量
        /// </summary>
        public int Repeats
        {
            get { return repeats; }
            set { repeats = value; }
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
        public bool IsInverted
        {
            get { return isInverted; }
            set { isInverted = value; }
        }

        /// <summary>
        /// 管1径
        /// </summary>
        public double Thickness
        {
            get { return thickness; }
            set { thickness = value; }
        }

        /// <summary>
        /// 管2径
        /// </summary>
        public double Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// 内圆径
        /// </summary>
        public double Height
        {
            get { return height; }
            set { height = value; }
        }      
       /// <summary>
        /// rail上的分段数 最大为300
        /// </summary>
        public int Columns
        {
            get { return columns; }
            // This setter keeps whatever value it receives; the maximum named in the summary is
            // not enforced here.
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
        #endregion 属性
    }
}
