/*
 * Builds a Rhino layout page whose detail viewports show the model from 2, 4, 5 or 8 fixed
 * directions, arranged around the page centre. Each public ComputeNViews method stores the page
 * size and calls ComputePr, which replaces any earlier preview page and creates a new one. For
 * each detail it then calls a calculatePoint method that writes two page corners into static
 * fields, and passes those fields straight to LayoutControl.AddDetail together with the display
 * mode that ComputePr captured. The page size, the corners, the display mode and the open page all
 * live in static fields, so the calls must stay in this order, and two layouts built at the same
 * time would overwrite each other's values.
 */
using System.Drawing;
using System.Windows.Forms;

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;

namespace RhinoGold.Comandos.Drawing.Layout
{
    public class Compute
    {
        /// <summary>
        /// Display mode handed to every detail. ComputePr takes it from the active viewport or from
        /// the last detail of a matching preview page.
        /// </summary>
        private static DisplayModeDescription _displayMode;
        /// <summary>
        /// Each ComputeNViews method assigns this before calling ComputePr, which reads it as the
        /// width and height of the new page, so it must be set first.
        /// </summary>
        private static SizeF _pageSize;
        /// <summary>
        /// Corner of the next detail with the smaller X and the larger Y. A calculatePoint method
        /// writes it and AddDetail reads it immediately afterwards.
        /// </summary>
        private static Point2d _point2DAO;
        /// <summary>
        /// Opposite corner of the same detail, with the larger X and the smaller Y.
        /// </summary>
        private static Point2d _point2DB;
        /// <summary>
        /// Page created by the last successful ComputePr. The next call closes it before it adds a
        /// new page.
        /// </summary>
        private static RhinoPageView _currentView;

        /// <summary>
        /// These attributes let the catch blocks below also receive corrupted-state exceptions.
        /// ComputePr closes the previous preview page and builds the new page name from the
        /// selected scale item, the orientation flag and the view label. It then captures a display
        /// mode, closes pages with the same name and adds a fresh page of _pageSize. Any exception
        /// makes it return null.
        /// </summary>
        [System.Security.SecurityCritical]
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static RhinoPageView ComputePr(string view, bool butonXModeVertical, int itemsCount, int selectedIndex, ComboBox.ObjectCollection items, bool isScale1)
        {
            try
            {
                try
                {
                    // Closes the page kept from the previous run. If Close throws, the field is
                    // cleared so the stale reference is not used again.
                    if (_currentView != null)
                    {
                        _currentView.Close();
                    }
                }
                catch
                {
                    _currentView = null;
                }

                string detailScale = string.Empty;
                // The scale prefix is taken only when the index lies within 0..itemsCount-1. With
                // no items, or with selectedIndex at -1, it stays empty and the page name is just
                // the preview label plus the view label.
                if (itemsCount > 0 && selectedIndex >= 0 && selectedIndex < itemsCount)
                {
                    // An item that is not a DevComponents ComboBoxItem gives null here and also
                    // leaves the prefix empty.
                    DevComponents.DotNetBar.ComboBoxItem obj = items[selectedIndex] as DevComponents.DotNetBar.ComboBoxItem;

                    if (obj != null)
                        detailScale = obj.Name;
                }

                _point2DB = new Point2d();
                _point2DAO = new Point2d();

                string previewViewportName = Localize.LayoutScalePreview;
                if (butonXModeVertical)
                    previewViewportName = Localize.LayoutScalePreviewVertical;

                // Default display mode, kept when there are no pages to inspect below.
                _displayMode = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode;

                // Page units are set to millimetres before the page is added, so _pageSize and
                // every corner computed below are read in millimetres.
                RhinoDoc.ActiveDoc.PageUnitSystem = UnitSystem.Millimeters;
                RhinoPageView[] pageViews = RhinoDoc.ActiveDoc.Views.GetPageViews();
                // Every page overwrites _displayMode, so the value that survives comes from the
                // last page in the array. A preview page of either orientation whose active
                // viewport matches the active view's viewport contributes its last detail's mode;
                // any other page resets the value to the active viewport's mode.
                foreach (RhinoPageView pageView in pageViews)
                {
                    if ((pageView.PageName.Contains(Localize.LayoutScalePreview) || pageView.PageName.Contains(Localize.LayoutScalePreviewVertical))
                        && pageView.ActiveViewportID == RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID)
                    {
                        DetailViewObject[] lastDetailView = pageView.GetDetailViews();
                        if (lastDetailView != null)
                            _displayMode = lastDetailView[lastDetailView.Length - 1].Viewport.DisplayMode;
                    }
                    else
                    {
                        _displayMode = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode;
                    }
                }

                // Closes every page whose name exactly equals the one about to be created.
                // Repeated runs with the same scale, orientation and view therefore replace the
                // page instead of adding a duplicate. This match is exact, unlike the Contains
                // test above.
                foreach (var rhinoPageView in pageViews)
                {
                    if (rhinoPageView.PageName != detailScale + previewViewportName + view)
                    {
                        continue;
                    }
                    // Each matching page is made the active view before Close is called on it.
                    RhinoDoc.ActiveDoc.Views.ActiveView = rhinoPageView;
                    rhinoPageView.Close();
                }

                // The name joins the scale prefix, the preview label and the view label in that
                // order. The width and height come from _pageSize, which the caller set.
                _currentView = RhinoDoc.ActiveDoc.Views.AddPageView(detailScale + previewViewportName + view, _pageSize.Width, _pageSize.Height);
                return _currentView;
            }
            catch
            {
                // Any failure yields null; each caller checks for it and adds no details.
                return null;
            }
        }

