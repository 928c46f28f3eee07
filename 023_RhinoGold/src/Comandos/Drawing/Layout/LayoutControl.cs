/*
 * Builds drawing pages in Rhino from a paper size the user picks, and decorates the active page
 * with a title, a logo and a background. The page combo and the portrait/landscape buttons feed
 * UpdatePageSize, which stores the page size in millimetres in _sizeA1MilliMeters. A 2, 4, 5 or 8
 * view button passes that size, the combo items and the selected index to the matching Compute
 * routine, then writes the title text on the active page view. The Logo and Background tabs list
 * JPG/PNG thumbnails from folders under the user's theme resources; picking a logo places an image
 * detail in a corner of the active page, and picking a background sets a trace image on the page's
 * main viewport. The two corner fields are shared scratch state: GetPoints or GetTitlePoint writes
 * them, and the consumer reads them straight after. Accept tags the matching pages by appending a
 * suffix to their names, and Cancel closes the untagged ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Extension_Library;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.Properties;
using RhinoGold.UI.Controls;
using EvroTra;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Drawing.Layout
{
	using File = System.IO.File;
	using Transform = Rhino.Geometry.Transform;
	public class LayoutControl : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Sets the text height of the document's current dimension style, commits it and redraws.
		/// AddDetail passes 2% of the shorter page side, so an A4 portrait page (210 x 297) gets
		/// 210 * 0.02 = 4.2.
		/// </summary>
		private static void SetDimensionToText(double textHeight)
		{
			DimensionStyle currentDimensionStyle = RhinoDoc.ActiveDoc.DimStyles.CurrentDimensionStyle;
			currentDimensionStyle.TextHeight = textHeight;
			currentDimensionStyle.CommitChanges();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// The fraction of a page side used for the dimension text height in AddDetail and for the
		/// title text height in AddTitleFromPageView.
		/// </summary>
		private const double DynamicLayoutMarginPercent = 0.02;

		/// <summary>
		/// Holds a corner of the rectangle being placed. GetPoints stores the bottom-right corner
		/// of the logo detail here (lower Y). GetTitlePoint stores the page's far corner (width,
		/// height).
		/// </summary>
		private Point2d _viewportUpRight;
		/// <summary>
		/// Page width and height in millimetres for the selected combo entry, taken from its
		/// CombItemValues with the landscape flag. UpdatePageSize is the only writer, so the field
		/// stays zero until that method succeeds.
		/// </summary>
		private SizeF _sizeA1MilliMeters;
		/// <summary>
		/// The two largest extents of the visible model's bounding box, largest first.
		/// UpdatePageSize fills it only while the real-size checkbox is ticked.
		/// </summary>
		private SizeF _sizeOriginalModelMilliMeters;
		/// <summary>
		/// GetPoints stores the top-left corner of the logo detail here (higher Y), and
		/// CreateDetailFromSize receives it as topLeft. GetTitlePoint sets it to the page origin.
		/// </summary>
		private Point2d _viewportBottomLeft;
		/// <summary>
		/// Image key (the file name) of the selected logo. It stays null until a logo is picked,
		/// and CreateDetailFromSize does nothing while it is null.
		/// </summary>
		private string _logo;
		/// <summary>
		/// File name of the selected background. It is compared with Strings.NoBackground to decide
		/// whether to clear the trace image.
		/// </summary>
		private string _background;

		private IContainer components;
		private ButtonX _button_Help;
		private ButtonX _button_Cancel;
		private ButtonX _button_Accept;
		private SuperTabControl _superTabControl;
		private SuperTabControlPanel _superTabControlPanel_Page;
		private SuperTabItem _superTabItem_Page;
		private SuperTabControlPanel _superTabControlPanel_Logo;
		private SuperTabItem _superTabItem_Logo;
		private ButtonX _button_SizePortrait;
		private ButtonX _button_SizeLandscape;
		private System.Windows.Forms.ComboBox _comb_Page;
		private SuperTabControlPanel _superTabControlPanel_Background;
		private SuperTabItem _superTabItem_Background;
		private System.Windows.Forms.ListView _listView_Logo;
		private System.Windows.Forms.ImageList _imageList_Logo;
		private System.Windows.Forms.ListView _listView_Background;
		private System.Windows.Forms.ImageList _imageList_Background;
		private ButtonX _button_8Views;
		private ButtonX _button_5Views;
		private ButtonX _button_4Views;
		private ButtonX _button_2Views;
		private ButtonX _button_AddLogo;
		private ButtonX _button_AddBackground;
		private System.Windows.Forms.TextBox _text_Title;
		private System.Windows.Forms.CheckBox _checkBox_OriginalModelSize;
		private DevComponents.DotNetBar.Controls.GroupPanel _groupPanel_Title;
		private DevComponents.DotNetBar.Controls.GroupPanel _groupPanel_Layout;
		private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel_Layout;
		private DevComponents.DotNetBar.Controls.GroupPanel _groupPanel_Page;
		/// <summary>
		/// Ids of the title text objects added by AddTitleFromPageView. Ids are only appended to
		/// this list.
		/// </summary>
		private List<Guid> _titleObjectsIds = new List<Guid>();

		/// <summary>
		/// The order matters. InitializeComponent wires SelectedIndexChanged to UpdatePageSize
		/// before FillCombComboBox adds the entries. Setting index 4 (the fifth entry, DIN A4) then
		/// immediately fills _sizeA1MilliMeters.
		/// </summary>
		public LayoutControl()
		{
		    this.InitializeComponent();
		    this.InitializeResources();
		    this.FillCombComboBox();

		    int defaultCombItem = 4;
		    this._comb_Page.SelectedIndex = defaultCombItem;

		    // The default title is the document's file name without folder or extension.
		    string filename = Path.GetFileNameWithoutExtension(RhinoDoc.ActiveDoc.Path);
		    this._text_Title.Text = filename;
		}

		/// <summary>
		/// Scales an image to fit inside width x height while keeping its aspect ratio. It centres
		/// the image and pads the rest with white. Example: a 128 x 64 image into 64 x 64 gives
		/// percentWidth 0.5 and percentHeight 1, so the width ratio wins. The result is drawn 64 x
		/// 32 at y = (64 - 32) / 2 = 16.
		/// </summary>
		public static Image FixedSize(Image imgPhoto, int width, int height)
		{
		    int sourceWidth = imgPhoto.Width;
		    int sourceHeight = imgPhoto.Height;
		    int destX = 0;
		    int destY = 0;
		    float percent;
		    float percentWidth = (float)width / (float)sourceWidth;
		    float percentHeight = (float)height / (float)sourceHeight;
		    // The smaller ratio is the one that lets the whole image fit. Only the axis that ends
		    // up shorter than the target gets a centring offset.
		    if (percentHeight < percentWidth)
		    {
		        percent = percentHeight;
		        destX = Convert.ToInt16((width - sourceWidth * percent) / 2f);
		    }
		    else
		    {
		        percent = percentWidth;
		        destY = Convert.ToInt16((height - sourceHeight * percent) / 2f);
		    }
		    int destWidth = (int)(sourceWidth * percent);
		    int destHeight = (int)(sourceHeight * percent);
		    // The caller owns the new 24-bit bitmap. The source image is only read, so the caller
		    // may dispose it afterwards.
		    Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
		    bitmap.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);
		    Graphics graphics = Graphics.FromImage(bitmap);
		    graphics.Clear(Color.White);
		    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
		    graphics.DrawImage(imgPhoto, new Rectangle(destX, destY, destWidth, destHeight), new Rectangle(0, 0, sourceWidth, sourceHeight), GraphicsUnit.Pixel);
		    graphics.Dispose();
		    return bitmap;
		}

		/// <summary>
		/// Adds a detail view between the two page points and makes it active. If a camera position
		/// is given, it sets the camera there and sets the direction to that position's own vector.
		/// It applies the display mode to both the page's active viewport and the detail, commits,
		/// zooms to extents, and returns to the page. It returns null, leaving the page untouched,
		/// when AddDetailView fails.
		/// </summary>
		public static DetailViewObject AddDetail(RhinoPageView pageview, Point2d topLeft, Point2d bottomRight, Point3d cameraPostion, DefinedViewportProjection viewportProjection, DisplayModeDescription displayMode)
		{
		    DetailViewObject detailViewObject = pageview.AddDetailView("Detail", topLeft, bottomRight, viewportProjection);
		    if (detailViewObject == null)
		    {
		        return null;
		    }
		    pageview.SetActiveDetail(detailViewObject.Id);
		    if (cameraPostion != Point3d.Unset)
		    {
		        detailViewObject.Viewport.SetCameraLocation(cameraPostion, false);
		        Vector3d direction = new Vector3d(cameraPostion);
		        detailViewObject.Viewport.SetCameraDirection(direction, true);
		    }
		    if (displayMode != null)
		    {
		        pageview.ActiveViewport.DisplayMode = displayMode;
		        detailViewObject.Viewport.DisplayMode = displayMode;
		    }
		    detailViewObject.CommitViewportChanges();
		    detailViewObject.Viewport.ZoomExtents();
		    pageview.SetPageAsActive();
		    RhinoDoc.ActiveDoc.Views.ActiveView = pageview;
		    // The dimension text height is 2% of whichever page side is shorter.
		    SetDimensionToText(pageview.PageHeight < pageview.PageWidth ? pageview.PageHeight * DynamicLayoutMarginPercent : pageview.PageWidth * DynamicLayoutMarginPercent);
		    RhinoDoc.ActiveDoc.Views.Redraw();
		    return detailViewObject;
		}

		/// <summary>
		/// Returns a size with the image's aspect ratio that fills the given width, or the given
		/// height for portrait and square images. Example: a 400 x 200 file with width 40 gives 40
		/// / 400 * 200 = 20. The parameters are double, so the division is not truncated before the
		/// cast.
		/// </summary>
		public Size SizeImage(string logoPath, double width, double height)
		{
		    Size size = default(Size);
		    // Opens the file to read its pixel dimensions. A missing or unreadable file throws
		    // here.
		    using (Bitmap bitmap = new Bitmap(logoPath))
		    {
		        if (bitmap.Width > bitmap.Height)
		        {
		            size.Width = (int)width;
		            size.Height = (int)(width / bitmap.Width * bitmap.Height);
		        }
		        else
		        {
		            size.Height = (int)height;
		            size.Width = (int)(height / bitmap.Height * bitmap.Width);
		        }
		    }
		    return size;
		}

        /// <summary>
        /// Acts on pages whose names contain either localized page name. Cancel (validate false)
        /// closes them, and Accept (validate true) appends sPageDELETE to their names. In both
        /// branches, pages already carrying that suffix are skipped, so pages accepted earlier
        /// survive a later cancel.
        /// </summary>
        public override void KillControl(bool validate)
        {
            RhinoPageView[] pageViews = RhinoDoc.ActiveDoc.Views.GetPageViews();

            if (!validate)
            {
                foreach(RhinoPageView p in pageViews)
                {
                    if (p.PageName.Contains(Localize.sPageDefaultName) || p.PageName.Contains(Localize.PageName))
                    {
                        if (!p.PageName.Contains(Localize.sPageDELETE))
                        {
                            p.Close();
                        }
                    }
                }
            } else
            {
                foreach (RhinoPageView p in pageViews)
                {
                    if (p.PageName.Contains(Localize.sPageDefaultName) || p.PageName.Contains(Localize.PageName))
                    {
                        if (!p.PageName.Contains(Localize.sPageDELETE))
                        {
                            p.PageName += Localize.sPageDELETE;
                        }
                    }
                }

            }
            base.KillControl(true);
        }

        /// <summary>
        /// Fills both thumbnail lists before calling the base OnLoad.
        /// </summary>
        protected override void OnLoad(EventArgs e){
		    this.FillLogoList();
		    this.FillBackgroundList();
		    base.OnLoad(e);
		}

		/// <summary>
		/// Formats a combo label, for example "A4 Vertical - (210x297mm)". The RA and Inch variants
		/// below produce the same format.
		/// </summary>
		private static string CreateCombStr(string subtitle, int milliwidth, int millieight)
		{
		    return $"{subtitle} - ({milliwidth}x{millieight}mm)";
		}

		private static string CreateCombStrRA(string subtitle, int milliwidth, int millieight)
		{
		    return $"{subtitle} - ({milliwidth}x{millieight}mm)";
		}

		private static string CreateCombStrInch(string subtitle, int milliwidth, int millieight)
		{
		    return $"{subtitle} - ({milliwidth}x{millieight}mm)";
		}

		/// <summary>
		/// Replaces the designer's fixed English texts with localized ones. The view buttons keep
		/// their numeric prefix.
		/// </summary>
		private void InitializeResources()
		{
		    this._button_SizePortrait.Text = Localize.sPortrait;
		    this._button_SizeLandscape.Text = Localize.sLandscape;
		    SetTopic(Localize.sDynamic_Layout);

		    this._button_2Views.Text = "2 " + Localize.sViews;
		    this._button_4Views.Text = "4 " + Localize.sViews;
		    this._button_5Views.Text = "5 " + Localize.sViews;
		    this._button_8Views.Text = "8 " + Localize.sViews;

		    this._superTabItem_Page.Tooltip = Localize.sPage;
		    this._superTabItem_Background.Tooltip = Localize.sBackground;
		    this._superTabItem_Logo.Tooltip = Localize.sLogo;

		    System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip {
		        AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true
		    };
		    toolTip.SetToolTip(this._button_Accept, Localize.sOK);
		    toolTip.SetToolTip(this._button_Help, Localize.sHelp);
		    toolTip.SetToolTip(this._button_Cancel, Localize.sCancel);
		    toolTip.SetToolTip(this._button_AddLogo, Localize.sAdd_Logo);
		    toolTip.SetToolTip(this._button_AddBackground, Localize.sAdd_Background);
		}

		/// <summary>
		/// Rebuilds the logo thumbnails from the theme resources Logo folder, creating the folder
		/// when it is missing. Each .jpg or .png file becomes a 64 x 64 letterboxed thumbnail. Its
		/// file name serves as image key, item name and text, and the selection handler reads it
		/// back through ImageKey.
		/// </summary>
		private void FillLogoList()
		{
		    this._imageList_Logo.Images.Clear();
		    this._listView_Logo.Items.Clear();

		    string logoPath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, Folders.ThemeResources, Folders.Logo);
		    if (!Directory.Exists(logoPath)) {
		        Directory.CreateDirectory(logoPath);
		    }

		    foreach (string file in Directory.GetFileSystemEntries(logoPath))
		    {
		        string extension = Path.GetExtension(file);
		        if (extension != null) {
		            string toLower = extension.ToLower();
		            if (toLower.Contains(".jpg") || toLower.Contains(".png")) {
		                string key = Path.GetFileName(file);
		                // The source bitmap can be disposed here because FixedSize draws it into a
		                // new bitmap.
		                using (Bitmap bitmap = new Bitmap(file)) {
		                    Image object2 = FixedSize(bitmap, 64, 64);
		                    _imageList_Logo.Images.Add(key, object2);
		                    _listView_Logo.Items.Add(key, key, key);
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// Same as FillLogoList but for the background folder. Here the item's name is the full
		/// path, while its text and image key are still the bare file name.
		/// </summary>
		private void FillBackgroundList()
		{
		    this._imageList_Background.Images.Clear();
		    this._listView_Background.Items.Clear();

		    string backgroundPath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, Folders.ThemeResources, Folders.HojaFondo);
		    if (!Directory.Exists(backgroundPath)) {
		        Directory.CreateDirectory(backgroundPath);
		    }

		    foreach (string file in Directory.GetFileSystemEntries(backgroundPath))
		    {
		        string extension = Path.GetExtension(file);
		        if (extension != null) {
		            string toLower = extension.ToLower();
		            if (toLower.Contains(".jpg") || toLower.Contains(".png")) {
		                string key = Path.GetFileName(file);
		                using (Bitmap bitmap = new Bitmap(file)) {
		                    Image object2 = FixedSize(bitmap, 64, 64);
		                    _imageList_Background.Images.Add(key, object2);
		                    _listView_Background.Items.Add(file, key, key);
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// The order of these entries is part of the contract. The constructor selects index 4 (DIN
		/// A4), and the view buttons pass the index and the whole item collection to Compute. Each
		/// Tag holds the portrait width and height in millimetres, which UpdatePageSize reads.
		/// </summary>
		private void FillCombComboBox()
		{

		    _comb_Page.Items.Add(new ComboBoxItem("DIN A0", CreateCombStr("A0 Vertical", 841, 1189))
		    {
		        Tag = new CombItemValues(841,1189)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DIN A1", CreateCombStr("A1 Vertical", 594, 841))
		    {
		        Tag = new CombItemValues(594, 841)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DIN A2", CreateCombStr("A2 Vertical", 420, 594))
		    {
		        Tag = new CombItemValues(420, 594)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DIN A3", CreateCombStr("A3 Vertical", 297, 420))
		    {
		        Tag = new CombItemValues(297, 420)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DIN A4", CreateCombStr("A4 Vertical", 210, 297))
		    {
		        Tag = new CombItemValues(210, 297)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DIN A5", CreateCombStr("A5 Vertical", 148, 210))
		    {
		        Tag = new CombItemValues(148, 210)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DIN A6", CreateCombStr("A6 Vertical", 105, 148))
		    {
		        Tag = new CombItemValues(105, 148)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINB0", CreateCombStr("B0 Vertical", 1000, 1414))
		    {
		        Tag = new CombItemValues(1000, 1414)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINB1", CreateCombStr("B1 Vertical", 707, 1000))
		    {
		        Tag = new CombItemValues(707, 1000)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINB2", CreateCombStr("B2 Vertical", 500, 707))
		    {
		        Tag = new CombItemValues(500, 707)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINB3", CreateCombStr("B3 Vertical", 353, 500))
		    {
		        Tag = new CombItemValues(353, 500)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINB4", CreateCombStr("B4 Vertical", 250, 353))
		    {
		        Tag = new CombItemValues(250, 353)
		    });
		    _comb_Page.Items.Add(new ComboBoxItem("DINB5", CreateCombStr("B5 Vertical", 176, 250))
		    {
		        Tag = new CombItemValues(176, 250)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINB6", CreateCombStr("B6 Vertical", 125, 176))
		    {
		        Tag = new CombItemValues(125, 176)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ISOC0", CreateCombStr("C0 Vertical", 917, 1297))
		    {
		        Tag = new CombItemValues(917, 1297)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ISOC1", CreateCombStr("C1 Vertical", 648, 917))
		    {
		        Tag = new CombItemValues(648, 917)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ISOC2", CreateCombStr("C2 Vertical", 458, 648))
		    {
		        Tag = new CombItemValues(458, 648)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ISOC3", CreateCombStr("C3 Vertical", 324, 458))
		    {
		        Tag = new CombItemValues(324, 458)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ISOC4", CreateCombStr("C4 Vertical", 229, 324))
		    {
		        Tag = new CombItemValues(229, 324)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ISOC5", CreateCombStr("C5 Vertical", 162, 229))
		    {
		        Tag = new CombItemValues(162, 229)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ISOC6", CreateCombStr("C6 Vertical", 114, 162))
		    {
		        Tag = new CombItemValues(114, 162)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA0", CreateCombStrRA("RA0 Vertical", 1030,
		        1456))
		    {
		        Tag = new CombItemValues(1030,1456)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA1", CreateCombStrRA("RA1 Vertical", 728,
		        1030))
		    {
		        Tag = new CombItemValues(728, 1030)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA2", CreateCombStrRA("RA2 Vertical", 515,
		        728))
		    {
		        Tag = new CombItemValues(515, 728)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA3", CreateCombStrRA("RA3 Vertical", 364,
		        515))
		    {
		        Tag = new CombItemValues(364, 515)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA4", CreateCombStrRA("RA4 Vertical", 257,
		        364))
		    {
		        Tag = new CombItemValues(257, 364)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA5", CreateCombStrRA("RA5 Vertical", 182,
		        257))
		    {
		        Tag = new CombItemValues(182, 257)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA6", CreateCombStrRA("RA6 Vertical", 128,
		        182))
		    {
		        Tag = new CombItemValues(128, 182)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA7", CreateCombStrRA("RA7 Vertical", 91,
		        128))
		    {
		        Tag = new CombItemValues(91, 128)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA8", CreateCombStrRA("RA8 Vertical", 64, 91))
		    {
		        Tag = new CombItemValues(64, 91)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA9", CreateCombStrRA("RA9 Vertical", 45, 64))
		    {
		        Tag = new CombItemValues(45, 64)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("DINRA10", CreateCombStrRA("RA10 Vertical", 35, 45))
		    {
		        Tag = new CombItemValues(35, 45)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ANSI A", CreateCombStrInch("Ansi A Vertical", 216, 279))
		    {
		        Tag = new CombItemValues(216, 279)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ANSI B", CreateCombStrInch("Ansi B Vertical", 279, 432))
		    {
		        Tag = new CombItemValues(279, 432)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ANSI C", CreateCombStrInch("Ansi C Vertical", 432, 559))
		    {
		        Tag = new CombItemValues(432, 559)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ANSI D", CreateCombStrInch("Ansi D Vertical", 559, 864))
		    {
		        Tag = new CombItemValues(559, 864)
		    });

		    _comb_Page.Items.Add(new ComboBoxItem("ANSI E", CreateCombStrInch("Ansi E Vertical", 864, 1118))
		    {
		        Tag = new CombItemValues(864, 1118)
		    });
		}

		/// <summary>
		/// Places the selected logo as a trace image inside a new detail between the two page
		/// points. The image sits on a world XY plane centred at (0, -1000). Example with the A4
		/// portrait corners from GetPoints, topLeft (167, 43) and bottomRight (209, 1): the size is
		/// 42 x 42, the plane origin is (-21, -1021) and the opposite corner is (21, -979).
		/// </summary>
		private void CreateDetailFromSize(RhinoPageView rhinoLayout, Point2d topLeft, Point2d bottomRight, DisplayModeDescription displayMode)
		{
		    if (_logo == null)
		    {
		        return;
		    }
		    DetailViewObject detailViewObject = rhinoLayout.AddDetailView(Localize.sImage_, topLeft, bottomRight, DefinedViewportProjection.None);
		    rhinoLayout.SetActiveDetail(detailViewObject.Id);
		    Transform translation = Transform.Translation(0, -1000, 0);
		    double sizeModelY = topLeft.Y - bottomRight.Y;
		    double sizeModelX = bottomRight.X - topLeft.X;

		    Plane p = Plane.WorldXY;
		    p.OriginX = -(sizeModelX/2);
		    p.OriginY = -(sizeModelY/2);
		    // The translation moves the plane's origin 1000 units down in Y.
		    p.Transform(translation);
		    Point3d pt1 = new Point3d(p.OriginX + sizeModelX, p.OriginY + sizeModelY, 0);
		    string imageFilePath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, Folders.ThemeResources, Folders.Logo, _logo);
		    // The image is fitted into the detail's size with its own aspect ratio.
		    Size sizeImage = SizeImage(imageFilePath, sizeModelX, sizeModelY);
		    detailViewObject.Viewport.SetTraceImage(imageFilePath, p, sizeImage.Width, sizeImage.Height, false, false);
		    List<Guid> oldObjectIds = new List<Guid>();
		    // Temporarily hides every visible object and adds two points at the image corners.
		    // This makes ZoomExtents frame the image area rather than the model. The hidden
		    // objects are shown again right after the zoom.
		    foreach (RhinoObject current in RhinoDoc.ActiveDoc.Objects)
		    {
		        if (!current.IsHidden)
		        {
		            oldObjectIds.Add(current.Id);
		            RhinoDoc.ActiveDoc.Objects.Hide(current, false);
		        }
		    }
		    Guid originPointId = RhinoDoc.ActiveDoc.Objects.AddPoint(p.Origin);
		    Guid cornerPointId = RhinoDoc.ActiveDoc.Objects.AddPoint(pt1);
		    detailViewObject.Viewport.ZoomExtents();
		    foreach (Guid objectId in oldObjectIds)
		    {
		        RhinoDoc.ActiveDoc.Objects.Show(objectId, true);
		    }
		    if (displayMode != null)
		    {
		        rhinoLayout.ActiveViewport.DisplayMode = displayMode;
		        detailViewObject.Viewport.DisplayMode = displayMode;
		    }

		    detailViewObject.CommitViewportChanges();
		    // The temporary corner points are deleted only after the viewport changes are
		    // committed, so the framing survives.
		    RhinoDoc.ActiveDoc.Objects.Delete(originPointId, true);
		    RhinoDoc.ActiveDoc.Objects.Delete(cornerPointId, true);
		    rhinoLayout.SetPageAsActive();
		    RhinoDoc.ActiveDoc.Views.ActiveView = rhinoLayout;
		    RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Only the page view that is currently active is changed. The NoBackground key clears its
		/// trace image. Any other key stretches the file over a page-sized rectangle (sides rounded
		/// to whole units) anchored at the world origin.
		/// </summary>
		private void ChangeTraceImageBackground()
		{
		    RhinoPageView[] pageViews = RhinoDoc.ActiveDoc.Views.GetPageViews();

		    foreach (RhinoPageView current in pageViews)
		    {
		        if (current == RhinoDoc.ActiveDoc.Views.ActiveView)
		        {
		            if (_background == Strings.NoBackground)
		            {
		                current.MainViewport.ClearTraceImage();
		            }
		            else
		            {
		                Size size = new Size
		                {
		                    Width = Convert.ToInt32(current.PageWidth),
		                    Height = Convert.ToInt32(current.PageHeight)
		                };
		                string imageFilePath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, Folders.ThemeResources, Folders.HojaFondo, _background);
		                current.MainViewport.SetTraceImage(imageFilePath, Plane.WorldXY, size.Width, size.Height, false, false);
		            }

		            RhinoDoc.ActiveDoc.Views.Redraw();
		        }
		    }
		}

		private void UpdatePageSize(object sender, EventArgs e)
		{
		    UpdatePageSize();
		}

		/// <summary>
		/// Returns early on a negative index, or when the selected item or its Tag is missing or of
		/// the wrong type. In those cases _sizeA1MilliMeters keeps its previous value.
		/// </summary>
		private void UpdatePageSize()
		{
		    if (_comb_Page.SelectedIndex < 0)
		    {
		        return;
		    }
		    if (_comb_Page.SelectedIndex > _comb_Page.Items.Count)
		    {
		        return;
		    }

		    // When real size is ticked, the model size is refreshed first from the visible
		    // bounding box, even if a later guard returns.
		    if (_checkBox_OriginalModelSize.Checked)
		    {
		        BoundingBox bb = RhinoDoc.ActiveDoc.Objects.BoundingBoxVisible;

		        var max = bb.Max;
		        var min = bb.Min;

		        var sizeX = (float) Math.Abs(max.X-min.X);
		        var sizeY = (float)Math.Abs(max.Y - min.Y);
		        var sizeZ = (float)Math.Abs(max.Z - min.Z);

		        // Keeps the largest extent as the width and the larger of the other two as the
		        // height. Example: extents 30 x 10 x 20 give X largest and Z greater than Y, so
		        // the result is (30, 20).
		        if (sizeX >= sizeY && sizeX >= sizeZ)
		        {
		            if (sizeY >= sizeZ)
		                _sizeOriginalModelMilliMeters = new SizeF(sizeX, sizeY);
		            else
		                _sizeOriginalModelMilliMeters = new SizeF(sizeX, sizeZ);

		        } else if (sizeY >= sizeX && sizeY >= sizeZ)
		        {
		            if (sizeX >= sizeZ)
		                _sizeOriginalModelMilliMeters = new SizeF(sizeY, sizeX);
		            else
		                _sizeOriginalModelMilliMeters = new SizeF(sizeY, sizeZ);

		        } else
		        {
		            if (sizeX >= sizeY)
		                _sizeOriginalModelMilliMeters = new SizeF(sizeZ, sizeX);
		            else
		                _sizeOriginalModelMilliMeters = new SizeF(sizeZ, sizeY);

		        }

		    }

		    ComboBoxItem item = _comb_Page.Items[_comb_Page.SelectedIndex] as ComboBoxItem;

		    if (item == null)
		    {
		        return;
		    }
		    if (item.Tag == null) {
		        return;
		    }

		    CombItemValues cv = item.Tag as CombItemValues;
		    if (cv == null)
		    {
		        return;
		    }

		    // The landscape button's state decides the orientation passed to GetValues.
		    _sizeA1MilliMeters = cv.GetValues(this._button_SizeLandscape.Checked);
		}

		/// <summary>
		/// Acts only on exactly one selected logo. It stores that logo's file name and places it in
		/// the corner of the active page view, with page sides rounded to integers.
		/// </summary>
		private void listView_Logo_SelectedIndexChanged(object sender, EventArgs e)
		{
		    if (_listView_Logo.SelectedIndices.Count != 1)
		    {
		        return;
		    }
		    string text = _listView_Logo.Items[_listView_Logo.SelectedIndices[0]].ImageKey;
		    _logo = text;

		    RhinoPageView[] pageViews = RhinoDoc.ActiveDoc.Views.GetPageViews();

		    foreach (RhinoPageView current in pageViews)
		    {
		        if (current == RhinoDoc.ActiveDoc.Views.ActiveView)
		        {
		            Size size = new Size();
		            size.Width = Convert.ToInt32(current.PageWidth);
		            size.Height = Convert.ToInt32(current.PageHeight);
		            GetPoints(size);
		            CreateDetailFromSize(current, _viewportBottomLeft,_viewportUpRight,null);
		        }
		    }
		}

		/// <summary>
		/// Computes a square detail one fifth of the shorter page side, set 1 unit in from the
		/// right and bottom edges. Example: a 210 x 297 page gives 210 / 5 = 42, so the corners are
		/// (167, 43) and (209, 1). The division is integer division.
		/// </summary>
		private void GetPoints(Size pageSize)
		{
		    int element = pageSize.Height;
		    if (element > pageSize.Width)
		    {
		        element = pageSize.Width;
		    }

		    int detailSize = (element/5);

		    Size detailViewPortSize = new Size(detailSize, detailSize);

		    double x = pageSize.Width - detailViewPortSize.Width - 1;
		    double y = detailViewPortSize.Width + 1;
		    double x2 = pageSize.Width- 1;
		    double y2 = 1;

		    _viewportBottomLeft = new Point2d((int)x,(int)y);
		    _viewportUpRight = new Point2d((int)x2, (int)y2);
		}

		/// <summary>
		/// Acts only on exactly one selected background, then applies it to the active page.
		/// </summary>
		private void listView_Background_SelectedIndexChanged(object sender, EventArgs e)
		{
		    if (_listView_Background.SelectedIndices.Count != 1)
		    {
		        return;
		    }
		    string text = _listView_Background.Items[_listView_Background.SelectedIndices[0]].ImageKey;
		    _background = text;
		    ChangeTraceImageBackground();
		}

		private void _button_Accept_Click(object sender, EventArgs e)
		{
		    KillControl(true);
		}

		private void _button_Help_Click(object sender, EventArgs e)
		{
		    EvroTra.Tools.Help.RunHelp();
		}

		private void _button_Cancel_Click(object sender, EventArgs e)
		{
		    KillControl(false);
		}

		/// <summary>
		/// With real size ticked, UpdatePageSize runs first so the model size reflects the objects
		/// visible now. Otherwise an empty size and false are passed. In both cases the title is
		/// then written on whichever page view is active afterwards.
		/// </summary>
		private void _button_2Views_Click(object sender, EventArgs e)
		{
		    System.Windows.Forms.ComboBox.ObjectCollection items = _comb_Page.Items;
		    int selectedIndex = _comb_Page.SelectedIndex;
		    int itemCount = _comb_Page.Items.Count;
		    bool selectedPortrait = _button_SizePortrait.Checked;
		    if (_checkBox_OriginalModelSize.Checked)
		    {
		        this.UpdatePageSize();
		        Compute.Compute2Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, true, _sizeOriginalModelMilliMeters);
		    }
		    else
		    {
		        Compute.Compute2Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, false, default(SizeF));
		    }
		    UpdateTitle();
		}

		/// <summary>
		/// Same flow as the 2-view button, using Compute4Views.
		/// </summary>
		private void _button_4Views_Click(object sender, EventArgs e)
		{
		    System.Windows.Forms.ComboBox.ObjectCollection items = _comb_Page.Items;
		    int selectedIndex = _comb_Page.SelectedIndex;
		    int itemCount = _comb_Page.Items.Count;
		    bool selectedPortrait = _button_SizePortrait.Checked;

		    if (_checkBox_OriginalModelSize.Checked)
		    {
		        this.UpdatePageSize();
		        Compute.Compute4Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, true, _sizeOriginalModelMilliMeters);
		    }
		    else
		    {
		        Compute.Compute4Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, false, default(SizeF));
		    }
		    UpdateTitle();
		}

		/// <summary>
		/// Same flow as the 2-view button, using Compute5Views.
		/// </summary>
		private void _button_5Views_Click(object sender, EventArgs e)
		{
		    System.Windows.Forms.ComboBox.ObjectCollection items = _comb_Page.Items;
		    int selectedIndex = _comb_Page.SelectedIndex;
		    int itemCount = _comb_Page.Items.Count;
		    bool selectedPortrait = _button_SizePortrait.Checked;

		    if (_checkBox_OriginalModelSize.Checked)
		    {
		        this.UpdatePageSize();
		        Compute.Compute5Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, true, _sizeOriginalModelMilliMeters);
		    }
		    else
		    {
		        Compute.Compute5Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, false, default(SizeF));
		    }
		    UpdateTitle();
		}

		/// <summary>
		/// Same flow as the 2-view button, using Compute8Views.
		/// </summary>
		private void _button_8Views_Click(object sender, EventArgs e)
		{
		    System.Windows.Forms.ComboBox.ObjectCollection items = _comb_Page.Items;
		    int selectedIndex = _comb_Page.SelectedIndex;
		    int itemCount = _comb_Page.Items.Count;
		    bool selectedPortrait = _button_SizePortrait.Checked;
		    if (_checkBox_OriginalModelSize.Checked)
		    {
		        this.UpdatePageSize();
		        Compute.Compute8Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, true, _sizeOriginalModelMilliMeters);
		    }
		    else
		    {
		        Compute.Compute8Views(_sizeA1MilliMeters, selectedPortrait, itemCount, selectedIndex, items, false, default(SizeF));
		    }
		    UpdateTitle();
		}

		/// <summary>
		/// Makes the two orientation buttons behave as a pair, so exactly one is checked. It then
		/// recomputes the page size for the new orientation.
		/// </summary>
		private void _button_SizeLandscape_Click(object sender, EventArgs e)
		{
		    if (!_button_SizeLandscape.Checked)
		    {
		        _button_SizeLandscape.Checked = true;
		        _button_SizePortrait.Checked = false;
		    }

		    UpdatePageSize();
		}

		/// <summary>
		/// Mirror of the landscape handler. A click on the already checked button only recomputes
		/// the size.
		/// </summary>
		private void _button_SizePortrait_Click(object sender, EventArgs e)
		{
		    if (!_button_SizePortrait.Checked)
		    {
		        _button_SizeLandscape.Checked = false;
		        _button_SizePortrait.Checked = true;
		    }

		    UpdatePageSize();
		}

		/// <summary>
		/// Copies the chosen image into the Logo folder, overwriting a file of the same name.
		/// </summary>
		private void _button_AddLogo_Click(object sender, EventArgs e)
		{
		    OpenFileDialog dialog = new OpenFileDialog
		    {
		        Filter = Strings.OpenFileDialogFilter
		    };
		    if (dialog.ShowDialog() == DialogResult.OK)
		    {
		        AttachFile(dialog.FileName, Folders.Logo);
		    }
		}

		/// <summary>
		/// Copies the chosen image into the background folder. The dialog requires the file to
		/// exist.
		/// </summary>
		private void _button_AddBackground_Click(object sender, EventArgs e)
		{
		    OpenFileDialog dialog = new OpenFileDialog
		    {
		        Filter = Strings.OpenFileDialogFilter,
		        CheckFileExists = true
		    };
		    if (dialog.ShowDialog() == DialogResult.OK)
		    {
		        AttachFile(dialog.FileName, Folders.HojaFondo);
		    }
		}

		/// <summary>
		/// Skips an empty title. For the active page it sets the corners to the whole page and adds
		/// the title text. Each call adds another text object.
		/// </summary>
		private void UpdateTitle()
		{
		    if (Primitives.IsNullOrEmpty(_text_Title.Text))
		    {
		        return;
		    }
		    RhinoPageView[] pageViews = RhinoDoc.ActiveDoc.Views.GetPageViews();
		    RhinoPageView[] array = pageViews;
		    for (int i = 0; i < array.Length; i++)
		    {
		        RhinoPageView current = array[i];
		        if (current == RhinoDoc.ActiveDoc.Views.ActiveView)
		        {
		            Size size = new Size();
		            size.Width = Convert.ToInt32(current.PageWidth);
		            size.Height = Convert.ToInt32(current.PageHeight);
		            GetTitlePoint(size);
		            AddTitleFromPageView();
		        }
		    }
		}

		/// <summary>
		/// Spans the full page, from the origin to (width, height).
		/// </summary>
		private void GetTitlePoint(Size areaSize)
		{
		    _viewportBottomLeft = new Point2d(0, 0);
		    _viewportUpRight = new Point2d(areaSize.Width, areaSize.Height);
		}

		/// <summary>
		/// The text height is 2% of the larger side of the selected paper size (not of the page
		/// view's own size), inset by half that height from the top-left. Example: A4 portrait
		/// gives val = 297 * 0.02 = 5.94 and offset 2.97, so the origin is (2.97, 297 - 5.94 - 2.97
		/// = 288.09).
		/// </summary>
		private void AddTitleFromPageView()
		{
		    string text = _text_Title.Text;
		    double val;
		    if (_sizeA1MilliMeters.Width > _sizeA1MilliMeters.Height)
		    {
		        val = _sizeA1MilliMeters.Width * DynamicLayoutMarginPercent;
		    }
		    else
		    {
		        val = _sizeA1MilliMeters.Height * DynamicLayoutMarginPercent;
		    }
		    var offset = val/2;
		    // Uses the active viewport's construction plane for orientation and moves only its
		    // origin.
		    Plane p = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
		    Point3d origin = new Point3d(_viewportBottomLeft.X + offset, _viewportUpRight.Y - val - offset, 0);
		    p.Origin = origin;
		    Guid oid = RhinoDoc.ActiveDoc.Objects.AddText(text, p, val, RhinoGoldSettings.Settings.MasterText, false, false);
		    // An empty id means AddText failed, so nothing is recorded and no redraw happens.
		    if (oid != Guid.Empty)
		    {
		        _titleObjectsIds.Add(oid);
		        RhinoDoc.ActiveDoc.Views.Redraw();
		    }
		}

		private void _text_Title_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Ticking or unticking real size immediately recomputes the stored sizes.
		/// </summary>
		private void _checkBox_OriginalModelSize_CheckedChanged(object sender, EventArgs e)
		{
		    UpdatePageSize();
		}

		/// <summary>
		/// Copies the file into the named theme folder, overwriting any same-named file. Both lists
		/// are then rebuilt, whichever folder was used.
		/// </summary>
		private void AttachFile(string file, string folderName)
		{
		    string path = Path.GetFileName(file);
		    string text = Path.Combine(Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, Folders.ThemeResources, folderName), path);
		    File.Copy(file, text, true);
		    this.FillLogoList();
		    this.FillBackgroundList();
		}

		/// <summary>
		/// Owner-draws each combo entry centred in its bounds. Selected entries use the system
		/// highlight text brush, and index -1 (no item) draws only the background.
		/// </summary>
		private void comb_page_DrawItem(object sender, DrawItemEventArgs e)
		{
		    System.Windows.Forms.ComboBox comboBox = sender as System.Windows.Forms.ComboBox;
		    if (comboBox != null)
		    {
		        e.DrawBackground();
		        if (e.Index >= 0)
		        {
		            StringFormat stringFormat = new StringFormat();
		            stringFormat.LineAlignment = StringAlignment.Center;
		            stringFormat.Alignment = StringAlignment.Center;
		            Brush brush = new SolidBrush(comboBox.ForeColor);
		            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
		            {
		                brush = SystemBrushes.HighlightText;
		            }
		            e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, stringFormat);
		        }
		    }
		}

		/// <summary>
		/// Applies the shared group panel style once the control has loaded.
		/// </summary>
		private void LayoutControl_Load(object sender, EventArgs e)
		{
		    ControlHelper.ApplyStyle(_groupPanel_Page);
		    ControlHelper.ApplyStyle(_groupPanel_Layout);
		    ControlHelper.ApplyStyle(_groupPanel_Title);
		}

		/// <summary>
		/// Disposes the designer container, which owns the two image lists.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		    if (disposing && this.components != null)
		    {
		        this.components.Dispose();
		    }
		    base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the child controls. This includes SelectedIndexChanged to
		/// UpdatePageSize, which the constructor relies on when it selects the default page.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutControl));
		    this._button_Help = new DevComponents.DotNetBar.ButtonX();
		    this._button_Cancel = new DevComponents.DotNetBar.ButtonX();
		    this._button_Accept = new DevComponents.DotNetBar.ButtonX();
		    this._superTabControl = new DevComponents.DotNetBar.SuperTabControl();
		    this._superTabControlPanel_Background = new DevComponents.DotNetBar.SuperTabControlPanel();
		    this._button_AddBackground = new DevComponents.DotNetBar.ButtonX();
		    this._listView_Background = new System.Windows.Forms.ListView();
		    this._imageList_Background = new System.Windows.Forms.ImageList(this.components);
		    this._superTabItem_Background = new DevComponents.DotNetBar.SuperTabItem();
		    this._superTabControlPanel_Page = new DevComponents.DotNetBar.SuperTabControlPanel();
		    this._groupPanel_Title = new DevComponents.DotNetBar.Controls.GroupPanel();
		    this._text_Title = new System.Windows.Forms.TextBox();
		    this._groupPanel_Layout = new DevComponents.DotNetBar.Controls.GroupPanel();
		    this._tableLayoutPanel_Layout = new System.Windows.Forms.TableLayoutPanel();
		    this._button_2Views = new DevComponents.DotNetBar.ButtonX();
		    this._checkBox_OriginalModelSize = new System.Windows.Forms.CheckBox();
		    this._button_4Views = new DevComponents.DotNetBar.ButtonX();
		    this._button_5Views = new DevComponents.DotNetBar.ButtonX();
		    this._button_8Views = new DevComponents.DotNetBar.ButtonX();
		    this._groupPanel_Page = new DevComponents.DotNetBar.Controls.GroupPanel();
		    this._comb_Page = new System.Windows.Forms.ComboBox();
		    this._button_SizePortrait = new DevComponents.DotNetBar.ButtonX();
		    this._button_SizeLandscape = new DevComponents.DotNetBar.ButtonX();
		    this._superTabItem_Page = new DevComponents.DotNetBar.SuperTabItem();
		    this._superTabControlPanel_Logo = new DevComponents.DotNetBar.SuperTabControlPanel();
		    this._button_AddLogo = new DevComponents.DotNetBar.ButtonX();
		    this._listView_Logo = new System.Windows.Forms.ListView();
		    this._imageList_Logo = new System.Windows.Forms.ImageList(this.components);
		    this._superTabItem_Logo = new DevComponents.DotNetBar.SuperTabItem();
		    ((System.ComponentModel.ISupportInitialize)(this._superTabControl)).BeginInit();
		    this._superTabControl.SuspendLayout();
		    this._superTabControlPanel_Background.SuspendLayout();
		    this._superTabControlPanel_Page.SuspendLayout();
		    this._groupPanel_Title.SuspendLayout();
		    this._groupPanel_Layout.SuspendLayout();
		    this._tableLayoutPanel_Layout.SuspendLayout();
		    this._groupPanel_Page.SuspendLayout();
		    this._superTabControlPanel_Logo.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // _button_Help
		    // 
		    this._button_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_Help.Image = Resources.help;
		    this._button_Help.Location = new System.Drawing.Point(80, 492);
		    this._button_Help.Name = "_button_Help";
		    this._button_Help.Size = new System.Drawing.Size(38, 38);
		    this._button_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_Help.TabIndex = 92;
		    this._button_Help.Click += new System.EventHandler(this._button_Help_Click);
		    // 
		    // _button_Cancel
		    // 
		    this._button_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_Cancel.Image = Resources.delete;
		    this._button_Cancel.Location = new System.Drawing.Point(42, 492);
		    this._button_Cancel.Name = "_button_Cancel";
		    this._button_Cancel.Size = new System.Drawing.Size(38, 38);
		    this._button_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_Cancel.TabIndex = 91;
		    this._button_Cancel.Click += new System.EventHandler(this._button_Cancel_Click);
		    // 
		    // _button_Accept
		    // 
		    this._button_Accept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_Accept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_Accept.Image = Resources.ICO_ACCEPT;
		    this._button_Accept.Location = new System.Drawing.Point(3, 492);
		    this._button_Accept.Name = "_button_Accept";
		    this._button_Accept.Size = new System.Drawing.Size(38, 38);
		    this._button_Accept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_Accept.TabIndex = 90;
		    this._button_Accept.Click += new System.EventHandler(this._button_Accept_Click);
		    // 
		    // _superTabControl
		    // 
		    this._superTabControl.ControlBox.CloseBox.Name = "";
		    this._superTabControl.ControlBox.MenuBox.Name = "";
		    this._superTabControl.ControlBox.Name = "";
		    this._superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this._superTabControl.ControlBox.MenuBox,
		        this._superTabControl.ControlBox.CloseBox});
		    this._superTabControl.Controls.Add(this._superTabControlPanel_Page);
		    this._superTabControl.Controls.Add(this._superTabControlPanel_Background);
		    this._superTabControl.Controls.Add(this._superTabControlPanel_Logo);
		    this._superTabControl.Dock = System.Windows.Forms.DockStyle.Top;
		    this._superTabControl.Location = new System.Drawing.Point(0, 19);
		    this._superTabControl.Name = "_superTabControl";
		    this._superTabControl.ReorderTabsEnabled = true;
		    this._superTabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
		    this._superTabControl.SelectedTabIndex = 0;
		    this._superTabControl.Size = new System.Drawing.Size(1125, 467);
		    this._superTabControl.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this._superTabControl.TabIndex = 93;
		    this._superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		        this._superTabItem_Page,
		        this._superTabItem_Logo,
		        this._superTabItem_Background});
		    this._superTabControl.Text = "Layout";
		    // 
		    // _superTabControlPanel_Background
		    // 
		    this._superTabControlPanel_Background.Controls.Add(this._button_AddBackground);
		    this._superTabControlPanel_Background.Controls.Add(this._listView_Background);
		    this._superTabControlPanel_Background.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._superTabControlPanel_Background.Location = new System.Drawing.Point(0, 46);
		    this._superTabControlPanel_Background.Name = "_superTabControlPanel_Background";
		    this._superTabControlPanel_Background.Size = new System.Drawing.Size(1521, 421);
		    this._superTabControlPanel_Background.TabIndex = 0;
		    this._superTabControlPanel_Background.TabItem = this._superTabItem_Background;
		    // 
		    // _button_AddBackground
		    // 
		    this._button_AddBackground.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_AddBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		    this._button_AddBackground.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
		    this._button_AddBackground.Image = Resources.ICO_ADD;
		    this._button_AddBackground.Location = new System.Drawing.Point(3, 380);
		    this._button_AddBackground.Name = "_button_AddBackground";
		    this._button_AddBackground.Size = new System.Drawing.Size(38, 38);
		    this._button_AddBackground.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_AddBackground.TabIndex = 6;
		    this._button_AddBackground.Click += new System.EventHandler(this._button_AddBackground_Click);
		    // 
		    // _listView_Background
		    // 
		    this._listView_Background.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this._listView_Background.LargeImageList = this._imageList_Background;
		    this._listView_Background.Location = new System.Drawing.Point(0, 0);
		    this._listView_Background.MultiSelect = false;
		    this._listView_Background.Name = "_listView_Background";
		    this._listView_Background.Size = new System.Drawing.Size(1521, 374);
		    this._listView_Background.TabIndex = 0;
		    this._listView_Background.UseCompatibleStateImageBehavior = false;
		    this._listView_Background.SelectedIndexChanged += new System.EventHandler(this.listView_Background_SelectedIndexChanged);
		    // 
		    // _imageList_Background
		    // 
		    this._imageList_Background.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
		    this._imageList_Background.ImageSize = new System.Drawing.Size(64, 64);
		    this._imageList_Background.TransparentColor = System.Drawing.Color.Transparent;
		    // 
		    // _superTabItem_Background
		    // 
		    this._superTabItem_Background.AttachedControl = this._superTabControlPanel_Background;
		    this._superTabItem_Background.GlobalItem = false;
		    this._superTabItem_Background.Image = ((System.Drawing.Image)(resources.GetObject("_superTabItem_Background.Image")));
		    this._superTabItem_Background.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
		    this._superTabItem_Background.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
		    this._superTabItem_Background.Name = "_superTabItem_Background";
		    // 
		    // _superTabControlPanel_Page
		    // 
		    this._superTabControlPanel_Page.Controls.Add(this._groupPanel_Title);
		    this._superTabControlPanel_Page.Controls.Add(this._groupPanel_Layout);
		    this._superTabControlPanel_Page.Controls.Add(this._groupPanel_Page);
		    this._superTabControlPanel_Page.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._superTabControlPanel_Page.Location = new System.Drawing.Point(0, 46);
		    this._superTabControlPanel_Page.Name = "_superTabControlPanel_Page";
		    this._superTabControlPanel_Page.Size = new System.Drawing.Size(1125, 421);
		    this._superTabControlPanel_Page.TabIndex = 1;
		    this._superTabControlPanel_Page.TabItem = this._superTabItem_Page;
		    // 
		    // _groupPanel_Title
		    // 
		    this._groupPanel_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this._groupPanel_Title.BackColor = System.Drawing.Color.Transparent;
		    this._groupPanel_Title.CanvasColor = System.Drawing.SystemColors.Control;
		    this._groupPanel_Title.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		    this._groupPanel_Title.Controls.Add(this._text_Title);
		    this._groupPanel_Title.DisabledBackColor = System.Drawing.Color.Empty;
		    this._groupPanel_Title.Location = new System.Drawing.Point(5, 5);
		    this._groupPanel_Title.Name = "_groupPanel_Title";
		    this._groupPanel_Title.Size = new System.Drawing.Size(1115, 53);
		    this._groupPanel_Title.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		    this._groupPanel_Title.Style.BackColorGradientAngle = 90;
		    this._groupPanel_Title.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		    this._groupPanel_Title.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Title.Style.BorderBottomWidth = 1;
		    this._groupPanel_Title.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
		    this._groupPanel_Title.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Title.Style.BorderLeftWidth = 1;
		    this._groupPanel_Title.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Title.Style.BorderRightWidth = 1;
		    this._groupPanel_Title.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Title.Style.BorderTopWidth = 1;
		    this._groupPanel_Title.Style.CornerDiameter = 4;
		    this._groupPanel_Title.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		    this._groupPanel_Title.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
		    this._groupPanel_Title.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
		    this._groupPanel_Title.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
		    this._groupPanel_Title.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		    this._groupPanel_Title.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		    this._groupPanel_Title.TabIndex = 100;
		    this._groupPanel_Title.Text = "Title";
		    // 
		    // _text_Title
		    // 
		    this._text_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this._text_Title.Location = new System.Drawing.Point(3, 3);
		    this._text_Title.Name = "_text_Title";
		    this._text_Title.Size = new System.Drawing.Size(1103, 20);
		    this._text_Title.TabIndex = 95;
		    this._text_Title.TextChanged += new System.EventHandler(this._text_Title_TextChanged);
		    // 
		    // _groupPanel_Layout
		    // 
		    this._groupPanel_Layout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this._groupPanel_Layout.BackColor = System.Drawing.Color.Transparent;
		    this._groupPanel_Layout.CanvasColor = System.Drawing.SystemColors.Control;
		    this._groupPanel_Layout.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		    this._groupPanel_Layout.Controls.Add(this._tableLayoutPanel_Layout);
		    this._groupPanel_Layout.DisabledBackColor = System.Drawing.Color.Empty;
		    this._groupPanel_Layout.Location = new System.Drawing.Point(6, 215);
		    this._groupPanel_Layout.Name = "_groupPanel_Layout";
		    this._groupPanel_Layout.Size = new System.Drawing.Size(1114, 200);
		    this._groupPanel_Layout.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		    this._groupPanel_Layout.Style.BackColorGradientAngle = 90;
		    this._groupPanel_Layout.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		    this._groupPanel_Layout.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Layout.Style.BorderBottomWidth = 1;
		    this._groupPanel_Layout.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
		    this._groupPanel_Layout.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Layout.Style.BorderLeftWidth = 1;
		    this._groupPanel_Layout.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Layout.Style.BorderRightWidth = 1;
		    this._groupPanel_Layout.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Layout.Style.BorderTopWidth = 1;
		    this._groupPanel_Layout.Style.CornerDiameter = 4;
		    this._groupPanel_Layout.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		    this._groupPanel_Layout.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
		    this._groupPanel_Layout.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
		    this._groupPanel_Layout.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
		    this._groupPanel_Layout.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		    this._groupPanel_Layout.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		    this._groupPanel_Layout.TabIndex = 99;
		    this._groupPanel_Layout.Text = Folders.ThemeResources;
		    // 
		    // _tableLayoutPanel_Layout
		    // 
		    this._tableLayoutPanel_Layout.BackColor = System.Drawing.Color.Transparent;
		    this._tableLayoutPanel_Layout.ColumnCount = 2;
		    this._tableLayoutPanel_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		    this._tableLayoutPanel_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		    this._tableLayoutPanel_Layout.Controls.Add(this._button_2Views, 0, 0);
		    this._tableLayoutPanel_Layout.Controls.Add(this._checkBox_OriginalModelSize, 1, 2);
		    this._tableLayoutPanel_Layout.Controls.Add(this._button_4Views, 1, 0);
		    this._tableLayoutPanel_Layout.Controls.Add(this._button_5Views, 0, 1);
		    this._tableLayoutPanel_Layout.Controls.Add(this._button_8Views, 1, 1);
		    this._tableLayoutPanel_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._tableLayoutPanel_Layout.Location = new System.Drawing.Point(0, 0);
		    this._tableLayoutPanel_Layout.Name = "_tableLayoutPanel_Layout";
		    this._tableLayoutPanel_Layout.RowCount = 3;
		    this._tableLayoutPanel_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44F));
		    this._tableLayoutPanel_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44F));
		    this._tableLayoutPanel_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
		    this._tableLayoutPanel_Layout.Size = new System.Drawing.Size(1108, 179);
		    this._tableLayoutPanel_Layout.TabIndex = 0;
		    // 
		    // _button_2Views
		    // 
		    this._button_2Views.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_2Views.BackColor = System.Drawing.Color.Transparent;
		    this._button_2Views.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		    this._button_2Views.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_2Views.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._button_2Views.Image = Resources.ICO_DYNAMICLAYOUT_2VIEWS;
		    this._button_2Views.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
		    this._button_2Views.Location = new System.Drawing.Point(3, 3);
		    this._button_2Views.Name = "_button_2Views";
		    this._button_2Views.Size = new System.Drawing.Size(548, 72);
		    this._button_2Views.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_2Views.TabIndex = 14;
		    this._button_2Views.Text = "2 Views";
		    this._button_2Views.Click += new System.EventHandler(this._button_2Views_Click);
		    // 
		    // _checkBox_OriginalModelSize
		    // 
		    this._checkBox_OriginalModelSize.AutoSize = true;
		    this._checkBox_OriginalModelSize.Location = new System.Drawing.Point(557, 159);
		    this._checkBox_OriginalModelSize.Name = "_checkBox_OriginalModelSize";
		    this._checkBox_OriginalModelSize.Size = new System.Drawing.Size(71, 17);
		    this._checkBox_OriginalModelSize.TabIndex = 95;
		    this._checkBox_OriginalModelSize.Text = "Real size";
		    this._checkBox_OriginalModelSize.UseVisualStyleBackColor = true;
		    this._checkBox_OriginalModelSize.CheckedChanged += new System.EventHandler(this._checkBox_OriginalModelSize_CheckedChanged);
		    // 
		    // _button_4Views
		    // 
		    this._button_4Views.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_4Views.BackColor = System.Drawing.Color.Transparent;
		    this._button_4Views.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		    this._button_4Views.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_4Views.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._button_4Views.Image = Resources.ICO_DYNAMICLAYOUT_4VIEWS;
		    this._button_4Views.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
		    this._button_4Views.Location = new System.Drawing.Point(557, 3);
		    this._button_4Views.Name = "_button_4Views";
		    this._button_4Views.Size = new System.Drawing.Size(548, 72);
		    this._button_4Views.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_4Views.TabIndex = 15;
		    this._button_4Views.Text = "4 Views";
		    this._button_4Views.Click += new System.EventHandler(this._button_4Views_Click);
		    // 
		    // _button_5Views
		    // 
		    this._button_5Views.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_5Views.BackColor = System.Drawing.Color.Transparent;
		    this._button_5Views.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		    this._button_5Views.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_5Views.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._button_5Views.Image = Resources.ICO_DYNAMICLAYOUT_5VIEWS;
		    this._button_5Views.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
		    this._button_5Views.Location = new System.Drawing.Point(3, 81);
		    this._button_5Views.Name = "_button_5Views";
		    this._button_5Views.Size = new System.Drawing.Size(548, 72);
		    this._button_5Views.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_5Views.TabIndex = 16;
		    this._button_5Views.Text = "5 Views";
		    this._button_5Views.Click += new System.EventHandler(this._button_5Views_Click);
		    // 
		    // _button_8Views
		    // 
		    this._button_8Views.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_8Views.BackColor = System.Drawing.Color.Transparent;
		    this._button_8Views.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		    this._button_8Views.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_8Views.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._button_8Views.Image = Resources.ICO_DYNAMICLAYOUT_8VIEWS;
		    this._button_8Views.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
		    this._button_8Views.Location = new System.Drawing.Point(557, 81);
		    this._button_8Views.Name = "_button_8Views";
		    this._button_8Views.Size = new System.Drawing.Size(548, 72);
		    this._button_8Views.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_8Views.TabIndex = 17;
		    this._button_8Views.Text = "8 Views";
		    this._button_8Views.Click += new System.EventHandler(this._button_8Views_Click);
		    // 
		    // _groupPanel_Page
		    // 
		    this._groupPanel_Page.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this._groupPanel_Page.BackColor = System.Drawing.Color.Transparent;
		    this._groupPanel_Page.CanvasColor = System.Drawing.SystemColors.Control;
		    this._groupPanel_Page.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		    this._groupPanel_Page.Controls.Add(this._comb_Page);
		    this._groupPanel_Page.Controls.Add(this._button_SizePortrait);
		    this._groupPanel_Page.Controls.Add(this._button_SizeLandscape);
		    this._groupPanel_Page.DisabledBackColor = System.Drawing.Color.Empty;
		    this._groupPanel_Page.Location = new System.Drawing.Point(6, 63);
		    this._groupPanel_Page.Name = "_groupPanel_Page";
		    this._groupPanel_Page.Size = new System.Drawing.Size(1114, 146);
		    this._groupPanel_Page.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		    this._groupPanel_Page.Style.BackColorGradientAngle = 90;
		    this._groupPanel_Page.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		    this._groupPanel_Page.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Page.Style.BorderBottomWidth = 1;
		    this._groupPanel_Page.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
		    this._groupPanel_Page.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Page.Style.BorderLeftWidth = 1;
		    this._groupPanel_Page.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Page.Style.BorderRightWidth = 1;
		    this._groupPanel_Page.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this._groupPanel_Page.Style.BorderTopWidth = 1;
		    this._groupPanel_Page.Style.CornerDiameter = 4;
		    this._groupPanel_Page.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		    this._groupPanel_Page.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
		    this._groupPanel_Page.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
		    this._groupPanel_Page.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
		    this._groupPanel_Page.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		    this._groupPanel_Page.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		    this._groupPanel_Page.TabIndex = 98;
		    this._groupPanel_Page.Text = "Page";
		    // 
		    // _comb_Page
		    // 
		    this._comb_Page.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this._comb_Page.DisplayMember = "Text";
		    this._comb_Page.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		    this._comb_Page.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this._comb_Page.FormattingEnabled = true;
		    this._comb_Page.ItemHeight = 14;
		    this._comb_Page.Location = new System.Drawing.Point(6, 9);
		    this._comb_Page.Name = "_comb_Page";
		    this._comb_Page.Size = new System.Drawing.Size(1099, 20);
		    this._comb_Page.TabIndex = 2;
		    this._comb_Page.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comb_page_DrawItem);
		    this._comb_Page.SelectedIndexChanged += new System.EventHandler(this.UpdatePageSize);
		    // 
		    // _button_SizePortrait
		    // 
		    this._button_SizePortrait.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_SizePortrait.Anchor = System.Windows.Forms.AnchorStyles.Top;
		    this._button_SizePortrait.BackColor = System.Drawing.Color.Transparent;
		    this._button_SizePortrait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		    this._button_SizePortrait.Checked = true;
		    this._button_SizePortrait.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_SizePortrait.Image = Resources.ICO_PAGE_VER64;
		    this._button_SizePortrait.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
		    this._button_SizePortrait.Location = new System.Drawing.Point(467, 35);
		    this._button_SizePortrait.Name = "_button_SizePortrait";
		    this._button_SizePortrait.Size = new System.Drawing.Size(86, 87);
		    this._button_SizePortrait.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_SizePortrait.TabIndex = 0;
		    this._button_SizePortrait.Text = "Portrait";
		    this._button_SizePortrait.Click += new System.EventHandler(this._button_SizePortrait_Click);
		    // 
		    // _button_SizeLandscape
		    // 
		    this._button_SizeLandscape.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_SizeLandscape.Anchor = System.Windows.Forms.AnchorStyles.Top;
		    this._button_SizeLandscape.BackColor = System.Drawing.Color.Transparent;
		    this._button_SizeLandscape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		    this._button_SizeLandscape.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
		    this._button_SizeLandscape.Image = Resources.ICO_PAGE_HOR64;
		    this._button_SizeLandscape.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
		    this._button_SizeLandscape.Location = new System.Drawing.Point(559, 35);
		    this._button_SizeLandscape.Name = "_button_SizeLandscape";
		    this._button_SizeLandscape.Size = new System.Drawing.Size(86, 87);
		    this._button_SizeLandscape.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_SizeLandscape.TabIndex = 1;
		    this._button_SizeLandscape.Text = "Landscape";
		    this._button_SizeLandscape.Click += new System.EventHandler(this._button_SizeLandscape_Click);
		    // 
		    // _superTabItem_Page
		    // 
		    this._superTabItem_Page.AttachedControl = this._superTabControlPanel_Page;
		    this._superTabItem_Page.GlobalItem = false;
		    this._superTabItem_Page.Image = ((System.Drawing.Image)(resources.GetObject("_superTabItem_Page.Image")));
		    this._superTabItem_Page.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
		    this._superTabItem_Page.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
		    this._superTabItem_Page.Name = "_superTabItem_Page";
		    // 
		    // _superTabControlPanel_Logo
		    // 
		    this._superTabControlPanel_Logo.Controls.Add(this._button_AddLogo);
		    this._superTabControlPanel_Logo.Controls.Add(this._listView_Logo);
		    this._superTabControlPanel_Logo.Dock = System.Windows.Forms.DockStyle.Fill;
		    this._superTabControlPanel_Logo.Location = new System.Drawing.Point(0, 46);
		    this._superTabControlPanel_Logo.Name = "_superTabControlPanel_Logo";
		    this._superTabControlPanel_Logo.Size = new System.Drawing.Size(1392, 421);
		    this._superTabControlPanel_Logo.TabIndex = 0;
		    this._superTabControlPanel_Logo.TabItem = this._superTabItem_Logo;
		    // 
		    // _button_AddLogo
		    // 
		    this._button_AddLogo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this._button_AddLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		    this._button_AddLogo.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
		    this._button_AddLogo.Image = Resources.ICO_ADD;
		    this._button_AddLogo.Location = new System.Drawing.Point(3, 382);
		    this._button_AddLogo.Name = "_button_AddLogo";
		    this._button_AddLogo.Size = new System.Drawing.Size(35, 35);
		    this._button_AddLogo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this._button_AddLogo.TabIndex = 3;
		    this._button_AddLogo.Click += new System.EventHandler(this._button_AddLogo_Click);
		    // 
		    // _listView_Logo
		    // 
		    this._listView_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this._listView_Logo.LargeImageList = this._imageList_Logo;
		    this._listView_Logo.Location = new System.Drawing.Point(0, 0);
		    this._listView_Logo.MultiSelect = false;
		    this._listView_Logo.Name = "_listView_Logo";
		    this._listView_Logo.Size = new System.Drawing.Size(1389, 377);
		    this._listView_Logo.TabIndex = 0;
		    this._listView_Logo.UseCompatibleStateImageBehavior = false;
		    this._listView_Logo.SelectedIndexChanged += new System.EventHandler(this.listView_Logo_SelectedIndexChanged);
		    // 
		    // _imageList_Logo
		    // 
		    this._imageList_Logo.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
		    this._imageList_Logo.ImageSize = new System.Drawing.Size(64, 64);
		    this._imageList_Logo.TransparentColor = System.Drawing.Color.Transparent;
		    // 
		    // _superTabItem_Logo
		    // 
		    this._superTabItem_Logo.AttachedControl = this._superTabControlPanel_Logo;
		    this._superTabItem_Logo.GlobalItem = false;
		    this._superTabItem_Logo.Image = ((System.Drawing.Image)(resources.GetObject("_superTabItem_Logo.Image")));
		    this._superTabItem_Logo.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
		    this._superTabItem_Logo.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
		    this._superTabItem_Logo.Name = "_superTabItem_Logo";
		    // 
		    // LayoutControl
		    // 
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		    this.Controls.Add(this._superTabControl);
		    this.Controls.Add(this._button_Help);
		    this.Controls.Add(this._button_Cancel);
		    this.Controls.Add(this._button_Accept);
		    this.Name = "LayoutControl";
		    this.Size = new System.Drawing.Size(1125, 793);
		    this.Load += new System.EventHandler(this.LayoutControl_Load);
		    this.Controls.SetChildIndex(this._button_Accept, 0);
		    this.Controls.SetChildIndex(this._button_Cancel, 0);
		    this.Controls.SetChildIndex(this._button_Help, 0);
		    this.Controls.SetChildIndex(this._superTabControl, 0);
		    ((System.ComponentModel.ISupportInitialize)(this._superTabControl)).EndInit();
		    this._superTabControl.ResumeLayout(false);
		    this._superTabControlPanel_Background.ResumeLayout(false);
		    this._superTabControlPanel_Page.ResumeLayout(false);
		    this._groupPanel_Title.ResumeLayout(false);
		    this._groupPanel_Title.PerformLayout();
		    this._groupPanel_Layout.ResumeLayout(false);
		    this._tableLayoutPanel_Layout.ResumeLayout(false);
		    this._tableLayoutPanel_Layout.PerformLayout();
		    this._groupPanel_Page.ResumeLayout(false);
		    this._superTabControlPanel_Logo.ResumeLayout(false);
		    this.ResumeLayout(false);
		}
	}
}
