/*
 * Bit flags for symmetry axes; none is 0 and X|Y|Z combine to 7.
 */
using System;
using Rhino.Collections;
using Rhino.Geometry;

namespace ClayKernel.Symmetry
{
    [Flags]
    public enum SymmetryAxis
    {
        none = 0,
        X = 1,
        Y = 2,
        Z = 4
    }
}
