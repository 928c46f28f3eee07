// Stand-in for RhinoNestKernel.ObjectManager: the parts of a nesting, by id (ids start at 1).
using System.Collections.Generic;
using System.Linq;
using RhinoNestKernel.Kernel.Items;

namespace RhinoNestKernel
{
    public class ObjectManager
    {
        int _nextId = 1;

        public Dictionary<int, RhinoNestObject> Objects { get; } = new Dictionary<int, RhinoNestObject>();

        public int Add(RhinoNestObject part)
        {
            part.Id = _nextId++;
            Objects[part.Id] = part;
            return part.Id;
        }

        public bool RemoveAt(int id) => Objects.Remove(id);

        /// <summary>Starts a new nesting: every part has all its copies to place again.</summary>
        public void ApplyIds()
        {
            foreach (var part in Objects.Values)
                part.RemainingCopies = part.Parameters.Copies;
        }

        public int TotalRemainingCopies() => Objects.Values.Sum(p => p.RemainingCopies);
    }
}
