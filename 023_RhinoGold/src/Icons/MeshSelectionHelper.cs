/*
 * Turns the current selection, or a fresh pick, into one combined mesh plus the ids of its source
 * objects. SelectPaveOrMesh checks the active selection first: a single selected pave object is
 * returned unchanged, while a single mesh, brep or extrusion is converted to a mesh. Any other
 * selection count falls back to SelectMesh, which prompts for surfaces or polysurfaces and allows
 * single faces to be picked. Brep geometry is always meshed through MakeFromBrep with smooth
 * meshing parameters and appended into the one output mesh. TryGetMeshFromObject meshes one
 * document object, or one face of it, looked up by id.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using System.Collections.Generic;
using EvroTra.Objects;
using System.Linq;

namespace Icons
{
    class MeshSelectionHelper
    {
        public enum SelectionResult { Failed = 0, ExistingPave = 1, NewMesh = 2 }
        public MeshSelectionHelper()
        {
        }

        /// <summary>
        /// Returns ExistingPave with a null mesh, NewMesh with merged vertices and computed face
        /// normals, or Failed. pav is overwritten only when exactly one object is selected. Ids
        /// stays empty when a single selected object has an unsupported geometry type.
        /// </summary>
        public static SelectionResult SelectPaveOrMesh(out Mesh mesh, out List<Guid> Ids, ref PaveObject pav)
        {
            var sel = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            var listobj = sel.ToList();
            Ids = new List<Guid>();
            // Exactly one selected object is handled directly; zero or several selected objects
            // lead to the interactive pick.
            if (listobj.Count == 1)
            {
                // With a one-element list this yields that object when it is a PaveObject,
                // otherwise null.
                pav = listobj.OfType<PaveObject>().Select(c => c).FirstOrDefault();
                if (pav != null)
                {
                    Ids = new List<Guid>() { pav.Id };
                    mesh = null;
                    return SelectionResult.ExistingPave;
                }
                mesh = new Mesh();
                var geo = listobj[0].Geometry;
                if (geo is Mesh)
                {
                    var me = geo as Mesh;
                    mesh.Append(me);
                }
                else if (geo is Brep)
                {
                    var brep = geo as Brep;
                    MakeFromBrep(brep, ref mesh);
                }
                else if (geo is Extrusion)
                {
                    var extrusion = geo as Extrusion;
                    var brep = extrusion.ToBrep();
                    MakeFromBrep(brep, ref mesh);
                }
                else
                    return SelectionResult.Failed;
                // The id is recorded only after the geometry was accepted, so the unsupported-type
                // path returns an empty list.
                Ids = new List<Guid>() { listobj[0].Id };
            }
            else if (!SelectMesh(out mesh, out Ids))
                return SelectionResult.Failed;

            // Appended pieces carry duplicate vertices along shared edges; merging them, ignoring
            // normals and extra data, joins the pieces into one connected mesh before the face
            // normals are rebuilt.
            mesh.Vertices.CombineIdentical(true, true);
            bool t_fl = mesh.FaceNormals.ComputeFaceNormals();
            return SelectionResult.NewMesh;
        }

        /// <summary>
        /// Runs the interactive pick only, without the pave check, vertex merging or normal
        /// computation of SelectPaveOrMesh.
        /// </summary>
        public static bool TrySelectMeshes(out Mesh mesh, out List<Guid> Ids)
        {
            return SelectMesh(out mesh, out Ids);
        }

        /// <summary>
        /// comp_index -1 meshes the whole brep or extrusion; any other value is taken as a face
        /// index and only that face is copied out. Surfaces ignore comp_index. Mesh objects and
        /// other types reach no branch, so brep stays null and the method returns false, as it does
        /// for an unknown id or a null meshing result.
        /// </summary>
        public static bool TryGetMeshFromObject(Guid ide, int comp_index, out Mesh mesh)
        {
            mesh = null;

            var obj = RhinoDoc.ActiveDoc.Objects.Find(ide);
            if (obj == null)
            {
                return false;
            }
            Brep brep = null;
            if (obj.ObjectType == ObjectType.Surface)
            {
                var surf = obj.Geometry as Surface;
                brep = Brep.CreateFromSurface(surf);
            }
            else if (obj.ObjectType == ObjectType.Brep)
            {
                var temp_brep = obj.Geometry as Brep;
                if (comp_index == -1)
                    brep = temp_brep;
                else
                    brep = temp_brep.DuplicateSubBrep(new[] { comp_index });
            }
            else if (obj.ObjectType == ObjectType.Extrusion)
            {
                var extr = obj.Geometry as Extrusion;
                var temp_brep = extr.ToBrep();
                if (comp_index == -1)
                    brep = temp_brep;
                else
                    brep = temp_brep.DuplicateSubBrep(new[] { comp_index });
            }

            if (brep == null)
                return false;
            // CreateFromBrep returns separate meshes, which are appended into one.
            var meshes = Mesh.CreateFromBrep(brep, MeshingParameters.Smooth);
            if (meshes == null)
                return false;
            mesh = new Mesh();
            foreach (var tempmesh in meshes)
            {
                mesh.Append(tempmesh);
            }
            return true;
        }

        /// <summary>
        /// Prompts for one or more surfaces or polysurfaces, whole or as single faces, and collects
        /// them into mesh. Faces must all come from one object: picking faces 2 and 5 of a
        /// polysurface records its id twice, gathers [2, 5] and meshes a two-face copy. Faces of
        /// different objects, or a whole object picked after a face, return false.
        /// </summary>
        static bool SelectMesh(out Mesh mesh, out List<Guid> Ids)
        {
            Ids = new List<Guid>();
            mesh = new Mesh();
            var gO = new GetObject();
            gO.GeometryFilter = ObjectType.Surface | ObjectType.PolysrfFilter;
            gO.SubObjectSelect = true;
            // Pressing Enter with nothing picked returns Nothing, which is treated as failure
            // below.
            gO.AcceptNothing(true);
            // Releasing mouse capture and focusing the main window lets the pick prompt receive
            // clicks in the viewports.
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();
            // At least one object is required, and a maximum of 0 puts no upper limit on the
            // count.
            GetResult getResult = gO.GetMultiple(1, 0);

            if (getResult == GetResult.Cancel || getResult == GetResult.Nothing)
            {
                return false;
            }

            List<int> listbrep = new List<int>();
            Guid brep_id = Guid.Empty;
            Brep brep_super = null;

            // Every picked reference adds its object id, so Ids can hold the same id more than
            // once.
            ObjRef[] result = gO.Objects();
            foreach (var objref in result)
            {               
                Ids.Add(objref.ObjectId);
                // An index other than -1 means a face was picked rather than the whole object.
                if (objref.GeometryComponentIndex.Index != -1)
                {
                    // The first face picked fixes the parent object; extrusions are converted to a
                    // brep so the face indices can be used with DuplicateSubBrep.
                    if (brep_id == Guid.Empty)
                    {
                        brep_id = objref.ObjectId;
                        var obj_ = objref.Object();
                        var geo = obj_.Geometry;
                        if (geo.ObjectType == ObjectType.Extrusion)
                        {
                            var extr = geo as Extrusion;
                            if(extr!= null)
                                brep_super=extr.ToBrep();
                        }
                        else if(geo.ObjectType == ObjectType.Brep)
                            brep_super = objref.Object().Geometry as Brep;
                    }
                    else if (brep_id != objref.ObjectId)
                    {
                        //error caso no implemetntado por ahora, brep diferentes es complicado trabajar
                        return false;
                    }
                    listbrep.Add(objref.GeometryComponentIndex.Index);
                    continue;
                }

                // A whole object picked after any face makes the pick fail; whole objects picked
                // before the first face are still accepted.
                if (brep_id != Guid.Empty)
                    return false;
                
                var tempgeo = objref.Geometry();
                if (tempgeo is Mesh)
                {
                    var me = tempgeo as Mesh;
                    mesh.Append(me);
                }
                else if (tempgeo is Brep)
                {
                    var tembrep = tempgeo as Brep;
                    MakeFromBrep(tembrep, ref mesh);
                }
                else if (tempgeo is Extrusion)
                {
                    var extrusion = tempgeo as Extrusion;
                    var brep = extrusion.ToBrep();
                    MakeFromBrep(brep, ref mesh);
                }
            }
            // All collected faces are extracted together and meshed once; a parent that was
            // neither a brep nor an extrusion leaves brep_super null and fails the pick.
            if (brep_id != Guid.Empty)
            {
                if (brep_super != null&&listbrep.Count>0)
                {
                    var new_brep = brep_super.DuplicateSubBrep(listbrep);
                    MakeFromBrep(new_brep, ref mesh);
                }
                else
                    return false;                
            }
            return true;
        }

        /// <summary>
        /// A null brep adds nothing, a null mesh is replaced by a new one through the ref
        /// parameter, and a null meshing result leaves mesh unchanged.
        /// </summary>
        static void MakeFromBrep(Brep temp_brep, ref Mesh mesh)
        {
            if (temp_brep == null)
                return;
            if (mesh == null)
                mesh = new Mesh();
            var temp_Meshes = Mesh.CreateFromBrep(temp_brep, MeshingParameters.Smooth);
            if (temp_Meshes != null)
                foreach (var court in temp_Meshes)
                    mesh.Append(court);
        }


    }
}
