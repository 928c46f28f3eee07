/*
 * Represents a directory as a kind of ZipEntry that holds only its name, which the constructor
 * sets and the DirectoryName property can later replace.
 */
#region Using directives

using Newtonsoft.Json;

#endregion

namespace EvroTra.Tools.ZipFiles
{
    public class ZipDirectoryEntry : ZipEntry
    {
        string _DirectoryName;        

        public ZipDirectoryEntry(string directoryName)            
        {
            _DirectoryName = directoryName;
        } 

        public string DirectoryName 
        { 
            get
            {
                return _DirectoryName;
            }
            set
            {
                _DirectoryName = value;
            }
        }        
    }
}
