using System.Collections.Generic;
using System.IO;
using System.Linq;
using A = RhinoEmboss.Kernel.Libraries;
using D = Resources.SessionState;
using G = RhinoEmboss.Kernel.Tools.Graphical;

namespace RhinoEmboss.Kernel.Libraries
{
    /// <summary>
    /// Texture library: create a texture list from all textures files found on Textures folder.
    /// </summary>
    public class TexturesLibrary
    {
        /// <summary>
        /// List of textures
        /// </summary>
        private List<Texture> textures;

        /// <summary>
        /// Default constructor: create a texture list from all textures files found on Textures folder.
        /// </summary>
        public TexturesLibrary()
        {
            Refresh();
        }

        /// <summary>
        /// Gets or sets the texture list
        /// </summary>
        public List<Texture> Textures
        {
            get { return textures; }
            set { textures = value; }
        }

        /// <summary>
        /// Add a new texture file and try to copy into the library folder. Texture must be a valid image file
        /// </summary>
        /// <param name="fullpathfilename">Full file name pah</param>
        /// <returns>True if the texture file was copied correctly</returns>
        public bool AddNewTexture(string fullpathfilename)
        {
            // A missing source file returns false without throwing.
            if (File.Exists(fullpathfilename) == false)
            {
                return false;
            }
            {
                var fileExtension = Path.GetExtension(fullpathfilename);
                if (fileExtension != null)
                {
                    var extension = fileExtension.ToUpper();

                    // This uses a substring test on the upper-cased extension. It accepts only if
                    // the constants are upper case with a leading dot, and ".JPEG" also matches a
                    // ".JPG" constant.
                    if (extension.Contains(A.Texts.ExtensionImageBmp) ||
                        extension.Contains(A.Texts.ExtensionImageJpg) ||
                        extension.Contains(A.Texts.ExtensionImageJpeg) ||
                        extension.Contains(A.Texts.ExtensionImageGif) ||
                        extension.Contains(A.Texts.ExtensionImagePng) ||
                        extension.Contains(A.Texts.ExtensionImageTif))
                    {
                        var filename = Path.GetFileName(fullpathfilename);

                        if (string.IsNullOrEmpty(filename))
                        {
                            return false;
                        }
                        // The file keeps its original name and extension, and an existing file of
                        // that name is overwritten.
                        var destinationpath = Path.Combine(D.Instance.SharedTexturesFolder, filename);

                        try
                        {
                            // Copy the file on the texture folder
                            File.Copy(fullpathfilename, destinationpath, true);
                        }
                        catch
                        {
                            return false;
                        }

                        // After a successful copy, the whole list is rebuilt from both folders.
                        Refresh();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Finds a texture by name
        /// </summary>
        /// <param name="name">Name to search</param>
        /// <returns>A texture by name on the library</returns>
        public Texture FindByName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            // A null or empty name returns null, and so does a list that has not been built yet.
            return Textures == null ? null : Textures.FirstOrDefault(texture => texture.Name == name);
        }

        /// <summary>
        /// Delete a file by name. Remove the file from the list and file system.
        /// </summary>
        /// <param name="textureName">Name of the texture to remove from the library and file system</param>
        /// <returns>True if the file is removed</returns>
        public bool DeleteByName(string textureName)
        {
            // The loop stops right after Refresh replaces the list, so it never iterates over a
            // changed collection.
            foreach (var v in textures)
            {
                if (v.Name == textureName)
                {
                    // A file that cannot be deleted, for example one that is locked, makes
                    // File.Delete throw, and the list is left unchanged.
                    File.Delete(v.FileName);

                    Refresh();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determine if a file exist by name
        /// </summary>
        /// <param name="fileName">Name to search on the texture library</param>
        /// <returns>True if exist</returns>
        public bool ExistByName(string fileName)
        {
            // The match is exact and case-sensitive, and it throws if the list is null.
            return textures.Any(v => v.Name == fileName);
        }

        /// <summary>
        /// Refresh all textures into a list
        /// </summary>
        public void Refresh()
        {
            Textures = new List<Texture>();

            // Only lower-cased extensions are checked, so the list must hold lower-case entries. A
            // file with no extension gives an empty extension here.
            foreach (var file in Directory.GetFiles(D.Instance.TexturesFolder, @"*.*", SearchOption.AllDirectories)
                                          .Where(path => A.Texts.TextureExtensionFiles.Contains(Path.GetExtension(path).ToLower())))
            {
                // A texture whose constructor throws stops the whole refresh, with the list partly
                // filled.
                Textures.Add(new Texture(file));
            }

            // Add textures from the shared textures folder
            foreach (var file in Directory.GetFiles(D.Instance.SharedTexturesFolder, @"*.*", SearchOption.AllDirectories)
                                          .Where(path => A.Texts.TextureExtensionFiles.Contains(Path.GetExtension(path).ToLower())))
            {
                Textures.Add(new Texture(file));
            }
        }
    }
}
