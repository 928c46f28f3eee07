using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.SplitShankAdvanced
{
    /// <summary>A split shank computed from its parameters (the piece builder of SplitShankPiece, with the gems).</summary>
    public class SplitShankAdvanced
    {
        readonly SplitShankPiece piece;

        public SplitShankAdvanced(SplitShankAdvancedParameters parameters)
        {
            piece = new SplitShankPiece(parameters);
        }

        public SplitShankAdvancedParameters Parameters
        {
            get { return piece.Parameters; }
            set { piece.Parameters = value; }
        }

        public List<Brep> Breps => piece.Breps;
        public List<KeyValuePair<Plane, double>> GemPositions => piece.GemPositions;

        public bool Evaluate(bool computeGems)
        {
            return piece.CreateSplitShankAdvanced(computeGems);
        }

        public bool Regenerate(bool computeGems)
        {
            return piece.CreateSplitShankAdvanced(computeGems);
        }
    }
}
