using EvroTra.Presets;

namespace EvroTra.Objects
{
    /// <summary>A custom document object of the kernel, of a known kind, that can be saved as a preset.</summary>
    public interface IRhinoGoldObject
    {
        RhinoGoldObjectTypes GetRGType();
        BasePreset ComputePreset();
    }
}