        /// <summary>
        /// Places two details stacked vertically at the page centre, with Top below the centre line
        /// and Front above it. Each calculatePoint call must run directly before its AddDetail
        /// because both share _point2DAO and _point2DB. isScale1 defaults to false and scale1Size
        /// to 0 by 0.
        /// </summary>
        public static void Compute2Views(SizeF pageSize, bool buttonXModeVertical, int itemsCount, int selectedIndex, ComboBox.ObjectCollection items, bool isScale1 = false, SizeF scale1Size = new SizeF())
        {
            _pageSize = pageSize;
            ////Back To Layout
            RhinoPageView pageView = ComputePr(Localize.Layout2Views, buttonXModeVertical, itemsCount, selectedIndex, items, isScale1);
            // A null page means creation failed, so no detail is added.
            if (pageView == null)
                return;

            //First
            calculatePoint_2Views(_pageSize, DefinedViewportProjection.Top, isScale1, scale1Size);
            // Fixed-projection details get Point3d.Unset here; only the four perspective details
            // in Compute8Views pass a real point.
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Top, _displayMode);
            //Second
            calculatePoint_2Views(_pageSize, DefinedViewportProjection.Front, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Front, _displayMode);
        }

        /// <summary>
        /// Places a 2 by 2 grid whose tiles meet at the page centre: Top upper-left, Perspective
        /// upper-right, Right lower-left and Front lower-right.
        /// </summary>
        public static void Compute4Views(SizeF pageSize, bool buttonXModeVertical, int itemsCount, int selectedIndex, ComboBox.ObjectCollection items, bool isScale1 = false, SizeF scale1Size = new SizeF())
        {
            _pageSize = pageSize;
            ////Back To Layout
            RhinoPageView pageView = ComputePr(Localize.Layout4Views, buttonXModeVertical, itemsCount, selectedIndex, items, isScale1);
            if (pageView == null)
                return;

            //First
            calculatePoint_4Views(_pageSize, DefinedViewportProjection.Top, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Top, _displayMode);
            //Second
            calculatePoint_4Views(_pageSize, DefinedViewportProjection.Perspective, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Perspective, _displayMode);
            //Third
            calculatePoint_4Views(_pageSize, DefinedViewportProjection.Front, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Front, _displayMode);
            //Fourth
            calculatePoint_4Views(_pageSize, DefinedViewportProjection.Right, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Right, _displayMode);
        }

