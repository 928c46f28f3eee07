using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using A = RhinoEmboss.Kernel.Libraries;
using D = Resources.SessionState;
using G = RhinoEmboss.Kernel.Tools.Graphical;

namespace RhinoEmboss.Kernel.Libraries
{
    /// <summary>
    /// Stamp library
    /// </summary>
    public class StampLibrary
    {
        /// <summary>
        /// List of stamps
        /// </summary>
        private List<StampData> stampList;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public StampLibrary()
        {
            // The constructor scans both stamp folders and decodes every matching file, so it can
            // throw if a folder is missing or a file cannot be read.
            Refresh();
        }

        /// <summary>
        /// Gets or sets the stamp list
        /// </summary>
        public List<StampData> StampList
        {
            get { return stampList; }
            set { stampList = value; }
        }

        /// <summary>
        /// Add a new tiff file to the shared stamps library
        /// </summary>
        /// <param name="path">Fullfilepath of the tiff elevation image</param>
        /// <returns>The new stamp data object was created succefully</returns>
        public bool AddNewTiff(string path)
        {
            try
            {
                // Extract the name of the file
                var fileName = Path.GetFileNameWithoutExtension(path);
                // The extension is kept as given, including its case, and is added back onto the
                // name of the copied file.
                var extension = Path.GetExtension(path);

                // If exist, delete the tiff file
                if (ExistByName(fileName))
                {
                    // Removing an existing stamp of the same name deletes its file from disk and
                    // its entry from the list, so names stay unique. Two different files with the
                    // same base name replace each other.
                    DeleteByName(fileName);
                }

                // Generate the new file name
                var newFileName = $@"{Path.Combine(D.Instance.SharedStampsFolder, fileName)}{extension}";

                // Copy de file
                File.Copy(path, newFileName, true);

                // Generate the data structure
                var data = G.GetTiffData(newFileName);
                // The image is built from the data read back from the copy, not from the source
                // file.
                var stamp = new StampData
                {
                    Path = newFileName,
                    Name = fileName,
                    Data = data,
                    Image = G.DatatoBitmap(data)
                };

                StampList.Add(stamp);

                return true;
            }
            catch
            {
                // Every failure returns false: copying, reading or converting. The old stamp with
                // that name may already have been deleted by that point.
                return false;
            }
        }

        /// <summary>
        /// Finds a tiff file by name
        /// </summary>
        /// <param name="name">Name to filter</param>
        /// <returns>The stamp data (null if not found)</returns>
        public StampData FindByName(string name)
        {
            // The name match is exact and case-sensitive, and the first match wins.
            return StampList.FirstOrDefault(stamp => stamp.Name == name);
        }

        /// <summary>
        /// Deletes a file by name. Worning: this file will be physicaly deleted!
        /// </summary>
        /// <param name="name">Name to delete</param>
        /// <returns>The file is deleted exitosly</returns>
        public bool DeleteByName(string name)
        {
            // Normal cycle
            for (var i = 0; i < StampList.Count; i++)
            {
                // Only the first entry with a matching name is removed. The method returns right
                // after RemoveAt, so the shifted index is never reused.
                var currentItem = StampList[i];
                if (currentItem.Name == name)
                {
                    // Try to delete physicaly
                    if (File.Exists(currentItem.Path))
                    {
                        // A missing file is not an error. The entry is still removed from the
                        // list.
                        File.Delete(currentItem.Path);
                    }

                    // Delete from the memory
                    StampList.RemoveAt(i);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Searches by name ignoring the id or the extension. The name is the char string between the last '\' and the last '.' on the full path
        /// E.g. c:\games\App.exe          [name = App]
        /// E.g. c:\program files\app1.txt [name = app1]
        /// </summary>
        /// <param name="name">Name to search in the library</param>
        /// <returns>Returns true if exist</returns>
        public bool ExistByName(string name)
        {
            return StampList.Any(stamp => stamp.Name == name);
        }

        /// <summary>
        /// Refresh the library. Read all the file and try to generate a valid bitmap and data content from every file.
        /// </summary>
        public void Refresh()
        {
            StampList = new List<StampData>();

            // Both folders are searched with subfolders included. Files found in both are listed
            // twice, and the same name may appear more than once.
            var allfiles = Directory.GetFiles(D.Instance.StampsFolder, @"*.*", SearchOption.AllDirectories)
                                    .Where(file =>
                                    {
                                        var fileExtension = Path.GetExtension(file);
                                        // An extension counts if the list holds it in lower or
                                        // upper case. Mixed case, such as ".Tif", is left out
                                        // unless the list holds that exact spelling.
                                        return fileExtension != null && (A.Texts.StampsExtensionFiles.Contains(fileExtension.ToLower()) || A.Texts.StampsExtensionFiles.Contains(fileExtension.ToUpper()));
                                    })
                                    .ToList();

            // Add stamp files from the shared stamps folder
            allfiles.AddRange(Directory.GetFiles(D.Instance.SharedStampsFolder, @"*.*", SearchOption.AllDirectories)
                                       .Where(file =>
                                       {
                                           var fileExtension = Path.GetExtension(file);
                                           return fileExtension != null && (A.Texts.StampsExtensionFiles.Contains(fileExtension.ToLower()) || A.Texts.StampsExtensionFiles.Contains(fileExtension.ToUpper()));
                                       })
                                       .ToList());

            foreach (var filename in allfiles)
            {
                // One file that cannot be decoded makes the whole refresh throw, and the list
                // stays partly filled.
                var data = G.GetTiffData(filename);

                StampList.Add(new StampData
                {
                    Path = filename,
                    Name = Path.GetFileNameWithoutExtension(filename),
                    Data = data,
                    Image = G.DatatoBitmap(data)
                });
            }
        }

        /// <summary>
        /// Create a stamp data by data, name, and path.
        /// </summary>
        /// <param name="data">Data matrix</param>
        /// <param name="name">Name of the core</param>
        /// <returns>The new stamp data</returns>
        public StampData CreateStampDataByData(ushort[,] data, string name)
        {
            // Delete exist stamps with the same name
            if (StampList.Any(stamp => stamp.Name == name))
            {
                // The result is ignored. The existing file and entry are replaced either way.
                var previousState = DeleteByName(name);
            }

            // Compose the full path and file name
            var fullpathfilename = Path.Combine(D.Instance.SharedStampsFolder, name + A.Texts.ExtensionImageTif);
            // The bitmap is built before the file is written.
            var image = G.DatatoBitmap(data);

            // This item throw the event data-stamp-changed
            G.GenerateTiffGrayScale(fullpathfilename, data);

            // Create the new item
            var n = new StampData
            {
                Path = fullpathfilename,
                Name = name,
                Data = data,
                Image = image
            };

            // Manage visible items on gui list
            if (n.IsValid())
            {
                // An invalid stamp is still written to disk and returned, but it is kept out of
                // the list.
                StampList.Add(n);
            }

            return n;
        }
    }
}
