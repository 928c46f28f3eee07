using System.Collections.Generic;
using System.Linq;

namespace ClayTools
{
    /// <summary>
    /// Level-set grid of MeshFieldBuilder: one distance value per cell and three tags per cell (one per axis),
    /// stored x fastest, then y, then z. GridValues and GridTagsToUIntArray hand out the grid's own storage, so
    /// the builder's sweeps write into the grid.
    /// </summary>
    internal class DistanceGrid
    {
        List<int> dimension = new List<int> { 0, 0, 0 };
        List<double> values = new List<double>();
        uint[] tags = new uint[0];

        internal void InitLSGrid(int x, int y, int z)
        {
            dimension = new List<int> { x, y, z };
        }

        internal void InitLSGridTagsFromUintList(List<uint> list)
        {
            tags = list.ToArray();
        }

        internal void InitLSGridValuesFromDoubleList(List<double> list)
        {
            values = new List<double>(list);
        }

        internal List<int> Dimension()
        {
            return dimension;
        }

        internal List<double> GridValues()
        {
            return values;
        }

        internal uint[] GridTagsToUIntArray()
        {
            return tags;
        }
    }
}
