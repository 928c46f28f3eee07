/*
 * Registers a Rhino command that checks the plug-in license and then shows the presets dialog
 * modelessly, owned by Rhino's main window. It keeps one shared dialog instance and reuses it
 * until it has been disposed.
 */
using System;
using Rhino;
using Rhino.Commands;
using RGLocalization;
using System.Windows.Forms;

namespace RhinoGoldRenderStudio.Presets
{
    [System.Runtime.InteropServices.Guid("6CE9AF8F-2D4D-47D4-A803-F823DD27C5D6")]
    public class RenderStudioPresetsCmd : Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command
        /// object, or null before any exists.
        /// </summary>
        static RenderStudioPresetsCmd _instance;
        public RenderStudioPresetsCmd()
        {
            _instance = this;
        }

        
        public static RenderStudioPresetsCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comRenderStudioPresets; }
        }
        public override string LocalName { get { return Localize.comRenderStudioPresets; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldRenderStudioPlugIn.ThePlugIn.ProductLicense.IsValidLicense())
            {
                RhinoApp.WriteLine(Localize.sINVALID_LICENSE);
                return Result.Failure;
            }

            // A modeless form that has been closed is disposed, but the static reference still
            // holds it; clearing it here makes the next line build a fresh dialog instead of
            // showing a disposed one.
            if (PresetsDlg.This != null)
            {
                if (PresetsDlg.This.IsDisposed) PresetsDlg.This = null;
            }
            if (PresetsDlg.This == null) PresetsDlg.This = new PresetsDlg();
            if (!PresetsDlg.This.Visible) PresetsDlg.This.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

            return Result.Success;
        }
    }
}
