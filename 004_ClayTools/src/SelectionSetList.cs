/*
 * Keeps the ordered list of named selection sets, addressed by position. Out-of-range indices are
 * ignored by the mutators, and GetEntry returns null for them instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
 internal class SelectionSetList 
    {
        private System.Collections.Generic.List<NamedSelection> entries; 
          internal SelectionSetList()    
            { 
               entries = new System.Collections.Generic.List<NamedSelection>();     
            } 

      internal string NewSetName()
      { 
            // New names count on from the current size: with two entries, the name is formatted
            // with 3.
            return string.Format(Localization.Localize.sSet_0_,entries.Count + 1);
       } 

     internal event EventHandler Changed;
 /// <summary>
 /// Notifies Changed subscribers with null event arguments; the index parameter is not passed on.
 /// </summary>
 internal void RaiseChanged(int index)
     {
          if (Changed != null)
          {
              Changed(this, null);   
            }
       }


 internal NamedSelection GetEntry(int index)
        {  
          if (index < entries.Count&&index>=0) 
             {
               return entries.ElementAt(index);
             }
            return null;
       } 

  internal int CountEntries(){ 
       return  entries.Count; 
    }

  internal void ReleaseEntries() 
      { 
          entries.Clear(); 
          // After this, entries is null, so no other member may be called on this instance.
          entries = null;
       } 
    
      internal void AddEntry(NamedSelection entry)
       { 
         entries.Add(entry); 
        } 

      internal void RemoveEntry(int index)
         { 
              if (index < entries.Count&&index>=0) 
                  { 
                    entries.RemoveAt(index);
                    } 
         } 

     /// <summary>
     /// Replaces the set in place and keeps its position; only existing positions, 0 through Count
     /// - 1, are accepted.
     /// </summary>
     internal void ReplaceEntry(int index,NamedSelection entry)
        { 
            if (index < entries.Count) 
               { 
                   if (index >= 0) 
                       { 
                        entries[index] = entry; 
                         } 
                   } 
         } 

      internal void RenameEntry(int index,string name)
         { 
              if (index < entries.Count) 
               { 
                 if (index >= 0) 
                     entries[index].Name = name; 
                } 
        } 
  }
}
