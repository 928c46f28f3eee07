/*
 * Static helpers for the tutorial overlay: they measure screen areas, turn normalized or relative
 * positions into pixel points, pick mouse-button images that respect swapped buttons, read or
 * synthesize clicks, and build rounded-rectangle paths. Window and cursor work goes through
 * WinTools, and GetLastForm builds the closing tutorial step.
 */
using RhinoGold.Comandos.General.Tutorial;
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.Display;
using System.Windows.Forms;

namespace RhinoGold.Comandos.General.Tutorial
{
    public static class Tools
    {
        const Int32 MOUSEEVENTF_LEFTDOWN = 0x2;
        const Int32 MOUSEEVENTF_LEFTUP = 0x4;
        const Int32 MOUSEEVENTF_RIGHTDOWN = 0x8;
        const Int32 MOUSEEVENTF_RIGHTUP = 0x10;
        const int TITLE_HEIGHT = 30;

        const int HEIGHT_ADJUSTMENT = 5;
        const int WIDTH_ADJUSTMENT = 5;



        /// <summary>
        /// Returns the screen bounding box of the given views; the bounds start at the opposite
        /// integer extremes so the first view sets them. Views at (0,0) and (400,0), each 400x300,
        /// give (0,0,800,300).
        /// </summary>
        public static Rectangle GetAllViewsRectangle(IEnumerable<RhinoView> views)
        {
            int minX = Int32.MaxValue, minY = Int32.MaxValue;
            int maxX = Int32.MinValue, maxY = Int32.MinValue;
            foreach (var view in views)
            {
                if (view.ScreenRectangle.X < minX)
                    minX = view.ScreenRectangle.X;
                if (view.ScreenRectangle.Y < minY)
                    minY = view.ScreenRectangle.Y;

                if (view.ScreenRectangle.X + view.ScreenRectangle.Width > maxX)
                    maxX = view.ScreenRectangle.X + view.ScreenRectangle.Width;
                if (view.ScreenRectangle.Y + view.ScreenRectangle.Height > maxY)
                    maxY = view.ScreenRectangle.Y + view.ScreenRectangle.Height;
            }
            return new Rectangle(minX, minY, maxX - minX, maxY - minY);
        }

        public static TutorialInfo GetLastForm()
        {
            TutorialInfo x = new TutorialInfo();
            x.Text = new TextInfo[]
            {
                new TextInfo
                {
                    Text=RGLocalization.Localize.sNow_is_time_to_try_on_your_own + Environment.NewLine + RGLocalization.Localize.sHappyDesigning,
                    LocaltionNormalized = new PointF(.5f, .5f),
                    Size = 16
                }
            };
            // The handler ignores its arguments and returns true on every mouse up.
            x.MouseUp = (b, e) =>
            {
                return true;
            };
            return x;
        }

        /// <summary>
        /// Returns the first view, in the document's view order, whose main viewport is not
        /// parallel; if every view is parallel it falls back to the active view.
        /// </summary>
        public static RhinoView GetPerspectiveView()
        {
            foreach (var view in Rhino.RhinoDoc.ActiveDoc.Views)
            {
                if (!view.MainViewport.IsParallelProjection)
                    return view;
            }
            return Rhino.RhinoDoc.ActiveDoc.Views.ActiveView;
        }

        public static Point GetPositionAbsolute(Point pt, Rectangle rectangle = default(Rectangle))
        {
            // A default argument equals Rectangle.Empty, so omitting the rectangle returns the
            // point unchanged; otherwise (10,20) with a rectangle at (100,50) becomes (110,70).
            if (rectangle == Rectangle.Empty)
                return pt;

            pt.X += rectangle.Location.X;
            pt.Y += rectangle.Location.Y;

            return pt;
        }
        /// <summary>
        /// Returns the top-left corner that centers an item of the given size on the normalized
        /// point, relative to the rectangle's origin, which is not added. For an 800x600 rectangle,
        /// point (0.5,0.8) and a 200x40 item: x = 400-100 = 300, y = 480-20 = 460; the int cast
        /// truncates fractions.
        /// </summary>
        public static Point GetPositionFromNormalized(Size size, PointF normalized, Rectangle rectangle)
        {
            double x = (rectangle.Width * normalized.X) - (size.Width / 2.0);
            double y = (rectangle.Height * normalized.Y) - (size.Height / 2.0);

            return new Point((int)x, (int)y);
        }