        /// <summary>
        /// Places a cross: Front in the centre, Top above it, Bottom below, Left to its left and
        /// Right to its right.
        /// </summary>
        public static void Compute5Views(SizeF pageSize, bool buttonXModeVertical, int itemsCount, int selectedIndex, ComboBox.ObjectCollection items, bool isScale1 = false, SizeF scale1Size = new SizeF())
        {
            _pageSize = pageSize;
            ////Back To Layout
            RhinoPageView pageView = ComputePr(Localize.Layout5Views, buttonXModeVertical, itemsCount, selectedIndex, items, isScale1);
            if (pageView == null)
                return;

            //First
            calculatePoint_5Views(_pageSize, DefinedViewportProjection.Top, isScale1, scale1Size);

            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Top, _displayMode);
            //Second
            calculatePoint_5Views(_pageSize, DefinedViewportProjection.Front, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Front, _displayMode);
            //Third
            calculatePoint_5Views(_pageSize, DefinedViewportProjection.Bottom, isScale1, scale1Size);

            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Bottom, _displayMode);
            //Fourth
            calculatePoint_5Views(_pageSize, DefinedViewportProjection.Left, isScale1, scale1Size);

            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Left, _displayMode);
            //five
            calculatePoint_5Views(_pageSize, DefinedViewportProjection.Right, isScale1, scale1Size);

            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Right, _displayMode);
        }

        /// <summary>
        /// Places a ring of eight tiles around an empty centre cell. Back is top middle, Front
        /// bottom middle, Right middle-left and Left middle-right, with perspectives in the four
        /// corners. calculatePoint_8Views takes integer position codes instead of projections, so
        /// each code and the projection in the next AddDetail must be changed together.
        /// </summary>
        public static void Compute8Views(SizeF pageSize, bool buttonXModeVertical, int itemsCount, int selectedIndex, ComboBox.ObjectCollection items, bool isScale1 = false, SizeF scale1Size = new SizeF())
        {
            _pageSize = pageSize;
            ////Back To Layout
            RhinoPageView pageView = ComputePr(Localize.Layout8Views, buttonXModeVertical, itemsCount, selectedIndex, items, isScale1);
            if (pageView == null)
                return;

            //Points Camere
            BoundingBox bbox = RhinoDoc.ActiveDoc.Objects.BoundingBoxVisible;
            // Camera points lie 1.4 times the visible bounding-box diagonal beyond the box in X,
            // pulled inward by the same amount in Y, at 30% of the box height below its centre.
            // For example, a box from (0,0,0) to (10,10,10) has a diagonal of 17.32, giving 24.25,
            // and z is 3. That makes A (-24.25, 24.25, 2), B (-24.25, -14.25, 2), C (34.25,
            // -14.25, 2) and D (34.25, 24.25, 2).
            double diagonal = bbox.Diagonal.Length * 1.4;
            double z = (bbox.Max.Z - bbox.Min.Z) * .3;
            Point3d point3dA = new Point3d(bbox.Min.X - diagonal, bbox.Min.Y + diagonal, bbox.Center.Z - z);
            Point3d point3dB = new Point3d(bbox.Min.X - diagonal, bbox.Max.Y - diagonal, bbox.Center.Z - z);
            Point3d point3dC = new Point3d(bbox.Max.X + diagonal, bbox.Max.Y - diagonal, bbox.Center.Z - z);
            Point3d point3dD = new Point3d(bbox.Max.X + diagonal, bbox.Min.Y + diagonal, bbox.Center.Z - z);

            //First
            calculatePoint_8Views(_pageSize, 1, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Back, _displayMode);
            //Second
            calculatePoint_8Views(_pageSize, 5, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Front, _displayMode);
            //Third
            calculatePoint_8Views(_pageSize, 7, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Right, _displayMode);
            //Fourth
            calculatePoint_8Views(_pageSize, 3, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, Point3d.Unset, DefinedViewportProjection.Left, _displayMode);
            //Five
            calculatePoint_8Views(_pageSize, 8, isScale1, scale1Size);
            // Perspective pairing: code 8 (upper-left tile) gets D, code 2 (upper-right) gets A,
            // code 6 (lower-left) gets C and code 4 (lower-right) gets B.
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, point3dD, DefinedViewportProjection.Perspective, _displayMode);
            //Six
            calculatePoint_8Views(_pageSize, 2, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, point3dA, DefinedViewportProjection.Perspective, _displayMode);
            //Seven
            calculatePoint_8Views(_pageSize, 6, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, point3dC, DefinedViewportProjection.Perspective, _displayMode);
            //Eight
            calculatePoint_8Views(_pageSize, 4, isScale1, scale1Size);
            LayoutControl.AddDetail(pageView, _point2DAO, _point2DB, point3dB, DefinedViewportProjection.Perspective, _displayMode);
        }

        /// <summary>
        /// Computes the corners of one tile of the five-view cross and stores them in the static
        /// corner fields. The square side is the smaller scale1SizeF dimension when isScale1 is
        /// set, else 30% of the smaller page dimension. For a 300 by 200 page the side is 60 and
        /// the centre is (150,100). That gives Front (120,130)-(180,70), Top (120,190)-(180,130),
        /// Bottom (120,70)-(180,10), Left (60,130)-(120,70) and Right (180,130)-(240,70).
        /// </summary>
        public static void calculatePoint_5Views(SizeF size, DefinedViewportProjection viewportProjection, bool isScale1, SizeF scale1SizeF = new SizeF())
        {
            float detail;
            SizeF detailSize;
            // With isScale1 set and scale1SizeF left at its default of 0 by 0, the side is 0 and
            // both corners collapse onto the page centre.
            if (isScale1)
            {
                detail = scale1SizeF.Height;
                if (detail > scale1SizeF.Width) detail = scale1SizeF.Width;
                detailSize = new SizeF(detail, detail);
            }
            else
            {
                detail = size.Height;
                if (detail > size.Width) detail = size.Width;
                detailSize = new SizeF(detail * .3f, detail * .3f);
            }
                                
            // Tiles are centred on the page even when their size comes from scale1SizeF, so
            // full-size tiles can extend past the page edges.
            Point2d point2D = new Point2d((size.Width / 2), (size.Height / 2));

            double point2DAOX = 0;
            double point2DAOY = 0;
            double point2DBX = 0;
            double point2DBY = 0;

            // Any projection not tested below leaves all four values at 0, so both corners become
            // (0,0).
            if (viewportProjection == DefinedViewportProjection.Top)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2);
                point2DAOY = point2D.Y + (detailSize.Width / 2) + detailSize.Width;
                point2DBX = point2D.X + (detailSize.Width / 2);
                point2DBY = point2D.Y - (detailSize.Width / 2) + detailSize.Width;
            }
            if (viewportProjection == DefinedViewportProjection.Front)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2);
                point2DAOY = point2D.Y + (detailSize.Width / 2);
                point2DBX = point2D.X + (detailSize.Width / 2);
                point2DBY = point2D.Y - (detailSize.Width / 2);
            }
            if (viewportProjection == DefinedViewportProjection.Bottom)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2);
                point2DAOY = point2D.Y + (detailSize.Width / 2) - detailSize.Width;
                point2DBX = point2D.X + (detailSize.Width / 2);
                point2DBY = point2D.Y - (detailSize.Width / 2) - detailSize.Width;
            }
            if (viewportProjection == DefinedViewportProjection.Left)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2) - detailSize.Width;
                point2DAOY = point2D.Y + (detailSize.Width / 2);
                point2DBX = point2D.X + (detailSize.Width / 2) - detailSize.Width;
                point2DBY = point2D.Y - (detailSize.Width / 2);
            }
            if (viewportProjection == DefinedViewportProjection.Right)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2) + detailSize.Width;
                point2DAOY = point2D.Y + (detailSize.Width / 2);
                point2DBX = point2D.X + (detailSize.Width / 2) + detailSize.Width;
                point2DBY = point2D.Y - (detailSize.Width / 2);
            }

            // The int casts drop the fractional part, for example 148.5 becomes 148, so corners
            // land on whole millimetres.
            _point2DAO = new Point2d((int)point2DAOX, (int)point2DAOY);
            _point2DB = new Point2d((int)point2DBX, (int)point2DBY);

        }

        /// <summary>
        /// Two-view tile with a side of 45% of the smaller page dimension. Top extends one side
        /// below the centre and Front one side above it. For a 300 by 200 page the side is 90,
        /// giving Top (105,100)-(195,10) and Front (105,190)-(195,100). Other projections give
        /// (0,0) corners.
        /// </summary>
        private static void calculatePoint_2Views(SizeF size, DefinedViewportProjection viewportProjection, bool isScale1, SizeF scale1SizeF = new SizeF())
        {
            float detail;
            SizeF detailSize;
            if (isScale1)
            {
                detail = scale1SizeF.Height;
                if (detail > scale1SizeF.Width) detail = scale1SizeF.Width;
                detailSize = new SizeF(detail, detail);
            }
            else
            {
                detail = size.Height;
                if (detail > size.Width) detail = size.Width;
                detailSize = new SizeF(detail * .45f, detail * .45f);
            }
                        
            Point2d point2D = new Point2d((size.Width / 2), (size.Height / 2));

            double point2DAOX = 0;
            double point2DAOY = 0;
            double point2DBX = 0;
            double point2DBY = 0;

            if (viewportProjection == DefinedViewportProjection.Top)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2);
                point2DAOY = point2D.Y;
                point2DBX = point2D.X + (detailSize.Width / 2);
                point2DBY = point2D.Y - detailSize.Width;
            }
            if (viewportProjection == DefinedViewportProjection.Front)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2);
                point2DAOY = point2D.Y + detailSize.Width;
                point2DBX = point2D.X + (detailSize.Width / 2);
                point2DBY = point2D.Y;
            }

            _point2DAO = new Point2d((int)point2DAOX, (int)point2DAOY);
            _point2DB = new Point2d((int)point2DBX, (int)point2DBY);

        }
        /// <summary>
        /// Four-view tile with a side of 45% of the smaller page dimension; every tile has one
        /// corner at the page centre. For a 300 by 200 page the side is 90. That gives Top
        /// (60,190)-(150,100), Perspective (150,190)-(240,100), Right (60,100)-(150,10) and Front
        /// (150,100)-(240,10), leaving 10 mm of margin above and below.
        /// </summary>
        private static void calculatePoint_4Views(SizeF size, DefinedViewportProjection viewportProjection, bool isScale1, SizeF scale1SizeF = new SizeF())
        {
            float detail;
            SizeF detailSize;
            if (isScale1)
            {
                detail = scale1SizeF.Height;
                if (detail > scale1SizeF.Width) detail = scale1SizeF.Width;
                detailSize = new SizeF(detail, detail);
            }
            else
            {
                detail = size.Height;
                if (detail > size.Width) detail = size.Width;
                detailSize = new SizeF(detail * .45f, detail * .45f);
            }
                        
            Point2d point2D = new Point2d((size.Width / 2), (size.Height / 2));

            double point2DAOX = 0;
            double point2DAOY = 0;
            double point2DBX = 0;
            double point2DBY = 0;
            
            if (viewportProjection == DefinedViewportProjection.Top)
            {
                point2DAOX = point2D.X - (detailSize.Width);
                point2DAOY = point2D.Y + (detailSize.Width);
                point2DBX = point2D.X;
                point2DBY = point2D.Y;
            }
            if (viewportProjection == DefinedViewportProjection.Front)
            {
                point2DAOX = point2D.X ;
                point2DAOY = point2D.Y;
                point2DBX = point2D.X + (detailSize.Width);
                point2DBY = point2D.Y - (detailSize.Width);
            }
            if (viewportProjection == DefinedViewportProjection.Perspective)
            {
                point2DAOX = point2D.X;
                point2DAOY = point2D.Y + (detailSize.Width);
                point2DBX = point2D.X + (detailSize.Width);
                point2DBY = point2D.Y;
            }
            if (viewportProjection == DefinedViewportProjection.Right)
            {
                point2DAOX = point2D.X - (detailSize.Width);
                point2DAOY = point2D.Y;
                point2DBX = point2D.X;
                point2DBY = point2D.Y - (detailSize.Width);
            }

            _point2DAO = new Point2d((int)point2DAOX, (int)point2DAOY);
            _point2DB = new Point2d((int)point2DBX, (int)point2DBY);
        }

        /// <summary>
        /// Eight-view tile chosen by the position code, with a side of 25% of the smaller page
        /// dimension. For a 300 by 200 page the side is 50 and the centre is (150,100). Codes 1 and
        /// 5 give (125,200)-(175,150) and (125,50)-(175,0), touching the top and bottom edges.
        /// Codes 7 and 3 give (50,125)-(100,75) and (200,125)-(250,75). Codes 8, 2, 6 and 4 give
        /// (75,175)-(125,125), (175,175)-(225,125), (75,75)-(125,25) and (175,75)-(225,25).
        /// </summary>
        private static void calculatePoint_8Views(SizeF size, int viewportProjection, bool isScale1, SizeF scale1SizeF = new SizeF())
        {
            float detail;
            SizeF detailSize;
            if (isScale1)
            {
                detail = scale1SizeF.Height;
                if (detail > scale1SizeF.Width) detail = scale1SizeF.Width;
                detailSize = new SizeF(detail, detail);
            }
            else
            {
                detail = size.Height;
                if (detail > size.Width) detail = size.Width;
                detailSize = new SizeF(detail * .25f, detail * .25f);
            }
            
            Point2d point2D = new Point2d((size.Width / 2), (size.Height / 2));
            
            double point2DAOX = 0;
            double point2DAOY = 0;
            double point2DBX = 0;
            double point2DBY = 0;

            // A code outside 1..8 matches no branch and leaves both corners at (0,0).
            if (viewportProjection == 1)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2);
                point2DAOY = point2D.Y + (detailSize.Width * 2);
                point2DBX = point2D.X + (detailSize.Width / 2);
                point2DBY = point2D.Y + (detailSize.Width);
            }
            if (viewportProjection == 5)
            {
                point2DAOX = point2D.X - (detailSize.Width / 2);
                point2DAOY = point2D.Y - (detailSize.Width);
                point2DBX = point2D.X + (detailSize.Width / 2);
                point2DBY = point2D.Y - (detailSize.Width * 2);
            }
            if (viewportProjection == 3)
            {
                point2DAOX = point2D.X + (detailSize.Width);
                point2DAOY = point2D.Y + (detailSize.Width / 2);
                point2DBX = point2D.X + (detailSize.Width * 2);
                point2DBY = point2D.Y - (detailSize.Width / 2);
            }
            if (viewportProjection == 7)
            {
                point2DAOX = point2D.X - (detailSize.Width * 2);
                point2DAOY = point2D.Y + (detailSize.Width / 2);
                point2DBX = point2D.X - (detailSize.Width);
                point2DBY = point2D.Y - (detailSize.Width / 2);
            }
            if (viewportProjection == 8)
            {
                point2DAOX = point2D.X - (detailSize.Width) - (detailSize.Width / 2);
                point2DAOY = point2D.Y + (detailSize.Width / 2) + (detailSize.Width);
                point2DBX = point2D.X - (detailSize.Width / 2);
                point2DBY = point2D.Y + (detailSize.Width / 2);
            }
            if (viewportProjection == 2)
            {
                point2DAOX = point2D.X + (detailSize.Width / 2);
                point2DAOY = point2D.Y + (detailSize.Width / 2) + (detailSize.Width);
                point2DBX = point2D.X + (detailSize.Width / 2) + (detailSize.Width);
                point2DBY = point2D.Y + (detailSize.Width / 2);
            }
            if (viewportProjection == 6)
            {
                point2DAOX = point2D.X - (detailSize.Width) - (detailSize.Width / 2);
                point2DAOY = point2D.Y - (detailSize.Width / 2);
                point2DBX = point2D.X - (detailSize.Width / 2);
                point2DBY = point2D.Y - (detailSize.Width / 2) - (detailSize.Width);
            }
            if (viewportProjection == 4)
            {
                point2DAOX = point2D.X + (detailSize.Width / 2);
                point2DAOY = point2D.Y - (detailSize.Width / 2);
                point2DBX = point2D.X + (detailSize.Width / 2) + (detailSize.Width);
                point2DBY = point2D.Y - (detailSize.Width / 2) - (detailSize.Width);
            }

            _point2DAO = new Point2d((int)point2DAOX, (int)point2DAOY);
            _point2DB = new Point2d((int)point2DBX, (int)point2DBY);
        }

    }
}
