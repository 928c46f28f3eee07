/*
 * Lists meshing resolution levels; Low is zero and therefore the default value.
 */
namespace EvroTra
{
    public enum MeshingResolution
    {
        Low,
        Medium,
        High,
        VeryHigh,
        Custom
    }
}
