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
        /// <summary>The document objects the entry was made from.</summary>
        public System.Collections.Generic.List<System.Guid> SourceIds { get; set; }
    }
}
