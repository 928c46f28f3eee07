/*
 * Loads an image file into memory together with its file name, its name without extension and its
 * pixel size.
 */
using System.Drawing;
using System.IO;

namespace RhinoEmboss.Kernel
{
    public class Texture
    {
        #region Private members
        private Bitmap mi_Bitmap;
        private string ms_FileName;
        private string ms_Name;
        private Size ms_Size;
        #endregion Private members

        #region Constructors
        public Texture(string fileName)
        {
            FileName = fileName;
            Name = Path.GetFileNameWithoutExtension(fileName);
            Bitmap bmp = new Bitmap(fileName);
            // Copying into a new Bitmap and disposing the loaded one releases the file, which GDI+
            // keeps locked while the Bitmap that loaded it is alive.
            mi_Bitmap = new Bitmap(bmp);
            bmp.Dispose();
            // Size is taken once here; assigning a different Bitmap later does not update it.
            Size = mi_Bitmap.Size;          
        }
        #endregion Constructors

        #region Properties
        public string FileName
        {
            get { return ms_FileName; }
            set { ms_FileName = value; }
        }
        public string Name
        {
            get { return ms_Name; }
            set { ms_Name = value; }
        }
        public Size Size
        {
            get { return ms_Size; }
            set { ms_Size = value; }
        }
        public Bitmap Bitmap
        {
            get { return mi_Bitmap; }
            set { mi_Bitmap = value; }
        }
        #endregion Properties

    }

}
