// Stand-in for RhinoCommon's Rhino.DocObjects.Tables.BitmapTable: the image files a document uses, as a list of paths.
using System.Collections.Generic;
using System.IO;

namespace Rhino.DocObjects.Tables
{
    public class BitmapTable
    {
        readonly List<string> m_files = new List<string>();

        internal BitmapTable(RhinoDoc doc)
        {
        }

        public int Count
        {
            get { return m_files.Count; }
        }

        /// <summary>Adds an existing image file; false when the file is missing.</summary>
        public bool AddBitmap(string bitmapFilename, bool replaceExisting)
        {
            if (!File.Exists(bitmapFilename)) return false;
            var index = m_files.IndexOf(bitmapFilename);
            if (index >= 0 && !replaceExisting) return true;
            if (index < 0) m_files.Add(bitmapFilename);
            return true;
        }
    }
}
