namespace Triangulation
{
    /// <summary>
    /// Category a command is tagged with by IxvanorCommandOptions. Subdivision, Sculpt, Emboss
    /// and Off name the hotkey sets of HotkeyConfig; the hotkey panel saves its Class grid (read
    /// from the Subdivision set) as ClayPlugin, its Sculpt grid as ClayMesh and its all-mode
    /// entries (read from the Off set) as ClayAll, so those names are the same values.
    /// The default value, Subdivision, is the set of the untagged edit commands.
    /// </summary>
    public enum ClayType
    {
        Subdivision = 0,
        Sculpt = 1,
        Emboss = 2,
        Off = 3,
        ClayPlugin = Subdivision,
        ClayMesh = Sculpt,
        ClayAll = Off,
        None = 4,
        Clay,
        NotSpecific,
        Surface,
        IXVANOR,
        MultiTypes,
        Advanced,
        Edit,
        Universal,
        Both,
        BasicCommands,
        Mesh,
        Convert,
        Other,
        CNC,
        RhinoEmboss,
        Library
    }
}
