/*
 * Keeps one shared list of selection sets and converts between it and the live component selection
 * of subdivision objects in the active document. CaptureSelection records the current selection
 * under the last set's name. ApplySelection pushes a stored set back onto the matching objects,
 * then unlocks the gumball and redraws.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.PlugIns;
using Rhino.UI;
using ClayKernel;
using SelectionMode = ClayKernel.SelectionMode;

namespace ClayTools
{
 internal class SelectionSets 
  {    
      internal static SelectionSetList Sets = new SelectionSetList(); 

          internal static NamedSelection CaptureSelection()
           {  
                 // Nothing can be captured until a set exists, because the new selection takes the
                 // name of the last entry.
                 if (Sets.CountEntries() == 0) return null; 
                 NamedSelection selection = new NamedSelection (Sets.GetEntry (Sets.CountEntries()-1).Name,ClayooPlugIn.Session.Options.CurrentSelectionMode);                              

             foreach (Rhino.DocObjects.RhinoObject rhinoObject in RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject))) 
              {  
                          Guid id = rhinoObject.Id;
                          List<int> indices = ((rhinoObject as SubdivisionMeshObject).GetSelection()).Item1; 
                          // Each index list is copied, so later selection changes on the object do
                          // not alter the captured set. Every subdivision object gets an entry,
                          // even one with nothing selected.
                          selection.ObjectIndices.Add(id,new List<int>(indices));  
              }
                             return selection;
           }
      
        internal static void ApplySelection(NamedSelection selection)
       {
               // The mode must be switched before the loop, because the switch below sizes each
               // bit array from the current mode, which now equals the stored one.
               ClayooPlugIn.Session.Options.CurrentSelectionMode = selection.Mode;   
               foreach (KeyValuePair<Guid, List<int>> kvp in selection.ObjectIndices) 
                { 
                    foreach (Rhino.DocObjects.RhinoObject rhinoObject in RhinoDoc.ActiveDoc.Objects.GetObjectList (typeof(SubdivisionMeshObject))) 
                     { 
                                    // Stored ids with no matching object in the document are
                                    // skipped without notice.
                                    if (kvp.Key == rhinoObject.Id) 
                                     { 
                                         SubdivisionMeshObject co = rhinoObject as SubdivisionMeshObject;
                                         System.Collections.BitArray bitArray = null;
                                        switch (ClayooPlugIn.Session.Options.CurrentSelectionMode) 
                                        {
                                         case SelectionMode.Object:
            bitArray = new System.Collections.BitArray(1);
            break;
          case SelectionMode.Face:
            bitArray = new System.Collections.BitArray(co.ClayGeometry.Faces.Length);
            break;
          case SelectionMode.Edge:
            bitArray = new System.Collections.BitArray(co.ClayGeometry.Edges.Length);
            break;
          case SelectionMode.Vertex:
            bitArray = new System.Collections.BitArray(co.ClayGeometry.Vertices.Length);
            break;
            }
  
              // Example: in face mode on an object with 6 faces, stored indices [0, 2] set bits 0
              // and 2. An index of 6 or more would throw, and in object mode only index 0 fits the
              // single bit.
              for(int i=0;i<kvp.Value.Count;i++)bitArray[kvp.Value[i]]=true;                          
              co.SetSelection(new List<int>(kvp.Value), bitArray, false);  
                                     }  
                             } 
                    } 

  // The gumball is unlocked after all objects are updated, and the views are redrawn once.
  GumballManager.GetInstance().SetLock(false); 
              RhinoDoc.ActiveDoc.Views.Redraw();

          }         
   }
}
