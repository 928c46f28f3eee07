/*
 * Holds a mesh model together with per-vertex offsets measured in each vertex's local frame, and
 * moves vertex positions between this model and another mesh. DeformFrom copies positions from
 * another mesh and subdivides this model into fresh arrays. It then has the other mesh record its
 * own vertices' offsets from that subdivided surface as weights. Deform copies positions back from
 * a source and replays this mesh's stored weights through ProjectToNormals. A selection index
 * array maps each vertex of this mesh to a vertex in another array, and a separate flag decides
 * how CopyVertices and ScatterToSelection use it.
 */
using System.Collections.Generic;

namespace ClayTools
{
    public class DeformableMesh
    {
        /// <summary>
        /// Positions and normals are read from and written to this model's host surfaces.
        /// </summary>
        private ModelContext model;
        /// <summary>
        /// Three floats per vertex: the offset along the normal, then along the tangent, then along
        /// the bitangent. It is null until SetWeights is called, and ProjectToNormals indexes it
        /// directly.
        /// </summary>
        private List<float> weights;
        /// <summary>
        /// Entry i names the vertex in another array that matches vertex i of this mesh; it must
        /// have at least as many entries as the loops that index it.
        /// </summary>
        private uint[] selectedIndices;
        /// <summary>
        /// CopyVertices checks only this flag, while ScatterToSelection first checks whether
        /// selectedIndices has entries.
        /// </summary>
        private bool useSelection;
        private CatmullClarkSubdivider subdivider;

        /// <summary>
        /// Uses the given model as is and only sets its placement.
        /// </summary>
        public DeformableMesh(ModelContext model, Placement placement)
        {
            this.model = model;
            this.model.host.placement = placement;
            subdivider = new CatmullClarkSubdivider();
        }

        /// <summary>
        /// Builds a new model from the helper and runs UpdateAll on it before the placement is
        /// assigned.
        /// </summary>
        public DeformableMesh(Placement placement,
                              GeometryHelper helper)
        {
            model = new ModelContext(helper);
            model.UpdateAll();
            model.host.placement = placement;
            subdivider = new CatmullClarkSubdivider();
        }

        public ModelContext GetModel()
        {
            return model;
        }

        public List<float> GetWeights()
        {
            return weights;
        }

        public bool HasSelection()
        {
            return useSelection;
        }

        public uint[] GetSelectedIndices()
        {
            return selectedIndices;
        }

        /// <summary>
        /// Keeps the caller's list itself, so later changes to that list show up here.
        /// </summary>
        public void SetWeights(List<float> weights)
        {
            this.weights = weights;
        }

        public void SetSelectedIndices(uint[] indices)
        {
            selectedIndices = indices;
        }

        public void SetUseSelection(bool value)
        {
            useSelection = value;
        }

        /// <summary>
        /// Positions must be copied from the source first, because ProjectToNormals builds its
        /// frames from them before adding the stored offsets.
        /// </summary>
        public void Deform(DeformableMesh source, GeometryHelper helper)
        {
            CopyVertices(source.model);
            ProjectToNormals(helper);
        }

        /// <summary>
        /// The three arrays are sized from the other mesh's vertex count because the subdivided
        /// result is measured against that mesh's vertices; the weights are stored on the other
        /// mesh, not on this one.
        /// </summary>
        public void DeformFrom(DeformableMesh other)
        {
            CopyVertices(other.model);

            var positions = new float[other.model.host.surfaces.GetVertexCount()*3];

            var normals = new float[other.model.host.surfaces.GetVertexCount()*3];

            var colors = new float[other.model.host.surfaces.GetVertexCount()*3];

            ScatterToSelection(positions, normals, colors);

            other.ProjectTangentsToSurface(positions, normals,
                                           colors);
        }

