/*
 * Keeps the mouse cursor out of the Rhino viewports of the active document by moving it to the
 * edge of any viewport area it enters. SetEnabled(true) first captures each viewport's screen
 * rectangle, widened by a margin, and then starts a background worker. The worker polls
 * Cursor.Position in a loop for as long as Enabled stays true. Rectangles are taken only when the
 * worker starts, so moved or resized views are not noticed until the loop has ended and snapping
 * is enabled again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using System.Windows.Forms;

namespace Icons
{
    internal class CursorSnapper : IDisposable
    {
        /// <summary>
        /// Each side of a viewport rectangle is pushed outward by this many pixels, so the area
        /// grows by 16 pixels in both width and height.
        /// </summary>
        private const int ViewMargin = 8;  // Padding to detect proximity of mouse to view boundary
        private readonly BackgroundWorker worker;
        private List<Rectangle> viewRectangles; // List of control rectangles in screen coordinates

        /// <summary>
        /// Only SetEnabled changes it. The worker loop reads it on each pass and exits once it is
        /// false.
        /// </summary>
        private bool enabled;

        // Constructor
        public CursorSnapper()
        {
            worker = new BackgroundWorker();
            worker.DoWork += Worker_DoWork;
        }

        // Whether cursor snapping is active
        public bool Enabled
        {
            get => enabled;
            private set => enabled = value;
        }

        // Method to enable or disable cursor snapping
        public void SetEnabled(bool value)
        {
            Enabled = value;

            // The IsBusy check stops a second loop from starting while one is still running;
            // disabling only clears the flag.
            if (Enabled && !worker.IsBusy)
            {
                CollectViewRectangles();
                worker.RunWorkerAsync();
            }
        }

        // Dispose pattern
        public void Dispose()
        {
                // Clearing the flag first lets the running loop end at its next check.
                SetEnabled(false);
            worker.Dispose();

        }


        // DoWork event handler for the background worker
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (Enabled)
            {
                System.Drawing.Point cursorPosition = Cursor.Position;

                // The first rectangle that contains the cursor wins, and the rest are not checked
                // on this pass.
                foreach (Rectangle rectangle in viewRectangles)
                {
                    if (IsPointInRectangle(cursorPosition, rectangle))
                    {
                        var snappedPosition = SnapToRectangle(cursorPosition, rectangle);
                        Cursor.Position = snappedPosition;
                        break;
                    }
                }
            }
        }


        // Collects the screen rectangles of the Rhino view ports

        private void CollectViewRectangles()
        {
            viewRectangles = new List<Rectangle>();

            foreach (RhinoView vc in RhinoDoc.ActiveDoc.Views)
            {
                // For example, a view at X=200 with width 400 gives left 192 and width 416, which
                // covers 192..608.
                int rectLeft = vc.ScreenRectangle.X - ViewMargin;
                int rectTop = vc.ScreenRectangle.Y - ViewMargin;
                int rectWidth = vc.ScreenRectangle.Width + (ViewMargin * 2);
                int rectHeight = vc.ScreenRectangle.Height + (ViewMargin * 2);

                viewRectangles.Add(new Rectangle(rectLeft, rectTop, rectWidth, rectHeight));
            }
        }


        // Checks if a point in screen coordinates is inside a Rectangle

        private static bool IsPointInRectangle(System.Drawing.Point point, Rectangle rectangle)
        {
            // Both edges count as inside: with X=0 and width 100, x=100 is inside.
            bool insideHorizontalBoundaries = point.X >= rectangle.X && !(point.X > (rectangle.X + rectangle.Width));
            bool insideVerticalBoundaries = point.Y >= rectangle.Y && !(point.Y > (rectangle.Y + rectangle.Height));
            return insideHorizontalBoundaries & insideVerticalBoundaries;
        }


        // Bumps the mouse screen position to the closest Rectangle's boundary.

        private static System.Drawing.Point SnapToRectangle(System.Drawing.Point point, Rectangle rectangle)
        {
            var boundary = new Rectangle3d(
                Plane.WorldXY,
                new Point3d(rectangle.X, rectangle.Y, 0),
                new Point3d(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height, 0));

            // The interior is excluded, so the closest point lies on one of the four edges.
            Point3d closest = boundary.ClosestPoint(new Point3d(point.X, point.Y, 0), false);

            // Casting to int truncates the coordinates.
            return new System.Drawing.Point((int)closest.X, (int)closest.Y);
        }
    }
}
