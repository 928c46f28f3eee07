/*
 * Hosts a RibbonControl in a Rhino dock bar sized 250 wide, and forwards skin changes to it.
 */
using System.Windows.Forms;
using EvroTra;
using RMA.UI;

namespace RhinoGold.UI.RibbonToolbar
{
    public class RibbonBarRhinoUiDockBar : MRhinoUiDockBar
    {
        # region " Private Variables "

        private readonly RibbonControl _control;

        #endregion

        public RibbonBarRhinoUiDockBar(RibbonControl control)
            : base(RibbonControl.BarId(), "RibbonBarRhinoUiDockBar::RibbonBarRhinoUiDockBar::Rhino RibbonBarRhinoUiDockBar", control)
        {
            _control = control;

            // Height stays 140 when this string is null, empty or one character long, and becomes
            // 170 otherwise.
            string validLic = Tools.Register.LoadOnCu("84537");
            int num = 140;
            if(!string.IsNullOrEmpty(validLic))
                if (validLic.Length > 1) { num = 170; }
            
            bool result = this.SetInitialSizeDockedHorz(new System.Drawing.Size(250, num));
            bool result1 = this.SetInitialSizeDockedVert(new System.Drawing.Size(250, num));
            this.SetInitialSizeFloating(new System.Drawing.Size(250, num));
        }

        /// <summary>
        /// Always returns the same Guid; the constructor passes RibbonControl.BarId() to the base
        /// instead.
        /// </summary>
        public static System.Guid BarId()
        {
            return new System.Guid("9286F2C8-3E50-4671-914B-13C55EB26F5A");
        }

        /// <summary>
        /// Sets the edge to 1 and the gripper to va, and returns true in every case.
        /// </summary>
        public bool SetValue(int va)
        {
            this.m_cx_edge = 1;
            this.m_cy_gripper = va;
            return true;
        }

        /// <summary>
        /// Forwards the scheme to the control passed to the constructor.
        /// </summary>
        public void SetSkin(RhinoGoldSettings.SkinSchemes scheme)
        {
            this._control.SetSkinStyle(scheme);
        }

    }
}
