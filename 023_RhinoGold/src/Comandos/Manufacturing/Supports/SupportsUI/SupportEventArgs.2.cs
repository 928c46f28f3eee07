/*
 * Carries support settings in an event argument: a support type, optional bend-support
 * measurements that can each stay unset, and two motion vectors.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino.DocObjects;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;
using Rhino.DocObjects.Tables;
using EvroTra.Objects.Support;

namespace RhinoGold.Comandos.Manufacturing.Supports.SupportsUI
{
    #region SupportEventArgs

    public class SupportEventArgs : EventArgs
    {
        #region General data

        public SupportType SupportType;

        #endregion

        #region Bend Support

        /// <summary>
        /// These are nullable, so each value may be absent, and readers should check HasValue
        /// before using it.
        /// </summary>
        public Nullable<double> Heigth;
        public Nullable<double> HeigthIncrement;
        public Nullable<double> PositionTopIncrement;
        public Nullable<double> RadiusXBottom;
        public Nullable<double> RadiusXMid;
        public Nullable<double> RadiusXTop;
        public Nullable<double> RadiusY;
        public Nullable<double> RadiusY2;
        /// <summary>
        /// Vector3d is a struct, so these fields always hold a value and are zero vectors when not
        /// assigned.
        /// </summary>
        public Vector3d BendMotion;
        public Vector3d PositionMotion;

        #endregion
    }

    #endregion
}
