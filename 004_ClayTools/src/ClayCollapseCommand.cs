/*
 * Collapses the selected vertices of one or more subdivision mesh objects to their shared centroid
 * and replaces them with a single welded object. Objects come from the current selection, or the
 * user is asked to pick them. Each object's selection is turned into vertex indices, and those
 * indices are summed into one center. Each object is then rebuilt as a Clay with those vertices
 * moved to the center. With several objects, the Clays are merged pairwise into the last one. The
 * result is welded, converted back, and written over the first object's id, and the other objects
 * are deleted.
 */
using System;
using System.Linq;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Geometry;
using Triangulation;
using ClayKernel;
using Rhino.Display;
using Rhino.FileIO;
using Rhino.Input.Custom;
using Rhino.Runtime;
using Rhino.DocObjects;
using ClayKernel.Operations;
using ClayKernel.Selection;
using SelectionMode = ClayKernel.SelectionMode;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("743bf5cc-4bc1-4c43-8411-d1acf91a82eb")]
    [IxvanorCommandOptions(ClayType.NotSpecific, Keys.C, Keys.None)]
    public class ClayCollapseCommand : ClayEditToOffCommand
    {
        public override string EnglishName => Common._ClayCollapse;
        public override string LocalName => Localize._ClayCollapse;
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (base.RunCommand(doc, mode) != Result.Success)
                return Result.Failure;

            List<SubdivisionMeshObject> clayoos = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

            if (clayoos.Count==0)
            {
                // The prompt text follows the current selection mode, and modes not listed keep
                // the generic object prompt.
                string event_string = Localize.sSelect_objects;
                switch (ClayooPlugIn.Session.Options.CurrentSelectionMode)
                {
                    case SelectionMode.Face:
                        event_string = Localize.Select_faces;
                        break;
                    case SelectionMode.Edge:
                        event_string = Localize.Select_edges_and_press_Enter;
                        break;
                    case SelectionMode.Vertex:
                        event_string = Localize.sSelect_Vertices;
                        break;
                    default:
                        break;
                }

                // A cancelled pick, or a pick that still leaves no subdivision objects, ends with
                // Nothing and no change.
                if (!ObjectSelector.PickObjects(event_string, 0, 0))
                    return Result.Nothing;
                clayoos = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
                if (clayoos.Count == 0)
                    return Result.Nothing;
            }
            
            Point3d center = new Point3d(0, 0, 0);
            int count = 0;
            List<List<int>> cleandVerticesList = new List<List<int>>();
            List<SubdivisionMeshObject> clayoos_avaliable = new List<SubdivisionMeshObject>();
            foreach (var clayoo in clayoos)
            {
                var tuple = clayoo.GetSelection();
                var cachedVertices = tuple.Item1;
                BitArray cachedVerticesBitArray;
                // Turns the object's cached face, edge or vertex selection into vertex indices,
                // according to the session's current selection mode.
                var vertices = Selection.GetSelectedVertex(clayoo.ClayGeometry, ClayooPlugIn.Session.Options.CurrentSelectionMode, cachedVertices, out cachedVerticesBitArray);
                
                // Objects whose entire vertex set is selected are skipped. They are not moved,
                // merged, replaced or deleted.
                if (vertices.Count == clayoo.ClayGeometry.Vertices.Count())
                {
                    continue;
                }

                clayoos_avaliable.Add(clayoo);
                cleandVerticesList.Add(vertices);
                // The sum and count cover all kept objects, so the center is a single centroid
                // across objects. For example, vertices at x=0 and x=2 on one object and x=4 on
                // another give 6/3, so x=2.
                foreach (var vertice in vertices)
                {
                    center += (Point3d)clayoo.ClayGeometry.Vertices[vertice].Location;
                    count += 1;
                }
            }

            // If every object was skipped, the command fails before the document is touched, and
            // clayoos is narrowed to the kept objects so its indices match cleandVerticesList.
            if (clayoos_avaliable.Count == 0)
            {
                return Result.Failure;
            }
            else
            {
                clayoos = clayoos_avaliable;
            }

            center = center / count;
            // A float copy of the center is kept because vertex locations are Point3f. The same
            // value is later matched exactly to find the collapsed vertex after welding.
            Point3f centerf = new Point3f((float)center.X, (float)center.Y, (float)center.Z);
            
            List<Clay> mergedClays = new List<Clay>();
            for (int i = 0; i < clayoos.Count; i++)
            {
                // A Clay is built from each kept object's geometry, and every listed vertex index
                // on it is set to the same centerf.
                Clay mergedClay = new Clay(clayoos[i].ClayGeometry);

                for (int j = 0; j < cleandVerticesList[i].Count; j++)
                {
                    mergedClay.Vertices[cleandVerticesList[i][j]].Location = centerf;

                }

                mergedClays.Add(mergedClay);
            }

            if (clayoos.Count > 1)
            {
                // A chained merge: slot i+1 is replaced by the merge of slots i and i+1, so the
                // last slot ends up holding everything. For A, B, C the result is AB at index 1,
                // then ABC at index 2. Any failed merge returns Failure before the document
                // changes.
                for (int i = 0; i < mergedClays.Count - 1; i++)
                {
                    Merge merge = new Merge(mergedClays[i], mergedClays[i + 1]);
                    if (merge.MergeSurfaces(true) == Merge.MergeResult.Succes)
                    {
                        mergedClays[i + 1] = merge.Result;
                    }
                    else
                    {
                        return Result.Failure;
                    }
                }

                Weld weld = new Weld(mergedClays[mergedClays.Count - 1]);
                weld.DoWeld();

                SubdivisionMeshObject clayoo = ClayConverter.CreateClayObject(weld.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle,
                    ClayooPlugIn.Session.UserSettings.SmoothLevel, clayoos[0].GetSymmetry(), true);
                // Only the first vertex whose location equals centerf is selected. If several
                // vertices remain at that point, the lowest index wins, and if none match, no
                // selection is set.
                for (int i = 0; i < clayoo.ClayGeometry.Vertices.Length; i++)
                {
                    if (clayoo.ClayGeometry.Vertices[i].Location == centerf)
                    {
                        // The mode is forced to Vertex so that the single-index selection set next
                        // is read as a vertex selection.
                        if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Vertex)
                            ClayooPlugIn.Session.Options.CurrentSelectionMode = SelectionMode.Vertex;
                        var selectedIndice = new List<int>();
                        selectedIndice.Add(i);
                        clayoo.SetSelection(selectedIndice, false);
                        break;
                    }
                }

                // The welded object takes over the first original's id, so that id is the one
                // reselected after the gumball lock is cleared.
                var replaceResult = doc.Objects.Replace(new ObjRef(clayoos[0].Id), clayoo);
                var unSelectResult = doc.Objects.UnselectAll();

                GumballManager.GetInstance().SetLock(false);

                var selectResult = doc.Objects.Select(new ObjRef(clayoos[0].Id));

                // The remaining originals were merged into the first, so they are deleted starting
                // from index 1.
                for (int j = 1; j < clayoos.Count; j++)
                {
                    doc.Objects.Delete(clayoos[j], true);
                }

                return Result.Success;
            }
            else
            {
                // The single-object path runs the same weld, vertex selection and replace steps
                // without any merging or deleting.
                Weld weld = new Weld(mergedClays[0]);
                weld.DoWeld();

                var clayoo = ClayConverter.CreateClayObject(weld.GetResult(), ClayooPlugIn.Session.Options.CreaseAngle,
                        ClayooPlugIn.Session.UserSettings.SmoothLevel, clayoos[0].GetSymmetry(), true);

                for (int i = 0; i < clayoo.ClayGeometry.Vertices.Length; i++)
                {
                    if (clayoo.ClayGeometry.Vertices[i].Location == centerf)
                    {
                        if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Vertex)
                            ClayooPlugIn.Session.Options.CurrentSelectionMode = SelectionMode.Vertex;
                        var selectedIndice = new List<int>();
                        selectedIndice.Add(i);
                        clayoo.SetSelection(selectedIndice, false);
                        break;
                    }
                }

                var replaceResult = doc.Objects.Replace(new ObjRef(clayoos[0].Id), clayoo);
                var unSelectResult = doc.Objects.UnselectAll();

                GumballManager.GetInstance().SetLock(false);

                var selectResult = doc.Objects.Select(new ObjRef(clayoos[0].Id));

                return Result.Success;
            }
        }

        /// <summary>
        /// Accepts an object only when it is a SubdivisionMeshObject, whatever the geometry or
        /// component index.
        /// </summary>
        bool clay_SelectObjectCallback(RhinoObject rhinoObject, GeometryBase geometryBase,
            ComponentIndex componentIndex)
        {
            if (rhinoObject is SubdivisionMeshObject)
                return true;
            else 
                return false;
        }
    }
}
