using System;

namespace RhinoGold.Comandos.Manufacturing
{
    /// <summary>Tells the open manufacturing panels that the printer definitions changed.</summary>
    internal static class ManufacturingControl
    {
        internal static event EventHandler PrinterListChanged;

        internal static void OnPrinterListChanged()
        {
            PrinterListChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}