        /// <summary>
        /// With swapped buttons the primary button is the right one, so its image is chosen;
        /// GetSecondaryMouseButtonImage inverts the same test.
        /// </summary>
        public static Image GetPrimaryMouseButtonImage(bool active)
        {
            return System.Windows.Forms.SystemInformation.MouseButtonsSwapped ?
                active ? Properties.Resources.mouse_right_click_active :
                        Properties.Resources.mouse_right_click :
                active ? Properties.Resources.mouse_left_click_active :
                        Properties.Resources.mouse_left_click;
        }

        public static System.Drawing.Rectangle GetRhinoWindowRectangle()
        {
            Rectangle rectangle;
            WinTools.GetWindowRect(Rhino.RhinoApp.MainWindowHandle(), out rectangle);
            // The subtractions treat Width and Height as holding the right and bottom edges as
            // filled by GetWindowRect. Filled (100,50,1300,850) becomes X 105, Y 80, Width 1190,
            // Height 765: 5 pixels go from each side, 30 from the top and 5 from the bottom.
            rectangle.Width -= rectangle.X + 10;
            rectangle.Height -= rectangle.Y + TITLE_HEIGHT + 5;
            rectangle.X += 5;
            rectangle.Y += TITLE_HEIGHT;
            return rectangle;
        }

        public static Image GetSecondaryMouseButtonImage(bool isActive)
        {
            return !System.Windows.Forms.SystemInformation.MouseButtonsSwapped ?
                isActive ? Properties.Resources.mouse_right_click_active :
                        Properties.Resources.mouse_right_click :
                isActive ? Properties.Resources.mouse_left_click_active :
                        Properties.Resources.mouse_left_click;
        }
        public static bool IsPrimaryButtonClicked()
        {
            // Equality means this is true only while the left button alone is held.
            return Control.MouseButtons == MouseButtons.Left;
        }

        public static bool IsSecondaryButtonClicked()
        {
            return Control.MouseButtons == MouseButtons.Right;
        }

        public static void PrimarytMouseButtonClick(Point pt)
        {
            Rhino.RhinoApp.WriteLine(pt.ToString());
            WinTools.SetCursorPos(pt.X, pt.Y);
            // The cursor is moved first, then whichever physical button acts as primary is pressed
            // and released at the point.
            if (SystemInformation.MouseButtonsSwapped)
            {
                WinTools.mouse_event(MOUSEEVENTF_RIGHTDOWN, pt.X, pt.Y, 0, 0);
                WinTools.mouse_event(MOUSEEVENTF_RIGHTUP, pt.X, pt.Y, 0, 0);
            }
            else
            {
                WinTools.mouse_event(MOUSEEVENTF_LEFTDOWN, pt.X, pt.Y, 0, 0);
                WinTools.mouse_event(MOUSEEVENTF_LEFTUP, pt.X, pt.Y, 0, 0);
            }
        }

        public static System.Drawing.Drawing2D.GraphicsPath RoundRectangle(Rectangle rect, int radius)
        {
            int diameter = radius * 2;
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            // Corner arcs are added clockwise from the top-left, each sweeping 90 degrees, and
            // CloseFigure joins them with straight edges. A 100x50 rectangle at the origin with
            // radius 10 uses 20x20 corner boxes at (0,0), (80,0), (80,30) and (0,30).
            graphicsPath.AddArc(new Rectangle(rect.X, rect.Y, diameter, diameter), 180, 90);
            graphicsPath.AddArc(new Rectangle(rect.X + rect.Width - diameter, rect.Y, diameter, diameter), 270, 90);
            graphicsPath.AddArc(new Rectangle(rect.X + rect.Width - diameter, rect.Y + rect.Height - diameter, diameter, diameter), 0, 90);
            graphicsPath.AddArc(new Rectangle(rect.X, rect.Y + rect.Height - diameter, diameter, diameter), 90, 90);
            graphicsPath.CloseFigure();
            return graphicsPath;
        }
    }
}
