/*
 * Pairs a source curve with a list of integer indices and a SubdivisionMeshObject. Only the curve
 * and the indices are data members. profileSettings is not serialized, so it is null after
 * deserialization and has to be assigned again. The empty constructor leaves all three fields
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// 逼近面的参数类
    /// </summary>
    [DataContract]
    public class RailSource
    {
        /// <summary>
        /// rail
        /// </summary>
        [DataMember]
        private Curve sourceCurve;


        private SubdivisionMeshObject profileSettings;

        /// <summary>
        /// 光滑的异型面的索引
        /// </summary>
        [DataMember]
        private List<int> indices;

        /// <summary>
        /// All fields stay null here. Callers set each one through its property after creating the
        /// object.
        /// </summary>
        public RailSource()
        {
        }

        /// <summary>
        /// 光滑的逼近面的索引
        /// </summary>
        public List<int> Indices
        {
            get { return indices; }
            set { indices = value; }
        }

        /// <summary>
        /// rail
        /// </summary>
        public Curve SourceCurve
        {
            get { return sourceCurve; }
            set { sourceCurve = value; }
        }


        /// <summary>
        /// This property is internal while the others are public, so only code in this assembly can
        /// read or replace the value.
        /// </summary>
        internal SubdivisionMeshObject ProfileSettings
        {
            get
            {
                return profileSettings;
            }
            set
            {
                profileSettings = value;
            }
        }
    }
}
