/*
 * Turns a list of Rhino geometry into one closed mesh and adds it to the active document. Generate
 * runs joinObjects, then authoRepairs, then checkIntersecting: breps and surfaces are joined,
 * unioned and meshed, meshes are boolean-unioned and welded, and the single result in meshes[0] is
 * checked for closure and, if open, passed through Rhino's _FixMeshNormals command. Each stage
 * raises Progress with an STLCreationEA whose fields are 1 for a finished step, -1 for a failed
 * one and 0 for one not yet reported. When a step fails, FaultyObjs holds the objects that stopped
 * it, and ID stays Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using System.Windows.Forms;

namespace EvroTra.Manufacturing
{
    public class STLCreator
    {
        List<GeometryBase> gmtrs;
        List<Brep> breps;

        /// <summary>
        /// Once joinObjects returns true this list holds exactly one mesh; authoRepairs, repaors
        /// and Generate all work on meshes[0].
        /// </summary>
        List<Mesh> meshes;

        /// <summary>
        /// Supplies the edge lengths and grid angle that override the document's quality meshing
        /// parameters when a brep is meshed.
        /// </summary>
        MeshingParams meshingParams;

        public Guid ID;
        /// <summary>
        /// Stays null until a step fails, then is replaced with the objects that failed.
        /// </summary>
        public List<GeometryBase> FaultyObjs;
        public delegate void ProgressHandler(object myOb, STLCreationEA args);
        /// <summary>
        /// Backing delegate for Progress; each raise checks it for null because no handler may be
        /// attached.
        /// </summary>
        ProgressHandler Prog;
        public event ProgressHandler Progress
        {
            add { Prog += value; }
            remove { Prog -= value; }
        }
        public STLCreator(List<GeometryBase> objects, MeshingParams meshingParams)
        {
            this.gmtrs = new List<GeometryBase>(objects);
            this.meshingParams = meshingParams;

            breps = new List<Brep>();
            meshes = new List<Mesh>();
        }
        /// <summary>
        /// This method Create STL for selected object 
        /// </summary>
        public bool Generate()
        {
            // repaors selects its temporary mesh and runs a command on the selection, so anything
            // left selected would be affected too.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            ID = Guid.Empty;

            bool stamp = joinObjects();

            if (stamp)
            {
                stamp = authoRepairs();
                // meshes[0] may by now be the repaired copy written back by repaors.
                if (stamp)
                    checkIntersecting(meshes[0]);
            }

            return stamp;
        }
        /// <summary>
        /// This method adds the result mesh to the document
        /// </summary>
        void checkIntersecting(Mesh resultMesh)
        {
            Guid id = RhinoDoc.ActiveDoc.Objects.AddMesh(resultMesh);

            ID = id;
        }
        /// <summary>
        /// This method Autorepairsr result mesh
        /// </summary>
        bool authoRepairs()
        {
            Mesh resMesh = meshes[0];
            if (resMesh != null)
            {
                // A closed mesh only needs consistent normals; an open one goes through repaors
                // first.
                if (resMesh.IsClosed)
                {
                    int uni = resMesh.UnifyNormals();

                    if (Prog != null)
                        Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = 1, Reparing = 1 });
                    return true;
                }
                else
                {
                    // resMesh may come back as the document's repaired geometry, so closure is
                    // checked again on that object.
                    repaors(ref resMesh);
                    if (resMesh.IsClosed)
                    {
                        int uni = resMesh.UnifyNormals();

                        if (Prog != null)
                            Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = 1, Reparing = 1 });
                        return true;
                    }
                }
            }
            // Reached when the mesh is null or still open after repair.
            FaultyObjs = new List<GeometryBase>();
            if (resMesh != null)
                FaultyObjs.Add(resMesh);
            if (Prog != null)
                Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = 1, Reparing = -1 });
            return false;
        }
        /// <summary>
        /// This method Repairs mesh
        /// </summary>
        void repaors(ref Mesh mesh)
        {
            if (mesh == null)
                return;
            // The mesh is added as a temporary document object because _FixMeshNormals runs as a
            // command on the current selection.
            Guid id = RhinoDoc.ActiveDoc.Objects.AddMesh(mesh);

            if (id == Guid.Empty)
                return;

            if (RhinoDoc.ActiveDoc.Objects.Select(id))
            {
                RhinoApp.RunScript("_FixMeshNormals", true);

                var obj = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (obj == null)
                    return;
                mesh = obj.Geometry as Mesh;
                // Writing back into meshes[0] makes Generate add the repaired mesh instead of the
                // original.
                meshes[0] = mesh;

                // The temporary object is deleted quietly, so only the mesh added later in
                // checkIntersecting stays in the document.
                RhinoDoc.ActiveDoc.Objects.Delete(id, true);
            }
        }
        /// <summary>
        /// This method Join mesh and brep objects
        /// </summary>
        bool joinObjects()
        {
            // Breps and surfaces (converted with ToBrep) go to breps, meshes go to meshes, and any
            // other geometry type is dropped.
            foreach (GeometryBase item in gmtrs)
            {
                if (item is Brep)
                    breps.Add(item as Brep);
                else if (item is Surface)
                {
                    var srf = item as Surface;
                    breps.Add(srf.ToBrep());
                }
                else if (item is Mesh)
                    meshes.Add(item as Mesh);
            }

            // JoinBreps first merges pieces along shared edges; only if several breps remain is a
            // boolean union attempted.
            if (breps.Count > 1)
            {
                var joinedBreps = Brep.JoinBreps(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                if (joinedBreps == null)
                {
                    JoinObjectsUnSuccesful();
                    return false;
                }
                breps = joinedBreps.ToList();

                if (breps.Count > 1)
                {
                    //Flip all brep surfaces
                    foreach (Brep brep in breps)
                    {
                        // Inward-facing breps are flipped so the union sees every piece as a solid
                        // with outward normals.
                        if (brep.SolidOrientation == BrepSolidOrientation.Inward)
                            brep.Flip();
                    }

                    joinedBreps = Brep.CreateBooleanUnion(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                    if (joinedBreps == null)
                    {
                        JoinObjectsUnSuccesful();
                        return false;
                    }
                    breps = joinedBreps.ToList();
                }
            }

            // Any result other than a single brep fails, and FaultyObjs gets whatever breps holds
            // at that point.
            if (breps.Count > 1)
            {
                JoinObjectsUnSuccesful();
                return false;
            }

            // With no input meshes, the join is reported as done before the brep is meshed.
            if (meshes.Count == 0)
            {
                if (Prog != null)
                    Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = 0, Reparing = 0 });
            }
            if (breps.Count == 1)
            {
                var meshParams = RhinoDoc.ActiveDoc.GetMeshingParameters(MeshingParameterStyle.Quality);
                meshParams.MaximumEdgeLength = meshingParams.MaxEdgeLength;
                meshParams.MinimumEdgeLength = meshingParams.MinEdgeLength;
                meshParams.RefineGrid = true;
                meshParams.GridAngle = meshingParams.Angle;
                // The brep may mesh into several pieces, one per face, which are appended into a
                // single mesh.
                var tempMeshes = Mesh.CreateFromBrep(breps[0], meshParams);
                Mesh tempMesh = new Mesh();
                foreach (var item in tempMeshes)
                    tempMesh.Append(item);
                meshes.Add(tempMesh);
            }

            if (meshes.Count == 0)
            {
                if (Prog != null)
                    Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = -1, Reparing = 0 });
                return false;
            }

            if (meshes.Count > 1)
            {
                foreach (Mesh mesh in meshes)
                {
                    // A SolidOrientation of -1 marks an inward-pointing mesh; flipping it keeps
                    // the boolean union consistent.
                    if (mesh.SolidOrientation() == -1)
                        mesh.Flip(true, true, true);
                }

                Mesh[] joindMesh = Mesh.CreateBooleanUnion(meshes);
                if (joindMesh == null)
                {
                    FaultyObjs = new List<GeometryBase>(meshes);
                    if (Prog != null)
                        Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = -1, Reparing = 0 });
                    return false;
                }
                Mesh tempM = new Mesh();
                foreach (Mesh m in joindMesh)
                    tempM.Append(m);
                // An angle tolerance of 1.5π exceeds any angle between two normals, so every
                // coincident vertex is welded whatever the crease.
                tempM.Weld(Math.PI * 1.5);

                // The union must give one connected, valid piece; split or invalid results are
                // returned as faulty.
                if (tempM.DisjointMeshCount > 1 || !tempM.IsValid)
                {
                    FaultyObjs = new List<GeometryBase>(joindMesh);
                    if (Prog != null)
                        Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = -1, Reparing = 0 });
                    return false;
                }

                meshes = new List<Mesh> { tempM };
            }

            if (Prog != null)
                Prog(this, new STLCreationEA { JoinObjects = 1, CreatedMesh = 1, Reparing = 0 });
            return true;
        }
        /// <summary>
        /// This method Invoke when object not joined
        /// </summary>
        void JoinObjectsUnSuccesful()
        {
            if (Prog != null)
                Prog(this, new STLCreationEA { JoinObjects = -1, CreatedMesh = 0, Reparing = 0 });
            // If JoinBreps returned null, breps still holds the original inputs; after a failed
            // union it holds the joined breps.
            FaultyObjs = new List<GeometryBase>(breps);
        }
    }
}
