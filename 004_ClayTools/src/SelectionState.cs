/*
 * Takes a snapshot of which components of each subdivision object are selected, along with the
 * selection mode, and can restore that snapshot onto a document. Capture walks the document's
 * subdivision objects and stores each object's selected indices under its id. ApplyTo sets the
 * plug-in's mode from the snapshot, then builds a bit array for each matching object and passes
 * both to SetSelection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClayKernel;
using SelectionMode = ClayKernel.SelectionMode;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino;

namespace ClayTools
{
  internal class SelectionState
    { 
         protected SelectionMode selectionMode;   
         /// <summary>
         /// Maps an object id to the indices of its selected components; the indices are meaningful
         /// only for the mode held in selectionMode.
         /// </summary>
         protected Dictionary<System.Guid, List<int>> objectIndices;   

      internal SelectionState(SelectionMode mode)
         { 
             selectionMode = mode;  
             objectIndices=new Dictionary<System.Guid, List<int>>(); 
          } 

      internal System.Collections.Generic.Dictionary<System.Guid, System.Collections.Generic.List<int>> ObjectIndices
          { 
              get 
              {
                  return objectIndices;
              }
              set { objectIndices = value; }
          }


      internal SelectionMode Mode
          { 
              get { return selectionMode; } 
              set { selectionMode = value; } 
            }

      internal static void ApplyTo(SelectionState state, RhinoDoc doc)
         {
              // Setting the mode first matters, because the switch below reads the plug-in's
              // current mode to size the bit array.
              ClayooPlugIn.Session.Options.CurrentSelectionMode = state.Mode;   
              foreach (KeyValuePair<Guid, List<int>> kvp in state.ObjectIndices) 
                 { 
                     foreach (Rhino.DocObjects.RhinoObject rhinoObject in doc.Objects.GetObjectList(typeof(SubdivisionMeshObject))) 
                       {  
                            if (kvp.Key == rhinoObject.Id) 
                             { 
                                    SubdivisionMeshObject co = rhinoObject as SubdivisionMeshObject; 
                                    System.Collections.BitArray bitArray = null; 
                                   switch (ClayooPlugIn.Session.Options.CurrentSelectionMode) 
                                   {
                                        case SelectionMode.Object:
                                             // Object mode uses a single bit, so only index 0 can
                                             // be set. The other modes size the array by the
                                             // object's face, edge or vertex count.
                                             bitArray = new System.Collections.BitArray(1);
                                             break;
                                        case SelectionMode.Face:
                                              bitArray = new System.Collections.BitArray(co.GetClay().Faces.Length);
                                              break;
                                         case SelectionMode.Edge:
                                             bitArray = new System.Collections.BitArray(co.GetClay().Edges.Length);
                                              break;
                                         case SelectionMode.Vertex:
                                            bitArray = new System.Collections.BitArray(co.GetClay().Vertices.Length);
                                             break;
                                 }
  
                                  // Any stored index at or beyond the array length throws, so a
                                  // snapshot must be applied to objects whose component counts
                                  // still cover the captured indices.
                                  for(int i=0;i<kvp.Value.Count;i++)bitArray[kvp.Value[i]]=true;                          
                                  // The snapshot's own list is passed rather than a copy, so it is
                                  // shared with the object's selection call.
                                  co.SetSelection(kvp.Value, bitArray, false); 
                             }  
                    } 
              }
  
                  RhinoDoc.ActiveDoc.Views.Redraw();

          } 
         
    internal static SelectionState Capture( RhinoDoc doc) 
         {  
               SelectionState state = new SelectionState(ClayooPlugIn.Session.Options.CurrentSelectionMode);                              

             foreach (Rhino.DocObjects.RhinoObject rhinoObject in  doc.Objects.GetObjectList(typeof(SubdivisionMeshObject))) 
              {  
                          System.Guid id = rhinoObject.Id;
                          System.Collections.Generic.List<int> indices = ((rhinoObject as SubdivisionMeshObject).GetSelection()).Item1; 
                          // The list returned by GetSelection is stored as is, without the copy
                          // that SelectionSets.CaptureSelection makes.
                          state.ObjectIndices.Add(id,indices);  
              }
  
                      return state;
          }
  
          /// <summary>
          /// Returns true when no object is recorded or every recorded list is empty; the mode is
          /// not considered.
          /// </summary>
          internal bool IsEmpty()  
            {  
                 foreach (KeyValuePair<System.Guid, List<int>> item in objectIndices) 
                   { 
                       if (item.Value.Count > 0) 
                        { 
                            return false; 
                         }
                     }  
                              return true; 
                     }
    }  
}
