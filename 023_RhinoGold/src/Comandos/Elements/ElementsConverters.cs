using EvroTra.Materials;
using RhinoGold.IXVANOR.Controls.Elements;

namespace RhinoGold.Comandos.Elements
{
    /// <summary>Turns the choices of the catalogue's selector into document materials and ring values.</summary>
    public static class ElementsConverters
    {
        public static int GetGemMaterialIndex(string gemMaterial, out RhinoGoldMaterial material)
        {
            return DocumentMaterials.GetGemMaterialIndex(gemMaterial, out material);
        }

        public static int GetMetalMaterialIndex(string metal, out RhinoGoldMaterial material)
        {
            return DocumentMaterials.GetMetalMaterialIndex(metal, out material);
        }

        /// <summary>The comfort (inner bulge) of the band for the bottom profile: none for a solid band, most for comfort high.</summary>
        public static double BottomProfileToValue(ElementsBottomProfile profile)
        {
            switch (profile)
            {
                case ElementsBottomProfile.Scooped:
                    return 0.25;
                case ElementsBottomProfile.Comfort:
                    return 0.5;
                case ElementsBottomProfile.ComfortHigh:
                    return 1.0;
                default:
                    return 0.0;
            }
        }
    }
}