        /// <summary>
        /// Without the selection flag, copies vertexCount*3 floats straight across, so the source
        /// must hold at least as many positions as this mesh.
        /// </summary>
        public void CopyVertices(ModelContext source)
        {
            float[] positions = model.host.surfaces.Positions;
            int vertexCount = model.host.surfaces.GetVertexCount();
            float[] sourcePositions = source.host.surfaces.Positions;
            int i;

            //check if this is not a weld operation. weld alreays sets some vertices
            if (!HasSelection())
            {
                for (i = 0; i < vertexCount*3; i++)
                {
                    positions[i] = sourcePositions[i];
                }
                return;
            }

            // With the flag set, each vertex gathers from the source vertex its selection entry
            // names: if selection[2] is 7, floats 6 to 8 take source floats 21 to 23.
            var selection = GetSelectedIndices();

            for (var verticInt = 0; verticInt < vertexCount; verticInt++)
            {
                var e = verticInt*3;
                var index = (int) selection[verticInt]*3;
                positions[e] = sourcePositions[index];
                positions[e + 1] = sourcePositions[index + 1];
                positions[e + 2] = sourcePositions[index + 2];
            }
        }

        /// <summary>
        /// Subdivides this model into the given arrays. When a selection array has entries, the
        /// subdivider writes into zeroed temporaries instead, and the results are then placed into
        /// the caller's arrays through the selection.
        /// </summary>
        public void ScatterToSelection(float[] positions,
                                       float[] normals,
                                       float[] colors)
        {
            float[] x = positions;
            float[] mb = normals;
            float[] rb = colors;
            uint[] ms = GetSelectedIndices();

            // if weld Indices exist initialize new temp arrays for calculation of normals and so on
            if (ms != null && ms.Length > 0)
            {
                x = new float[positions.Length];
                mb = new float[normals.Length];
                rb = new float[colors.Length];
            }

            subdivider.Subdivide(model, x, mb, rb);
            // correct weld
            if (ms != null && ms.Length > 0)
            {
                // With the selection flag set, weld is 0 and every vertex goes through the
                // selection map; with it cleared, the first vertexCount vertices are copied one to
                // one and only later ones are remapped.
                int weld = HasSelection() ? 0 : model.host.surfaces.GetVertexCount();

                if (weld > 0)
                {
                    for (int b = 0; b < weld * 3; b++)
                        positions[b] = x[b];
                    for (int b = 0; b < weld * 3; b++)
                        normals[b] = mb[b];
                    for (int b = 0; b < weld * 3; b++)
                        colors[b] = rb[b];
                } // End of if
                // cp counts the vertices in the caller's arrays, and ms needs at least cp entries.
                // Example: with weld 0 and ms[3] equal to 10, temporary floats 9 to 11 land at
                // indices 30 to 32 in all three arrays.
                int cp = positions.Length / 3;
                for (int verticeIndex = weld; verticeIndex < cp; verticeIndex++)
                {
                    var b = verticeIndex * 3;
                    var weldBoundIndex = (int)ms[verticeIndex] * 3;

                    positions[weldBoundIndex] = x[b];
                    positions[weldBoundIndex + 1] = x[b + 1];
                    positions[weldBoundIndex + 2] = x[b + 2];

                    normals[weldBoundIndex] = mb[b];
                    normals[weldBoundIndex + 1] = mb[b + 1];
                    normals[weldBoundIndex + 2] = mb[b + 2];

                    colors[weldBoundIndex] = rb[b];
                    colors[weldBoundIndex + 1] = rb[b + 1];
                    colors[weldBoundIndex + 2] = rb[b + 2];
                } // End of for
            } // End of if      
        }

        /// <summary>
        /// Moves each vertex by its stored weights, read as offsets along a frame built from its
        /// normal and one neighbour.
        /// </summary>
        public void ProjectToNormals(GeometryHelper helper)

