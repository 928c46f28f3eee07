using System;
using System.Collections.Generic;

namespace EvroTra.Cloud
{
    /// <summary>A part of a published model (a metal or a set of gems): its title, its materials and the document objects it is made of.</summary>
    public class CloudComponent
    {
        public Guid Reference = Guid.NewGuid();
        public string Title = string.Empty;
        public int Position;
        public List<CloudComponentMaterial> Materials = new List<CloudComponentMaterial>();
        public List<Guid> RhinogoldIds = new List<Guid>();
    }
}
