/*
 * Event data that carries a DistancePointsControl and an integer position, both set in the
 * constructor and read-only outside because their setters are private.
 */
using System;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    public class DistancePointEventArgs : EventArgs
    {
        public DistancePointEventArgs(DistancePointsControl item, int position)
        {
            ItemPosition = position;
            Item = item;
        }

        public int ItemPosition { get; private set; }

        public DistancePointsControl Item { get; private set; }
    }
}
