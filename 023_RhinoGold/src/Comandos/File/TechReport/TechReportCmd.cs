/*
 * Builds a one-page technical report layout for the current model in the Rhino document.
 * RunCommand either reactivates an existing "Tech Report" page or creates one. It then adds four
 * detail views of the model, draws a locked black frame of boxes and lines, and places texts whose
 * values come from the helpers for metal weight, ring size, material icons and the gem map with
 * its legend table. Every object it adds is gathered as a Guid, and at the end each one is tagged
 * in its geometry's user dictionary under "Tech Report". The helpers write to RhinoDoc.ActiveDoc
 * and return the ids they created.
 */
namespace RhinoGold.Comandos.File.TechReport
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using Rhino;
    using Rhino.Commands;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using RhinoGold.Comandos.Drawing.Layout;
    using RhinoGold.RhinoGoldSystem.Content;
    using RhinoGold.RhinoGoldSystem.Report;
    using EvroTra.GemsMap;
    using static EvroTra.Kernel;
    using EvroTra.Libraries;
    using EvroTra.Materials;
    using EvroTra.Objects;
    using static EvroTra.RhinoGoldSettings;

    /// <summary>
    ///     Class TechReportCmd.
    /// </summary>
    [CommandVersion(6)]
    [Guid("2b024b87-60db-4f74-ba37-ee5f56eb0067")]
    public class TechReportCmd : Command
    {
        /// <summary>
        ///     The instance
        /// </summary>
        public static TechReportCmd Instance { get; private set; }

        /// <summary>
        /// The tech report
        /// </summary>
        public const string TECH_REPORT = "Tech Report";
        /// <summary>
        /// The ui manager
        /// </summary>
        public static TechReportUiManager UiManager;

        /// <summary>
        ///     Initializes a new instance of the <see cref="TechReportCmd" /> class.
        /// </summary>
        public TechReportCmd()
        {
            // Keeps the most recently constructed command in the static Instance property.
            Instance = this;
        }

        /// <summary>
        /// The width
        /// </summary>
        private const double Width = 210;
        /// <summary>
        /// The height
        /// </summary>
        private const double Height = 297;
        /// <summary>
        /// The file name height
        /// </summary>
        private const double FileNameHeight = 3;        
        /// <summary>
        /// The date height
        /// </summary>
        private const double DateHeight = 2;

        /// <summary>
        ///     Gets the name of the English.
        /// </summary>
        /// <value>The name of the English.</value>
        public override string EnglishName => RGLocalization.Common.comTechReport;

        /// <summary>
        ///     Gets the name of the local.
        /// </summary>
        /// <value>The name of the local.</value>
        public override string LocalName => RGLocalization.Localize.comTechReport;

        /// <summary>
        /// Scales the image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="maxWidth">Width of the max.</param>
        /// <param name="maxHeight">Height of the max.</param>
        /// <returns>Image.</returns>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            // Uses one ratio for both axes, so the image fits inside the max box with its aspect
            // ratio kept. For 400×200 into 100×100, ratioX is 0.25 and ratioY is 0.5, so the ratio
            // is 0.25 and the result is 100×50. A smaller image is scaled up the same way.
            double ratioX = (double)maxWidth / image.Width;
            double ratioY = (double)maxHeight / image.Height;
            double ratio = Math.Min(ratioX, ratioY);

            // The int casts truncate, so a side can come out one pixel short of the exact scaled
            // size.
            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            // Returns a new Bitmap and leaves the source untouched; the caller owns both.
            var newImage = new Bitmap(newWidth, newHeight);

            using (var graphics = Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);

            return newImage;
        }

        /// <summary>
        ///     Called when [command].
        /// </summary>
        /// <param name="doc">Document to use when running command</param>
        /// <param name="mode">The mode to use when running command</param>
        /// <returns>The result of the command</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Stops with Failure before any document change when the license check does not pass.
            if (!CommandManager.CheckLicense(true)) return Result.Failure;

            // The page search and most helpers work on RhinoDoc.ActiveDoc, while the layer, object
            // count and detail setup use the doc argument.
            var doc1 = RhinoDoc.ActiveDoc;            
            foreach (var page in doc1.Views.GetPageViews())
            {
                // The page name must match the name given to AddPageView below, so running the
                // command again brings the existing report page forward instead of building a
                // second one.
                if (page.PageName != "Tech Report") continue;
                page.SetPageAsActive();
                return Result.Nothing;
            }

            // With an empty document there is nothing to report, so the command fails before
            // creating a layer or page.
            if (!doc.Objects.Any()) { RhinoApp.WriteLine(RGLocalization.Localize.sThere_are_not_objects_in_document); return Result.Failure; }

            // Reuses a layer named "Tech Report" when one exists; otherwise it adds one in black
            // and takes it from the table by the returned index.
            var templateLayer = doc.Layers.FirstOrDefault(c => c.Name == "Tech Report") ??
                                doc.Layers[doc.Layers.Add("Tech Report", System.Drawing.Color.Black)];

            

            // Makes the report layer current so that the objects added below, which start from the
            // document's default attributes, go onto it.
            var rslt = doc.Layers.SetCurrentLayerIndex(templateLayer.Index, true);

            var view1 = doc.Views.ActiveView;
            var rs1 = view1.ActiveViewport;
            var dm1 = rs1.DisplayMode;

            // The active viewport's display mode is adjusted here and then handed to every detail:
            // black curves and objects, no grid or axes, and no highlights.
            DisplayModeDescription descripcion_Vp = dm1;  
            //Opciones de la Vista del modelo en el TechReport
            descripcion_Vp.DisplayAttributes.ShowCurves = true;
            descripcion_Vp.DisplayAttributes.CurveColor = Color.Black;
                        
            descripcion_Vp.DisplayAttributes.ObjectColor = Color.Black;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.DrawGridAxes = false;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.DrawGrid = false;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.DrawWorldAxes = false;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.ShowGridOnTop = false;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.BlendGrid = false;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.DrawTransparentGridPlane = true;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.DrawZAxis = false;
            descripcion_Vp.DisplayAttributes.ViewSpecificAttributes.UseDocumentGrid = false;
            descripcion_Vp.DisplayAttributes.IgnoreHighlights = true;

            // The page is given the Width and Height constants; if the cast yields null, no
            // details are added but the frame and texts are still drawn.
            var rhinoPageView = RhinoDoc.ActiveDoc.Views.AddPageView("Tech Report", Width, Height) as RhinoPageView;

            // 3D View Drawing Contour 
            if (rhinoPageView != null)
            {
                // The page's own viewport draws objects in white, while the details use the black
                // display mode prepared above.
                var vs = rhinoPageView.ActiveViewport;
                var dm = vs.DisplayMode;
                var dp = dm.DisplayAttributes;
                dp.ObjectColor = System.Drawing.Color.White;
                // The details form a 2×2 grid of 70×60 cells: columns x 35–105 and 115–185, rows y
                // 155–215 (top and perspective) and 85–145 (front and right).
                LayoutControl.AddDetail(rhinoPageView, new Point2d(35, 215), new Point2d(105, 155), Point3d.Unset, DefinedViewportProjection.Top, descripcion_Vp);
                LayoutControl.AddDetail(rhinoPageView, new Point2d(115, 215), new Point2d(185, 155), Point3d.Unset, DefinedViewportProjection.Perspective, descripcion_Vp);
                LayoutControl.AddDetail(rhinoPageView, new Point2d(35, 145), new Point2d(105, 85), Point3d.Unset, DefinedViewportProjection.Front, descripcion_Vp);
                LayoutControl.AddDetail(rhinoPageView, new Point2d(115, 145), new Point2d(185, 85), Point3d.Unset, DefinedViewportProjection.Right, descripcion_Vp);
            }

            // Drawing Contour 
            var geometries = new List<Guid>();
            // One attribute set is shared by the frame curves and lines: black from the object and
            // locked, so the layout cannot be selected and moved by accident.
            var defaultAttribute = doc.CreateDefaultAttributes();
            var attributes = defaultAttribute;
            attributes.ColorSource = ObjectColorSource.ColorFromObject;
            attributes.ObjectColor = System.Drawing.Color.Black;
            attributes.Mode = ObjectMode.Locked;

            // Outer border spans x 20–200, y 10–290; the boxes below sit inside it at y 230–280
            // (header texts), 80–220 (around the details) and 20–70 (gem map and table).
            var rect = new Rectangle3d(Plane.WorldXY, new Interval(20, 200), new Interval(10, 290));
            var rectFooter = new Rectangle3d(Plane.WorldXY, new Interval(30, 190), new Interval(230, 280));
            var rectInfo = new Rectangle3d(Plane.WorldXY, new Interval(30, 190), new Interval(80, 220));
            var rectCoverage = new Rectangle3d(Plane.WorldXY, new Interval(30, 190), new Interval(70, 20));

            geometries.Add(doc.Objects.AddCurve(rect.ToNurbsCurve(), attributes));
            geometries.Add(doc.Objects.AddCurve(rectFooter.ToNurbsCurve(), attributes));
            geometries.Add(doc.Objects.AddCurve(rectInfo.ToNurbsCurve(), attributes));
            geometries.Add(doc.Objects.AddCurve(rectCoverage.ToNurbsCurve(), attributes));
            // The vertical line at x 105 splits the header box, and the short horizontal line at y
            // 262 separates the reference and date from the notes.
            geometries.Add(doc.Objects.AddLine(new Point3d(105, 235, 0), new Point3d(105, 275, 0), attributes));
            geometries.Add(doc.Objects.AddLine(new Point3d(35, 262, 0), new Point3d(100, 262, 0), attributes));
            // The UI manager receives the page view, which can be null if the cast above failed.
            UiManager = new TechReportUiManager(rhinoPageView);
            //Tech Report Texts
            var fileName = "";
            // An unsaved document has no name, so the reference value stays empty.
            if (!string.IsNullOrEmpty(RhinoDoc.ActiveDoc.Name))
                fileName = RhinoDoc.ActiveDoc.Name.Replace(".3dm", "");

            geometries.Add(AddText(RGLocalization.Localize.sRef_, 35, 275, System.Drawing.Color.Black, FileNameHeight));
            geometries.Add(AddText(fileName, 53, 275, System.Drawing.Color.Black, FileNameHeight));
            // The "/" in the format is replaced by the current culture's date separator.
            geometries.Add(AddText(DateTime.Now.ToString("dd/MM/yyyy"), 35, 270, System.Drawing.Color.Black, DateHeight));
            geometries.Add(AddText(RGLocalization.Localize.sNotes, 35, 260, System.Drawing.Color.DimGray, DateHeight));
            geometries.Add(AddText(RGLocalization.Localize.sPlease_type_notes_here___, 35, 255, System.Drawing.Color.Black, DateHeight));
            // The right half of the header, starting at x 110, holds customer, alloy and, further
            // down, weight and finger-size labels.
            geometries.Add(AddText(RGLocalization.Localize.sCustomer, 110, 275, System.Drawing.Color.DimGray, DateHeight));
            geometries.Add(AddText(RGLocalization.Localize.sAlloy, 110, 264, System.Drawing.Color.DimGray, DateHeight));
            geometries.Add(AddText(RGLocalization.Localize.sDouble_click_edit, 110, 271, System.Drawing.Color.Black, DateHeight));

            // Both values fall back to the localized "double click edit" text when nothing can be
            // measured.
            var ringSize = GetRingSizeText();
            var gold = GetGoldWeight();

            // Material icons are placed in a row at y 252 in the right half of the header.
            geometries.AddRange(GetGemIcons());

            geometries.Add(AddText(RGLocalization.Localize.sWeight, 110, 248.5, System.Drawing.Color.DimGray, DateHeight));
            geometries.Add(AddText(RGLocalization.Localize.sFinger, 110, 240, System.Drawing.Color.DimGray, DateHeight));
            geometries.Add(AddText(gold, 110, 245.5, System.Drawing.Color.Black, DateHeight));
            geometries.Add(AddText(ringSize, 110, 237, System.Drawing.Color.Black, DateHeight));            

            // Footer credit text near the bottom-left corner of the border.
            geometries.Add(AddText(RGLocalization.Localize.sPowered_by_RG_6, 20, 7, System.Drawing.Color.DarkGray, DateHeight));

            //Get Gems Map Info

            var mapReport = GetGemMapInformation();
            // Materializes the gem map ids before they are merged into the list that gets tagged.
            var guids = mapReport.ToList();
            geometries.AddRange(guids);

            // Guid.Empty or a missing object gives a null result, and the null-conditional chain
            // then skips the tag.
            foreach (var rhinoObject in geometries)
            {
                var rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(rhinoObject);
                var geometry = rhinoObj?.Geometry;
                var userDictionary = geometry?.UserDictionary;
                var rslt1 = userDictionary != null && userDictionary.Set("Tech Report", true);
            }

            return Result.Success;
        }








        /// <summary>
        /// Places the document's gem map, scaled and moved into the lower box, and builds a legend
        /// table to its right with one row per gem entry. Each row has a colored swatch, a
        /// quantity, a size/weight/type line, a material name and the material's icon. It returns
        /// every id it adds.
        /// </summary>
        private static IEnumerable<Guid> GetGemMapInformation()
        {
            var geometries = new List<Guid>();
            var report = new Report();
            var mapPlane = Plane.WorldXY;
            var stepX = 30;
            var stepY = 20;
            // The map's reference corner is (30, 20), the lower-left corner of the lower report
            // box.
            mapPlane.Origin = new Point3d(stepX, stepY, 0);

            // The map is added to the document first; bbox is its extent, which drives both the
            // scale and the placement below.
            var guids = report.CurrentReport.GemsMap.AddMapToDoc(true, out var bbox);
            var escala = 1.0;

            // Extents are taken before scaling, so the centering step multiplies them by escala
            // again.
            var x = bbox.Max.X - bbox.Min.X;
            var y = bbox.Max.Y - bbox.Min.Y;

            // The side that reaches its limit first sets the scale: width goes to 100, or height goes to 50.
            // A 20 × 8 box gets escala 5 and becomes 100 × 40.
            if (x >= 2 * y)
                escala = 100 / (bbox.Max.X - bbox.Min.X);
            else
                escala = 50 / (bbox.Max.Y - bbox.Min.Y);

            // Scales about the world origin in X and Y only, leaving Z unchanged.
            var t2 = Transform.Scale(Plane.WorldXY, escala, escala, 1);
            // The box is scaled with the same transform so its Min corner stays in the same frame
            // as the moved objects.
            bbox.Transform(t2);

            guids.ForEach(guid => RhinoDoc.ActiveDoc.Objects.Transform(guid, t2, true));

            // Centers along the side that did not set the scale. For the 20×8 box at escala 5, x ≥
            // 2y, so the corner is (30, 20 + 25 − 40·0.5) = (30, 25) and the map covers x 30–130,
            // y 25–65.
            var centroidgem = x < 2 * y ?
                               new Point3d((mapPlane.OriginX + 50) - (x * escala * 0.50), mapPlane.OriginY, 0)
                               : new Point3d(mapPlane.OriginX, (mapPlane.OriginY + 25) - (y * escala * 0.50), 0);

            // Moves the scaled box's Min corner onto the computed point.
            var t = Transform.Translation(centroidgem - bbox.Min);
            guids.ForEach(guid => RhinoDoc.ActiveDoc.Objects.Transform(guid, t, true));

            geometries.AddRange(guids);

            var attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            attributes.ColorSource = ObjectColorSource.ColorFromObject;

            // The first row covers y 61–69; each following row is 10 lower.
            int currentY = 61;  // posición inicial del rectángulo

            foreach (var gemTableItem in report.CurrentReport.Gems)
            {
                // Blue is used when no legend element matches this gem's size.
                Color color = Color.Blue;
                foreach (var legendElement in report.CurrentReport.GemsMap.Legend.Elements)
                {
                    // A legend element matches when its X value is within 0.09 of the gem size;
                    // the first match wins.
                    if (Math.Abs(legendElement.X - gemTableItem.Size) >= 0.09) continue;
                    color = legendElement.Color;
                    break;
                }
                attributes.ObjectColor = Color.Black;
                // The swatch outline covers x 131–139 and is drawn in black before the color
                // switches to the legend color for the fill.
                var rect = new Rectangle3d(Plane.WorldXY, new Interval(131, 139), new Interval(currentY, currentY + 8));
                geometries.Add(RhinoDoc.ActiveDoc.Objects.AddCurve(rect.ToNurbsCurve(), attributes));

                attributes.ObjectColor = color;

                // --- RELLENO DEL RECTÁNGULO ---
                Hatch[] hatches = Rhino.Geometry.Hatch.Create(rect.ToNurbsCurve(),
                    0,          // HatchPattern index (0 = relleno sólido)
                    0.0,        // Rotation angle
                    1.0,        // Scale
                    RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                // Hatch.Create can return several hatches or none; each is added with the legend
                // color.
                geometries.AddRange(hatches.Select(h => RhinoDoc.ActiveDoc.Objects.AddHatch(h, attributes)));

                // The quantity is centered at x 150, just right of the icon frame.
                var quantity = AddText(gemTableItem.Quantity.ToString(CultureInfo.InvariantCulture), 150, currentY + 5,
                    Color.Black, DateHeight, TextJustification.Center);
                geometries.Add(quantity);

                // Example: size 1.5 and unit weight 0.01345 give "1.5/0.013/" followed by the
                // type. Unlike the quantity, this text is formatted with the current culture.
                var size = $"{gemTableItem.Size}/{Math.Round(gemTableItem.WeightUnitary, 3)}/{gemTableItem.Type}";
                // A null material still gets an empty text object, so each row adds the same set
                // of texts.
                var materialText = gemTableItem.Material ?? "";

                var sizeCtr = AddText(size, 152, currentY + 5, Color.Black, DateHeight, TextJustification.Left);
                geometries.Add(sizeCtr);

                var materialCtr = AddText(materialText, 152, currentY + 2, Color.Black, DateHeight, TextJustification.Left);
                geometries.Add(materialCtr);

                // The Find result is not used; the row's icon depends only on whether material
                // came back non-null.
                var rslt = EvroTra.Kernel.LibraryMaterial.Find(gemTableItem.Material, out var material);

                if (material != null)
                {
                    // The temp file name has no extension even though the icon is saved as PNG.
                    var tmpFile = $"{Guid.NewGuid()}";
                    var path = Path.Combine(Path.GetTempPath(), tmpFile);

                    // Guardar temporalmente la imagen en disco
                    material.Icon.Save(path, ImageFormat.Png);

                    mapPlane = Plane.WorldXY;
                    // The 8×8 icon frame starts at x 140, between the swatch and the quantity.
                    mapPlane.Origin = new Point3d(140, currentY, 0);

                    // Here the picture frame is added as a mesh, unlike the header icons.
                    geometries.Add(RhinoDoc.ActiveDoc.Objects.AddPictureFrame(mapPlane, path, true, 8, 8, true, true));
                }

                // The next row starts 10 lower: 61, 51, 41 and so on.
                currentY -= 10; // siguiente renglón
            }
            // The zoom result is not used.
            var rslt1 = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ZoomExtents();
            return geometries;

        }

        /// <summary>
        /// Adds one 8×8 locked picture frame per distinct RhinoGold material used by non-gem
        /// objects, left to right from x 110 at y 252.
        /// </summary>
        private static IEnumerable<Guid> GetGemIcons()
        {
            var geometries = new List<Guid>();
            double width = 110;
            // Scans every object in the document, not just those on the report layer.
            var rhinoObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            var materials = new List<Guid>();
            foreach (var rhinoObject in rhinoObjects)
            {
                if (!LibraryRhinoGoldMaterials.GetRhinoObjectMaterial(rhinoObject, out var material)) continue;

                // Gem objects are skipped before their material is recorded, so a later non-gem
                // object with the same material still gets an icon.
                if (materials.Contains(material.ID) || rhinoObject is IGem) continue;
                materials.Add(material.ID);

                // Each icon is written as a JPEG to a uniquely named temp file.
                var tmpFile = $"{Guid.NewGuid()}.jpg";
                var path = Path.Combine(Path.GetTempPath(), tmpFile);
                material.Icon.Save(path, ImageFormat.Jpeg);

                var mapPlane = Plane.WorldXY;
                mapPlane.Origin = new Point3d(width, 252, 0);

                var guid = RhinoDoc.ActiveDoc.Objects.AddPictureFrame(mapPlane, path, false, 8, 8, true, true);
                // Locked like the frame geometry so it cannot be moved by accident.
                RhinoDoc.ActiveDoc.Objects.Lock(guid, true);

                geometries.Add(guid);
                // Icons step 10 apart, so the second lands at x 120 and the third at 130.
                width += 10;
            }

            return geometries;
        }

        /// <summary>
        /// Adds a text object at (x, y) on a world-aligned plane with the given height and
        /// justification, and returns its id.
        /// </summary>
        private static Guid AddText(string text, double x, double y, System.Drawing.Color color, double fontSize, TextJustification textJustification = TextJustification.Left)
        {
            // Fresh attributes on each call keep one text's color from carrying into the next.
            var att = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            att.ColorSource = ObjectColorSource.ColorFromObject;
            att.ObjectColor = color;

            var textEntity = new TextEntity
            {
                PlainText = text,
                TextHeight = fontSize,
                Plane = new Plane(new Point3d(x, y, 0), Vector3d.XAxis, Vector3d.YAxis),
                Justification = textJustification
            };
            return RhinoDoc.ActiveDoc.Objects.AddText(textEntity, att);
        }

        private static string GetRingSizeText()
        {
            // Counts the ring objects in the document; the size is only shown when there is
            // exactly one.
            var rings = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(IRing)).ToList();
            if (!rings.Any()) return RGLocalization.Localize.sDouble_click_edit;
            if (rings.Count > 1) return RGLocalization.Localize.sThere_are_more_than_a_ring;
            var ring = rings[0] as IRing;
            // Example output: a size of 17 in region "EU" yields "17mm / EU".
            return ring == null ? RGLocalization.Localize.sDouble_click_edit : $"{ring.GetSize()}mm / {ring.GetRegion()}";
        }


        /// <summary>
        /// Sums the weight of every closed mesh or solid brep whose material is a metal, and
        /// formats it in the configured unit.
        /// </summary>
        private static string GetGoldWeight()
        {
            RhinoGoldMaterial currentMaterial = default(RhinoGoldMaterial);
            var totalGoldWeight = 0.0;
            var rhinoObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            foreach (var rhinoObject in rhinoObjects)
            {
                // An object counts only when its Rhino material index maps to a library material
                // id, that id resolves, and the material is a metal; currentMaterial holds the
                // resolved material for the weight step.
                bool isGold = EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhinoObject.Attributes.MaterialIndex, out string appMaterialID) && EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new Guid(appMaterialID), out currentMaterial) && currentMaterial.IsMetal();
                if (!isGold) continue;
                double weigh;
                switch (rhinoObject.Geometry)
                {
                    case Mesh mesh1:
                        // Open meshes and non-solid breps have no meaningful volume, so they are
                        // left out of the total.
                        if (!mesh1.IsClosed) continue;
                        weigh = VolumeMassProperties.Compute(mesh1).Volume;
                        break;
                    case Brep brep:
                        if (!brep.IsSolid) continue;
                        weigh = VolumeMassProperties.Compute(brep).Volume;
                        break;
                    default:
                        continue;
                }

                // Volume times density divided by 1000; a volume of 500 with density 15.5 adds
                // 7.75 to the total.
                totalGoldWeight += weigh * currentMaterial.Density / 1000d;
            }

            // A zero total means no measurable metal, so the placeholder text is shown.
            if (Math.Abs(totalGoldWeight) < double.Epsilon) return RGLocalization.Localize.sDouble_click_edit;
            var weightUnitTxt = "gr";
            switch (Settings.WeightUnit)
            {
                case WeightUnits.Grams:
                    return $"{Math.Round(totalGoldWeight, 3)} {weightUnitTxt}";
                default:
                    // Any unit other than grams is shown as "dwt": 7.75 becomes 4.983 after
                    // rounding to three places.
                    totalGoldWeight *= 0.643014931;
                    weightUnitTxt = "dwt";
                    return $"{Math.Round(totalGoldWeight, 3)} {weightUnitTxt}";
            }            
        }

        /// <summary>
        /// Crops away white rows and columns around the drawn content of a bitmap and returns a new
        /// 32-bit ARGB bitmap; alpha is ignored when testing for white.
        /// </summary>
        private static Bitmap RemoveWhiteMargin(Bitmap src)
        {
            // The pixels are copied out as ints and the lock released at once, so every scan below
            // works on the copy.
            var srcBits = src.LockBits(new Rectangle(System.Drawing.Point.Empty, src.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var ints = new int[src.Height * src.Width];
            Marshal.Copy(srcBits.Scan0, ints, 0, ints.Length);
            src.UnlockBits(srcBits);
            var right = srcBits.Width;
            var bottom = srcBits.Height;
            var left = 0;
            var top = 0;
            // Scanning forward, the first non-white pixel sets the first content row (bottom) and
            // seeds the column bounds. Here right holds the smallest content column and left the
            // largest.
            for (var head = 0; head < ints.Length; head++)
            {
                var color = ints[head] & 0xffffff;
                if (color == 0xFFFFFF) continue;
                var y = head / srcBits.Width;
                var x = head % srcBits.Width;
                if (right > x) right = x;
                if (left < x) left = x;
                top = y;
                bottom = y;
                break;
            }
            // Scanning backward, the last non-white pixel sets the last content row (top) and
            // widens the column bounds.
            for (var tail = ints.Length - 1; tail >= 0; tail--)
            {
                var color = ints[tail] & 0xffffff;
                if (color == 0xffffff) continue;
                var y = tail / srcBits.Width;
                var x = tail % srcBits.Width;
                if (right > x) right = x;
                if (left < x) left = x;
                top = y;
                break;
            }
            if (top > bottom)
            {
                // Rows strictly between the first and last content rows are checked from both
                // sides to widen the column bounds.
                for (var y = bottom + 1; y < top; y++)
                {

                    for (var x = 0; x < right; x++)
                    {
                        var color = ints[y * srcBits.Width + x] & 0xffffff;
                        if (color == 0xFFFFFF) continue;
                        if (right <= x) continue;
                        right = x;
                        break;
                    }
                    for (var x = srcBits.Width - 1; x > left; x--)
                    {
                        var color = ints[y * srcBits.Width + x] & 0xffffff;
                        if (color == 0xFFFFFF) continue;
                        if (left >= x) continue;
                        left = x;
                        break;
                    }
                }
            }
            // Example: on a 10×10 image whose only non-white pixels are (3, 2) and (6, 7), the
            // bounds are columns 3–6 and rows 2–7, giving a 4×6 result.
            var newWidth = left - right + 1;
            var newHeight = top - bottom + 1;
            var desInts = new int[newWidth * newHeight];
            for (var y = bottom; y <= top; y++)
            {
                // Copies each kept row's slice of newWidth pixels, starting at column right, into
                // the packed destination array.
                Array.Copy(ints, y * srcBits.Width + right, desInts, (y - bottom) * newWidth, newWidth);
            }
            // The destination uses the same pixel format, so the int rows can be copied back
            // unchanged.
            var des = new Bitmap(newWidth, newHeight, PixelFormat.Format32bppArgb);
            var desData = des.LockBits(new Rectangle(0, 0, newWidth, newHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(desInts, 0, desData.Scan0, desInts.Length);
            des.UnlockBits(desData);
            return des;
        }
    }
}
