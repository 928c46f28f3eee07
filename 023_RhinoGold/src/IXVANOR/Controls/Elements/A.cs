namespace RhinoGold.IXVANOR.Controls.Elements
{
    /// <summary>
    /// The string constants UserControlSelectorElements reads as A.s* (font family, captions and the names of its
    /// brush and metal images). Their text was hidden with the other strings of the plug-in and is not part of the
    /// project, so each is empty, except the gem-cut keys: they tag the cut items and are switch labels, so each is a
    /// distinct constant (its own name).
    /// </summary>
    internal static class A
    {
        internal static readonly string sBrushAmethyst481_615 = string.Empty;
        internal static readonly string sBrushAquamarine481_619 = string.Empty;
        internal const string sBrushBaguette = nameof(sBrushBaguette);
        internal const string sBrushBrilliant = nameof(sBrushBrilliant);
        internal static readonly string sBrushComfort = string.Empty;
        internal static readonly string sBrushComfort_High = string.Empty;
        internal const string sBrushCushion = nameof(sBrushCushion);
        internal static readonly string sBrushDiamond481_617 = string.Empty;
        internal const string sBrushEmerald = nameof(sBrushEmerald);
        internal static readonly string sBrushEmeralds481_616 = string.Empty;
        internal const string sBrushOval = nameof(sBrushOval);
        internal const string sBrushPreset = nameof(sBrushPreset);
        internal static readonly string sBrushPreset_cut_Gem = string.Empty;
        internal const string sBrushPrincess = nameof(sBrushPrincess);
        internal static readonly string sBrushQuartz481_613 = string.Empty;
        internal const string sBrushRadiant = nameof(sBrushRadiant);
        internal static readonly string sBrushRuby481_618 = string.Empty;
        internal static readonly string sBrushSapphire481_621 = string.Empty;
        internal static readonly string sBrushScooped = string.Empty;
        internal static readonly string sBrushSolid = string.Empty;
        internal static readonly string sBrush_Green_gold = string.Empty;
        internal static readonly string sBrush_Rose_gold = string.Empty;
        internal static readonly string sBrushedPlatinum231_089 = string.Empty;
        internal static readonly string sBrushedRedgold231_095 = string.Empty;
        internal static readonly string sBrushedSilver231_090 = string.Empty;
        internal static readonly string sBrushedWhitegold231_093 = string.Empty;
        internal static readonly string sBrushedYellowgold231_120 = string.Empty;
        internal static readonly string sFingerSize = string.Empty;
        internal static readonly string sFontFamily = string.Empty;
        internal static readonly string sGems = string.Empty;
        internal static readonly string sMetal = string.Empty;
        internal static readonly string sMode = string.Empty;
        internal static readonly string sSelectorElements = string.Empty;
        internal static readonly string sSize = string.Empty;
        internal static readonly string sSliderText = string.Empty;
        internal static readonly string sText = string.Empty;
        internal static readonly string sTextBoxBorder = string.Empty;
        internal static readonly string sWatermark = string.Empty;
    }
}
