namespace RhinoGold.Comandos.Manufacturing
{
    /// <summary>The scripts the manufacturing panels run to open other tools.</summary>
    internal static class RGUtilCommands
    {
        /// <summary>Opens the 3D printer manager.</summary>
        internal const string Manage3DPrinters = "_RhinoGoldManage3DPrinters";
    }
}
