using System;
using System.Collections.Generic;

namespace ClayKernel.Selection
{
    /// <summary>
    /// Holds face indices per object id under one name and selection mode; lists are keyed by Guid,
    /// so each object has at most one list.
    /// </summary>
    public class SelectionSet
    {
        private string name;
        private SelectionMode selectionMode;
        private Dictionary<Guid, List<int>> dict;

        /// <summary>
        /// Create a new SelectionSet.
        /// </summary>
        /// <param name="name">The name of this Selection Set</param>
        /// <param name="selMode">The selection mode associated with this Selection Set</param>
        public SelectionSet(string name, SelectionMode selMode)
        {
            this.name = name;
            this.selectionMode = selMode;
            dict = new Dictionary<Guid, List<int>>();
        }

        /// <summary>
        /// Name associated with this Selection Set
        /// </summary>
        public string Name { get { return name; } set { name = value; } }
        public Dictionary<Guid, List<int>> Dict { get { return dict; } set { dict = value; } }
        public SelectionMode SelectionMode { get { return selectionMode; } set { selectionMode = value; } }

        /// <summary>
        /// A set whose object entries all have empty lists counts as empty, as does one with no
        /// entries.
        /// </summary>
        public bool IsEmpty()
        {
            foreach (var item in dict)
                if (item.Value.Count > 0)
                    return false;
            return true;
        }
    }
}
