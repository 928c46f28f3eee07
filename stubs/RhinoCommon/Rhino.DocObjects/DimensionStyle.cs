// Stand-in for RhinoCommon's Rhino.DocObjects.DimensionStyle: the text and arrow settings of dimensions and texts.
namespace Rhino.DocObjects
{
    public class DimensionStyle
    {
        public double TextHeight { get; set; } = 1.0;

        /// <summary>Applies the changed settings; the stand-in's style is the table's own, so they already are.</summary>
        public bool CommitChanges() => true;
    }
}
