/*
 * Converts selected closed mesh objects back into gem objects, keeping each object's id.
 * RecoverGems rebuilds a gem plane and size from the first four vertices of each mesh and skips
 * meshes whose layout does not fit. Each recovered mesh object is replaced in place by a GemObject
 * and given the default gem material. Finally a message reports how many gems were recovered out
 * of how many candidate meshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Collections;

using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Materials;

namespace RhinoGold.Comandos.Gems.GemsRecovery
{
    [System.Runtime.InteropServices.Guid("898271b4-dde4-4687-b039-08741039acbd")]
    public class GemsRecoveryCmd : Command
    {
        static GemsRecoveryCmd _instance;
        public GemsRecoveryCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the GemsRecoveryCmd command.</summary>
        public static GemsRecoveryCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comGemsRecovery;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comGemsRecovery;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            GetObject go = new GetObject()
            {
                GeometryFilter = ObjectType.Mesh
            };
            go.SetCommandPrompt(RGLocalization.Localize.sSelect_gems);

            GetResult res = go.GetMultiple(0, 0);

            // Zero objects are accepted by the prompt, but an empty result still ends here or at
            // the Any check below.
            if (res == GetResult.Cancel || res == GetResult.Nothing || res == GetResult.NoResult)
                return Result.Failure;

            ObjRef[] objRefs = go.Objects();
            List<RhinoObject> rhObjects =
                (from objRef in objRefs select RhinoDoc.ActiveDoc.Objects.Find(objRef.ObjectId) into rhObject where rhObject != null select rhObject).ToList();

            if (!rhObjects.Any())
                return Result.Failure;

            // Keyed by object id so each recovered gem can replace the very object its mesh came
            // from.
            Dictionary<Guid, Mesh> gemMesh = new Dictionary<Guid, Mesh>();
            foreach (RhinoObject rhObject in rhObjects)
            {
                if (rhObject == null)
                    continue;
                // Objects that are already gems are left untouched.
                if (rhObject is GemObject)
                    continue;
                if (rhObject.Geometry == null)
                    continue;
                if (rhObject.ObjectType != ObjectType.Mesh)
                    continue;

                Mesh mesh = rhObject.Geometry as Mesh;
                // Only closed, valid meshes are candidates. This count of candidates becomes the
                // total in the final message.
                if (mesh == null || !mesh.IsClosed || !mesh.IsValid)
                    continue;

                gemMesh.Add(rhObject.Id, mesh);
            }

            Dictionary<Guid, Gem> recoveredGems = RecoverGems(gemMesh);


            // A material set in the settings wins; otherwise the first gem material in the library
            // is used. Its index in the document's material table is applied to every recovered
            // gem.
            RhinoGoldMaterial defaultGemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null ? RhinoGoldSettings.Settings.DefaultGemMaterial : Kernel.LibraryMaterial.GetFirstGemMaterial();
            int gemMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(defaultGemMaterial, true);

            ObjectAttributes attributes = new ObjectAttributes();
            attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            attributes.MaterialIndex = gemMaterialIndex;

            foreach (KeyValuePair<Guid, Gem> kvp in recoveredGems)
            {
                ObjRef objRef = new ObjRef(kvp.Key);
                GemObject gemObj = new GemObject(kvp.Value);
                // The replacement keeps the same id, so the object is looked up again by that id
                // to set its material.
                if (RhinoDoc.ActiveDoc.Objects.Replace(objRef, gemObj))
                {
                    RhinoObject replaced = RhinoDoc.ActiveDoc.Objects.Find(kvp.Key);
                    if (replaced != null)
                    {
                        // Copies the existing attributes so layer, name and the like are kept, and
                        // only the material source and index change.
                        ObjectAttributes gemAttributes = replaced.Attributes.Duplicate();
                        gemAttributes.MaterialSource = attributes.MaterialSource;
                        gemAttributes.MaterialIndex = attributes.MaterialIndex;
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(replaced, gemAttributes, true);
                    }
                }
            }

            Rhino.RhinoApp.WriteLine(string.Format(RGLocalization.Localize.s_gems_of__are_recovered, recoveredGems.Count.ToString(System.Globalization.CultureInfo.InvariantCulture), gemMesh.Count.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            return Result.Success;
        }

        /// <summary>
        /// Returns the rebuilt gems keyed by source object id. A mesh whose vertices fail the
        /// perpendicular-axis test, or that has no face on vertex 0, is left out.
        /// </summary>
        private Dictionary<Guid, Gem> RecoverGems(Dictionary<Guid, Mesh> meshDict)
        {
            Dictionary<Guid, Gem> gemMeshDict = new Dictionary<Guid, Gem>();

            foreach (KeyValuePair<Guid, Mesh> kvp in meshDict)
            {
                Mesh mesh = kvp.Value;
                if (mesh == null)
                    continue;
                // Vertices 0 and 1 are read as the two ends of the gem axis, and 2 and 3 as points
                // on the girdle in two perpendicular directions.
                Point3f v1 = mesh.Vertices[0];
                Point3f v2 = mesh.Vertices[1];
                Point3f v3 = mesh.Vertices[2];
                Point3f v4 = mesh.Vertices[3];

                Line axis = new Line(v1, v2);
                // The point on the axis segment nearest vertex 2 becomes the gem centre. The
                // vectors a, b and c run from it to vertex 0, vertex 2 and vertex 3.
                Point3d cp = axis.ClosestPoint(v3, true);
                Vector3d a = v1 - cp;
                Vector3d b = v3 - cp;
                Vector3d c = v4 - cp;

                // Each value is how far a pair of the three vectors is from a right angle. If any
                // pair is off by more than the document angle tolerance, the mesh is skipped.
                double angle_ab = Math.Abs(Math.PI / 2 - Vector3d.VectorAngle(a, b));
                double angle_ac = Math.Abs(Math.PI / 2 - Vector3d.VectorAngle(a, c));
                double angle_bc = Math.Abs(Math.PI / 2 - Vector3d.VectorAngle(b, c));

                if (angle_ab > RhinoDoc.ActiveDoc.ModelAngleToleranceRadians ||
                    angle_ac > RhinoDoc.ActiveDoc.ModelAngleToleranceRadians ||
                    angle_bc > RhinoDoc.ActiveDoc.ModelAngleToleranceRadians)
                    continue;

                // The plane's X axis points toward vertex 2 and its Y axis toward vertex 3.
                Plane plane = new Plane(cp, b, c);

                // When the normal points away from vertex 0, the flip swaps X and Y and reverses
                // the normal, so the normal always points toward vertex 0.
                if (plane.Normal.IsParallelTo(a) == -1)
                    plane.Flip();

                // A missing template library or default template throws, which ends the whole
                // command before any object is replaced.
                if (Kernel.LibraryGemTemplates == null)
                    throw new Exception("GemTemplateLibrary not found on Kernel");

                GemTemplate template = Kernel.LibraryGemTemplates.GetDefaultTemplate();
                if (template == null)
                    throw new Exception("GemTemplate not found in GemTemplateLibrary");

                GemSize size = new GemSize();
                // Girdle widths are twice the centre-to-girdle distances, rounded to 3 decimals.
                // For example, a length of 1.2504 for b gives 2.501.
                size.XGirdle = Math.Round((b.Length * 2), 3);
                size.YGirdle = Math.Round((c.Length * 2), 3);

                // Takes every vertex that sits at the same position as vertex 2. The heights of
                // their neighbours, measured along the plane normal, give the girdle thickness as
                // max minus min.
                int[] topologicalVertex = mesh.Vertices.GetTopologicalIndenticalVertices(2);

                double zmin = double.MaxValue;
                double zmax = double.MinValue;
                foreach (int vIndx in topologicalVertex)
                {
                    int[] vConnected = mesh.Vertices.GetConnectedVertices(vIndx);
                    foreach (int vi in vConnected)
                    {
                        Point3d pPlane;
                        plane.RemapToPlaneSpace(mesh.Vertices[vi], out pPlane);

                        if (pPlane.Z > zmax)
                            zmax = pPlane.Z;
                        if (pPlane.Z < zmin)
                            zmin = pPlane.Z;
                    }
                }
                size.ZGirdle = zmax - zmin;

                // Each half of the girdle thickness is taken off the centre-to-tip distances. For
                // example, a distance of 0.6 to vertex 0 with a girdle of 0.04 gives a crown of
                // 0.58.
                size.ZPavillion = cp.DistanceTo(v2) - size.ZGirdle / 2;
                size.ZCrown = cp.DistanceTo(v1) - size.ZGirdle / 2;

                // The first face that uses vertex 0 gives the normal used to find the table faces.
                int[] faceSelected = mesh.Vertices.GetVertexFaces(0);
                if (faceSelected == null || !faceSelected.Any())
                    continue;

                // Face normals are computed only when they are missing. If they still do not match
                // the face count, the mesh is skipped.
                if (mesh.FaceNormals.Count != mesh.Faces.Count)
                    mesh.FaceNormals.ComputeFaceNormals();

                if (mesh.FaceNormals.Count != mesh.Faces.Count)
                    continue;

                Vector3d pdNormal = new Vector3d(mesh.FaceNormals[faceSelected[0]]);
                List<int> pfIndex = new List<int>();
                for (int i = 0; i < mesh.FaceNormals.Count; i++)
                {
                    Vector3d faceNormal = new Vector3d(mesh.FaceNormals[i]);
                    // A face is counted as table when its normal points the same way as that
                    // reference face; opposite normals return -1 and are not counted.
                    if (faceNormal.IsParallelTo(pdNormal) == 1)
                    {
                        pfIndex.Add(i);
                    }
                }

                double xmax = double.MinValue;
                double xmin = double.MaxValue;
                double ymax = double.MinValue;
                double ymin = double.MaxValue;

                // The table size is the X and Y extent, in gem-plane space, of every vertex of the
                // table faces.
                foreach (int i in pfIndex)
                {
                    // Triangular Faces
                    Point3d pa;
                    plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[i].A], out pa);
                    Point3d pb;
                    plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[i].B], out pb);
                    Point3d pc;
                    plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[i].C], out pc);

                    if (pa.X > xmax)
                        xmax = pa.X;
                    if (pb.X > xmax)
                        xmax = pb.X;
                    if (pc.X > xmax)
                        xmax = pc.X;

                    if (pa.X < xmin)
                        xmin = pa.X;
                    if (pb.X < xmin)
                        xmin = pb.X;
                    if (pc.X < xmin)
                        xmin = pc.X;

                    if (pa.Y > ymax)
                        ymax = pa.Y;
                    if (pb.Y > ymax)
                        ymax = pb.Y;
                    if (pc.Y > ymax)
                        ymax = pc.Y;

                    if (pa.Y < ymin)
                        ymin = pa.Y;
                    if (pb.Y < ymin)
                        ymin = pb.Y;
                    if (pc.Y < ymin)
                        ymin = pc.Y;

                    // The fourth corner is read only for quad faces, because triangles have just
                    // three corners.
                    if (mesh.Faces[i].IsQuad)
                    {
                        Point3d pd;
                        plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[i].D], out pd);

                        if (pd.X > xmax)
                            xmax = pd.X;
                        if (pd.X < xmin)
                            xmin = pd.X;

                        if (pd.Y > ymax)
                            ymax = pd.Y;
                        if (pd.Y < ymin)
                            ymin = pd.Y;
                    }
                }

                size.XTable = xmax - xmin;
                size.YTable = ymax - ymin;

                // The gem is given a duplicate of the mesh and the plane built above.
                Gem gemRecovery = new Gem(plane, template, size, mesh.DuplicateMesh());
                gemMeshDict.Add(kvp.Key, gemRecovery);
            }

            return gemMeshDict;
        }
    }
}
