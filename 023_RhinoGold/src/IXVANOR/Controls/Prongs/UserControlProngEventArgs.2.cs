/*
 * Carries prong settings as event data: a count, three gem-related distances, a three-component
 * Diameter, a cap height and an angle. Each value sits in a private field behind a read-write
 * property with no checks, so senders fill it after construction.
 */
using System;
using System.Windows.Forms;
using RhinoGold.IXVANOR.Classes;
using RhinoGold.IXVANOR.Controls.Prongs;
using Rhino.Geometry;

namespace RhinoGold.IXVANOR.Controls.Prongs
{
    public class UserControlProngEventArgs : EventArgs
    {
        private int _Number;
        private double _GemInside;
        private double _Height;
        private double _DepthBelowGem;

        private Point3d _Diameter;
        private double _CapHeight;
        private double _Angle;


        /// <summary>
        /// Sets nothing, so until assigned every number is zero and Diameter is the point (0,0,0).
        /// </summary>
        public UserControlProngEventArgs()
        {
        }

        /// <summary>
        /// Any int is stored as given, including zero or negative values.
        /// </summary>
        public int Number { set { _Number = value; } get { return _Number; } }

        public double GemInside { set { _GemInside = value; } get { return _GemInside; } }
        public double Height { set { _Height = value; } get { return _Height; } }
        public double DepthBelowGem { set { _DepthBelowGem = value; } get { return _DepthBelowGem; } }

        public Point3d Diameter { set { _Diameter = value; } get { return _Diameter; } }
        public double CapHeight { set { _CapHeight = value; } get { return _CapHeight; } }
        public double Angle { set { _Angle = value; } get { return _Angle; } }

       
        
    }
    
}
