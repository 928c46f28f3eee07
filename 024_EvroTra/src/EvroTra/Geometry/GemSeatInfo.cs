using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>The seat a gem needs in the metal (its simple gem volume) with the colour of its size, for the pave info.</summary>
    public class GemSeatInfo
    {
        private static readonly Color[] Palette = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Cyan, Color.Magenta, Color.Brown };

        private readonly Gem _gem;
        private readonly Color _color;

        private GemSeatInfo(Gem gem, Color color)
        {
            _gem = gem;
            _color = color;
        }

        /// <summary>One seat per gem; gems of one size (to 0.01 mm) share a colour, smallest size first.</summary>
        public static List<GemSeatInfo> GetGemsSeatInfo(List<Gem> gems)
        {
            var sizes = gems.Select(g => Math.Round(g.GemSizes.XGirdle, 2)).Distinct().OrderBy(x => x).ToList();
            return gems.Select(g => new GemSeatInfo(g, Palette[sizes.IndexOf(Math.Round(g.GemSizes.XGirdle, 2)) % Palette.Length])).ToList();
        }

        public Color GetColor() => _color;
        public double GetSize() => Math.Round(_gem.GemSizes.XGirdle, 2);
        public Brep GetGeometry() => Brep.CreateFromMesh(GemSimple.GetGemSimple(_gem.Plane, _gem.GemSizes.XGirdle), true);

        /// <summary>The gem's plane moved up to its table.</summary>
        public Plane GetTopPoint()
        {
            var plane = _gem.Plane;
            plane.Origin = plane.Origin + plane.ZAxis * _gem.GemSizes.ZCrown;
            return plane;
        }
    }
}
