/*
 * Holds serializable parameters: a base plane, two double dimensions, two segment counts, a repeat
 * count and a flag. Like BoxSettings, the constructor reads the active viewport's construction
 * plane, so it needs an open document with an active view. It also sets every numeric default
 * again, to the same values as the initializers. Deserialization skips the constructor, so a
 * restored object takes its plane from the stream, not from the viewport.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// 椭圆形的参数类
    /// </summary>
    [DataContract]
    public class ShellSettings
    {
        #region 字段

        ///轴线
        [DataMember]
        private Plane basePlane;

        ///半径1
        [DataMember]
        private double depth = 5;

        ///半径2
        [DataMember]
        private double height = 8;

        /// 圆上的分段数 最大为300
        [DataMember]
        private int columns = 12;

        /// 圆心到指定曲线上的分段数 最大为300
        [DataMember]
        private int rows = 6;

        /// 管道数
        [DataMember]
        private int repeats = -1;

        /// 是否关闭蒙皮线
        [DataMember]
        private bool isMirrored = false;

        #endregion 字段
        /// <summary>
        /// Field initializers run first and these assignments run after them. Both sets hold the
        /// same values, so change both together when a default changes.
        /// </summary>
        public ShellSettings()
        {
            basePlane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            depth = 5;
            height = 8;
            columns = 12;
            rows = 6;
            // The starting repeat count is -1, the same as in FrameSettings and different from the
            // 1 used in PanelSettings.
            repeats = -1;
            isMirrored = false;
        }

        #region 属性

        /// <summary>
        /// /轴线
        /// </summary>
        public Plane BasePlane
        {
            // The getter returns a copy of the value-type plane. Assign a modified plane back
            // through the setter to change the stored one.
            get { return basePlane; }
            set { basePlane = value; }
        }

        /// <summary>
        /// 半径1
        /// </summary>
        public double Depth
        {
            get { return depth; }
            set { depth = value; }
        }

        /// <summary>
        /// 半径2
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
        }       /// <summary>
                /// 管道数
                /// </summary>
        public int Repeats
        {
            get { return repeats; }
            // Any int is stored, including the default -1 and other negative values.
            set { repeats = value; }
        }

        /// <summary>
        /// 是否关闭蒙皮线
        /// </summary>
        public bool IsMirrored
        {
            get { return isMirrored; }
            set { isMirrored = value; }
        }
        #endregion 属性
    }
}
