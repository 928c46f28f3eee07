/*
 * Opens the keyframe animation dock bar after a license check and records the command for
 * analytics. The bar and its KeyFrameUserControl are created only when the bar id is not yet in
 * use, so later runs reuse the existing bar. When a control instance exists,
 * KeyFrameTools.UnlinkMothers() runs and its result is kept on the control.
 * KeyframeDockingBar.CanClose later passes that result to RestoreRelationShips.
 */
using Rhino;
using Rhino.Commands;
using EvroTra.Entities;
using RMA.UI;
using System.Drawing;
using EvroTra.KeyFrame;
using RhinoGold.Comandos.Animation.KeyframeAnimation.Controls;
using RhinoGoldPlugIn;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
	[System.Runtime.InteropServices.Guid("9f664719-60b4-43f6-9af1-74ad4168aa1d")]
    public class KeyframeAnimationCmd : Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently created command.
        /// </summary>
        static KeyframeAnimationCmd _instance;

        public KeyframeAnimationCmd()
        {
            _instance = this;
        }
        public static KeyframeAnimationCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comKeyFrameAnimation; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comKeyFrameAnimation; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.SecurityPlugIn.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }
            ThePlugin.AnalyticsAddCommand(EnglishName);
            // KeyframeDockingBar.BarId() returns the same value as this command's Guid attribute.
            if (!MRhinoDockBarManager.DockBarIDInUse(KeyframeDockingBar.BarId()))
            {
                KeyframeDockingBar bar = new KeyframeDockingBar(new KeyFrameUserControl());
                Point point2 = new Point(10, 10);
                MRhinoDockBarManager.CreateRhinoDockBar(ThePlugin, bar, true, MRhinoUiDockBar.DockLocation.bottom, MRhinoUiDockBar.DockStyle.horizontal, point2);
                bool b = bar.SetDockBarFlag(MRhinoUiDockBar.control_bar_flags.nyi_toggle_as_float_visible, false);

                bar.ShowCaptionButton(MRhinoUiDockBar.caption_button.docked_float_toggle, true);
            }

            if (KeyFrameUserControl.This != null)
            {
                KeyFrameUserControl.This.RelationShips = KeyFrameTools.UnlinkMothers();
            }

            // Shows the bar whether it was just created or already existed.
            bool a = MRhinoDockBarManager.ShowDockBar(KeyframeDockingBar.BarId(), true, true);
            return Result.Success;
        }
    }
}
