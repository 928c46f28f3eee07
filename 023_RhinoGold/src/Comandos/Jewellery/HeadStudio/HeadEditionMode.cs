/*
 * Edit modes for heads; several names share one value.
 */
namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public enum HeadEditionMode
    {
        Prongs = 2,
        Rails = 4,
        Both = 8,
        /// <summary>
        /// Rings and RingsOnly equal Rails (4), and HeadOnly equals Prongs (2).
        /// </summary>
        Rings = Rails,
        RingsOnly = Rails,
        HeadOnly = Prongs
    }
}
