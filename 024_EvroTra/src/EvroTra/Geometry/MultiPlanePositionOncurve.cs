/*
 * Adds one stored curve parameter to the MultiPlane base. It is held in a plain backing field, and
 * nothing is checked or recomputed when it is read or set.
 */
using System.Security;
using System.Security.Permissions;
using SD = System.Drawing;
using R = Rhino;
using RC = Rhino.Commands;
using RD = Rhino.Display;
using RDB = Rhino.DocObjects;
using RG = Rhino.Geometry;
using RI = Rhino.Input;
using RR = Rhino.Render;

namespace EvroTra.Geometry
{
    public class MultiPlanePositionOncurve : MultiPlane
    {
        public MultiPlanePositionOncurve() : base() { }
        private double _TOnCurve;
        public double TOnCurve
        {
            get => _TOnCurve;
            set => _TOnCurve = value;
        }
         

    }
}
