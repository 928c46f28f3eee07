/*
 * Holds the serializable parameters of a box: a base plane, three sizes and three segment counts.
 * The constructor takes the plane from the active viewport's construction plane and sets the
 * numbers to fixed defaults. Each property reads or writes its backing field directly, and no
 * setter checks the limits named in the comments. Deserialization through DataContractSerializer
 * does not run the constructor or the field initializers, so a restored object gets every value
 * from the stream.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// 球体面的参数类
    /// </summary>
    [DataContract]
    public class BoxSettings
    {
        #region 字段

        /// 面的轴
        [DataMember]
        private Plane basePlane;

        ///X轴方向的大小
        [DataMember]
        private double sizeX = 8;

        ///Y轴方向的大小
        [DataMember]
        private double sizeY = 8;

        ///Z轴方向的大小
        [DataMember]
        private double sizeZ = 8;

        /// X轴方向的分段数最大为200
        [DataMember]
        private int columns = 4;

        /// Y轴方向的分段数最大为200
        [DataMember]
        private int rows = 4;

        /// X轴方向的偏移量
        [DataMember]
        private int layers = 4;
            #endregion 字段

        /// <summary>
        /// This needs an open Rhino document with an active view, because the base plane is read
        /// from that view when the object is created. Plane is a value type, so the stored plane is
        /// a copy and does not change when the viewport changes later.
        /// </summary>
        public BoxSettings()
        {
            basePlane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            // Field initializers run before the constructor body, so these values are the ones
            // that take effect. Keep them in step with the initializers when a default changes.
            sizeX = 8;
            sizeY = 8;
            sizeZ = 8;
            columns = 4;
            rows = 4;
            layers = 4;
        }

        #region 属性


        /// <summary>
        /// X轴方向的大小
        /// </summary>
        public double SizeX
        {
            get { return sizeX; }
            set { sizeX = value; }
        }

        /// <summary>
        /// Y轴方向的大小
        /// </summary>
        public double SizeY
        {
            get { return sizeY; }
            set { sizeY = value; }
        }         /// <summary>
                  /// Z轴方向的大小
                  /// </summary>
        public double SizeZ
        {
            get { return sizeZ; }
            set { sizeZ = value; }
        } 


        /// <summary>
        /// X轴方向的分段数 最大为300
        /// </summary>
        public int Columns
        {
            get { return columns; }
            // Any int is stored, including zero or negative segment counts.
            set { columns = value; }
        }

        /// <summary>
        /// Y轴方向的分段数 最大为300
        /// </summary>
        public int Rows
        {
            get { return rows; }
            set { rows = value; }
        }       /// <summary>
                /// X轴方向的偏移量
                /// </summary>
        public int Layers
        {
            get { return layers; }
            set { layers = value; }
        }

        /// <summary>
        /// / 面的轴
        /// </summary>
        public Plane BasePlane
        {
            // The getter returns a copy of the plane. To change it, edit a local copy and assign
            // it back through the setter; editing the returned value does not change the stored
            // plane.
            get { return basePlane; }
            set { basePlane = value; }
        }

        #endregion 属性
    }
}
