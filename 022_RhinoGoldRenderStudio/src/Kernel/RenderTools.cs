/*
 * Provides static helpers that drive the active Rhino document's viewports for rendering. They
 * switch display modes, assign environments, set a safe frame through a scripted command, size the
 * safe frame, capture a raytraced image to a file and pause realtime renderers with a synthetic
 * click. Each call reads RhinoDoc.ActiveDoc and its active view when it runs. RenderAndSave calls
 * SetDisplayMode before capturing and hides the viewport toolbar and tripod, putting back their
 * previous values after the image is saved.
 */
using EmbeddedStrings;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using EvroTra;

namespace RhinoGoldRenderStudio.Kernel

{
    public static class RenderTools
    {
        #region DLL Imports for stopping viewport render

        /// <summary>
        /// Synthesizes mouse button presses for StopCurrentViewportRender; the coordinates passed
        /// are the cursor's screen position, which that method sets just before.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, uint dwExtraInfo);

        /// <summary>
        /// Win32 mouse_event flags for the left and right button down and up events.
        /// </summary>
        private const int MOUSE_LEFTDOWN = 0x2;
        private const int MOUSE_LEFTUP = 0x4;
        private const int MOUSE_RIGHTDOWN = 0x8;
        private const int MOUSE_RIGHTUP = 0x10;
		/// <summary>
		/// Option text placed before the RenderSafe option in SetSafeFrame's script, joined by a
		/// single space.
		/// </summary>
		private const string subdcommands = "_OnlyInPerspective=_Off LiveArea=_On _ActionArea=_Off _TitleArea=_On";


		#endregion

		/// <summary>
		/// SetDisplayMode matches each member name against a display mode's EnglishName, so a
		/// member only works if its name spells an installed mode exactly.
		/// </summary>
		public enum DisplayMode { Wireframe, Shaded, Rendered, Ghosted, XRay, Raytraced, Technical, Artistic, Pen, Arctic, StlRepair}
             
        /// <summary>
        /// Values are bit flags and can be combined, e.g. Background | Lighting = 5 makes
        /// SetEnvironment fill two environment slots.
        /// </summary>
        [Flags]
        public enum EnvironmentType
        {
            Background = 1,
            Reflection = 2,
            Lighting = 4
        }

        /// <summary>
        /// Compares the active view's aspect ratio with the render's and shrinks one axis. For
        /// example, a view of 800x800 (ratio 1) and a render of 1600x900 (ratio 1.78) give factor
        /// 0.5625, rat 450 and yPercentage 56, with the x axis at 100. Results are truncated by the
        /// int cast. Non-positive resolutions return false with both values at 100.
        /// </summary>
        public static bool GetSafeFramePerecentage(int resolutionX, int resolutionY, out int xPercentage, out int yPercentage)
        {
            xPercentage = 100;
            yPercentage = 100;

            if (resolutionX <= 0 || resolutionY <= 0) return false;

            var rc = RhinoDoc.ActiveDoc.Views.ActiveView.Bounds;
            var aspRatioV = rc.Width / (double)rc.Height;
            var aspRatioR = resolutionX / (double)resolutionY;

            if (aspRatioV < aspRatioR)
            {
                var factor = resolutionY / (double)resolutionX;
                var rat = rc.Width * factor;
                yPercentage = (int)((rat / rc.Height) * 100);
            }
            else
            {
                var factor = resolutionX / (double)resolutionY;
                var rat = rc.Height * factor;
                xPercentage = (int)((rat / rc.Width) * 100);
            }

            return true;
        }

        public static void RenderAndSave(string path, int passes, int resolutionX, int resolutionY, bool transparent)
        {
            var toolbarActive = RhinoGoldSkin.ToolbarOnViewport.ToolbarOnViewport.Enabled;
            RhinoGoldSkin.ToolbarOnViewport.ToolbarOnViewport.Enabled = false;
			var tripodActive = RhinoGoldSettings.Settings.ShowTripod;
			RhinoGoldSettings.Settings.ShowTripod = false;

			//Switch to Raytraced mode for rendering
			SetDisplayMode(DisplayMode.Raytraced, false);
			System.Threading.Thread.Sleep(200);

			// Capture viewport
			var viewCapture = new ViewCapture
			             	{
			             		Preview = false,
			             		DrawAxes = false,
			             		DrawGrid = false,
			             		Width = resolutionX,
			             		Height = resolutionY,
			             		DrawGridAxes = false,
			             		TransparentBackground = transparent,
			             		RealtimeRenderPasses = passes
			             	};

            // The bitmap is disposed once saved; if the capture or save throws, the toolbar and
            // tripod settings below are not restored.
            using (var image = viewCapture.CaptureToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView))
                image.Save(path);

