/*
 * Event data for one live edit to a cutter: which of four bounds (start or end, on X or Y)
 * changed, and the new number for it.
 */
using System;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input.Custom;

namespace EvroTra.Geometry
{
    public class OneCutterOnlineChange : EventArgs
    {
        public enum Part
        {
            Xstart,
            Xend,
            Ystart,
            Yend,
            /// <summary>
            /// The numbered names are aliases that share values with the start/end names, so X1
            /// equals Xstart, and ToString on such a value may give either name.
            /// </summary>
            X1 = Xstart,
            X2 = Xend,
            Y1 = Ystart,
            Y2 = Yend
        }

        /// <summary>
        /// Hidden from the debugger so only the properties below appear.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private OneCutterOnlineChange.Part _currentPart;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _value;

        public OneCutterOnlineChange.Part CurrentPart
        {
            get
            {
                return this._currentPart;
            }
            set
            {
                this._currentPart = value;
            }
        }

        /// <summary>
        /// Set without any range or NaN check, so any double passes through.
        /// </summary>
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
