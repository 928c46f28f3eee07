/*
 * Hosts a KeyFrameUserControl that fills a Rhino dock bar registered under a fixed id. The
 * constructor sets the control as the content before calling Create, and creates the bar docked at
 * the right-top location and visible, with its close caption button hidden.
 */
using RhinoGold.Comandos.Animation.KeyframeAnimation.Controls;
using RhinoWindows.Controls;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Windows.Forms;
using RGLocalization;
using Rhino.PlugIns;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    public class KeyframeDockingBar : DockBar
    {
        public KeyframeDockingBar(PlugIn plugIn, string name) : base(plugIn, BarId, name)
        {
            this.KeyFrameControl = new KeyFrameUserControl() { Dock = DockStyle.Fill };
            SetContentControl(this.KeyFrameControl);
            DockBarCreateOptions mCreateParams = new DockBarCreateOptions
            {
                DockLocation = DockBarDockLocation.RightTop,
                DockStyle = DockBarDockStyle.Docked,
                Visible = true
            };

            var result = HideCaptionButton(DockBarCaptionButton.X);
            result = Create(mCreateParams);

        }

        /// <summary>
        /// El id de la barra.
        /// </summary>
        public static Guid BarId
        {
            // A new Guid is parsed from the same string on every call, so each call returns an
            // equal value; KeyframeAnimationCmd relies on this to find an existing bar.
            get { return new Guid("BC4B56A5-531B-417F-9DEA-A4B26C84AC95"); }
        }

        /// <summary>
        /// Control del usuario.
        /// </summary>
        public KeyFrameUserControl KeyFrameControl { get; private set; }
    }
}
