// Stand-in for RhinoCommon's Rhino.DocObjects.Tables.DimStyleTable: the document's dimension styles (the stand-in keeps its current one).
using Rhino.DocObjects;

namespace Rhino.DocObjects.Tables
{
    public class DimStyleTable
    {
        public DimensionStyle CurrentDimensionStyle { get; } = new DimensionStyle();
    }
}
