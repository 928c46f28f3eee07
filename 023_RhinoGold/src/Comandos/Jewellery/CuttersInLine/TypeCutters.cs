/*
 * Bit flags for cutters; values combine, e.g. Gem | Between is 3.
 */
using System;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    [Flags]
    public enum TypeCutters
    {
        Gem = 1,
        Between = 2,
        /// <summary>
        /// All is a separate bit (4), not the union Gem | Between.
        /// </summary>
        All = 4
    }
}