        {
            uint[] textureIndices = model.host.surfaces.GetIndexRanges();
            uint[] vertexTriIndices = model.host.surfaces.GetFlatIndices();
            float[] vertices = model.host.surfaces.Positions;
            float[] normals = model.host.surfaces.GetNormals();
            int vertexCount = model.host.surfaces.GetVertexCount();

            // Working copy of the positions. Frames are built from this copy while results go into
            // the model's array, so vertices moved earlier in the loop do not change the frames of
            // later ones.
            var positions = new List<float>(0);
            {
                // The length comes from ClampToBudget on four times the float count, but the copy
                // below writes vertices.Length entries, so the clamped size cannot be smaller than
                // that.
                var size = helper.ClampToBudget(vertices.Length*4);

                for (var i = 0;
                     i < size;
                     i++)
                    positions.Add(0.0f);
            }

            for (var index = 0; index < vertices.Length; index++)
            {
                positions[index] = vertices[index];
            }

            var weights = GetWeights();
            // Apply the stored offsets in each vertex's local frame
            for (var vertexIndex = 0; vertexIndex < vertexCount; vertexIndex++)
            {
                var position = vertexIndex*3;

                var posX = positions[position];
                var posY = positions[position + 1];
                var posZ = positions[position + 2];

                var normalX = normals[position];
                var normalY = normals[position + 1];
                var normalZ = normals[position + 2];

                // Normals are rescaled to unit length because the stored offsets assume a unit
                // frame.
                var normalLen = 1d/System.Math.Sqrt(normalX*normalX + normalY*normalY + normalZ*normalZ);

                normalX *= (float) normalLen;
                normalY *= (float) normalLen;
                normalZ *= (float) normalLen;

                // GetIndexRanges holds two entries per vertex. The first is an offset into the
                // flat index list, and that entry names the neighbour vertex used to aim the
                // tangent.
                var triIndex = (int) vertexTriIndices[textureIndices[vertexIndex*2]]*3;

                var b = positions[triIndex] - posX;
                var c1 = positions[triIndex + 1] - posY;
                var d = positions[triIndex + 2] - posZ;
                // Dot product of the edge with the normal; subtracting the normal times this value
                // leaves only the part of the edge lying in the tangent plane.
                double tangenLength = b*normalX + c1*normalY + d*normalZ;

                b = b - (float) (normalX*tangenLength);
                c1 = c1 - (float) (normalY*tangenLength);
                d = d - (float) (normalZ*tangenLength);

                tangenLength = System.Math.Sqrt(b*b + c1*c1 + d*d);
                // An edge parallel to the normal leaves no tangent, and that vertex keeps the
                // position it had before this call.
                if (tangenLength != 0)
                {
                    tangenLength = 1f/tangenLength;

                    b *= (float) tangenLength;
                    c1 *= (float) tangenLength;
                    d *= (float) tangenLength;
                    // compute the third unit vector

                    var e = normalY*d - normalZ*c1;
                    var f = normalZ*b - normalX*d;
                    var f1 = normalX*c1 - normalY*b;

                    // Example: normal (0,0,2) becomes (0,0,1), and edge (1,0,3) minus 3 times the
                    // normal gives tangent (1,0,0). The cross product then gives (0,1,0), so
                    // weights (0.5,2,0) move the vertex 2 along x and 0.5 along z.
                    var jd = weights[position];
                    var jb = weights[position + 1];
                    var jc = weights[position + 2];

                    // Final 4x4 rotation matrix :
                    // |s.x t.x  n.x   X| |j.x|
                    // |s.y t.y  n.y   Y|x|j.y|
                    // |s.z t.z  n.z   Z| |j.z|
                    // | 0    0  0     1| |1  |

                    vertices[position] = posX + normalX*jd + b*jb + e*jc;
                    vertices[position + 1] = posY + normalY*jd + c1*jb + f*jc;
                    vertices[position + 2] = posZ + normalZ*jd + d*jb + f1*jc;
                } // End of if
            } // End of for
        }