            RhinoGoldSkin.ToolbarOnViewport.ToolbarOnViewport.Enabled = toolbarActive;
            RhinoGoldSettings.Settings.ShowTripod = tripodActive;
        }
      
        public static void SetDisplayMode(DisplayMode mode, bool allViews)
        {
            // Returns without redrawing when there is no active document, view or viewport.
            var vp = RhinoDoc.ActiveDoc?.Views?.ActiveView?.ActiveViewport;
            if (vp == null) return;

            foreach (var md in DisplayModeDescription.GetDisplayModes())
            {
                if (md.EnglishName != mode.ToString()) continue;
                
                if (allViews)
                    foreach (var view in RhinoDoc.ActiveDoc.Views)
                        view.ActiveViewport.DisplayMode = md;
                else
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode = md;

                // Stops at the first matching mode. If no mode matches, no viewport changes, but
                // the views are still redrawn.
                break;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        public static bool SetEnvironment(string path, EnvironmentType type)
        {
            if (RhinoDoc.ActiveDoc?.RenderSettings == null || RhinoDoc.ActiveDoc?.CurrentEnvironment == null) return false;
            // The background style is changed before loading, so it stays changed even when
            // loading fails and the method returns false.
            RhinoDoc.ActiveDoc.RenderSettings.BackgroundStyle = BackgroundStyle.Environment;

            var renderEnvironment = new EnvironmentLoader(path).LoadEnvironment();
            if (renderEnvironment == null) return false;

            if (type.HasFlag(EnvironmentType.Background))
                RhinoDoc.ActiveDoc.CurrentEnvironment.ForBackground = renderEnvironment;
            if (type.HasFlag(EnvironmentType.Reflection))
                RhinoDoc.ActiveDoc.CurrentEnvironment.ForReflectionAndRefraction = renderEnvironment;
            if (type.HasFlag(EnvironmentType.Lighting))
                RhinoDoc.ActiveDoc.CurrentEnvironment.ForLighting = renderEnvironment;

            return true;
        }

        public static bool SetSafeFrame(bool value, int resolutionX, int resolutionY)
        {
            var endpart = value ? "RenderSafe=_On" : "RenderSafe=_Off";

            try
            {
                RhinoDoc.ActiveDoc.RenderSettings.UseViewportSize = false;
                RhinoDoc.ActiveDoc.RenderSettings.ImageSize = new Size(resolutionX, resolutionY);
                // Render size is fixed to the given resolution, not the viewport size, before the
                // command runs. Any exception along the way yields false.
                return RhinoApp.RunScript(subdcommands + " " + endpart, false);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// For each view with a realtime renderer, moves the cursor to 3 pixels inside the
        /// bottom-left corner of its client area, clicks the primary button and puts the cursor
        /// back.
        /// </summary>
        public static void StopCurrentViewportRender()
        {
            foreach (var view in RhinoDoc.ActiveDoc.Views)
            {
                var mouse = new Point(Cursor.Position.X, Cursor.Position.Y);

                var renderInfo = view.RealtimeDisplayMode;
                if (renderInfo == null) continue;
                // Returns from the whole method, so views after the first paused one are not
                // visited.
                if (renderInfo.HudRendererPaused()) return; //Do not further proceed if renderer is already stopped

                // For example, a client origin at screen point (100,200) with height 600 gives a
                // click at (103,797).
                var button = view.ClientToScreen(view.ClientRectangle.Location);
                button.X += 3;
                button.Y += view.ClientRectangle.Height - 3;

                Cursor.Position = button;

                // When the buttons are swapped, the primary button is the physical right one, so
                // right-button events are sent.
                if (SystemInformation.MouseButtonsSwapped)
                {
                    mouse_event(MOUSE_RIGHTDOWN, Convert.ToUInt32(button.X), Convert.ToUInt32(button.Y), 0, 0);
                    mouse_event(MOUSE_RIGHTUP, Convert.ToUInt32(button.X), Convert.ToUInt32(button.Y), 0, 0);
                }
                else
                {
                    mouse_event(MOUSE_LEFTDOWN, Convert.ToUInt32(button.X), Convert.ToUInt32(button.Y), 0, 0);
                    mouse_event(MOUSE_LEFTUP, Convert.ToUInt32(button.X), Convert.ToUInt32(button.Y), 0, 0);
                }

                Cursor.Position = mouse;
            }
        }
    }
}
