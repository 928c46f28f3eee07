using System.Collections.Generic;
using System.Linq;

namespace EvroTra.Objects
{
    /// <summary>Copies a list of gems so a tool can move or resize them without touching the document's gems.</summary>
    public static class GemListCopier
    {
        public static List<IGem> Copy(IEnumerable<IGem> gems) => gems?.Where(g => g != null).Select(g => g.Duplicate()).ToList() ?? new List<IGem>();
        public static List<IGem> Clone(IEnumerable<IGem> gems) => Copy(gems);
    }
}
