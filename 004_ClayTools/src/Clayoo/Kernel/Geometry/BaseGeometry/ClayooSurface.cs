using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Globalization;


namespace Clayoo.Kernel.Geometry.BaseGeometry
{
    /// <summary>
    /// Surface of Mesh for smooth
    /// </summary>
    [Serializable]
    public class ClayooSurface:IDisposable 
    {
        /// <summary>
        /// Edge container
        /// </summary>
        public Edges _mEdges;

        /// <summary>
        /// Face container
        /// </summary>
        public Faces _mFaces;

        /// <summary>
        /// Vertex container
        /// </summary>
        public Vertexs _mVertexs;

        /// <summary>
        /// constructor ClayooSurface
        /// </summary>
        public ClayooSurface()
        {
            _mVertexs = new Vertexs();
            _mEdges = new Edges(ref _mVertexs);
            _mFaces = new Faces(ref _mVertexs, ref _mEdges);
           // CreaseEdges must not be null after construction; the mesh constructor sets it the
           // same way.
           _mEdges.CreaseEdges = new List<int>();
            
        }


        /// <summary>
        /// Create a surface with RhinoMesh
        /// </summary>
        /// <param name="rhinoMesh"></param>
        public ClayooSurface(Mesh rhinoMesh)
        {

            // The return values are never read. Both calls change rhinoMesh itself, which is why
            // the vertices and faces read below are the merged, quad-converted ones.
            rhinoMesh.Vertices.CombineIdentical(true, true);

            // Triangle pairs are merged when their angle is within 15 degrees and their ratio is
            // within 1.0.
            rhinoMesh.Faces.ConvertTrianglesToQuads(Rhino.RhinoMath.ToRadians(15), 1.0);

            _mVertexs = new Vertexs();
            _mEdges = new Edges(ref _mVertexs);
            _mFaces = new Faces(ref _mVertexs, ref _mEdges);
            _mEdges.CreaseEdges = new List<int>();
            // Vertices are added without a duplicate check, so mesh vertex i becomes container
            // index i and the face indices A-D can be used unchanged.
            _mVertexs.AddVertices(rhinoMesh.Vertices.ToPoint3dArray().ToList());
            foreach (var t in rhinoMesh.Faces)
            {
                // Rhino stores a triangle with C repeated as D, so D is taken only for true quads;
                // otherwise a triangle would carry a duplicate index and fail IsValidSurface.
                if (t.IsQuad)
                {
                    List<int> face = new List<int> { t.A, t.B, t.C, t.D };
                    var numFace = _mFaces.AddFaceByVertices(face);
                }
                else
                {
                    List<int> face = new List<int> { t.A, t.B, t.C };
                    var numFace = _mFaces.AddFaceByVertices(face);
                }
            }
        }


        /// <summary>
        /// the Surface's copy constructor
        /// </summary>
        /// <param name="copy"></param>
        public ClayooSurface(ClayooSurface copy)
        {
            // The three containers are taken from one deep copy, so the copied Edges and Faces
            // refer to _mVertexs here and not to the source surface's vertex container.
            var clone = copy.DeepCopy();
            _mVertexs = clone._mVertexs;
            _mEdges = clone._mEdges;
            _mFaces = clone._mFaces;
        }


        #region 公有属性

        /// <summary>
        /// Edges of the surface
        /// </summary>
        public Edges Edges
        {
            get { return _mEdges; }
        }

        /// <summary>
        /// vecter of 3dPoint
        /// </summary>
        public Vertexs Vertices
        {
            get { return _mVertexs; }
        }

        /// <summary>
        /// Faces of the surface
        /// </summary>
        public Faces Faces
        {
            get { return _mFaces; }
        }


        /// <summary>
        /// see if the surface is valid
        /// </summary>
        public bool IsValid
        {
            get { return IsValidSurface(); }
        }

        #endregion

        #region 公有方法

        /// <summary>
        /// frees all objects
        /// </summary>
        public void Dispose()
        {
            // This only drops the references; the containers are not cleared. Later members will
            // throw NullReferenceException, except GetBoundingBox, which checks for null.
            _mVertexs = null;
            _mFaces = null;
            _mEdges = null;
        }

        /// <summary>
        /// get the Bounding Box of the surface
        /// </summary>
        /// <returns></returns>
        public BoundingBox GetBoundingBox()
        {
            if (_mVertexs == null)
            {
                return new BoundingBox();
            }

            return new BoundingBox(_mVertexs.ToPoints());
        }

        /// <summary>
        /// Do a deep copy of this object
        /// </summary>
        /// <returns>A deep copy of this object with separated memory adress.</returns>
        public ClayooSurface DeepCopy()
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();
                using (Stream stream = new MemoryStream())
                {
                    // Serializing and reading back the whole object graph gives containers that
                    // share nothing with this surface.
                    formatter.Serialize(stream, this);
                    stream.Seek(0, SeekOrigin.Begin);
                    return (ClayooSurface)formatter.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception with a localized prefix. The
                // original exception is not kept as InnerException, so its stack trace is lost.
                throw new Exception(Localization.LocalizationResManager.Instance.GetStringWithID("Surface_ClaooSurface_deepcopy_error")  + ex.Message.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Get the vertex vector
        /// </summary>
        internal List<Point3d> GetPoints()
        {
            return _mVertexs.ToPoints();
        }
        #endregion

        /// <summary>
        /// see if the surFace is valid
        /// </summary>
        /// <returns></returns>
        private bool IsValidSurface()
        {
            for (int i = 0; i < Faces.Count; i++)
            {
                List<int> vertexIndexArray = Faces[i].Vertices;
                List<int> validatelist= new List<int>();
                // A face is invalid if any vertex index appears twice in it. Nothing else is
                // checked, and a surface with no faces counts as valid.
                foreach (var vertexIndex in vertexIndexArray)
                {
                    if (!validatelist.Contains(vertexIndex))
                    {
                        validatelist.Add(vertexIndex);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }



    }
}
