/*
 * Event data holding one double position, set and read through Position without any checks.
 */
using System;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    public class KeyFrameTrackEventArgs:EventArgs
    {
        private double m_position;

        public KeyFrameTrackEventArgs()
        {
        }

        public double Position
        {
            get { return m_position; }
            set { m_position = value; }
        }
    }
}
