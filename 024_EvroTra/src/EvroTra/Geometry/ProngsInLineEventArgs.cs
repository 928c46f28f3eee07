using System;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Eventos de PaveLine
    /// </summary>
    public class ProngsInLineEventArgs : EventArgs
    {
        /// <summary>
        /// Value carried by the raised event.
        /// </summary>
        public double Valor;
    }
}
