/*
 * Turns selected closed meshes back into gem objects by reading the gem's shape from the mesh
 * itself. RunCommand narrows the picked objects to valid, closed, non-gem meshes keyed by object
 * id. Geometry then derives a placement plane and a GemSize for each mesh from its first four
 * vertices and its faces, and leaves out meshes whose layout does not fit. Each derived Gem
 * replaces its source object under the same id, keeping the source attributes but taking the
 * default gem material. A final message prints how many gems were recovered out of the candidate
 * meshes.
 */
using System;
using System.Collections.Generic;
using Rhino.Commands;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra;
using EvroTra.Loggers.Enums;
using System.Globalization;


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

        ///<summary>The only instance of the Command.</summary>
        public static GemsRecoveryCmd Instance
        {
            get { return _instance; }
        }
        ///<returns>The command name as it appears on the Rhino command line.</returns>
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
            GetObject go = new GetObject();
            go.GeometryFilter = Rhino.DocObjects.ObjectType.Mesh;
            go.SetCommandPrompt(RGLocalization.Localize.sSelect_gems);
            // There is no upper limit on picks; a cancelled or empty pick ends the command with
            // Failure.
            GetResult res = go.GetMultiple(0, 0);

            if (res == GetResult.Cancel || res == GetResult.Nothing || res == GetResult.NoResult)
            {
                return Result.Failure;
            }
            // Picked references are resolved back to document objects, and any that are not found
            // are dropped.
            var rhObjects = go.Objects().Select(og => Rhino.RhinoDoc.ActiveDoc.Objects.Find(og.ObjectId)).Where(o => o != null).ToList();
            if (!rhObjects.Any())
            {
                return Result.Failure;
            }
            var closedMeshes = new Dictionary<Guid, Mesh>();
            foreach (var irObject in rhObjects)
            {
                if (irObject == null) continue;
                // Objects that are already gems are skipped, so they are never converted a second
                // time.
                if (irObject is GemObject) continue;
                if (irObject.Geometry == null) continue;
                if (irObject.ObjectType != Rhino.DocObjects.ObjectType.Mesh) continue;
                var mesh = irObject.Geometry as Mesh;
                if (mesh == null) continue;
                // Only closed, valid meshes become candidates, and their count is the second
                // number in the final message.
                if (!mesh.IsClosed) continue;
                if (!mesh.IsValid) continue;
                closedMeshes.Add(irObject.Id, mesh);
            }
            var gems = Geometry(closedMeshes);

            // The default material from settings takes priority; otherwise the first gem material
            // in the library is used.
            RhinoGoldMaterial grMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null
                                               ? RhinoGoldSettings.Settings.DefaultGemMaterial
                                               : EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();

            int materialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(grMaterial, true);
            ObjectAttributes oa = new ObjectAttributes();
            oa.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            oa.MaterialIndex = materialIndex;
            foreach (var gemInfo in gems)
            {
                // The ObjRef points at the source mesh id, so Replace swaps that mesh for the gem
                // while the document keeps the id.
                var objectRef = new ObjRef(gemInfo.Key);
                var sourceObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(gemInfo.Key);
                // Source attributes are copied so layer, name and similar properties carry over;
                // only the material source and index are overwritten.
                var gemAttributes = sourceObj != null ? sourceObj.Attributes.Duplicate() : new ObjectAttributes();
                gemAttributes.MaterialSource = oa.MaterialSource;
                gemAttributes.MaterialIndex = oa.MaterialIndex;
                var gemObj = new GemObject(gemInfo.Value, gemInfo.Value.GemMesh.DuplicateMesh());
                bool replaced = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(objectRef, gemObj);
                Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObj, gemAttributes, true);
            }
            // For example, with five candidate meshes of which Geometry skipped two, the message
            // reports 3 of 5.
            RhinoApp.WriteLine(RGLocalization.Localize.s_gems_of__are_recovered, gems.Count.ToString(CultureInfo.InvariantCulture), closedMeshes.Count.ToString(CultureInfo.InvariantCulture));
            return Result.Success;
        }


        /// <summary>
        /// Returns one Gem per candidate mesh whose vertices 0–3 form three mutually perpendicular
        /// directions, keyed by the same object id. Meshes failing any test are left out without a
        /// message.
        /// </summary>
        private Dictionary<Guid, Gem> Geometry(Dictionary<Guid, Mesh> closedMeshes)
        {
            var returnGems = new Dictionary<Guid, Gem>();
            foreach (var key in closedMeshes)
            {
                var mesh = key.Value;
                if (mesh == null) 
                    continue;
                // Vertices 0 and 1 give the axis line, and vertices 2 and 3 give the two girdle
                // directions measured from the point on that line nearest vertex 2.
                var ptA = mesh.Vertices[0];
                var ptB = mesh.Vertices[1];
                var ptC = mesh.Vertices[2];
                var ptD = mesh.Vertices[3];
                var line = new Line(ptA, ptB);
                // This is the closest point to ptC on segment AB, clamped to the segment because
                // of the true argument. It becomes the plane origin and the base of all three
                // vectors.
                var midPt = line.ClosestPoint(ptC, true);
                var tableVec = (Point3d)ptA - midPt;
                var girdleVecX = (Point3d)ptC - midPt;
                var girdleVecY = (Point3d)ptD - midPt;

                // Each angle measures the deviation from 90 degrees. All three pairs must be
                // perpendicular within the document angle tolerance, otherwise the mesh is not
                // treated as a gem.
                var angle1 = Math.Abs(Math.PI / 2 - Vector3d.VectorAngle(tableVec, girdleVecX));
                var angle2 = Math.Abs(Math.PI / 2 - Vector3d.VectorAngle(tableVec, girdleVecY));
                var angle3 = Math.Abs(Math.PI / 2 - Vector3d.VectorAngle(girdleVecX, girdleVecY));
                if (angle1 > Rhino.RhinoDoc.ActiveDoc.ModelAngleToleranceRadians)
                    continue;
                if (angle2 > Rhino.RhinoDoc.ActiveDoc.ModelAngleToleranceRadians)
                    continue;
                if (angle3 > Rhino.RhinoDoc.ActiveDoc.ModelAngleToleranceRadians)
                    continue;
                var plane = new Plane(midPt, girdleVecX, girdleVecY);
                // Flipping makes the plane's Z axis point toward ptA, so the ptA side is positive
                // Z in plane space for the girdle and table measurements below.
                if (plane.Normal.IsParallelTo(tableVec) == -1)
                {
                    plane.Flip();
                }

                // A missing template library or default template throws and aborts the whole
                // command, not just this mesh.
                if (EvroTra.Kernel.LibraryGemTemplates == null) 
                    throw new Exception("Error");
                var template = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();
                if (template == null)
                    throw new Exception(RGLocalization.Localize.domain_gemTemplateDefaultNotFound);

                var size = new GemSize();
                // Girdle widths are twice the centre-to-girdle distance, rounded to three
                // decimals; for example, a length of 1.2346 gives 2.469.
                size.XGirdle = Math.Round(girdleVecX.Length * 2, 3);
                size.YGirdle = Math.Round(girdleVecY.Length * 2, 3);
                // These are the vertices sharing vertex 2's position. The plane-space Z extent of
                // their neighbours is taken as the girdle thickness.
                var toplogicalVertIndexes = mesh.Vertices.GetTopologicalIndenticalVertices(2);

                double maxDistanceZ = float.MinValue;
                double minDistanceZ = float.MaxValue;


                foreach (var vertexIndex in toplogicalVertIndexes)
                {
                    var connectedVerts = mesh.Vertices.GetConnectedVertices(vertexIndex);
                    foreach (var connectedVert in connectedVerts)
                    {
                        var testPt = mesh.Vertices[connectedVert];
                        Point3d remappedPt;
                        plane.RemapToPlaneSpace(testPt, out remappedPt);
                        if (remappedPt.Z > maxDistanceZ)
                        {
                            maxDistanceZ = remappedPt.Z;
                        }
                        if (remappedPt.Z < minDistanceZ)
                        {
                            minDistanceZ = remappedPt.Z;
                        }
                    }
                }
                // For example, neighbour Z values ranging from -0.05 to 0.05 give a ZGirdle of
                // 0.1.
                size.ZGirdle = maxDistanceZ - minDistanceZ;
                // Half the girdle is subtracted from each axis half-length. If midPt is 0.8 from
                // ptA and ZGirdle is 0.1, ZCrown is 0.75; ZPavillion uses ptB the same way.
                size.ZPavillion = midPt.DistanceTo(ptB) - size.ZGirdle / 2;
                size.ZCrown = midPt.DistanceTo(ptA) - size.ZGirdle / 2;

                // These are the faces touching vertex 0 (ptA). The normal of the first one is used
                // to find every face lying flat with it.
                var vertexFaces = mesh.Vertices.GetVertexFaces(0);

                if (vertexFaces == null || !(vertexFaces.Any()))
                    continue;
                // Face normals are computed only when they are missing or out of step with the
                // faces. If they still do not match, the mesh is skipped rather than indexed out
                // of range.
                if (mesh.FaceNormals.Count != mesh.Faces.Count)
                {
                    mesh.FaceNormals.ComputeFaceNormals();
                }
                if (mesh.FaceNormals.Count != mesh.Faces.Count) continue;
                var normalCandidate = new Vector3d(mesh.FaceNormals[vertexFaces[0]]);
                var correctFaces = new List<int>();

                for (var f = 0; f < mesh.FaceNormals.Count; f++)
                {
                    var faceNormal = new Vector3d(mesh.FaceNormals[f]);
                    // A result of 1 means same direction, so faces pointing the opposite way are
                    // excluded.
                    if (faceNormal.IsParallelTo(normalCandidate) == 1)
                    {
                        correctFaces.Add(f);
                    }
                }

                // The table size is the plane-space X and Y extent of every vertex of the matching
                // faces, including the fourth vertex of quad faces.
                var maxtableX = double.MinValue;
                var minTableX = double.MaxValue;
                var maxtableY = double.MinValue;
                var minTableY = double.MaxValue;
                foreach (var faceId in correctFaces)
                {
                    Point3d vertA, vertB, vertC;
                    plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[faceId].A], out vertA);
                    plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[faceId].B], out vertB);
                    plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[faceId].C], out vertC);
                    if (vertA.X > maxtableX)
                    {
                        maxtableX = vertA.X;
                    }
                    if (vertB.X > maxtableX)
                    {
                        maxtableX = vertB.X;
                    }
                    if (vertC.X > maxtableX)
                    {
                        maxtableX = vertC.X;
                    }
                    if (vertA.X < minTableX)
                    {
                        minTableX = vertA.X;
                    }
                    if (vertB.X < minTableX)
                    {
                        minTableX = vertB.X;
                    }
                    if (vertC.X < minTableX)
                    {
                        minTableX = vertC.X;
                    }
                    if (vertA.Y > maxtableY)
                    {
                        maxtableY = vertA.Y;
                    }
                    if (vertB.Y > maxtableY)
                    {
                        maxtableY = vertB.Y;
                    }
                    if (vertC.Y > maxtableY)
                    {
                        maxtableY = vertC.Y;
                    }
                    if (vertA.Y < minTableY)
                    {
                        minTableY = vertA.Y;
                    }
                    if (vertB.Y < minTableY)
                    {
                        minTableY = vertB.Y;
                    }
                    if (vertC.Y < minTableY)
                    {
                        minTableY = vertC.Y;
                    }
                    if (mesh.Faces[faceId].IsQuad)
                    {
                        Point3d vertD;
                        plane.RemapToPlaneSpace(mesh.Vertices[mesh.Faces[faceId].D], out vertD);
                        if (vertD.X > maxtableX)
                        {
                            maxtableX = vertD.X;
                        }
                        if (vertD.X < minTableX)
                        {
                            minTableX = vertD.X;
                        }
                        if (vertD.Y > maxtableY)
                        {
                            maxtableY = vertD.Y;
                        }
                        if (vertD.Y < minTableY)
                        {
                            minTableY = vertD.Y;
                        }
                    }
                }
                size.XTable = maxtableX - minTableX;
                size.YTable = maxtableY - minTableY;
                // The Gem receives its own duplicate of the mesh, and RunCommand duplicates
                // GemMesh again when it builds each GemObject.
                var gem = new Gem(plane, template, size, mesh.DuplicateMesh());
                returnGems.Add(key.Key, gem);
            }
            return returnGems;
        }
    }
}
