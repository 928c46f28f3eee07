/*
 * Two small mutable holders: a list of cutters paired with an enabled flag, and a width and height
 * pair of doubles.
 */
using System.Collections.Generic;
using EvroTra.Geometry;

namespace Icons
{
    internal class CutterGroup
    {
        public List<Cutter> Cutters;
        public bool IsEnabled;

        public CutterGroup(List<Cutter> cutters, bool isEnabled)
        {
            // The list reference is stored as given, so later changes by the caller show up in
            // Cutters.
            Cutters = cutters;
            IsEnabled = isEnabled;
        }
    }

    internal class Size2D
    {
        public double Width;
        public double Height;

        public Size2D(double width, double height)
        {
            Width = width;
            Height = height;
        }
    }
}
