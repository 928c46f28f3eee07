/*
 * Drives a Rhino panel that builds a ring from a repeated Brep pattern laid out along a circle
 * whose radius comes from the ring selector, with optional top and bottom edge rails. On load it
 * either takes the parameters of a selected existing piece, hiding that piece and its linked
 * siblings, or starts from a default pattern and the control values; it then creates one Basket,
 * hooks the Rhino display pipeline to draw its result, and computes it. Each control handler
 * writes one value into basket.Parameters, mirrors it to the opposite edge when the link button is
 * checked, recomputes and redraws, while the isChanging flag silences handlers during programmatic
 * updates. Closing with add runs the final compute on a BackgroundWorker, adds the results to the
 * document as linked, grouped objects, and deletes any originals that were being edited.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using C = System.Collections.Generic;

namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.DocObjects.Custom;
    using Rhino.Geometry;

    using RhinoGold.IXVANOR.Controls.SelectGeometry;

    using RhinoGold.UI.Controls;
    using RhinoGold.UI.SelectorDialogs;

    using EvroTra.Geometry.Basket;
    using EvroTra.Manufacturing;
    using EvroTra.Presets;
    using EvroTra;
    using EvroTra.RhinoGoldSettings;
    using EvroTra.Tools.GoldPipe;

    using Extension_Library;
    using RhinoGold.Properties;
    using DevComponents.DotNetBar;
    using RhinoGold.IXVANOR.Controls.RingSelector;


    public partial class UserControlPatternedRing : RhinoGoldPresetsUserControl
    {
        #region Fields

        /// <summary>
        /// Set while code, not the user, writes control values or mirrors an edge. Every value
        /// handler returns early while it is true, so a programmatic write neither recomputes nor
        /// mirrors back, and a linked pair of boxes cannot bounce values between each other. It
        /// also stays true during the final background compute, so no handler touches the basket
        /// then.
        /// </summary>
        private bool isChanging;
        /// <summary>
        /// Live preview model. It is null until the load handler creates it, which is why the
        /// handlers check for null first. Its Parameters are changed in place by the handlers, and
        /// its GeometryResult is what the display hooks draw and what Compute(name, size) turns
        /// into document objects.
        /// </summary>
        private EvroTra.Geometry.Basket.Basket basket;
        /// <summary>
        /// Shaded material used only by the PostDrawObjects hook, taken from the default metal
        /// material during load.
        /// </summary>
        private DisplayMaterial diplayMatirial;
        /// <summary>
        /// Id of the selected piece being edited, or Guid.Empty when a new ring is being made;
        /// KillControl uses it to show the original and its siblings again, or to delete them.
        /// </summary>
        private Guid currentGeometryID;
        /// <summary>
        /// Becomes true only at the end of the load handler, so AdvancedTabClick does not recompute
        /// while loading is still in progress.
        /// </summary>
        private bool isComputable;

        #endregion Fields

        #region Constructor

        public UserControlPatternedRing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds the stored pattern file whose text starts with the same 200 characters as the hash
        /// of the given geometry, and shows that pattern's image in the pattern selector. Both the
        /// hash and each file's text must hold at least 200 characters, because Substring(0, 200)
        /// throws on shorter strings. The first matching file ends the search whether or not its
        /// image exists, and any failure while loading or applying the image is swallowed.
        /// </summary>
        private void AddImagetoselectgeometry(GeometryBase patternytmp)
        {
            string geoPattern = IOLibrary.GetHashBrep(patternytmp).Substring(0, 200);

            foreach (string patternFile in Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPatterns, RhinoGold.StaticResources._2002160311254586))
            {
                if (File.ReadAllText(patternFile).Substring(0, 200) == geoPattern)
                {
                    // The image sits next to the pattern file, with the same name and a different
                    // extension.
                    string imagepath = Path.ChangeExtension(patternFile, RhinoGold.StaticResources._5428011165488);
                    if (!File.Exists(imagepath))
                    {
                        return;
                    }
                    try
                    {
                        // The bitmap is scaled to a square whose side is the smaller side of the
                        // selector; for a 1288 by 75 control that gives 75 by 75, centred by the
                        // layout set below.
                        int minsize = Math.Min(seSelectGeometry.Size.Width, seSelectGeometry.Size.Height);
                        System.Drawing.Bitmap imageselect = new Bitmap(new System.Drawing.Bitmap(imagepath), minsize, minsize);
                        // The advanced panel is selected while the preview is applied, and the
                        // previously selected panel is restored afterwards.
                        TabControlPanel oldSelected = tabControlMain.SelectedPanel;
                        tabControlMain.SelectedPanel = tabControlPanelAdvanced;

                        seSelectGeometry.SetPreview(imageselect);
                        seSelectGeometry.BackgroundImageLayout = ImageLayout.Center;

                        tabControlMain.SelectedPanel = oldSelected;
                    }
                    catch { }
                    return;
                }
            }
        }

        /// <summary>
        /// Builds a new parameter set from the current control values; the load handler uses it
        /// when no existing piece is selected and then attaches the pattern itself. Negative and
        /// InterpolateY are always false and IsRing is always true here, whatever the controls
        /// show.
        /// </summary>
        private BasketParameters GetBasketParameters()
        {
            BasketParameters basketParameters = new BasketParameters()
            {
                CopiesX = Convert.ToInt32(nupCopiesX.Value),
                CopiesY = Convert.ToInt32(nupCopiesY.Value)
            };

            basketParameters.DistanceBetweenObjectsX = Convert.ToDouble(nupDistanceBetweenObjectsX.Value);
            basketParameters.DistanceBetweenObjectsY = Convert.ToDouble(nupDistanceBetweenObjectsY.Value);
            basketParameters.Negative = false;
            basketParameters.InterpolateX = sbIsInterpolateXEnabled.Value;
            basketParameters.InterpolateY = false;
            basketParameters.Thickness = Convert.ToDouble(nupThickness.Value);
            basketParameters.IsRing = true;
            basketParameters.SetHeight(Convert.ToDouble(nupHeight.Value));
            basketParameters.SetBulge(Convert.ToDouble(nupBulge.Value));
            // The circle lies in the world ZX plane, whose normal is the world Y axis; a ring
            // selector radius of 8.5 gives a circle 17 across.
            NurbsCurve cMaincurve = new Circle(Plane.WorldZX, this.ureRing.GetRadius()).ToNurbsCurve(); ;
            basketParameters.SetMainCurve(cMaincurve);
            basketParameters.EdgeTop = GetTopEdge();
            basketParameters.EdgeBottom = GetBottomEdge();

            return basketParameters;
        }

        /// <summary>
        /// Reads the top edge switch, the top edge boxes and the curve chosen in the top rail
        /// selector into a new edge parameter object.
        /// </summary>
        private BasketEdgeParameters GetTopEdge()
        {
            return new BasketEdgeParameters()
            {
                Enabled = sbTopEdgeEnabled.Value,
                Height = Convert.ToDouble(nupTopHeight.Value),
                Overlap = Convert.ToDouble(nupTopOverlap.Value),
                Rotation = Convert.ToDouble(nupTopRotation.Value),
                WidthOut = Convert.ToDouble(nupTopWidth.Value),
                Profile = seSelectGeometryRailTop.BaseCurve
            };
        }

        /// <summary>
        /// Reads the bottom edge switch and its height, overlap and rotation boxes into a new edge
        /// parameter object.
        /// </summary>
        private BasketEdgeParameters GetBottomEdge()
        {
            return new BasketEdgeParameters()
            {
                Enabled = sbBottomEdgeEnabled.Value,
                Height = Convert.ToDouble(nupBottomHeight.Value),
                Overlap = Convert.ToDouble(nupBottomOverlap.Value),
                Rotation = Convert.ToDouble(nupBottomRotation.Value),
                Profile = seSelectGeometryRailTop.BaseCurve
            };
        }

        /// <summary>
        /// Copies a parameter set into the controls; it is used when editing a selected piece and
        /// when applying a preset. isChanging stays true for the whole copy, so each ValueChanged
        /// handler returns at once instead of recomputing after every box. A NumericUpDown throws
        /// ArgumentOutOfRangeException for a value outside its Minimum and Maximum, so incoming
        /// values must fit the ranges set in InitializeComponent, such as -360 to 360 for rotation.
        /// </summary>
        private void SetBasketParameters(BasketParameters parameters)
        {
            isChanging = true;

            // A thickness below Double.Epsilon, that is zero or negative, falls back to
            // ThicknessOriginal; this value is only used to build the width boxes below.
            double thickness = parameters.Thickness < Double.Epsilon ?
                parameters.ThicknessOriginal : parameters.Thickness;

            nupCopiesX.Value = Convert.ToDecimal(parameters.CopiesX);
            nupCopiesY.Value = Convert.ToDecimal(parameters.CopiesY);
            nupDistanceBetweenObjectsX.Value = Convert.ToDecimal(parameters.DistanceBetweenObjectsX);
            nupDistanceBetweenObjectsY.Value = Convert.ToDecimal(parameters.DistanceBetweenObjectsY);
            sbIsInterpolateXEnabled.Value = parameters.InterpolateX;
            nupThickness.Value = Convert.ToDecimal(parameters.Thickness);
            nupHeight.Value = Convert.ToDecimal(parameters.Height);
            nupBulge.Value = Convert.ToDecimal(parameters.Bulge);

            //Edges.
            nupBottomHeight.Value = Convert.ToDecimal(parameters.EdgeBottom.Height);
            nupTopHeight.Value = Convert.ToDecimal(parameters.EdgeTop.Height);
            nupBottomOverlap.Value = Convert.ToDecimal(parameters.EdgeBottom.Overlap);
            nupTopOverlap.Value = Convert.ToDecimal(parameters.EdgeTop.Overlap);
            nupBottomRotation.Value = Convert.ToDecimal(parameters.EdgeBottom.Rotation);
            nupTopRotation.Value = Convert.ToDecimal(parameters.EdgeTop.Rotation);

            // The width boxes show the outer width plus the thickness, and the width handlers
            // subtract the thickness again. With WidthOut 1.2 and thickness 0.5 the box reads
            // 1.70, and typing 2.00 stores a WidthOut of 1.5.
            nupBottomWidth.Value = Convert.ToDecimal(parameters.EdgeBottom.WidthOut + thickness);
            nupTopWidth.Value = Convert.ToDecimal(parameters.EdgeTop.WidthOut + thickness);

            // Rail profiles are written to the selectors while the guard is still set.
            seSelectGeometryRailTop.BaseCurve = parameters.EdgeTop.Profile;
            seSelectGeometryRailBottom.BaseCurve = parameters.EdgeBottom.Profile;

            isChanging = false;
        }

        /// <summary>
        /// Searches the basket preset folder for the file with the default name and extension, and
        /// shows its image in the pattern selector, falling back to the built-in no-image picture
        /// when none can be loaded. If the file's JSON yields a Brep and a basket exists, that Brep
        /// becomes the pattern and the basket is recomputed. The views are redrawn at the end even
        /// when no file matched.
        /// </summary>
        private void LoadDefaultPreset()
        {
            foreach (string filePath in Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPresetsBasket))
            {
                if (Path.GetFileNameWithoutExtension(filePath) != RhinoGold.StaticResources._341910) { continue; }
                if (Path.GetExtension(filePath) != RhinoGold.StaticResources._51015) { continue; }

                string imgPath = Path.ChangeExtension(filePath, RhinoGold.StaticResources._5428011165488);
                // If the image with the first extension exists, the path switches to the second
                // extension; the next check then decides whether that file is loaded.
                if (File.Exists(imgPath)) { imgPath = Path.ChangeExtension(filePath, RhinoGold.StaticResources._5956171269954); }
                Bitmap img = null;
                if (File.Exists(imgPath))
                    try
                    {
                        // The image is stretched to the full width and height of the selector,
                        // unlike the square previews elsewhere; a load failure leaves img null so
                        // the fallback below applies.
                        img = new Bitmap(new Bitmap(imgPath), this.seSelectGeometry.Width, this.seSelectGeometry.Height);
                    }
                    catch
                    {
                        img = null;
                    }

                if (img == null)
                {
                    img = RhinoGold.Properties.Resources.NOIMAGE;
                }

                this.seSelectGeometry.SetPreview(img);

                // The cast gives null when the JSON holds something other than a Brep, and then
                // the pattern is left unchanged.
                Brep brep = IOLibrary.JsonToRhinoObject(File.ReadAllText(filePath)) as Brep;

                if (brep != null && basket != null)
                {
                    basket.Parameters.SetPattern(brep);
                    basket.Compute();
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sets the panel title and the tooltips for the two inner tabs and for the icon beside
        /// each input, all from localized strings; it is called once from the load handler.
        /// </summary>
        private void SetPreliminaryData()
        {
            this.SetTopic(RGLocalization.Localize.comPatternedRing);

            // Create the ToolTip.
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();

            // Set up the delays for the ToolTip.
            toolTip1.AutoPopDelay = 5000;
            // Delays are in milliseconds: a tip appears after half a second and hides after five
            // seconds, and moving to another icon shows its tip after half a second.
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip1.ShowAlways = true;

            // Set up the ToolTip texts for the tabs and the picture boxes.
            tabItem2.Tooltip = RGLocalization.Localize.sPattern;
            tabItem1.Tooltip = RGLocalization.Localize.sRails;
            toolTip1.SetToolTip(this.pictureBoxHeightBase, RGLocalization.Localize.sHeight);
            toolTip1.SetToolTip(this.pictureBoxBulge, RGLocalization.Localize.sBulge);
            toolTip1.SetToolTip(this.pictureBoxCopiesX, RGLocalization.Localize.sCopies_in_X);
            toolTip1.SetToolTip(this.pictureBoxCopiesY, RGLocalization.Localize.sCopies_in_Y);
            toolTip1.SetToolTip(this.pictureBoxDistanceX, RGLocalization.Localize.sDistance_in_X);
            toolTip1.SetToolTip(this.pictureBoxDistanceY, RGLocalization.Localize.sDistance_in_Y);
            // Tips named Right label the icons in the bottom edge group, and tips named Left label
            // the icons in the top edge group, following the layout built in InitializeComponent.
            toolTip1.SetToolTip(this.pictureBoxRightEgdeEnabled, RGLocalization.Localize.sRight_edge_enabled);
            toolTip1.SetToolTip(this.pictureBoxHeightBottom, RGLocalization.Localize.sRight_height);
            toolTip1.SetToolTip(this.pictureBoxRightWidth, RGLocalization.Localize.sRight_width);
            toolTip1.SetToolTip(this.pictureBoxRightOverlap, RGLocalization.Localize.sRight_overlap);
            toolTip1.SetToolTip(this.pictureBoxRightRotation, RGLocalization.Localize.sRight_rotation);
            toolTip1.SetToolTip(this.pictureBoxLeftEdgeEnabled, RGLocalization.Localize.sLeft_edge_enabled);
            toolTip1.SetToolTip(this.pictureBoxLeftHeight, RGLocalization.Localize.sLeft_height);
            toolTip1.SetToolTip(this.pictureBoxLeftWidth, RGLocalization.Localize.sLeft_width);
            toolTip1.SetToolTip(this.pictureBoxLeftOverlap, RGLocalization.Localize.sLeft_overlap);
            toolTip1.SetToolTip(this.pictureBoxTopRotation, RGLocalization.Localize.sLeft_rotation);
            toolTip1.SetToolTip(this.pictureBoxIsInterpolateXEnabled, RGLocalization.Localize.sInterpolate);
            toolTip1.SetToolTip(this.pictureBox1, RGLocalization.Localize.sThickness);
        }
        #endregion Constructor

        #region Private methods
        /// <summary>
        /// Final build used when closing with add. It recomputes the basket, wraps each result
        /// solid in a GemBasket that carries the parameters, the world ZX plane and the ring region
        /// name and size, and adds it to the active document with the default metal material. It
        /// runs on the BackgroundWorker started by KillControl, with name and size read beforehand,
        /// and adds nothing when there is no basket or no result.
        /// </summary>
        private void Compute(string name, string size)
        {
            if (basket == null) { return; }

            // The returned flag is not checked; only a non-null GeometryResult decides whether
            // objects are added.
            bool correct = basket.Compute(false);

            if (basket.GeometryResult != null)
            {
                List<Guid> geocreadas = new C.List<Guid>();
                List<RhinoGold.Comandos.Gemmed.Basket.GemBasket> geoPattern = new C.List<RhinoGold.Comandos.Gemmed.Basket.GemBasket>();

                // Render material index for the default metal; MaterialFromObject makes each added
                // object use this index instead of its layer's material.
                int materialPlataRhino = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                 EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial, true);

                Rhino.DocObjects.ObjectAttributes attributesmetal = new Rhino.DocObjects.ObjectAttributes()
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = materialPlataRhino
                };

                foreach (GeometryBase geoCurr in basket.GeometryResult)
                {
                    Brep g;

                    // Extrusions are converted because the GemBasket constructor takes a Brep; any
                    // geometry of another type ends the method at that point.
                    if (geoCurr is Extrusion)
                    {
                        g = (geoCurr as Extrusion).ToBrep();
                    }
                    else if (geoCurr is Brep)
                    {
                        g = geoCurr as Brep;
                    }
                    else { return; }

                    RhinoGold.Comandos.Gemmed.Basket.GemBasket GeoMetal = new RhinoGold.Comandos.Gemmed.Basket.GemBasket(
                        basket.Parameters,
                        g,
                        null,
                        Plane.WorldZX,
                        name,
                        size);

                    // The object is added first so it has a document Id for the sibling lists and
                    // the group, then the metal attributes are applied to it.
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(GeoMetal);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(GeoMetal, attributesmetal, true);
                    geoPattern.Add(GeoMetal);
                    geocreadas.Add(GeoMetal.Id);
                }
                // Every piece stores the Ids of all the others. For pieces A, B and C, A gets B
                // and C, B gets A and C, and C gets A and B. The load handler and KillControl use
                // this list to hide, show or delete the whole set starting from any one piece.
                foreach (RhinoGold.Comandos.Gemmed.Basket.GemBasket geBasket in geoPattern)
                {
                    C.List<Guid> copiageos = new List<Guid>(geocreadas);
                    copiageos.Remove(geBasket.Id);
                    geBasket.OtherObjectIds = copiageos;
                }
                // A single piece is left ungrouped; two or more pieces form one new group.
                if (geocreadas.Count > 1)
                {
                    int numtest = RhinoDoc.ActiveDoc.Groups.Add(geocreadas);
                }

            }
        }
        #endregion Private methods

        #region RhinoGoldUserControl fos

        /// <summary>
        /// Recomputes the preview when the advanced tab is clicked, but only after loading has
        /// finished and only when no programmatic update is in progress.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (isChanging) { return; }

            if (basket != null && isComputable)
            {
                basket.Compute();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Sets up the panel when it loads. If the selection holds a GemBasket, the first one found
        /// is edited: its parameters fill the controls, it and its siblings are hidden, and its
        /// ring region, size and plane are restored. Otherwise a default pattern and the current
        /// control values start a new ring. Only after that is the basket created, the display
        /// hooks attached and the first compute run, and isComputable is set last.
        /// </summary>
        private void UserControl3D_Load(object sender, System.EventArgs e)
        {
            SetPreliminaryData();
            this.CheckTabControlNamesSource(RhinoGold.StaticResources._341917);

            System.Collections.Generic.IEnumerable<Rhino.DocObjects.RhinoObject> rhObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            // The rail selectors are filled while the advanced panel is selected, and then the
            // elements panel is selected again; both rails start with the same library base curve.
            tabControlMain.SelectedPanel = tabControlPanelAdvanced;
            seSelectGeometryRailTop.BaseCurve = EvroTra.Kernel.LibraryBaseCurves.FindByName(RhinoGold.StaticResources._341946);
            seSelectGeometryRailBottom.BaseCurve = EvroTra.Kernel.LibraryBaseCurves.FindByName(RhinoGold.StaticResources._341946);
            tabControlMain.SelectedPanel = tabControlPanelElements;

            BasketParameters basketparameter = null;
            Plane gemPlate = Plane.Unset;
            foreach (Rhino.DocObjects.RhinoObject currObj in rhObjects)
            {
                RhinoGold.Comandos.Gemmed.Basket.GemBasket gBasket = currObj as RhinoGold.Comandos.Gemmed.Basket.GemBasket;
                if (gBasket != null)
                {
                    currentGeometryID = gBasket.Id;
                    basketparameter = gBasket.Parameters;

                    isChanging = true;
                    SetBasketParameters(basketparameter);
                    isChanging = false;

                    // Hiding the original and its siblings leaves only the live preview visible
                    // while editing; KillControl later shows them again or deletes them.
                    bool hidenGo = RhinoDoc.ActiveDoc.Objects.Hide(gBasket, true);
                    if (gBasket.OtherObjectIds != null)
                    {
                        foreach (Guid id in gBasket.OtherObjectIds)
                        {
                            bool hidealone = RhinoDoc.ActiveDoc.Objects.Hide(id, true);
                        }
                    }

                    // Ring region and size are restored only when the stored region name is found
                    // in the library; otherwise the selector keeps its current values.
                    string ringRegionName = gBasket.GetRegion();
                    string ringRegionSize = gBasket.GetSize();
                    EvroTra.Geometry.RingRegion ringRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(ringRegionName);
                    if (ringRegion != null)
                    {
                        this.ureRing.SetRingRegion(ringRegion);
                        this.ureRing.SetRingSize(ringRegionSize);
                    }
                    // The stored plane later replaces world ZX for the main circle, so the preview
                    // is built on the edited piece's plane.
                    gemPlate = gBasket.Plane;
                    // Pass the first objbasket found
                    break;
                }
            }

            // New ring: the default pattern is loaded into the selector and attached to parameters
            // read from the controls.
            if (basketparameter == null)
            {
                GeometryBase pattern = RhinoGold.UI.SelectorDialogs.PatternSelector.LoadDefaultPattern(this.seSelectGeometry);
                basketparameter = GetBasketParameters();
                basketparameter.SetPattern(pattern);
            }
            else
            {
                // Editing: the parameters already come from the selected piece, and the selector
                // preview comes from the default preset.
                LoadDefaultPreset();
            }

            // The basket is created only here, so every handler that fired earlier during load saw
            // null and returned.
            basket = new Basket { Parameters = basketparameter };
            diplayMatirial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
            // These hooks stay attached until KillControl or its completion handler removes them;
            // they draw the preview and include it in the view's bounding box calculations.
            DisplayPipeline.CalculateBoundingBox += OnDisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnDisplayPipelineCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects += OnDisplayConduitDrawGeometrysConnect;

            // Shows the stored image for the current pattern, if a pattern file matches it.
            AddImagetoselectgeometry(basket.Parameters.GeometryPatternMain);

            // Only when editing is the main circle rebuilt, on the piece's own plane, or on world
            // ZX when that plane was unset; for a new ring GetBasketParameters has already set it.
            if (currentGeometryID != Guid.Empty)
            {
                Plane gemPlateRhin = Plane.WorldZX;
                if (gemPlate != Plane.Unset)
                {
                    gemPlateRhin = gemPlate;
                }

                NurbsCurve cMaincurve = new Circle(gemPlateRhin, this.ureRing.GetRadius()).ToNurbsCurve();
                basket.Parameters.SetMainCurve(cMaincurve);
            }
            bool getit = basket.Compute();

            // The advanced panel is shown last, and isComputable becomes true only after the first
            // compute.
            tabControlMain.SelectedPanel = tabControlPanelAdvanced;
            isComputable = true;
        }

        /// <summary>
        /// Opens the pattern selector as a modeless window owned by the Rhino main window and
        /// applies the choice when that window closes. Closing with no Brep chosen changes nothing.
        /// Otherwise the chosen image, if any, becomes a square preview sized to the selector's
        /// smaller side, the Brep becomes the pattern, and the preview is recomputed and redrawn.
        /// </summary>
        private void OnSelectGeometrySelectedGeometry(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (isChanging) { return; }

            RhinoGold.UI.SelectorDialogs.PatternSelector patternSelector = new RhinoGold.UI.SelectorDialogs.PatternSelector();

            patternSelector.FormClosed += delegate
            {
                if (patternSelector.SelectedBrep == null) { return; }

                if (patternSelector.ImageSelected != null)
                {
                    int minsize = Math.Min(this.seSelectGeometry.Width, this.seSelectGeometry.Height);
                    System.Drawing.Bitmap imageselect = new Bitmap(patternSelector.ImageSelected, minsize, minsize);
                    this.seSelectGeometry.SetPreview(imageselect);
                    this.seSelectGeometry.BackgroundImageLayout = ImageLayout.Center;
                }

                this.basket.Parameters.SetPattern(patternSelector.SelectedBrep);
                bool getit = this.basket.Compute();
                RhinoDoc.ActiveDoc.Views.Redraw();
            };

            patternSelector.Show(RhinoApp.MainApplicationWindow);
        }

        /// <summary>
        /// Stores the top rail selector's curve as the top edge profile. With the link on, the same
        /// curve is written to the bottom selector and the bottom edge under isChanging, so the
        /// bottom handler returns instead of mirroring back, and a single compute covers both
        /// edges.
        /// </summary>
        private void OnSelectGeometryRailTopSelectedGeometry(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeTop.Profile = seSelectGeometryRailTop.BaseCurve;

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.seSelectGeometryRailBottom.BaseCurve = seSelectGeometryRailTop.BaseCurve;
                this.basket.Parameters.EdgeBottom.Profile = this.basket.Parameters.EdgeTop.Profile;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Counterpart of the top rail handler, driven by the bottom rail selector.
        /// </summary>
        private void OnSelectGeometryRailBottomSelectedGeometry(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeBottom.Profile = seSelectGeometryRailBottom.BaseCurve;

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.seSelectGeometryRailTop.BaseCurve = seSelectGeometryRailBottom.BaseCurve;
                this.basket.Parameters.EdgeTop.Profile = this.basket.Parameters.EdgeBottom.Profile;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Wired by InitializeComponent to the top overlap box: it stores that value in the top
        /// edge and, when linked, copies it to the bottom box and the bottom edge. Setting the
        /// bottom box raises its ValueChanged, which returns at once because isChanging is set.
        /// </summary>
        private void OnnupBottomOverlapValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeTop.Overlap = Convert.ToDouble(this.nupTopOverlap.Value);

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.nupBottomOverlap.Value = this.nupTopOverlap.Value;
                this.basket.Parameters.EdgeBottom.Overlap = this.basket.Parameters.EdgeTop.Overlap;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the bottom overlap box; it takes the same steps with top and bottom exchanged.
        /// </summary>
        private void OnnupTopOverlapValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeBottom.Overlap = Convert.ToDouble(this.nupBottomOverlap.Value);

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.nupTopOverlap.Value = this.nupBottomOverlap.Value;
                this.basket.Parameters.EdgeTop.Overlap = this.basket.Parameters.EdgeBottom.Overlap;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the bottom rotation box, whose range is -360 to 360; when linked, the top box
        /// and the top edge take the same angle.
        /// </summary>
        private void OnnupTopRotationValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeBottom.Rotation = Convert.ToDouble(this.nupBottomRotation.Value);

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.nupTopRotation.Value = this.nupBottomRotation.Value;
                this.basket.Parameters.EdgeTop.Rotation = this.basket.Parameters.EdgeBottom.Rotation;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the top rotation box, as the counterpart of the handler above.
        /// </summary>
        private void OnnupBottomRotationValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeTop.Rotation = Convert.ToDouble(this.nupTopRotation.Value);

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.nupBottomRotation.Value = this.nupTopRotation.Value;
                this.basket.Parameters.EdgeBottom.Rotation = this.basket.Parameters.EdgeTop.Rotation;
                isChanging = false;
            }

            bool getit = this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the bottom height box; when linked, the top height follows.
        /// </summary>
        private void OnnupHeightBaseValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeBottom.Height = Convert.ToDouble(this.nupBottomHeight.Value);

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.nupTopHeight.Value = this.nupBottomHeight.Value;
                this.basket.Parameters.EdgeTop.Height = this.basket.Parameters.EdgeBottom.Height;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Top height counterpart of the handler above; InitializeComponent starts both heights at
        /// 1.
        /// </summary>
        private void OnnupTopHeightValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeTop.Height = Convert.ToDouble(this.nupTopHeight.Value);

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.nupBottomHeight.Value = this.nupTopHeight.Value;
                this.basket.Parameters.EdgeBottom.Height = this.basket.Parameters.EdgeTop.Height;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the top width box. The box holds the outer width including the ring thickness,
        /// so the thickness is subtracted before WidthOut is stored: a box value of 2.00 with
        /// thickness 0.5 stores 1.5. A zero or negative thickness falls back to ThicknessOriginal,
        /// matching how SetBasketParameters filled the box.
        /// </summary>
        private void OnnupTopWidthValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            double thickness = this.basket.Parameters.Thickness <
                Double.Epsilon ? this.basket.Parameters.ThicknessOriginal : this.basket.Parameters.Thickness;

            double widthOut = Convert.ToDouble(this.nupTopWidth.Value) - thickness;

            this.basket.Parameters.EdgeTop.WidthOut = widthOut;

            if (buttonXLink.Checked)
            {
                isChanging = true;
                // The bottom box receives the same total width, so both edges store the same
                // WidthOut.
                this.nupBottomWidth.Value = this.nupTopWidth.Value;
                this.basket.Parameters.EdgeBottom.WidthOut = this.basket.Parameters.EdgeTop.WidthOut;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the interpolate switch; InterpolateX is the only interpolation flag that the
        /// panel controls.
        /// </summary>
        private void nupInterpolateX_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.InterpolateX = this.sbIsInterpolateXEnabled.Value;
            bool getit = this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired by InitializeComponent to the thickness box; it stores the new Thickness, which
        /// later width edits subtract from their box values.
        /// </summary>
        private void nupInterpolateY_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.Thickness = Convert.ToDouble(this.nupThickness.Value);
            this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// This handler and the ones below each write one box into the matching parameter and
        /// recompute; none of them has a linked counterpart.
        /// </summary>
        private void nupDistanceBetweenObjectsY_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.DistanceBetweenObjectsY = Convert.ToDouble(this.nupDistanceBetweenObjectsY.Value);
            this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nupDistanceBetweenObjectsX_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.DistanceBetweenObjectsX = Convert.ToDouble(this.nupDistanceBetweenObjectsX.Value);
            bool getit = this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nupBulge_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.SetBulge(Convert.ToDouble(this.nupBulge.Value));
            bool getit = this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Convert.ToInt32 rounds a decimal to the nearest whole number, with halves going to the
        /// even neighbour.
        /// </summary>
        private void nupCopiesY_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.CopiesY = Convert.ToInt32(this.nupCopiesY.Value);
            bool getit = this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nupCopiesX_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.CopiesX = Convert.ToInt32(this.nupCopiesX.Value);
            bool getit = this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void nupHeight_ValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.SetHeight(Convert.ToDouble(this.nupHeight.Value));
            bool getit = this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void OnGemmedTabClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When editing, the hidden originals are shown again. When adding to the document, they
        /// are deleted so the recomputed ring replaces them. The final compute runs in the
        /// background with the buttons disabled, and the display hooks are removed before it
        /// starts. Without adding, the hooks are removed immediately.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Only an edited piece has a stored Id; when the found object cannot be cast to
            // GemBasket, nothing is shown or deleted.
            if (currentGeometryID != Guid.Empty)
            {
                RhinoGold.Comandos.Gemmed.Basket.GemBasket gBasket = RhinoDoc.ActiveDoc.Objects.Find(currentGeometryID) as RhinoGold.Comandos.Gemmed.Basket.GemBasket;
                if (gBasket != null)
                {
                    // Pieces are shown before any deletion, so on cancel the original set is
                    // visible again just as it was before editing.
                    bool shown = RhinoDoc.ActiveDoc.Objects.Show(currentGeometryID, true);
                    if (gBasket.OtherObjectIds != null)
                    {
                        foreach (Guid id in gBasket.OtherObjectIds)
                        {
                            bool shownalone = RhinoDoc.ActiveDoc.Objects.Show(id, true);
                            if (addToDoc)
                            {
                                // On add, each sibling and then the piece itself are deleted,
                                // because the final compute adds a complete new set.
                                bool deleted = RhinoDoc.ActiveDoc.Objects.Delete(id, true);
                            }
                        }
                    }
                    if (addToDoc)
                    {
                        bool deletedMain = RhinoDoc.ActiveDoc.Objects.Delete(gBasket, true);
                    }
                }
            }

            if (addToDoc)
            {
                progressBarXLoading.Visible = true;
                // Stays true from here on, so no handler recomputes or edits the basket while the
                // worker runs.
                isChanging = true;
                buttonXOK.Enabled = false;
                buttonXCancel.Enabled = false;
                buttonXHelp.Enabled = false;

                // Ring region name and size are read here, before the worker starts, and captured
                // by the lambda, so Compute does not read the ring selector itself.
                string ringName = this.ureRing.GetRegion().Name;
                string ringSize = this.ureRing.GetSize();

                DisplayPipeline.CalculateBoundingBox -= OnDisplayPipelineCalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnDisplayPipelineCalculateBoundingBoxZoomExtents;
                DisplayPipeline.PostDrawObjects -= OnDisplayConduitDrawGeometrysConnect;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (s, args) => Compute(ringName, ringSize);
                worker.RunWorkerCompleted += OnComputeWorkerCompleted;
                // The method returns at once; base.KillControl(true) runs later, in the completion
                // handler.
                worker.RunWorkerAsync();
                return;
            }

            // Cancel path: the hooks are removed and the base class is called with false.
            DisplayPipeline.CalculateBoundingBox -= OnDisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnDisplayPipelineCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= OnDisplayConduitDrawGeometrysConnect;
            base.KillControl(false);
        }

        /// <summary>
        /// Runs when the worker ends, whether or not Compute threw. Removing the hooks a second
        /// time has no effect, because removing a handler that is not attached does nothing. An
        /// exception from Compute is reported by its message, and base.KillControl(true) runs in
        /// either case.
        /// </summary>
        private void OnComputeWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DisplayPipeline.CalculateBoundingBox -= OnDisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnDisplayPipelineCalculateBoundingBoxZoomExtents;
            DisplayPipeline.PostDrawObjects -= OnDisplayConduitDrawGeometrysConnect;
            RhinoDoc.ActiveDoc.Views.Redraw();
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            base.KillControl(true);
        }

        protected override void PresetClick()
        {
            if (basket == null) { return; }

            // The main curve is set before the validity check, because the preset file does not
            // supply the ring radius.
            BasketPreset preset = new BasketPreset(_presetPath);
            // A preset file that yields no parameters is ignored.
            if (preset.Parameters == null) { return; }
            NurbsCurve cMaincurve = new Circle(Plane.WorldZX, this.ureRing.GetRadius()).ToNurbsCurve();
            preset.Parameters.SetMainCurve(cMaincurve);

            // IsValid(false) is checked only after the circle is set; an invalid set leaves both
            // the controls and the basket untouched.
            if (preset.Parameters == null || !preset.Parameters.IsValid(false)) { return; }

            // The controls are filled first under isChanging, and then the preset's own parameter
            // object replaces the basket's, so later handlers change that object.
            SetBasketParameters(preset.Parameters);
            this.basket.Parameters = preset.Parameters;
            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion RhinoGoldUserControl fos

        #region Display

        /// <summary>
        /// Draws the current preview after Rhino's own objects in each view, shading meshes and
        /// Breps with the metal material; any other geometry type, such as an extrusion, is not
        /// drawn.
        /// </summary>
        private void OnDisplayConduitDrawGeometrysConnect(object sender, DrawEventArgs e)
        {
            if (basket == null || basket.GeometryResult == null) { return; }

            foreach (GeometryBase geometry in basket.GeometryResult)
            {
                if (geometry is Mesh)
                {
                    e.Display.DrawMeshShaded(geometry as Mesh, diplayMatirial);
                }
                else if (geometry is Brep)
                {
                    e.Display.DrawBrepShaded(geometry as Brep, diplayMatirial);
                }
            }
        }

        /// <summary>
        /// Adds the preview's bounding box to the zoom extents calculation, so the preview is
        /// framed along with the document objects.
        /// </summary>
        private void OnDisplayPipelineCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            e.IncludeBoundingBox(Extension_Library.RhinoObjects.GetBoundingBox(basket.GeometryResult));
        }

        /// <summary>
        /// Adds the same box to the view's general bounding box, which Rhino uses to place its
        /// clipping planes, so the preview is not clipped.
        /// </summary>
        private void OnDisplayPipelineCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            e.IncludeBoundingBox(Extension_Library.RhinoObjects.GetBoundingBox(basket.GeometryResult));
        }

        #endregion Display

        #region Ring

        private void OnRingChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            // Avoid compute in actions which changes a lot of properties in progress.
            if (basket == null || isChanging) { return; }

            // The new radius from the ring selector gives a new main circle on world ZX; for
            // example, going from radius 8 to radius 9 lengthens the circumference by about 6.28.
            NurbsCurve cMaincurve = new Circle(Plane.WorldZX, this.ureRing.GetRadius()).ToNurbsCurve(); ;
            this.basket.Parameters.SetMainCurve(cMaincurve);
            this.basket.Compute();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the top edge switch; with the link on, the bottom switch and the bottom edge
        /// follow under isChanging.
        /// </summary>
        private void OnsbIsRightEdgeEnabledValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeTop.Enabled = sbTopEdgeEnabled.Value;

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.sbBottomEdgeEnabled.Value = sbTopEdgeEnabled.Value;
                this.basket.Parameters.EdgeBottom.Enabled = sbTopEdgeEnabled.Value;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the bottom edge switch, as the counterpart of the handler above.
        /// </summary>
        private void OnsbIsLeftEdgeEnabledValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            this.basket.Parameters.EdgeBottom.Enabled = sbBottomEdgeEnabled.Value;

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.sbTopEdgeEnabled.Value = sbBottomEdgeEnabled.Value;
                this.basket.Parameters.EdgeTop.Enabled = sbBottomEdgeEnabled.Value;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the bottom width box; it subtracts the thickness in the same way as the top
        /// width handler and, when linked, copies the same total into the top box.
        /// </summary>
        private void OnnupRightWidthValueChanged(object sender, System.EventArgs e)
        {
            if (basket == null || isChanging) { return; }

            double thickness = this.basket.Parameters.Thickness < Double.Epsilon ?
                this.basket.Parameters.ThicknessOriginal : this.basket.Parameters.Thickness;

            double widthOut = Convert.ToDouble(this.nupBottomWidth.Value) - thickness;

            this.basket.Parameters.EdgeBottom.WidthOut = widthOut;

            if (buttonXLink.Checked)
            {
                isChanging = true;
                this.nupTopWidth.Value = this.nupBottomWidth.Value;
                this.basket.Parameters.EdgeTop.WidthOut = this.basket.Parameters.EdgeBottom.WidthOut;
                isChanging = false;
            }

            bool getit = this.basket.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Toggles edge linking; Checked starts true in InitializeComponent, with the lock icon
        /// meaning linked and the unlock icon meaning unlinked. Turning linking on copies no values
        /// across; only later edits are mirrored.
        /// </summary>
        private void buttonXLink_Click(object sender, EventArgs e)
        {
            if (isChanging) { return; }
            buttonXLink.Checked = !buttonXLink.Checked;
            this.buttonXLink.Image = buttonXLink.Checked ? RhinoGold.Properties.Resources.lock24x24 : RhinoGold.Properties.Resources.unlock24x24;
        }

        /// <summary>
        /// Blocked while isChanging is set, which includes the final background compute.
        /// </summary>
        private void buttonXHelp_Click(object sender, EventArgs e)
        {
            if (isChanging) { return; }
            EvroTra.Tools.Help.RunHelp(RhinoGold.StaticResources._2002243007515579);
        }
        #endregion Ring
     }
}
