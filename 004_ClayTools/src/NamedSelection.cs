/*
 * Holds a selection state together with a display name, so a captured set of component indices can
 * be listed and renamed. Its emptiness test looks only at the index lists, not at the mode.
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
    internal class NamedSelection:SelectionState
    {  
         private string name;   

        internal  NamedSelection(string name,SelectionMode mode):base(mode)
          {  
              this.name=name;  
          }  

        internal string Name
           {  
               get{  
                return name; 
                    }
             set { name = value; }  
               }
  
     /// <summary>
     /// Returns true when no object is recorded or every recorded object has zero indices, so a set
     /// holding only empty lists counts as empty.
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
