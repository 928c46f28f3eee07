using System;
using System.Drawing;

namespace EvroTra.Manufacturing.Nest
{
    /// <summary>
    /// Packing area measured in model units: the integer packing of <see cref="NestingBoundingContainer"/> on a grid of
    /// hundredths of a unit, sizes rounded up so packed rectangles never overlap.
    /// </summary>
    public class NestingBoundingContainerPrecise
    {
        const float Resolution = 100f;
        readonly NestingBoundingContainer _container;

        public NestingBoundingContainerPrecise(float packingAreaWidth, float packingAreaHeight)
        {
            _container = new NestingBoundingContainer((int)Math.Floor(packingAreaWidth * Resolution), (int)Math.Floor(packingAreaHeight * Resolution));
        }

        public bool TryContain(float rectangleWidth, float rectangleHeight, out PointF placement)
        {
            Point p;
            var ok = _container.TryContain((int)Math.Ceiling(rectangleWidth * Resolution), (int)Math.Ceiling(rectangleHeight * Resolution), out p);
            placement = ok ? new PointF(p.X / Resolution, p.Y / Resolution) : PointF.Empty;
            return ok;
        }
    }
}
