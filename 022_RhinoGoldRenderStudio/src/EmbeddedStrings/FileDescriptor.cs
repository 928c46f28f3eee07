/*
 * Describes one file on disk. The path constructor fills the path, the name of the directory that
 * holds it, the bare name and the extension. The parameterless constructor leaves every field null
 * for callers to set.
 */
namespace EmbeddedStrings
{
    #region Item	
    internal class FileDescriptor
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string groupName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string filePath;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fileName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fileExtension;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        public FileDescriptor()
        {
        }
        /// <summary>
        /// If the path check fails, nothing is assigned and no exception is raised, so all
        /// properties stay null.
        /// </summary>
        public FileDescriptor(string path)
        {
            if (!Extension_Library.Primitives.IsValidPathAndExists(path))
            {
            }
            else
            {
                FilePath = path;
                // For C:\Models\Rings\band.3dm, GroupName is "Rings", Name is "band" and
                // FileExtension is ".3dm", with the leading dot.
                GroupName = System.IO.Directory.GetParent(FilePath).Name;
                Name = System.IO.Path.GetFileNameWithoutExtension(path);
                FileExtension = System.IO.Path.GetExtension(path);
            }
        }

        public string GroupName
        {
            get => groupName;
            set => groupName = value;
        }
        public string FilePath
        {
            get => filePath;
            set => filePath = value;
        }
        /// <summary>
        /// Neither constructor assigns FileName; it holds a value only after a caller sets it.
        /// </summary>
        public string FileName
        {
            get => fileName;
            set => fileName = value;
        }
        public string FileExtension
        {
            get => fileExtension;
            set => fileExtension = value;
        }
        public string Name
        {
            get => name;
            set => name = value;
        }
    }
    #endregion //Item
}
