/*
 * Lists material categories, metals first and then gems by colour, with explicit contiguous values
 * from 0 to 19, so any int in that range casts to a defined member.
 */
namespace RhinoGoldRenderStudio.Kernel.Materials
{
    public enum MaterialType
    {
        MetalsWhiteGold = 0,
        MetalsYellowGold = 1,
        MetalsRoseGold = 2,
        MetalsPlatinum = 3,
        MetalsSilver = 4,
        MetalsOthers = 5,
        GemsWhite = 6,
        GemsBlack = 7,
        GemsOrange = 8,
        GemsRed = 9,
        GemsYellow = 10,
        GemsGreen = 11,
        GemsBlue = 12,
        GemsDarkBlue = 13,
        GemsViolet = 14,
        GemsBrown = 15,
        GemsPink = 16,
        GemsMulti = 17,
        Other = 18,
        Ground = 19
    }
}
