using System;
using System.Collections.Generic;
using EvroTra.Geometry;

namespace EvroTra.Libraries
{
    /// <summary>The gems the user saved, known by their template's name.</summary>
    public class LibraryUserGems
    {
        public List<Gem> Gems { get; } = new List<Gem>();

        /// <summary>Removes the gem whose template has that name (compared without case); true when one was removed.</summary>
        public bool Remove(string name)
        {
            var index = Gems.FindIndex(g => g.GemTemplate != null && string.Equals(g.GemTemplate.Name, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0) return false;
            Gems.RemoveAt(index);
            return true;
        }
    }
}
