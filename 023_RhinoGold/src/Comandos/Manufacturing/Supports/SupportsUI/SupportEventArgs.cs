/*
 * Carries one support edit from the editing gumballs to their listeners: SupportType names the
 * support kind, each nullable value stays null unless the sender sets it, and both motion vectors
 * start at zero.
 */
using System;

using Rhino;
using Rhino.Geometry;

using EvroTra.Objects.Support;

namespace RhinoGold.Comandos.Manufacturing.Supports.SupportsUI
{
    public class SupportEventArgs : EventArgs
    {
        public SupportType SupportType;

        public double?      Heigth;
        public double?      HeigthIncrement;
        public double?      PositionTopIncrement;
        
        public double?      RadiusXBottom;
        public double?      RadiusXMid;
        public double?      RadiusXTop;

        public double?      RadiusY;
        public double?      RadiusY2;

        public Vector3d     BendMotion      = new Vector3d();
        public Vector3d     PositionMotion  = new Vector3d();
    }
}
