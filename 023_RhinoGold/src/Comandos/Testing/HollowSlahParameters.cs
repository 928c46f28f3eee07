/*
 * Holds five double settings: three rotations about X, Y and Z, a thickness and a cut distance.
 * The class gives value-style comparison through == and != over all five fields, and Default
 * builds a preset instance.
 */
using System;

namespace RhinoGold.Comandos.Testing {
    public class HollowSlahParameters {
        public double RotationX { get => _rotationX; set => _rotationX = value; }
        public double RotationY { get => _rotationY; set => _rotationY = value; }
        public double RotationZ { get => _rotationZ; set => _rotationZ = value; }

        public double Thickness { get => _thickness; set => _thickness = value; }
        public double CutDistance { get => _cutDistance; set => _cutDistance = value; }

        /// <summary>
        /// Each read builds a new object, so a caller can change the result without touching any
        /// other instance. It is an instance property, so it is read through an existing object.
        /// The preset has all rotations 0, thickness 0.5 and cut distance 0.1.
        /// </summary>
        public HollowSlahParameters Default { get => new HollowSlahParameters() { RotationX = 0, RotationY = 0, RotationZ = 0, Thickness = 0.5d, CutDistance = 0.1d }; }

        public static bool operator ==(HollowSlahParameters c1, HollowSlahParameters c2) {
            // Casting to object keeps these null checks from calling this operator again. A null
            // operand gives false, unless both are null.
            if ((object)c1 == null || (object)c2 == null) return (object)c1 == (object)c2 ;
            // double.Epsilon is the smallest positive double, so each pair must match almost
            // exactly. For example, thickness 0.5 against 0.5000001 makes the instances unequal.
            return Math.Abs(c1.RotationX - c2.RotationX) <= double.Epsilon
                && Math.Abs(c1.RotationY - c2.RotationY) <= double.Epsilon
                && Math.Abs(c1.RotationZ - c2.RotationZ) <= double.Epsilon
                && Math.Abs(c1.Thickness - c2.Thickness) <= double.Epsilon
                && Math.Abs(c1.CutDistance - c2.CutDistance) <= double.Epsilon
                ;
        }
        /// <summary>
        /// Defined as the negation of ==, so two nulls give false and one null gives true.
        /// </summary>
        public static bool operator !=(HollowSlahParameters c1, HollowSlahParameters c2) => !(c1 == c2);

        /// <summary>
        /// Hides the backing fields from the debugger so only the properties show. All five fields
        /// start at 0 until set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _rotationX = 0;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _rotationY = 0;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _rotationZ = 0;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _thickness;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _cutDistance;
    }
}
