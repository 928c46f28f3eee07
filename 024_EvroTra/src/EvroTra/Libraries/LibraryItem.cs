namespace EvroTra.Libraries
{
    /// <summary>One named entry of a <see cref="Library{T}"/>.</summary>
    public class LibraryItem<T> where T : class
    {
        public LibraryItem(string name, T item)
        {
            Name = name;
            Item = item;
        }

        public string Name { get; set; }
        public T Item { get; set; }
        /// <summary>The file the entry was read from (its image, or the file holding its item).</summary>
        public string Path { get; set; }

        /// <summary>The entry's image: the picture at Path when that is an image file; null otherwise.</summary>
        public System.Drawing.Image GetImage() => GetBitmap();

        /// <summary>The entry's picture read from Path; null when Path is no readable image.</summary>
        public System.Drawing.Bitmap GetBitmap()
        {
            if (string.IsNullOrEmpty(Path) || !System.IO.File.Exists(Path)) return null;
            try
            {
                using (var img = System.Drawing.Image.FromFile(Path))
                    return new System.Drawing.Bitmap(img);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        /// <summary>The document objects the entry was made from.</summary>
        public System.Collections.Generic.List<System.Guid> SourceIds { get; set; }
    }
}
