/*
 * What HeadStudio computes; the values 1, 2 and 8 are not consecutive.
 */
namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public enum ComputeType
    {
        Rings = 1,
        Prongs = 2,
        All = 8
    }
}
