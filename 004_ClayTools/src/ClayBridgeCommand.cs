/*
 * Runs a Rhino command that bridges two selected loops on subdivision clay meshes by opening an
 * interactive BridgeEditor in the shared panel. RunCommand first deals with whatever panel is
 * already open. It then makes sure some mesh is selected through SelectEdgeCurveFromFaces and
 * takes one or two meshes. SelectLoopEdges turns the face or edge selection into two ordered edge
 * groups of equal size. Those groups and two flags go to the editor.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using ClayKernel;
using ClayKernel.Connectivity;
using ClayKernel.Operations;
using ClayKernel.Selection;
using IXVANOR;
using Triangulation;
using AccountManager.Forms;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
   /// <summary>
   /// Bound to the B key. Unlike the panel commands, it derives from Command directly and manages
   /// the shared panel itself.
   /// </summary>
   [System.Runtime.InteropServices.Guid("69e05c15-3916-451c-82d3-9d2d37f493f0")]
   [IxvanorCommandOptions(ClayType.None, Keys.B)]

   [CommandStyle(Style.ScriptRunner)]
   public class ClayBridgeCommand : Rhino.Commands.Command
   {
      public ClayBridgeCommand() : base()
      {

      }

      public override string EnglishName
      {
         get { return Localization.Common._ClayBridge; }
      }

      public override string LocalName
      { get { return Localization.Localize._ClayBridge; } }

      protected override Result RunCommand(RhinoDoc doc, RunMode mode)
      {
         if (ClayBaseCommand.ExecuteClayCheck(doc, mode) != Result.Success)
            return Result.Failure;

         // The shared panel is opened by its id before its host is fetched. A null host ends the
         // command with Failure.
         Rhino.UI.Panels.OpenPanel(new Guid(
            UserControlStrings.PanelId));
         var host = SharedPanel.GetInstance();
         if (host == null)
            return Result.Failure;

         bool hostError = false;
         // Only the first hosted control is inspected. Running the command while a BridgeEditor is
         // showing acts as a toggle: it records an undo event that can show the editor's objects
         // again, closes the editor with true, and ends without starting a new bridge.
         if (host.Controls.Count > 0) {
            var ctrl = (ClayDialogPanel)host.Controls[0];
            if (ctrl != null) {
               var cbridge = ctrl as BridgeEditor;
               if (cbridge != null) {
                  doc.AddCustomUndoEvent(
                     LocalString.RestoreControl,
                     ObjectUndoHandler.ShowObjectsOnUndo,
                     cbridge.GetObjectIds());
                  cbridge.ClosePanel(true);
                  return Result.Success;
               }
               // Any other dialog panel sets hostError, so it is closed with false before the new
               // bridge starts.
               hostError = true;
            }
            else {
               hostError = true;
            }
         }
         if (hostError) {
            ClayDialogPanel ctrl = (ClayDialogPanel)host.Controls[0];
            if (ctrl != null) {
               ctrl.ClosePanel(false);
            }
         }

         SubdivisionMeshObject inputmesh1 = null;
         SubdivisionMeshObject inputmesh2 = null;

         // Returns Nothing rather than Failure when no mesh is selected and picking does not
         // succeed.
         if (!SelectEdgeCurveFromFaces())
            return Result.Nothing;

         var goutput = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
         if (goutput.Count == 0)
            return Result.Nothing;

         if (goutput[0] != null)
            inputmesh1 = goutput[0];

         // With exactly two selected meshes the second becomes inputmesh2. With one, or more than
         // two, inputmesh2 is the same object as inputmesh1, so both loops come from that mesh.
         if (goutput.Count == 2)
         {
            if (goutput[1] != null)
               inputmesh2 = goutput[1];
         }
         else
         {
            inputmesh2 = inputmesh1;
         }

         List<List<int>> loopindex;
         bool edgeloop;
         bool stitched;
         // The third out argument fills SelectLoopEdges' stitched parameter and the fourth its
         // NakedEdge. So edgeloop here receives stitched and stitched receives NakedEdge.
         if (!SelectLoopEdges(inputmesh1, inputmesh2, out loopindex, out edgeloop, out stitched))
            return Result.Failure;
         BridgeEditor objprvw;
         // A single-mesh bridge passes null as the second mesh instead of repeating inputmesh1.
         if (inputmesh2 != inputmesh1)
            objprvw = new BridgeEditor(doc, inputmesh1, loopindex, edgeloop, stitched, inputmesh2);
         else
            objprvw = new BridgeEditor(doc, inputmesh1, loopindex, edgeloop, stitched, null);

         if (!objprvw.IsDisposed)
            host.Controls.Add(objprvw);

         return Result.Success;
      }

      /// <summary>
      /// On success loopindex holds exactly two edge index lists of equal length. Every rejection
      /// prints a localized message and returns false. In Face mode both flags stay false. In Edge
      /// mode stitched is set true, and NakedEdge tells whether open loops lie fully on naked
      /// edges.
      /// </summary>
      bool SelectLoopEdges(SubdivisionMeshObject inputmesh1, SubdivisionMeshObject inputmesh2, out List<List<int>> loopindex, out bool stitched, out bool NakedEdge)
      {
         stitched = false;
         NakedEdge = false;
         if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Face)
         {
            // Each connected face group yields a border index list in loopindex. The first list is
            // replaced by the first sorted edge group that EdgeConnectivity builds from it; no
            // sorted group means the border is not a loop.
            var facegroups = Connectivity.GetConnectedFaceGroups(inputmesh1.ClayGeometry, out loopindex, inputmesh1.GetSelection().Item1,
                inputmesh1.GetSelection().Item2, inputmesh1.ClayGeometry.GetTag());
            var edgeconnec =
                new EdgeConnectivity(inputmesh1.ClayGeometry, loopindex[0]);
            if (edgeconnec.SortedEdgesGroups.Count == 0)
            {
               RhinoApp.WriteLine(Localization.Localize.sSelection_must_be_loop);
               return false;
            }
            loopindex[0] = edgeconnec.SortedEdgesGroups[0];

            if (inputmesh2 != inputmesh1)
            {
               List<List<int>> loop;
               var facegroups2 = Connectivity.GetConnectedFaceGroups(inputmesh2.ClayGeometry,
                   out loop, inputmesh2.GetSelection().Item1,
                   inputmesh2.GetSelection().Item2, inputmesh2.ClayGeometry.GetTag());
               // The second mesh's groups are appended after the first mesh's. Index 1 therefore
               // belongs to the second mesh only when the first produced a single group; other
               // counts are rejected by the check at the end.
               loopindex.AddRange(loop);
               if (loopindex.Count < 2)
               {
                  RhinoApp.WriteLine(Localization.Localize.sSelect_2_groups);
                  return false;
               }

               edgeconnec =
                   new EdgeConnectivity(inputmesh2.ClayGeometry, loopindex[1]);

               if (edgeconnec.SortedEdgesGroups.Count == 0)
               {
                  RhinoApp.WriteLine(Localization.Localize.sSelection_must_be_loop);
                  return false;
               }
               loopindex[1] = edgeconnec.SortedEdgesGroups[0];
               facegroups.AddRange(facegroups2);
            }
            else
            {
               if (loopindex.Count < 2)
               {
                  RhinoApp.WriteLine(Localization.Localize.sSelect_2_groups);
                  return false;
               }
               edgeconnec =
                    new EdgeConnectivity(inputmesh1.ClayGeometry, loopindex[1]);

               if (edgeconnec.SortedEdgesGroups.Count == 0)
               {
                  RhinoApp.WriteLine(Localization.Localize.sSelection_must_be_loop);
                  return false;
               }
               loopindex[1] = edgeconnec.SortedEdgesGroups[0];
            }
         }
         else   //Edges Selection mode
         {
            // In edge mode, selected edges are grouped directly instead of deriving borders from
            // faces.
            stitched = true;
            loopindex = Connectivity.GetConnectedSelectedGroups(inputmesh1.ClayGeometry, inputmesh1.GetSelection().Item1, 
               Connectivity.ConnectionType.Edge);

            var singlecheck = new EdgeConnectivity(inputmesh1.ClayGeometry, loopindex[0]);
            if (singlecheck.SortedEdgesGroups.Count == 0)
            {
               RhinoApp.WriteLine(Localization.Localize.sSelection_must_be_loop);
               return false;
            }

            if (inputmesh2 != inputmesh1)
            {
               loopindex.AddRange(Connectivity.GetConnectedSelectedGroups(inputmesh2.ClayGeometry,
                   inputmesh2.GetSelection().Item1, Connectivity.ConnectionType.Edge));

               // If the second mesh gave no group, an empty one is added so that index 1 exists
               // for the checks below.
               if (loopindex.Count < 2)
                  loopindex.Add(new List<int>());
            }

            if (loopindex.Count < 2)
            {
               RhinoApp.WriteLine(Localization.Localize.sSelect_2_groups);
               return false;
            }
            // inputmesh2 equals inputmesh1 for a single mesh, so the second group is always
            // checked against its own geometry.
            singlecheck = new EdgeConnectivity(inputmesh2.ClayGeometry, loopindex[1]);

            if (singlecheck.SortedEdgesGroups.Count == 0)
            {
               RhinoApp.WriteLine(Localization.Localize.sSelection_must_be_loop);
               return false;
            }

            var loop1analysis = Connectivity.CheckEdgeLoop(inputmesh1.ClayGeometry, loopindex[0], true);
            var loop2analysis = Connectivity.CheckEdgeLoop(inputmesh2.ClayGeometry, loopindex[1], true);
            // Both groups must get the same LoopAnalysis result; different results are rejected.
            if (loop1analysis == loop2analysis)
            {
               if (loop1analysis == LoopAnalysis.OpenLoop)
               {
                  // For open loops whose first group has more than one entry, every index of each
                  // group must be in its mesh's naked-edge set. Any miss rejects the selection.
                  if (loopindex[0].Count > 1)
                  {
                     NakedEdge = true;
                     BitArray nakedflags;
                     var nakedbitarray = Selection.SelectNakedEdges(inputmesh1.ClayGeometry, out nakedflags);
                     foreach (var loopvert in loopindex[0])
                     {
                        if (!nakedbitarray.Contains(loopvert))
                        {
                           NakedEdge = false;
                           break;
                        }
                     }
                     if (!NakedEdge)
                     {
                        RhinoApp.WriteLine(Localization.Localize.sEdges_Naked);
                        return false;
                     }
                     nakedbitarray = Selection.SelectNakedEdges(inputmesh2.ClayGeometry, out nakedflags);
                     foreach (var loopvert in loopindex[1])
                     {
                        if (!nakedbitarray.Contains(loopvert))
                        {
                           NakedEdge = false;
                           break;
                        }
                     }
                     if (!NakedEdge)
                     {
                        RhinoApp.WriteLine(Localization.Localize.sEdges_Naked);
                        return false;
                     }
                  }
               }
            }
            else
            {
               RhinoApp.WriteLine(Localization.Localize.sSelect_2_grous_same_number);
               return false;
            }
         }

         // Exactly two groups of equal length are required. For example, 8 and 8 edges pass, while
         // 8 and 6 fail, and so do three face groups on one mesh.
         if (loopindex.Count != 2)
         {
            RhinoApp.WriteLine(Localization.Localize.sSelect_2_groups);
            return false;
         }
         if (loopindex[0].Count != loopindex[1].Count)
         {
            RhinoApp.WriteLine(Localization.Localize.sSelection_same_edge_number);
            return false;
         }

         return true;
      }

      /// <summary>
      /// Forces Face selection mode unless the mode is already Face or Edge. Returns true at once
      /// if a subdivision mesh is selected; otherwise it asks the user to pick and returns false
      /// only when picking fails.
      /// </summary>
      bool SelectEdgeCurveFromFaces()
      {
         SubdivisionMeshObject inputmesh1 = null;
         SubdivisionMeshObject inputmesh2 = null;
         List<SubdivisionMeshObject> cmesh = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

         if (ClayooPlugIn.Session.Options.CurrentSelectionMode != ClayKernel.SelectionMode.Face)
         {
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode != ClayKernel.SelectionMode.Edge)
            {
               ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Face;
            }
         }

         foreach (var m in cmesh)
         {
            if (inputmesh1 == null)
               inputmesh1 = m;
            else
            if (inputmesh2 == null)
               inputmesh2 = m;
         }
         if (inputmesh1 != null)
            return true;

         if (!ObjectSelector.PickObjects(Localization.Localize.Select_faces_to_bridge_and_press_enter, 0, 0))
            return false;

         return true;
      }
   }
}
