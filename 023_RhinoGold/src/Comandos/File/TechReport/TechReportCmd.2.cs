/*
 * Builds a one-page technical report layout for the active document when at least one object
 * exists. It adds a page view with four detail views, then draws a frame of black rectangles and
 * lines, header and field labels, a column of material icons and a gem map picture with one legend
 * row per gem. Each picture is written as a JPEG under a new GUID name in the temp folder before
 * it is placed as a picture frame. UpdateGemTable briefly switches the active view to the first
 * standard view to take its snapshot, and restores the previous view afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using RhinoGold.Comandos.Drawing.Layout;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Animation;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Report;
using RhinoGoldRenderStudio;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;

namespace RhinoGold.Comandos.File.TechReport
{
    [Guid("2b024b87-60db-4f74-ba37-ee5f56eb0067")]
	public class TechReportCmd : Command
	{
        /// <summary>
        /// Holds the most recently constructed instance, exposed through Instance.
        /// </summary>
        private static TechReportCmd _instance = null;
        /// <summary>
        /// Corner points of a detail area in page coordinates, overwritten by each call to
        /// CalcularDimensionesViewport.
        /// </summary>
        private Point2d topLeftModel;
        private Point2d bottomRightModel;

        public TechReportCmd()
		{
			_instance = this;
		}
		public static TechReportCmd Instance => _instance;

        public override string EnglishName => RGLocalization.Common.comTechReport;

        public override string LocalName => RGLocalization.Localize.comTechReport;

        /// <summary>
        /// Scales an image proportionally inside a maximum size.
        /// </summary>
        public static Image ScaleImage(Image image, Int32 maxWidth, Int32 maxHeight)
        {
            // Uses the smaller of the two ratios so both sides fit, which can enlarge as well as
            // shrink: 4000x1000 into 2000x1000 gives ratios 0.5 and 1.0, so the result is
            // 2000x500, while 1000x500 gives ratio 2 and becomes 2000x1000.
            Double ratioX = (Double)maxWidth / image.Width;
            Double ratioY = (Double)maxHeight / image.Height;
            Double ratio = Math.Min(ratioX, ratioY);

            // Casting to Int32 truncates, so a side can come out one pixel short of the exact
            // scaled size.
            Int32 newWidth = (Int32)(image.Width * ratio);
            Int32 newHeight = (Int32)(image.Height * ratio);

            Bitmap newImage = new Bitmap(newWidth, newHeight);
            using (Graphics gr = Graphics.FromImage(newImage))
                gr.DrawImage(image, 0, 0, newWidth, newHeight);
            

            return newImage;
        }

        /// <summary>
        /// Adds one detail view to the page, activates it, optionally places its camera, zooms to
        /// extents, applies the display mode and then makes the page the active, redrawn view;
        /// nothing happens when the detail cannot be created.
        /// </summary>
        public void AddDetail(RhinoPageView pageview, Point2d topLeft, Point2d bottomRight, Point3d cameraPostion, DefinedViewportProjection viewportProjection, DisplayModeDescription displayMode)
        {
            DetailViewObject detailView = pageview.AddDetailView(RGLocalization.Localize.sModelView, topLeft, bottomRight, viewportProjection);

            if (detailView != null)
            {
                bool worked = pageview.SetActiveDetail(detailView.Id);

                // Point3d.Unset means keep the projection's default camera; otherwise the camera
                // sits at the given point and looks along that point's position vector measured
                // from the world origin.
                if (cameraPostion != Point3d.Unset)
                {
                    detailView.Viewport.SetCameraLocation(cameraPostion, false);
                    Vector3d vect = new Vector3d(cameraPostion);
                    detailView.Viewport.SetCameraDirection(vect, true);

                }

                // Zooming runs after any camera change so the extents fit the final viewing
                // direction.
                bool zoonok = detailView.Viewport.ZoomExtents();
                
                // A null mode leaves both the page viewport and the detail on their current
                // display modes.
                if (displayMode != null)
                {
                    pageview.ActiveViewport.DisplayMode = displayMode;
                    detailView.Viewport.DisplayMode = displayMode;
                }

                // Viewport edits to the detail are committed before the page is activated and
                // redrawn.
                detailView.CommitViewportChanges();
                pageview.SetPageAsActive();

                RhinoDoc.ActiveDoc.Views.ActiveView = pageview;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Builds the whole sheet in a fixed order: detail views, frame geometry, text labels, then
        /// the material icon column and the gem table.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // An empty document ends the command with Failure before any page view is created.
            if (!doc.Objects.Any())
            {
                RhinoApp.Write(RGLocalization.Localize.sThere_are_not_objects_in_document);
                return Result.Failure;
            }

            //define a page size
            SizeF pageSize = new SizeF(210, 297);
            // False selects the page-based sizing branch in CalcularDimensionesViewport rather
            // than the custom-size one.
            bool isNew = false;

            //store view
            DisplayModeDescription storeModel = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode;


            //create a new page view
            RhinoPageView pageview = RhinoDoc.ActiveDoc.Views.AddPageView(RGLocalization.Localize.sLayout1, pageSize.Width, pageSize.Height);

            //draw details
            if (pageview != null)
            {
                // Each detail is preceded by a call that recomputes topLeftModel and
                // bottomRightModel for the same projection, while the detail's corners are passed
                // as fixed page coordinates in a two-by-two grid: Top and Perspective in the upper
                // row, Front and Right in the lower row.
                this.CalcularDimensionesViewport(pageSize, DefinedViewportProjection.Top, isNew);
                LayoutControl.AddDetail(pageview, new Point2d(35, 215), new Point2d(105, 155), Point3d.Unset, DefinedViewportProjection.Top, storeModel);

                this.CalcularDimensionesViewport(pageSize, DefinedViewportProjection.Perspective, isNew);
                LayoutControl.AddDetail(pageview, new Point2d(115, 215), new Point2d(185, 155), Point3d.Unset, DefinedViewportProjection.Perspective, storeModel);

                this.CalcularDimensionesViewport(pageSize, DefinedViewportProjection.Front, isNew);
                LayoutControl.AddDetail(pageview, new Point2d(35, 145), new Point2d(105, 85), Point3d.Unset, DefinedViewportProjection.Front, storeModel);

                this.CalcularDimensionesViewport(pageSize, DefinedViewportProjection.Right, isNew);
                LayoutControl.AddDetail(pageview, new Point2d(115, 145), new Point2d(185, 85), Point3d.Unset, DefinedViewportProjection.Right, storeModel);
            }
            // Shared by all frame curves and lines below: the color comes from the object and is
            // black.
            ObjectAttributes objectAttributes = doc.CreateDefaultAttributes();
            objectAttributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
            objectAttributes.ObjectColor = Color.Black;

            // Outer border spanning x 20 to 200 and y 10 to 290 on the 210 by 297 sheet.
            Rectangle3d sheet = new Rectangle3d(Plane.WorldXY, new Interval(20, 200), new Interval(10, 290));
            Guid curveSheetGuid = doc.Objects.AddCurve(sheet.ToNurbsCurve(), objectAttributes);

            // The header band from y 230 to 280 holds the reference, date, notes and customer
            // fields placed below.
            Rectangle3d images = new Rectangle3d(Plane.WorldXY, new Interval(30, 190), new Interval(230, 280));
            Guid curveImagesGuid = doc.Objects.AddCurve(images.ToNurbsCurve(), objectAttributes);

            Rectangle3d modelName = new Rectangle3d(Plane.WorldXY, new Interval(30, 190), new Interval(80, 220));
            Guid curveModelNameGuid = doc.Objects.AddCurve(modelName.ToNurbsCurve(), objectAttributes);

            Rectangle3d notes = new Rectangle3d(Plane.WorldXY, new Interval(30, 190), new Interval(70, 20));
            Guid curveNotesGuid = doc.Objects.AddCurve(notes.ToNurbsCurve(), objectAttributes);

            // The vertical line at x 105 splits the header into a left part (reference, date,
            // notes) and a right part (customer, alloy, weight, finger); the horizontal line at y
            // 255 separates the reference and date from the notes.
            doc.Objects.AddLine(new Point3d(105, 235, 0), new Point3d(105, 275, 0), objectAttributes);
            Guid gliveLineGuid = doc.Objects.AddLine(new Point3d(35, 255, 0), new Point3d(100, 255, 0), objectAttributes);
            string refTxt = string.Empty;

            if (!string.IsNullOrEmpty(RhinoDoc.ActiveDoc.Name))
            {
                // Removes every occurrence of ".3dm" from the document name; an unnamed document
                // leaves the reference text empty.
                refTxt = RhinoDoc.ActiveDoc.Name.Replace(".3dm", "");
            }


            this.AddText(RGLocalization.Localize.sRef_, 35, 265, Color.Black, 7, TextJustification.Left);
            this.AddText(refTxt, 53, 265, Color.Black, 7, TextJustification.Left);
            // In this custom format the "/" is replaced by the current culture's date separator.
            this.AddText(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), 36, 260, Color.Black, 3, TextJustification.Left);


            this.AddText(RGLocalization.Localize.sNotes, 36, 250, Color.DimGray, 2, TextJustification.Left);
            this.AddText(RGLocalization.Localize.sPlease_type_notes_here___, 36, 245, Color.Black, 3, TextJustification.Left);


            // Field labels are placed 10 units apart from y 272 down to 242, and each editable
            // value line below sits 4.5 units beneath its label.
            this.AddText(RGLocalization.Localize.sCustomer, 110, 272, Color.DimGray, 2, TextJustification.Left);
            this.AddText(RGLocalization.Localize.sAlloy, 110, 262, Color.DimGray, 2, TextJustification.Left);
            this.AddText(RGLocalization.Localize.sWeight, 110, 252, Color.DimGray, 2, TextJustification.Left);
            this.AddText(RGLocalization.Localize.sFinger, 110, 242, Color.DimGray, 2, TextJustification.Left);

            this.AddText(RGLocalization.Localize.sDouble_click_edit, 110, 267.5, Color.Black, 3, TextJustification.Left);
            this.AddText(RGLocalization.Localize.sDouble_click_edit, 110, 257.5, Color.Black, 3, TextJustification.Left);
            this.AddText(RGLocalization.Localize.sDouble_click_edit, 110, 247.5, Color.Black, 3, TextJustification.Left);
            this.AddText(RGLocalization.Localize.sDouble_click_edit, 110, 237.5, Color.Black, 3, TextJustification.Left); ;


            this.AddText(RGLocalization.Localize.sPowered_by_RG_6, 20, 7, Color.DarkGray, 2, TextJustification.Left);

            // Materials are placed before the gem table; the gem table switches the active view
            // and restores it when done.
            this.UpdateMaterialTable();

            this.UpdateGemTable();


            return Result.Success;
        }

        /// <summary>
        /// Trims white margins: a pixel counts as content when its red, green and blue bits are not
        /// all 255, whatever its alpha. The forward scan finds the first content pixel, whose row
        /// becomes botton; the backward scan finds the last one, whose row becomes top. Rows
        /// strictly between them are then searched for content further left than left or further
        /// right than right.
        /// </summary>
        private static Bitmap CropImage(Bitmap img)
        {
            // Pixels are copied into an int array in 32bpp ARGB order so each pixel can be tested
            // as one value with a mask.
            BitmapData data = img.LockBits(new Rectangle(Point.Empty, img.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] bits = new int[img.Height * img.Width];
            Marshal.Copy(data.Scan0, bits, 0, bits.Length);
            img.UnlockBits(data);

            // left starts at the full width and right at zero so the first content pixel found
            // narrows both.
            int left = data.Width;
            int right = 0;
            int top = 0;
            int botton = data.Height;

            //get first point of image
            for (int i = 0; i < bits.Length; i++)
            {
                if ((bits[i] & 0xffffff) != 0xffffff)
                {
                    // Converts the flat index back to a row and column: with a width of 100, index
                    // 250 is row 2, column 50.
                    int y = i / data.Width;
                    int x = i % data.Width;

                    if (left > x) { left = x; }
                    if (right < x) { right = x; }

                    top = y;
                    botton = y;
                    break;
                }
            }

            //get last point of image
            for (int i = bits.Length - 1; i >= 0; i--)
            {
                if ((bits[i] & 0xffffff) != 0xffffff)
                {
                    int y = i / data.Width;
                    int x = i % data.Width;

                    if (left > x) { left = x; }
                    if (right < x) { right = x; }

                    top = y;
                    break;
                }
            }
            // Only rows strictly between the first and last content rows are searched; each row's
            // left scan stops at the current left and its right scan stops at the current right,
            // so only pixels that widen the bounds are checked.
            if (top > botton)
            {
                for (int y = (botton + 1); y < top; y++)
                {
                    for (int x = 0; x < left; x++)
                    {
                        if ((bits[y * data.Width + x] & 0xffffff) != 0xffffff)
                        {
                            if (left > x)
                            {
                                left = x;
                                break;
                            }
                        }
                    }
                    for (int x = data.Width - 1; x > right; x--)
                    {
                        if ((bits[y * data.Width + x] & 0xffffff) != 0xffffff)
                        {
                            if (right < x)
                            {
                                right = x;
                                break;
                            }
                        }
                    }
                }
            }
            // Inclusive bounds give the size: columns 3 through 7 make a width of 5, and rows
            // botton through top make the height.
            int newWidth = right - left + 1;
            int newHeight = top - botton + 1;
            int[] newBits = new int[newWidth * newHeight];
            // Copies one row segment of newWidth pixels per kept row into the packed buffer of the
            // new bitmap.
            for (int y = botton; y <= top; y++)
                Array.Copy(bits, y * data.Width + left, newBits, (y - botton) * newWidth, newWidth);

            Bitmap bmp = new Bitmap(newWidth, newHeight, PixelFormat.Format32bppArgb);
            data = bmp.LockBits(new Rectangle(0, 0, newWidth, newHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(newBits, 0, data.Scan0, newBits.Length);
            bmp.UnlockBits(data);
            return bmp;
        }

        /// <summary>
        /// Takes a plan-view snapshot of the gem map, turns its background white, crops and scales
        /// it, places it as a picture frame in the lower part of the sheet, then lists one row per
        /// gem with a colored swatch, quantity, description and material icon.
        /// </summary>
        private void UpdateGemTable()
        {
            RhinoGold.RhinoGoldSystem.Report.Report r = new RhinoGold.RhinoGoldSystem.Report.Report();
            RhinoView oldView = RhinoDoc.ActiveDoc.Views.ActiveView;
            // The snapshot is taken from the first standard view, and the view that was active
            // before is restored on every path out of the method.
            RhinoDoc.ActiveDoc.Views.ActiveView = RhinoDoc.ActiveDoc.Views.GetStandardRhinoViews()[0];

            r.CurrentReport.GemsMap.UserMapDepth = -100;


            Point3d camLocation = new Point3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);
            Point3d camDestination = new Point3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget);
            Vector3d up = new Vector3d(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp);


            BoundingBox bb = r.CurrentReport.GemsMap.BoundingBox;
            // If the bounding box has zero area, exit.

            if (bb.Min.DistanceTo(bb.Max) == 0)
            {
                RhinoDoc.ActiveDoc.Views.ActiveView = oldView;
                return;
            }

            //save current camera position
            global::EvroTra.Animation.Camera cam = new Camera("ztemp", camLocation, camDestination, up);

            // The plan view is centered on the gem map bounding box, with the world X and Y axes
            // as the view's axes, and is zoomed to that box.
            bool setPlanView = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetToPlanView(r.CurrentReport.GemsMap.BoundingBox.Center, Vector3d.XAxis, Vector3d.YAxis, false);
            bool zoonok = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ZoomBoundingBox(r.CurrentReport.GemsMap.BoundingBox);


            double dxb = Math.Abs(bb.Max.X - bb.Min.X);
            double dyb = Math.Abs(bb.Max.Y - bb.Min.Y);
            double x1 = 2000;
            double y1 = 1000;

            // Fits the snapshot inside 2000x1000 while keeping the box's aspect: a 40 by 10 box
            // gives 2000x500, a 10 by 40 box gives 250x1000, and equal sides keep 2000x1000.
            if (dxb > dyb)
            {
                double xratio = dyb / dxb;
                y1 = x1 * xratio;
            }
            else
            {
                if (dxb < dyb)
                {
                    double xratio = dxb / dyb;
                    x1 = y1 * xratio;
                }
            }

            Bitmap lp = r.CurrentReport.GemsMap.GetSnapShotZoomExtents((int)x1, (int)y1, false);

            // The camera captured before the plan view was set is applied again only after the
            // snapshot has been taken.
            cam.SetCamera();
            // The pixel at (2,2) is taken as the background color, made transparent, and the image
            // is then drawn over a white-filled copy, so the background ends up white and can be
            // trimmed by CropImage.
            Color transparentstp = lp.GetPixel(2, 2);

            lp.MakeTransparent(transparentstp);
            Bitmap whiteLogo = new Bitmap(lp);
            using (var gr = Graphics.FromImage(whiteLogo))
            {
                gr.Clear(Color.White);
                gr.DrawImage(lp, new PointF(0, 0));
            }
            whiteLogo = CropImage(whiteLogo);


            string tempGuid = string.Format("{0}.jpg", Guid.NewGuid());
            string tempfilePath = Path.Combine(Path.GetTempPath(), tempGuid);


            // Scaling after cropping makes the trimmed image fill the 2000x1000 limit along its
            // limiting side.
            Image scaledImage = ScaleImage(whiteLogo, 2000, 1000);


            scaledImage.Save(tempfilePath, ImageFormat.Jpeg);
            RhinoDoc.ActiveDoc.Views.ActiveView = oldView;

            // Divides pixel sizes by 20 with integer division to get the frame size, so 2000x500
            // pixels becomes a 100 by 25 frame.
            int width = scaledImage.Width / 20;
            int height = scaledImage.Height / 20;

            dxb = 100;
            dyb = 50;

            Plane plane = Plane.WorldXY;

            // Centers the frame in a 100 by 50 area whose lower-left corner is (30, 20): a 100 by
            // 25 frame gets its origin at (30, 32.5).
            double x = 30 + (dxb - width) / 2;
            double y = 20 + (dyb - height) / 2;
            plane.Origin = new Point3d(x, y, 0);
            Guid imageGuid = RhinoDoc.ActiveDoc.Objects.AddPictureFrame(plane, tempfilePath, true, width, height, true, true);



            ObjectAttributes objectAttributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            objectAttributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;

            // Gem rows start at (135, 63.5) and move down 7 units per gem.
            x = 135;
            y = 63.5;
            foreach (var item in r.CurrentReport.Gems)
            {
                Color innerColor = Color.Blue;

                // A gem takes the color of the first legend element whose X lies within 0.01 of
                // its size; with no match the swatch stays blue.
                foreach (var itemSize in r.CurrentReport.GemsMap.Legend.Elements)
                {
                    if (Math.Abs(itemSize.X - item.Size) < 0.01)
                    {
                        innerColor = itemSize.Color;

                        break;
                    }
                }
                objectAttributes.ObjectColor = Color.Black;

                //draw qua into pageview
                Rectangle3d box = new Rectangle3d(Plane.WorldXY, new Interval(x, x + 5), new Interval(y, y + 5));
                // Rows use a 5 by 5 box at (x, y); the outline is drawn in black and then filled
                // with a solid hatch in the legend color.
                Circle circle = new Circle(new Point3d(x, y, 0), 2);
                Guid curveGuid = RhinoDoc.ActiveDoc.Objects.AddCurve(box.ToNurbsCurve(), objectAttributes);


                objectAttributes.ObjectColor = innerColor;
                foreach (Hatch hatch in Hatch.Create(box.ToNurbsCurve(), 0, 0d, 1))
                {
                    Guid hatchGuid = RhinoDoc.ActiveDoc.Objects.AddHatch(hatch, objectAttributes);
                }

                // Quantity is centered at x + 15, leaving room for the material icon at x + 6, and
                // the description starts at x + 18.
                AddText(item.Quantity.ToString(), x + 15, y + 1.2, Color.Black, 2, TextJustification.Center);
                string text = string.Format("{0}mm {1}  {2}", item.Size, item.Material, item.Type);
                // Removes "Round" from the description, so a round gem shows only its size and
                // material followed by two spaces.
                text = text.Replace("Round", string.Empty);
                AddText(text, x + 18, y + 1.2, Color.Black, 2, TextJustification.Left);


                // The icon is placed only when the lookup returns a material; its boolean result
                // is not consulted.
                bool foundMaterial = LibraryMaterial.Find(item.Material, out RhinoGoldMaterial RGMaterial);

                if (RGMaterial != null)
                {
                    tempGuid = string.Format("{0}.jpg", Guid.NewGuid());
                    string tempfilePath1 = Path.Combine(Path.GetTempPath(), tempGuid);

                    RGMaterial.Icon.Save(tempfilePath1);

                    plane = Plane.WorldXY;

                    plane.Origin = new Point3d(x + 6, y, 0);
                    Guid imageGuid2 = RhinoDoc.ActiveDoc.Objects.AddPictureFrame(plane, tempfilePath1, true, 5, 5, true, true);
                }

                y = y - 7;

            }
        }

        /// <summary>
        /// Places an 8 by 8 icon at x 180 for each library material that has a Rhino material
        /// index, starting at y 270 and moving down 10 per placed icon, so skipped materials leave
        /// no gap.
        /// </summary>
        private void UpdateMaterialTable()
        {
            double z = 270;

            List<RhinoGoldMaterial> MaterialsRhino = new List<RhinoGoldMaterial>();
            foreach (RhinoGoldMaterial rgmaterial in LibraryMaterial.RhinoGoldMaterials)
            {
                // A negative index skips the material.
                int index = LibraryMaterial.GetRhinoIndexMaterialByMaterial(rgmaterial);
                if (index >= 0)
                {

                    string tempGuid = string.Format("{0}.jpg", Guid.NewGuid());
                    string tempfilePath = Path.Combine(Path.GetTempPath(), tempGuid);

                    rgmaterial.Icon.Save(tempfilePath);

                    Plane plane = Plane.WorldXY;
                    plane.Origin = new Point3d(180d, z, 0);
                    Guid imageGuid = RhinoDoc.ActiveDoc.Objects.AddPictureFrame(plane, tempfilePath, true, 8, 8, true, true);

                    z = z - 10;

                }
            }
        }

        /// <summary>
        /// Adds one text entity in the world XY plane at (x, y), colored by object with the given
        /// color, using font index 0 and scaled by size.
        /// </summary>
        private void AddText(string s, double x, double y, Color color, double size, TextJustification justification = TextJustification.Left)
        {
            ObjectAttributes objectAttributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            objectAttributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
            objectAttributes.ObjectColor = color;
            //Create a text entity and set up the parameters
            Plane plane = Plane.WorldXY;
            plane.Origin = new Point3d(x, y, 0);

            TextEntity text = new TextEntity();
            text.Text = s;
            text.FontIndex = 0;
            // Scaling happens before the plane is assigned, so the entity is scaled and then
            // placed at its origin.
            bool scaleResult = text.Scale(size);
            text.Plane = plane;
            text.Justification = justification;

            Guid tstGuid = RhinoDoc.ActiveDoc.Objects.AddText(text, objectAttributes);
        }


        /// <summary>
        /// Computes the corners of a square detail area for one of four projections around the page
        /// center and stores them in topLeftModel and bottomRightModel. With isNew the side is the
        /// smaller side of customSize; otherwise it is 45 percent of the smaller page side.
        /// </summary>
        void CalcularDimensionesViewport(SizeF pageSize, DefinedViewportProjection viewportType, bool isNew, SizeF customSize = default(SizeF))
        {
            float dim;
            SizeF detailSize;
            if (isNew)
            {
                dim = customSize.Height;

                if (dim > customSize.Width) dim = customSize.Width;

                detailSize = new SizeF(dim, dim);
            }
            else
            {
                // For a 210 by 297 page, dim is 210 and the side is 94.5.
                dim = pageSize.Height;

                if (dim > pageSize.Width) dim = pageSize.Width;

                detailSize = new SizeF(dim * 0.45f, dim * 0.45f);
            }

            // With the 210 by 297 page the center is (105, 148.5), so Top spans from (10.5, 243)
            // to (105, 148.5) before truncation.
            Point2d pageCenter = new Point2d(pageSize.Width / 2, pageSize.Height / 2);
            double width1 = 0, height1 = 0, width2 = 0, height2 = 0;
            // Top takes the upper-left quadrant around the center, Perspective the upper-right,
            // Front the lower-right and Right the lower-left; any other projection leaves both
            // corners at (0, 0).
            if (viewportType == DefinedViewportProjection.Top)
            {
                width1 = pageCenter.X - detailSize.Width;
                height1 = pageCenter.Y + detailSize.Width;
                width2 = pageCenter.X;
                height2 = pageCenter.Y;
            }
            if (viewportType == DefinedViewportProjection.Front)
            {
                width1 = pageCenter.X;
                height1 = pageCenter.Y;
                width2 = pageCenter.X + detailSize.Width;
                height2 = pageCenter.Y - detailSize.Width;
            }
            if (viewportType == DefinedViewportProjection.Perspective)
            {
                width1 = pageCenter.X;
                height1 = pageCenter.Y + detailSize.Width;
                width2 = pageCenter.X + detailSize.Width;
                height2 = pageCenter.Y;
            }
            if (viewportType == DefinedViewportProjection.Right)
            {
                width1 = pageCenter.X - detailSize.Width;
                height1 = pageCenter.Y;
                width2 = pageCenter.X;
                height2 = pageCenter.Y - detailSize.Width;
            }
            // Casting to int drops the fraction, so the Top example above is stored as (10, 243)
            // and (105, 148).
            topLeftModel = new Point2d((int)width1, (int)height1);
            bottomRightModel = new Point2d((int)width2, (int)height2);
        }
    }
}
