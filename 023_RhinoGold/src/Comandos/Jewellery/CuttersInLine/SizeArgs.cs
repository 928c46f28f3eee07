/*
 * Packs a geometry change for an event: which parameter was modified, plus up to seven numeric
 * values (length, rotation, start and end X and Y, and Z). The constructor records only the
 * modified parameter. The properties are plain get/set wrappers with no validation, so the values
 * are whatever the sender assigns.
 */
namespace RhinoGold.Comandos.Jewellery.CuttersInLine {
    using System;

    public class SizeArgs : EventArgs {
        
        #region Public Enums

        /// <summary>
        /// One member per numeric property, so a handler can switch on Raiser to decide which value
        /// to read.
        /// </summary>
        public enum ParamModified {

            Length, Xstart, Ystart, Xend, Yend, Z, Rotation,
        }

        #endregion Public Enums

        #region Public Fields

        /// <summary>
        /// A public field rather than a property, so any holder of the arguments can reassign it
        /// after construction.
        /// </summary>
        public SizeArgs.ParamModified Raiser;

        #endregion Public Fields

        #region Private Fields

        private double length;
        private double rotation;
        private double xEnd;
        private double xStart;
        private double yEnd;
        private double yStart;
        private double z;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Only Raiser is set here; all seven doubles stay at 0 until assigned, so an unset value
        /// reads the same as a real zero.
        /// </summary>
        public SizeArgs(SizeArgs.ParamModified pMod) {
            this.Raiser = pMod;
        }

        #endregion Public Constructors

        #region Public Properties

        public double Length {
            get {
                return this.length;
            }
            set {
                this.length = value;
            }
        }

        public double Rotation {
            get {
                return this.rotation;
            }
            set {
                this.rotation = value;
            }
        }

        public double XEnd {
            get {
                return this.xEnd;
            }
            set {
                this.xEnd = value;
            }
        }

        public double XStart {
            get {
                return this.xStart;
            }
            set {
                this.xStart = value;
            }
        }

        public double YEnd {
            get {
                return this.yEnd;
            }
            set {
                this.yEnd = value;
            }
        }

        public double YStart {
            get {
                return this.yStart;
            }
            set {
                this.yStart = value;
            }
        }

        /// <summary>
        /// Like the other properties, it stores any double unchecked, including NaN or negative
        /// values.
        /// </summary>
        public double Z {
            get {
                return this.z;
            }
            set {
                this.z = value;
            }
        }

        #endregion Public Properties
    }
}
