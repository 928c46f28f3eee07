/*
 * Event data carrying one double, Position, to whoever handles the event.
 */
using System;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    public class KeyFrameTrackEventArgs : EventArgs
    {
        public double Position { get; set; }
    }
}
