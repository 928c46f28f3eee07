using System;
using System.Drawing;
using System.IO;

namespace RhinoEmboss.Kernel
{
    public class StampData
    {
        #region Private members
        private string ms_Path;
        private string ms_Name;
        private ushort[,] md2us_Data;
        private Bitmap mi_Image;
        #endregion Private members

        #region Constructor
        public StampData()
        {
        }
        #endregion Constructor

        #region Properties
        public string Path
        {
            get { return ms_Path; }
            set { ms_Path = value; }
        }
        public string Name
        {
            get { return ms_Name; }
            set { ms_Name = value; }
        }
        public ushort[,] Data
        {
            get { return md2us_Data; }
            set { md2us_Data = value; }
        }
        public Bitmap Image
        {
            get { return mi_Image; }
            set { mi_Image = value; }
        }
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Return if is stamp data is a valid
        /// </summary>
        public bool IsValid()
        {
            // Every check must pass before the stamp can be used; the file at Path has to exist on
            // disk.
            if (String.IsNullOrEmpty(Path)) return false;
            if (!File.Exists(Path)) return false;
            if (Data == null) return false;
            if (mi_Image == null) return false;
            return true;
        }

        /// <summary>
        /// <para>
        /// Return the heigth of a bitmap image using the
        /// ranges x,y in [0..1]
        /// </para>
        /// <para>Return the heigth of the pixel in range 0..1</para>
        /// </summary>
        /// <param name="x">coordinate x, in range [0..1] </param>
        /// <param name="y">coordinate y, in range [0..1] </param>
        /// <returns>Returns the heigth of the pixel in range 0..1</returns>
        public double GetHeigth(double x, double y)
        {
            int xRes;
            int yRes;

            int ix;
            int iy;

            // Converts a 16-bit sample to [0, 1]. For example, 65535 maps to 1.0 and 32768 to
            // about 0.5.
            double factor = 1.0 / 65535;

            // Coordinates outside [0, 1] read as height 0 rather than throwing.
            if ( y < 0.0f || y > 1.0f ||
                x < 0.0f || x > 1.0f ) return 0.0f;

            xRes = System.Convert.ToInt32(Data.GetLength(0)) - 1;
            yRes = System.Convert.ToInt32(Data.GetLength(1)) - 1;

            // Rounds to the nearest sample. y is flipped, so y = 0 reads the last row. For
            // example, with a 101-sample axis, y = 0.25 gives index round(100 × 0.75) = 75.
            ix = System.Convert.ToInt32(Math.Round(xRes*x, 0));
            iy = System.Convert.ToInt32(Math.Round(yRes*(1-y), 0));

            return System.Convert.ToDouble(Data[ix, iy]) * factor;
        }
        #endregion Public Methods
    }
}