        /// <summary>
        /// Does the reverse of ProjectToNormals. For each vertex, it records how far this mesh's
        /// vertex sits from the matching vertex of the given surface in normal, tangent, bitangent
        /// order, and stores the result as this mesh's weights.
        /// </summary>
        public void ProjectTangentsToSurface(float[] surfacePositions,
                                             float[] surfaceNormals,
                                             float[] surfaceColors)
        {
            uint[] textureIndices = model.host.surfaces.GetIndexRanges();
            uint[] vertexTriIndices = model.host.surfaces.GetFlatIndices();
            float[] positions = model.host.surfaces.Positions;
            float[] normals = model.host.surfaces.GetNormals();
            int vertexCount = model.host.surfaces.GetVertexCount();

            // One zeroed float per surface float, so a vertex whose tangent cannot be built keeps
            // a zero offset.
            var clayPositions = new List<float>(surfacePositions.Length);
            for (var i = 0; i < surfacePositions.Length; i++)
                clayPositions.Add(0.0f);

            SetWeights(clayPositions);

            for (var verticeIndex = 0; verticeIndex < vertexCount; verticeIndex++)
            {
                var index = verticeIndex*3;

                //do only for clay vertices
                var clayNormalX = normals[index];
                var clayNormalY = normals[index + 1];
                var clayNormalZ = normals[index + 2];

                // The normal comes from this mesh, while the tangent below is aimed using the
                // surface positions.
                var clayNormalLen = (float) (1d/System.Math.Sqrt(clayNormalX*clayNormalX + clayNormalY*clayNormalY + clayNormalZ*clayNormalZ));

                clayNormalX *= clayNormalLen;
                clayNormalY *= clayNormalLen;
                clayNormalZ *= clayNormalLen;

                // Uses the same neighbour lookup as ProjectToNormals, so when both build the same
                // frame, the offsets stored here are reproduced there.
                var triIndex = (int) vertexTriIndices[textureIndices[verticeIndex*2]]*3;

                var tangenX = surfacePositions[triIndex] - surfacePositions[index];
                var tangenY = surfacePositions[triIndex + 1] - surfacePositions[index + 1];
                var tangenZ = surfacePositions[triIndex + 2] - surfacePositions[index + 2];
                var tangenLen = tangenX*clayNormalX + tangenY*clayNormalY + tangenZ*clayNormalZ;
                tangenX = tangenX - clayNormalX*tangenLen;
                tangenY = tangenY - clayNormalY*tangenLen;
                tangenZ = tangenZ - clayNormalZ*tangenLen;

                tangenLen = (float) System.Math.Sqrt(tangenX*tangenX + tangenY*tangenY + tangenZ*tangenZ);
                if (tangenLen != 0)
                {
                    tangenLen = 1/tangenLen;

                    tangenX *= tangenLen;
                    tangenY *= tangenLen;
                    tangenZ *= tangenLen;

                    var bitangentX = clayNormalY*tangenZ - clayNormalZ*tangenY;
                    var bitangentY = clayNormalZ*tangenX - clayNormalX*tangenZ;
                    var bitangentZ = clayNormalX*tangenY - clayNormalY*tangenX;

                    // Projecting the offset onto the three unit axes gives the weights. Because
                    // the axes are orthonormal, ProjectToNormals reverses this by summing each
                    // axis times its weight.
                    var diffX = positions[index] - surfacePositions[index];
                    var diffY = positions[index + 1] - surfacePositions[index + 1];
                    var diffZ = positions[index + 2] - surfacePositions[index + 2];

                    clayPositions[index] = clayNormalX*diffX + clayNormalY*diffY + clayNormalZ*diffZ;
                    clayPositions[index + 1] = tangenX*diffX + tangenY*diffY + tangenZ*diffZ;
                    clayPositions[index + 2] = bitangentX*diffX + bitangentY*diffY + bitangentZ*diffZ;
                } // End of if
            } // End of for
        }
    }
}
