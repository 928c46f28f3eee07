using System;
using System.Collections.Generic;
using System.Linq;

namespace EvroTra.Libraries
{
    /// <summary>
    /// A library of named items (solid patterns, 2D patterns...): items are found by name or by the index
    /// AddToLibrary returned; names are unique (compared without case).
    /// </summary>
    public class Library<T> where T : class
    {
        public List<LibraryItem<T>> Items { get; } = new List<LibraryItem<T>>();

        /// <summary>The library's name (it keys the thumbnails of its items apart from other libraries').</summary>
        public string Name { get; set; }

        /// <summary>True when entries are listed by file and their item is read only when picked (through GetItem).</summary>
        public bool LoadOnDemand { get; set; }

        /// <summary>The item of the entry kept at that file path; null when no entry has that path.</summary>
        public virtual T GetItem(string path) => Items.FirstOrDefault(i => string.Equals(i.Path, path, StringComparison.OrdinalIgnoreCase))?.Item;

        /// <summary>Adds a user's file (its item is the file path) under the file's name; false when the file is missing or the name is taken.</summary>
        public bool AddUserFile(string path)
        {
            if (!System.IO.File.Exists(path) || !(path is T item)) return false;
            var index = AddToLibrary(item, System.IO.Path.GetFileNameWithoutExtension(path));
            if (index < 0) return false;
            Items[index].Path = path;
            return true;
        }

        public bool CheckNameExist(string name) => FindItemByName(name) != null;

        public LibraryItem<T> FindItemByName(string name) =>
            string.IsNullOrEmpty(name) ? null : Items.FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));

        public T FindByName(string name) => FindItemByName(name)?.Item;

        public LibraryItem<T> GetLibraryItemByIndex(int index) => index >= 0 && index < Items.Count ? Items[index] : null;

        /// <summary>Adds the item under the name and returns its index; -1 when the name is taken or the item is null.</summary>
        public int AddToLibrary(T item, string name, List<Guid> sourceIds = null)
        {
            if (item == null || string.IsNullOrEmpty(name) || CheckNameExist(name)) return -1;
            Items.Add(new LibraryItem<T>(name, item) { SourceIds = sourceIds });
            return Items.Count - 1;
        }

        /// <summary>Removes the item of that name; true when one was removed.</summary>
        public bool RemoveByName(string name)
        {
            var item = FindItemByName(name);
            return item != null && Items.Remove(item);
        }
    }
}
