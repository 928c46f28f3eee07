/*
 * A Rhino command that checks the license and then shows the keyframe docking panel. RunCommand
 * asks the plug-in's license manager first. If that check fails, it prints a message and returns
 * Failure without touching the UI. If it passes, OpenDockBar creates a KeyframeDockingBar only
 * when its fixed BarId is not yet registered, docks it at the right-top location, and then shows
 * it. Running the command again therefore reuses the same panel instead of building a new one.
 */
using Rhino.Commands;
using Rhino.PlugIns;
using RhinoGold.Properties;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoWindows.Controls;
using System;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    [System.Runtime.InteropServices.Guid("9f664719-60b4-43f6-9af1-74ad4168aa1d")]
    public class KeyframeAnimationCmd : Command
    {
        private static KeyframeAnimationCmd _instance;

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyframeAnimationCmd()
        {
            // Instance returns whichever command object was constructed last.
            _instance = this;
        }

        /// <summary>
        /// Singleton
        /// </summary>
        public static KeyframeAnimationCmd Instance { get { return _instance; } }
        
        /// <summary>
        /// Command's Name
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comKeyFrameAnimation; }
        }

        /// <summary>
        /// Command's Name
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comKeyFrameAnimation; }
        }

        public static void OpenDockBar()
        {
            // Checking the id first stops a second bar with the same BarId from being created on
            // later runs.
            if (!DockBar.DockBarIdInUse(KeyframeDockingBar.BarId))
            {
                var dockBar = new KeyframeDockingBar(RhinoGoldPlugIn.ThePlugin, Localize.sKeyFrame);
                DockBar.Dock(dockBar.Id, DockBarDockLocation.RightTop);
            }

            // Show runs in both branches, so a bar that already exists but is hidden becomes
            // visible again.
            DockBar.Show(KeyframeDockingBar.BarId);
        }
        
        /// <summary>
        /// Checks the license and opens the keyframe animation panel.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            
            OpenDockBar();
            return Result.Success;
        }
    }
}
