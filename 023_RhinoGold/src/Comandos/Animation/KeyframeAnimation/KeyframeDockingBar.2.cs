/*
 * Dock bar hosting a KeyFrameUserControl that fills its whole area, with initial docked and
 * floating sizes set once in the constructor. When asked whether it can close, it first restores
 * any relationships that KeyframeAnimationCmd stored on the control, then defers to the base
 * class.
 */
using System;
using RMA.UI;
using Rhino.UI;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using EvroTra.KeyFrame;

using RhinoGold.Comandos.Animation.KeyframeAnimation.Controls;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino;


namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
	public class KeyframeDockingBar : MRhinoUiDockBar
    {
        public KeyframeDockingBar(KeyFrameUserControl control)
            : base(KeyFrameUserControl.BarId(), "Key Frame Animation", control)
        {
            KeyFrameControl = control;
            KeyFrameControl.Dock = System.Windows.Forms.DockStyle.Fill;

            // Docked width is fixed at 1250, and the height comes from the control's minimum
            // height.
            bool a = SetInitialSizeDockedHorz(new System.Drawing.Size(1250, control.GetMinControlHeight()));
            bool b = SetInitialSizeFloating(new System.Drawing.Size(250, 100));

            }

        public KeyFrameUserControl KeyFrameControl
        {
            get;
            private set;
        }

        public override bool CanClose()
        {
            if (KeyFrameControl.RelationShips == null)
                return base.CanClose();

            KeyFrameTools.RestoreRelationShips(KeyFrameControl.RelationShips);
            return base.CanClose();
        }

        /// <summary>
        /// Returns the same GUID as KeyframeAnimationCmd's Guid attribute, which that command uses
        /// to find the bar.
        /// </summary>
        public static Guid BarId()
        {
            return new Guid("{9F664719-60B4-43F6-9AF1-74AD4168AA1D}");
        }
    }
}
