/*
 * Builds the user folder manager window and fills its list views from the Kernel libraries. The
 * constructor creates the designer controls, docks a CurveLibraryManager over the second-ring
 * shank library into the curve management panel, applies localized text, sets the per-item size of
 * nine list views through a native window message, and selects the requested starting tab. Each
 * Reload method fills one list view: curves get 80-pixel thumbnails, and tripods share a single
 * fixed icon. All Reload methods use the one _shankImages list, and each clears and resizes it
 * before binding it, so it holds only the images of the list view filled last. Texture loading
 * gathers per-file failures and shows them together in one message box.
 */
using DevComponents.DotNetBar;
using RhinoGold.Properties;
using EvroTra;
using EvroTra.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.UI.UserFolderManager
{
   public partial class UserFolderManagerDlg : Form
   {
      #region Controls

      private System.ComponentModel.IContainer components;
      private SuperTabControl tabControl1;
      private SuperTabControlPanel superTabControlPanelCurveProfiles;
      private SuperTabItem _tabCurveProfiles;
      private SuperTabControlPanel superTabControlPanelGeneral;
      private SuperTabItem _tabGeneral;
      private ListViewEx listViewCurveProfiles;
      private ButtonX buttonDeleteCurve;
      private ButtonX buttonAddCurve;
      private SuperTabControlPanel superTabControlPanelExtra;
      private SuperTabItem superTabItemExtra;
      private SuperTabControlPanel superTabControlPanelBaseCurves;
      private SuperTabItem _tabBaseCurves;
      private ButtonX buttonRemoveBaseCurve;
      private ButtonX buttonAddBaseCurve;
      private ListViewEx listViewBaseCurves;
      private SuperTabControlPanel superTabControlPanelTripods;
      private SuperTabItem _tabTripods;
      private ListViewEx listViewTripods;
      private ButtonX buttonDeleteTripod;
      private ButtonX buttonAddTripod;
      private SuperTabControlPanel superTabControlPanelTextures;
      private SuperTabItem _tabTextures;
      private SuperTabControlPanel superTabControlPanelGemTemplate;
      private SuperTabItem _tabGemTemplate;
      private SuperTabControlPanel superTabControlPanelSideCurves;
      private SuperTabItem _tabSideCurves;
      private SuperTabControlPanel superTabControlPanelSecondRing;
      private SuperTabItem _tabSecondRing;
      /// <summary>
      /// Image list shared by every Reload method; item image keys refer into whatever it holds
      /// after the latest reload.
      /// </summary>
      private ImageList _shankImages;
      private ListViewEx listViewSecondRingCurves;
      private ListViewEx listViewGemTemplates;
      private ListViewEx listViewTextures;
      private ListViewEx listViewSideCurves;
      private ButtonX buttonRemoveTextureManagement;
      private ButtonX buttonAddTextureManagement;
      private ButtonX buttonDeleteGemTemplate;
      private ButtonX buttonAddGemTemplate;
      private ButtonX buttonDeleteSideCurve;
      private ButtonX buttonAddSideCurve;
      private ButtonX buttonDeleteSecondRingCurve;
      private ButtonX buttonAddSecondRingCurve;
      private SuperTabControlPanel superTabControlPanelUserGems;
      private ListViewEx listViewBackLayoutCharacters;
      private SuperTabItem tiUserGemManager;
      private ButtonX buttonUserGems;
      private SuperTabControlPanel superTabControlPanelChannelProfiles;
      private ButtonX buttonDeleteChannelProfile;
      private ButtonX buttonAddChannelProfile;
      private ListViewEx listViewChannelProfiles;
      private SuperTabItem _tabChannelProfiles;
      private SuperTabControlPanel superTabControlPanelSignetTopCurves;
      private ButtonX buttonDeleteSignetTopCurve;
      private ButtonX buttonAddSignetTopCurve;
      private ListViewEx listViewSignetTopCurves;
      private SuperTabItem superTabItemSignetTopCurves;
      private ButtonX buttonOpenUserFolder;
      private ButtonX buttonResetFolder;
      private SuperTabControlPanel superTabControlPanelMillingSupportStructures;
      private ButtonX buttonDeleteMillingSupportStructure;
      private ButtonX buttonAddMillingSupportStructure;
      private ListViewEx listViewMillingSupportStructures;
      private SuperTabItem superTabItemMillingSupportStructures;
      private ButtonX buttonGetUserFolder;
      private SuperTabControlPanel superTabControlPanelLogoLayoutDesigner;
      private SuperTabItem superTabItemLogoLayoutDesigner;
      private SuperTabControlPanel superTabControlPanelBackLayoutDesigner;
      private SuperTabItem superTabItemBackLayoutDesigner;
      private ButtonX buttonLogoLayout;
      private ListViewEx listViewLogoLayout;
      private ButtonX buttonBackLayout;
      private ListViewEx listViewBackLayout;
      private SuperTabControlPanel superTabControlPanelBailCurves;
      private ButtonX buttonDeleteBailCurve;
      private ButtonX buttonAddBailCurve;
      private ListViewEx listViewBailCurves;
      private SuperTabItem superTabItemBailCurves;
      /// <summary>
      /// Despite the _tab prefix used by the tab items, this is a panel; the constructor docks
      /// _curveLibrary into it.
      /// </summary>
      private SuperTabControlPanel _tabCurveManagement;
      private SuperTabItem superTabItemCurveManagement;
      /// <summary>
      /// Created in the constructor, not by InitializeComponent, so it exists only after the
      /// constructor has run.
      /// </summary>
      private CurveLibraryManager _curveLibrary;
      private SuperTabControlPanel superTabControlPanelSplitShankFront;
      private SuperTabItem superTabItemSplitShankFront;
      private SuperTabControlPanel superTabControlPanelSplitShankSide;
      private SuperTabItem superTabItemSplitShankSide;
      private ButtonX buttonDeleteSplitShankFront;
      private ButtonX buttonAddSplitShankFront;
      private ListViewEx listViewSplitShankFront;
      private ButtonX buttonDeleteSplitShankSide;
      private ButtonX buttonAddSplitShankSide;
      private ListViewEx listViewSplitShankSide;
      private SuperTabControlPanel superTabControlPanelPatterns;
      private SuperTabItem superTabItemPatterns;
      private ButtonX buttonDeletePattern;
      private ButtonX buttonAddPattern;
      private ListViewEx listViewPatterns;

      #endregion

      #region Constructor

      /// <summary>
      /// Parameterless form of the dialog, which opens on the General tab.
      /// </summary>
      public UserFolderManagerDlg() : this(UserFolderManagerPages.General)
      {
      }

      public UserFolderManagerDlg(UserFolderManagerPages startingPage)
      {
         // Must run first: it creates every control field that the following steps set or read.
         this.InitializeComponent();

         // The library editor is built over Kernel.LibrarySecondRingsShank and filled to the whole
         // panel with DockStyle.Fill.
         _curveLibrary = new CurveLibraryManager(Kernel.LibrarySecondRingsShank);
         _curveLibrary.Dock = DockStyle.Fill;
         _tabCurveManagement.Controls.Add(_curveLibrary);

         // Runs after InitializeComponent because it only assigns Text and tooltips to controls
         // created there.
         this.InitializeText();

         // Arguments are width then height in pixels per item; tripods get 105 by 110, wider than
         // the 78 by 100 used for curve views, to fit their 90-pixel icons.
         ResizeListView(listViewCurveProfiles, 78, 100);
         ResizeListView(listViewBaseCurves, 78, 100);
         ResizeListView(listViewChannelProfiles, 78, 100);
         ResizeListView(listViewTripods, 105, 110);
         ResizeListView(listViewTextures, 100, 100);
         ResizeListView(listViewSideCurves, 78, 100);
         ResizeListView(listViewSecondRingCurves, 78, 100);
         ResizeListView(listViewGemTemplates, 100, 100);
         ResizeListView(listViewBackLayoutCharacters, 100, 100);
         
         // Maps the requested page to its tab item; the later split shank, curve management and
         // pattern tabs have no matching case here.
         switch (startingPage)
         {
            case UserFolderManagerPages.General:
               tabControl1.SelectedTab = _tabGeneral;
               break;
            case UserFolderManagerPages.Profiles:
               tabControl1.SelectedTab = _tabCurveProfiles;
               break;
            case UserFolderManagerPages.BaseCurves:
               tabControl1.SelectedTab = _tabBaseCurves;
               break;
            case UserFolderManagerPages.ChannelProfiles:
               tabControl1.SelectedTab = _tabChannelProfiles;
               break;
            case UserFolderManagerPages.SecondRing:
               tabControl1.SelectedTab = _tabSecondRing;
               break;
            case UserFolderManagerPages.SideCurves:
               tabControl1.SelectedTab = _tabSideCurves;
               break;
            case UserFolderManagerPages.GemTemplates:
               tabControl1.SelectedTab = _tabGemTemplate;
               break;
            case UserFolderManagerPages.UserGems:
               tabControl1.SelectedTab = tiUserGemManager;
               break;
            case UserFolderManagerPages.Textures:
               tabControl1.SelectedTab = _tabTextures;
               break;
            case UserFolderManagerPages.Tripods:
               tabControl1.SelectedTab = _tabTripods;
               break;
            case UserFolderManagerPages.SignetTopCurves:
               tabControl1.SelectedTab = superTabItemSignetTopCurves;
               break;
            case UserFolderManagerPages.MillingStructures:
               tabControl1.SelectedTab = superTabItemMillingSupportStructures;
               break;
			case UserFolderManagerPages.LogosLayout:
               tabControl1.SelectedTab = superTabItemLogoLayoutDesigner;
               break;
            case UserFolderManagerPages.BackgroundLayout:
               tabControl1.SelectedTab = superTabItemBackLayoutDesigner;
               break;
            case UserFolderManagerPages.BailCurves:
               tabControl1.SelectedTab = superTabItemBailCurves;
               break;

            default:
               // Any startingPage value without a case above stops construction with an exception
               // instead of leaving the designer's selected tab.
               throw new ArgumentOutOfRangeException("startingPage");
         }
      }

      #endregion

      #region Scroll Bar in ListView

      /// <summary>
      /// Win32 SendMessage import used only by ResizeListView.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
      private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr IParam);

      /// <summary>
      /// Packs the width into the low 16 bits and the height into the high 16 bits of lParam, then
      /// sends message 4149 to the list view's window.
      /// </summary>
      private void ResizeListView(ListView inListView, short inListWidth, short inListHeight)
      {
         // Example: width 78, height 100 gives 100 * 65536 + 78 = 6553678; the mask keeps the
         // width to 16 bits so it cannot spill into the height half.
         int lParam = (inListHeight * (int)Math.Pow(2, 16)) + (inListWidth & 0xFFFF);
         IntPtr x = new IntPtr(lParam);

         // Reading Handle makes WinForms create the native window if it does not exist yet, so the
         // message always has a target.
         SendMessage(inListView.Handle, 4149, IntPtr.Zero, x);
      }

      #endregion

      #region SetUI
      /// <summary>
      /// Itnitializes the controls on this form and handles all localization
      /// </summary>
      private void InitializeText()
      {
         // Buttons
         buttonResetFolder.Text = Localize.sReset_User_Folder;
         // Reset and Open already have their texts; this sets the third general button, which
         // defines the user folder.
         buttonOpenUserFolder.Text = Localize.sOpen_User_Folder;
         buttonGetUserFolder.Text = Localize.sDefineUserFolder;

         // Tab Titles
         _tabGeneral.Text = Localize.sGeneral;
         _tabCurveProfiles.Text = Localize.sProfiles;
         _tabBaseCurves.Text = Localize.sBase_Curves;
         _tabChannelProfiles.Text = Localize.sChannel_Profiles;
         _tabSecondRing.Text = Localize.sSecond_Ring_Curve;
         superTabItemSignetTopCurves.Text = Localize.sSignet_Top_Curves;
         _tabSideCurves.Text = Localize.sSide_Curves;
         _tabGemTemplate.Text = Localize.sGem_Templates;
         tiUserGemManager.Text = Localize.sUser_Gems;
         _tabTextures.Text = Localize.sTextures;
         _tabTripods.Text = Localize.sTripods;
         superTabItemMillingSupportStructures.Text = Localize.sMillingSupportStructures;
         // Sets the window caption; the split shank and pattern tabs follow below.
         this.Text = Localize.sUser_Folder_Manager;

		 superTabItemLogoLayoutDesigner.Text = Localize.sLogoLayout;
         superTabItemBackLayoutDesigner.Text = Localize.sBackLayout;
         superTabItemSplitShankFront.Text = Localize.sSplitShankFront;
         superTabItemSplitShankSide.Text = Localize.sSplitShankSide;
         superTabItemPatterns.Text = Localize.sPatterns;

         // Tips - create a new Tooltip class
         ToolTip infoTT = new ToolTip();

         // A single ToolTip component serves every button below; each add and delete pair gets the
         // generic Add and Delete texts, while the other tabs' buttons get no tip here.
         infoTT.SetToolTip(buttonAddCurve, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteCurve, Localize.sDelete);

         infoTT.SetToolTip(buttonAddTextureManagement, Localize.sAdd);
         infoTT.SetToolTip(buttonRemoveTextureManagement, Localize.sDelete);

         infoTT.SetToolTip(buttonAddBaseCurve, Localize.sAdd);
         infoTT.SetToolTip(buttonRemoveBaseCurve, Localize.sDelete);

         infoTT.SetToolTip(buttonAddTripod, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteTripod, Localize.sDelete);

         infoTT.SetToolTip(buttonAddSignetTopCurve, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteSignetTopCurve, Localize.sDelete);

         infoTT.SetToolTip(buttonAddSideCurve, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteSideCurve, Localize.sDelete);

         infoTT.SetToolTip(buttonAddGemTemplate, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteGemTemplate, Localize.sDelete);

         infoTT.SetToolTip(buttonAddChannelProfile, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteChannelProfile, Localize.sDelete);

         infoTT.SetToolTip(buttonAddSecondRingCurve, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteSecondRingCurve, Localize.sDelete);

         infoTT.SetToolTip(buttonAddMillingSupportStructure, Localize.sAdd);
         infoTT.SetToolTip(buttonDeleteMillingSupportStructure, Localize.sDelete);
      }
      #endregion

      #region Uploading All the ListViews

      /// <summary>
      /// Lists every profile curve that can produce a bitmap, using the curve name both as item
      /// text and as image key.
      /// </summary>
      private void ReloadProfile()
      {
         // Clearing first drops the images of whichever list view was loaded before, since that
         // list is shared.
         _shankImages.Images.Clear();

         var imageSize = new System.Drawing.Size(80, 80);
         _shankImages.ImageSize = imageSize;
         // Binding after setting ImageSize keeps thumbnails at 80 by 80 for this view.
         listViewCurveProfiles.LargeImageList = _shankImages;

         listViewCurveProfiles.Items.Clear();
         listViewCurveProfiles.ShowItemToolTips = true;

         // Load from the library
         foreach (RGCurve curve in Kernel.LibraryProfiles.Curves)
         {
            RGCurve tmpCurve = curve;

            Bitmap bmp = tmpCurve.GetBitmap(imageSize, false);
            // A curve whose bitmap is null gets no image and no list item, so it does not appear
            // at all.
            if (bmp == null)
               continue;

            // The image key and the item's image key are the same name; two curves with the same
            // name both resolve to the first image stored under it.
            _shankImages.Images.Add(tmpCurve.Name, bmp);
            ListViewItem item = listViewCurveProfiles.Items.Add(tmpCurve.Name, tmpCurve.Name);
            // The tooltip repeats the item text, which is the curve name.
            item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
         }
      }

      /// <summary>
      /// Same steps as ReloadProfile, over Kernel.LibraryBaseCurves and listViewBaseCurves.
      /// </summary>
      private void ReloadBaseCurve()
      {
         _shankImages.Images.Clear();
         listViewBaseCurves.Items.Clear();
         var imageSize = new System.Drawing.Size(80, 80);
         _shankImages.ImageSize = imageSize;
         listViewBaseCurves.LargeImageList = _shankImages;
         listViewBaseCurves.ShowItemToolTips = true;

         foreach (RGCurve curve in Kernel.LibraryBaseCurves.Curves)
         {
            Bitmap bmp = curve.GetBitmap(imageSize, false);

            // Here every curve's bitmap is added, with no null test as in ReloadProfile.
            _shankImages.Images.Add(curve.Name, bmp);
            ListViewItem item = listViewBaseCurves.Items.Add(curve.Name, curve.Name);
            item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
         }
      }

      /// <summary>
      /// Fills the channel profile view the same way; clearing and binding happen before the checks
      /// below, so a missing or empty library leaves an empty view.
      /// </summary>
      private void ReloadChannelProfiles()
      {
         _shankImages.Images.Clear();
         listViewChannelProfiles.Items.Clear();
         var imageSize = new System.Drawing.Size(80, 80);
         _shankImages.ImageSize = imageSize;
         listViewChannelProfiles.LargeImageList = _shankImages;
         listViewChannelProfiles.ShowItemToolTips = true;

         // A null Curves collection ends the reload with no items rather than failing in the loop.
         if (Kernel.LibraryChannelProfiles.Curves == null)
            return;

         if (!Kernel.LibraryChannelProfiles.Curves.Any())
            return;

         foreach (RGCurve curve in Kernel.LibraryChannelProfiles.Curves)
         {
            Bitmap bmp = curve.GetBitmap(imageSize, false);

            _shankImages.Images.Add(curve.Name, bmp);

            ListViewItem item = listViewChannelProfiles.Items.Add(curve.Name, curve.Name);
            item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
         }
      }

      /// <summary>
      /// Lists tripod file names; every entry shows the same tripod icon at 90 by 90.
      /// </summary>
      private void ReloadTripod()
      {
         _shankImages.Images.Clear();
         listViewTripods.Items.Clear();
         var itemSize = new System.Drawing.Size(90, 90);
         _shankImages.ImageSize = itemSize;
         listViewTripods.LargeImageList = _shankImages;
         // The only image in the list, so it sits at index 0, which each item below refers to.
         _shankImages.Images.Add("TripodImg.bmp", Properties.Icon.ICO_TRIPOD_USERFOLDERMANAGER);
         listViewTripods.ShowItemToolTips = true;

         foreach (string s in Kernel.LibraryTripods.TripodFileName)
         {
            // The file name is the item text, and image index 0 selects the shared icon.
            ListViewItem item = listViewTripods.Items.Add(s, 0);
            item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
         }
      }

      /// <summary>
      /// Lists each texture file that loads as an image; names whose file fails are reported
      /// afterwards rather than stopping the loop.
      /// </summary>
      private void ReloadTexturesLibrary()
      {
         // ListView.Clear removes columns as well as items, unlike Items.Clear in the other Reload
         // methods.
         listViewTextures.Clear();

         _shankImages.Images.Clear();
         var itemSize = new System.Drawing.Size(80, 80);
         _shankImages.ImageSize = itemSize;
         listViewTextures.LargeImageList = _shankImages;
         // Sets the tooltip flag on listViewCurveProfiles; the texture items get no tooltip text
         // here.
         listViewCurveProfiles.ShowItemToolTips = true;

         // Holds one error line per texture that failed to load.
         var building = new List<string>();

         foreach (string name in Kernel.LibraryTextures.TextureNames)
         {
            // Null or empty names are passed over without an error line.
            if (string.IsNullOrEmpty(name))
               continue;

            try
            {
               // FindPathByName turns the texture name into a file path; a missing or unreadable
               // file throws and is caught below.
               var bmp = new Bitmap(Kernel.LibraryTextures.FindPathByName(name));
               _shankImages.Images.Add(name, bmp);
               listViewTextures.Items.Add(name, name);
               // Disposing the Bitmap after the image list and the item have been added releases
               // the file it was opened from.
               bmp.Dispose();
            }
            catch (Exception exc)
            {
               // Each line reads as the localized error text, a colon, the name, then the
               // exception message on a new line.
               building.Add(string.Format(Localize.sError_loading_ + ": {0}\n{1}", name, exc.Message));
            }
         }
         // Shows the whole batch only when something failed, so a clean load shows no box.
         if (building.Count > 0)
         {
            // string.Concat joins the lines with no separator, so each error after the first
            // continues right after the previous message text.
            DialogResult result = MessageBox.Show(string.Concat(building), Localize.sRhinoGold_Error_Message);
         }
      }
      #endregion
   }
}
