using System.Collections.Generic;
using EvroTra.Objects;

namespace EvroTra.Geometry.CuttersInLine
{
    /// <summary>
    /// One undo step of the cutters-in-line tool: everything needed to build its cutter manager again (the gems,
    /// the kind of cutters shown, and the parameters of the gem, between-gem and transversal cutters).
    /// </summary>
    public class CuttersInLineFullRestoreSet
    {
        public CuttersInLineFullRestoreSet(IEnumerable<IGem> gems, CuttersInLineParameters.TypeCutters type,
            CuttersInLineParameters gemParameters, CuttersInLineParameters betweenParameters, CutterInLineTransversalParameters transversalParameters)
        {
            Gems = new List<IGem>(gems ?? new IGem[0]);
            Type = type;
            GemParameters = gemParameters;
            BetweenParameters = betweenParameters;
            TransversalParameters = transversalParameters?.Duplicate();
        }

        public List<IGem> Gems { get; private set; }
        public CuttersInLineParameters.TypeCutters Type { get; private set; }
        public CuttersInLineParameters GemParameters { get; private set; }
        public CuttersInLineParameters BetweenParameters { get; private set; }
        public CutterInLineTransversalParameters TransversalParameters { get; private set; }
    }
}
