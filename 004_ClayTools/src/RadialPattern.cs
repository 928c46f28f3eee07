/*
 * Holds serializable parameters: a path curve, a base plane, segment and ring counts, a sweep
 * angle, a PatternMode value and two indices. Its only constructor requires the curve and the
 * plane, and every other field keeps its initializer. Mode starts at PatternMode.None and both
 * indices start at -1 until they are set. The properties read or write their fields directly, with
 * no validation or link between fields.
 */
using System;
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// 环形面的参数类
    /// </summary>
    [DataContract]
    public class RadialPattern
    {
        #region 字段

        ///轨道
        [DataMember]
        private Curve pathCurve;

        /// 面的轴
        [DataMember]
        private Plane basePlane;


        /// 圆上的分段数 最大为300
        [DataMember]
        private int segments = 8;

        /// 圆心到指定曲线上的分段数 最大为300
        [DataMember]
        private int rings = 8;

        /// 扫掠角度
        [DataMember]
        private double sweepAngle = 360.0;

        /// 点定义方法 索引或者距离
        [DataMember]
        private PatternMode mode = PatternMode.None;

        /// 点在曲线上的索引 mode为索引时启用
        [DataMember]
        private int startIndex = -1;

        /// 点在曲线上的distance mode为distance时启用
        [DataMember]
        private int endIndex = -1;

        #endregion 字段

        #region 构造函数

        /// <summary>
        /// This stores the caller's curve reference and a copy of the value-type plane. Neither is
        /// checked, so a null curve is accepted.
        /// </summary>
        public RadialPattern(Curve curve, Plane plane)
        {
            pathCurve = curve;
            basePlane = plane;
        }

        #endregion 构造函数

        #region 属性
        /// <summary>
        /// /轨道
        /// </summary>
        public Curve PathCurve
        {
            get { return pathCurve; }
            set { pathCurve = value; }
        }

        /// <summary>
        /// / 面的轴
        /// </summary>
        public Plane BasePlane
        {
            get { return basePlane; }
            set { basePlane = value; }
        }

        /// <summary>
        /// / 圆上的分段数 最大为300
        /// </summary>
        public int Segments
        {
            get { return segments; }
            set { segments = value; }
        }

        /// <summary>
        /// 圆心到指定曲线上的分段数 最大为300
        /// </summary>
        public int Rings
        {
            get { return rings; }
            set { rings = value; }
        }

        /// <summary>
        /// / 扫掠角度
        /// </summary>
        public double SweepAngle
        {
            get { return sweepAngle; }
            // The default is 360.0. No range is enforced, so negative values or values above 360
            // are kept as given.
            set { sweepAngle = value; }
        }

        /// <summary>
        /// / 点定义方法 索引或者距离
        /// </summary>
        public PatternMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// 点在曲线上的索引 mode为索引时启用
        /// </summary>
        public int StartIndex
        {
            get { return startIndex; }
            // The mode condition in the summary is not checked here; the value is stored whatever
            // Mode holds.
            set { startIndex = value; }
        }

        /// <summary>
        /// 点在曲线上的distance mode为distance时启用
        /// </summary>
        public int EndIndex
        {
            get { return endIndex; }
            // Like StartIndex, this ignores Mode and is an int even though its summary describes a
            // distance.
            set { endIndex = value; }
        }
        #endregion 属性
    }
}
