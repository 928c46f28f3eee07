/*
 * A Windows Forms dialog that shows the user's library folders (profiles, curves, gems, textures,
 * tripods and more) as tabs of a DevComponents SuperTabControl. The parameterless constructor only
 * builds the controls. The page-taking constructor then docks a curve library manager into its
 * panel, applies localized captions, sets icon spacing through a Win32 message, and selects the
 * requested tab. The Populate methods all share the single curveImages ImageList: each one clears
 * it and rebinds it to its own list view, so only the list populated last has matching images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;

using EvroTra;


namespace RhinoGold.UI.UserFolderManager
{
    public partial class UserFolderManagerDlg : Form
    {
        /// <summary>
        /// Used to load empty image when Bitmap is null.
        /// </summary>
        const string NoImageKey = "noImg";

        /// <summary>
        /// List view message that sets the icon spacing.
        /// </summary>
        const uint LVM_SETICONSPACING = 0x1035;

        private SuperTabControl mainTabControl;
        private SuperTabControlPanel profilesPanel;
        private SuperTabItem profilesTab;
        private SuperTabControlPanel generalPanel;
        private SuperTabItem generalTab;
        private ListViewEx profilesListView;
        private ButtonX profilesDeleteButton;
        private ButtonX profilesAddButton;
        private SuperTabControlPanel spacerPanel;
        private SuperTabItem spacerTab;
        private SuperTabControlPanel baseCurvesPanel;
        private SuperTabItem baseCurvesTab;
        private ButtonX baseCurvesDeleteButton;
        private ButtonX baseCurvesAddButton;
        private ListViewEx baseCurvesListView;
        private SuperTabControlPanel tripodsPanel;
        private SuperTabItem tripodsTab;
        private ListViewEx tripodsList;
        private ButtonX tripodsDeleteButton;
        private ButtonX tripodsAddButton;
        private SuperTabControlPanel texturesPanel;
        private SuperTabItem texturesTab;
        private SuperTabControlPanel gemTemplatesPanel;
        private SuperTabItem gemTemplatesTab;
        private SuperTabControlPanel sideCurvesPanel;
        private SuperTabItem sideCurvesTab;
        private SuperTabControlPanel secondRingPanel;
        private SuperTabItem secondRingTab;
        /// <summary>
        /// One ImageList shared by the profile, base curve and channel profile views. Every
        /// Populate method clears it and refills it with images keyed by curve name.
        /// </summary>
        private ImageList curveImages;
        private ListViewEx sideCurvesListView;
        private ListViewEx gemTemplatesListView;
        private ListViewEx texturesListView;
        private ListViewEx secondRingsListView;
        private ButtonX secondRingDeleteButton;
        private ButtonX secondRingAddButton;
        private ButtonX gemTemplatesDeleteButton;
        private ButtonX gemTemplatesAddButton;
        private ButtonX sideCurvesDeleteButton;
        private ButtonX sideCurvesAddButton;
        private ButtonX texturesDeleteButton;
        private ButtonX texturesAddButton;
        private SuperTabControlPanel userGemsPanel;
        private ListViewEx gemsList;
        private SuperTabItem userGemsTab;
        private ButtonX userGemsSelectButton;
        private SuperTabControlPanel channelProfilesPanel;
        private ButtonX channelProfilesDeleteButton;
        private ButtonX channelProfilesAddButton;
        private ListViewEx channelProfilesList;
        private SuperTabItem channelProfilesTab;
        private SuperTabControlPanel signetTopPanel;
        private ButtonX signetTopDeleteButton;
        private ButtonX signetTopAddButton;
        private ListViewEx signetTopCurvesList;
        private SuperTabItem signetTopTab;
        private ButtonX openFolderButton;
        private ButtonX resetFolderButton;
        private SuperTabControlPanel millingPanel;
        private ButtonX millingDeleteButton;
        private ButtonX millingAddButton;
        private ListViewEx millingStructuresListView;
        private SuperTabItem millingTab;
        private ButtonX defineFolderButton;
        private SuperTabControlPanel logosPanel;
        private SuperTabItem logosTab;
        private SuperTabControlPanel backgroundPanel;
        private SuperTabItem backgroundTab;
        private ButtonX backgroundButton;
        private ListViewEx backgroundList;
        private ButtonX backgroundActionButton;
        private ListViewEx logosList;
        private SuperTabControlPanel bailCurvesPanel;
        private ButtonX bailCurvesButtonA;
        private ButtonX bailCurvesButtonB;
        private ListViewEx bailCurvesList;
        private SuperTabItem bailCurvesTab;
        private SuperTabControlPanel curveLibraryPanel;
        private SuperTabItem curveLibraryTab;
        /// <summary>
        /// Created only by the constructor that takes a starting page. After the parameterless
        /// constructor alone, this field stays null.
        /// </summary>
        private CurveLibraryManager curveLibrary;
        private SuperTabControlPanel splitShankFrontPanel;
        private SuperTabItem splitShankFrontTab;
        private SuperTabControlPanel splitShankSidePanel;
        private SuperTabItem splitShankSideTab;
        private ButtonX splitShankButtonA;
        private ButtonX splitShankButtonB;
        private ListViewEx curveFilesView;
        private ButtonX patternsButtonA;
        private ButtonX patternsButtonB;
        private ListViewEx curveFolderView;
        private SuperTabControlPanel patternsPanel;
        private SuperTabItem patternsTab;
        private ButtonX patternsButtonC;
        private ButtonX patternsButtonD;
        private ListViewEx patternListView;

        /// <summary>
        /// Sends the specified message.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserFolderManagerDlg"/> class.
        /// </summary>
        public UserFolderManagerDlg()
        {
            // Required designer variable.
            components = null;

            // Create Windows Form
            InitializeControls();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserFolderManagerDlg"/> class.
        /// </summary>
        /// <param name="startingPage">The starting page.</param>
        /// <exception cref="ArgumentOutOfRangeException">commandOption</exception>
        public UserFolderManagerDlg(UserFolderManagerPages startingPage)
            : this()
        {
            // This must run after this() so that curveLibraryPanel already exists. The manager is
            // bound to the second-ring shank library and fills the whole panel.
            curveLibrary = new CurveLibraryManager(Kernel.LibrarySecondRingsShank);
            curveLibrary.Dock = DockStyle.Fill;
            curveLibraryPanel.Controls.Add(curveLibrary);

            // Captions and tooltips are applied after the designer has built the controls, so the
            // localized strings replace the designer's text.
            ApplyLocalizedText();

            // Each call passes the horizontal then the vertical spacing in pixels between icon
            // cells. Only these nine list views get custom spacing. Tripods use the widest cells
            // at 105 by 110, and the other views keep the system default spacing.
            SetIconSpacing(profilesListView, 78, 100);
            SetIconSpacing(baseCurvesListView, 78, 100);
            SetIconSpacing(channelProfilesList, 78, 100);
            SetIconSpacing(tripodsList, 105, 110);
            SetIconSpacing(texturesListView, 100, 100);
            SetIconSpacing(secondRingsListView, 78, 100);
            SetIconSpacing(sideCurvesListView, 78, 100);
            SetIconSpacing(gemTemplatesListView, 100, 100);
            SetIconSpacing(gemsList, 100, 100);

            // Each of the fifteen cases maps one page value to its tab.
            switch (startingPage)
            {
                case UserFolderManagerPages.General:
                    mainTabControl.SelectedTab = generalTab;
                    break;
                case UserFolderManagerPages.Profiles:
                    mainTabControl.SelectedTab = profilesTab;
                    break;
                case UserFolderManagerPages.BaseCurves:
                    mainTabControl.SelectedTab = baseCurvesTab;
                    break;
                case UserFolderManagerPages.ChannelProfiles:
                    mainTabControl.SelectedTab = channelProfilesTab;
                    break;
                case UserFolderManagerPages.SecondRing:
                    mainTabControl.SelectedTab = secondRingTab;
                    break;
                case UserFolderManagerPages.SideCurves:
                    mainTabControl.SelectedTab = sideCurvesTab;
                    break;
                case UserFolderManagerPages.GemTemplates:
                    mainTabControl.SelectedTab = gemTemplatesTab;
                    break;
                case UserFolderManagerPages.UserGems:
                    mainTabControl.SelectedTab = userGemsTab;
                    break;
                case UserFolderManagerPages.Textures:
                    mainTabControl.SelectedTab = texturesTab;
                    break;
                case UserFolderManagerPages.Tripods:
                    mainTabControl.SelectedTab = tripodsTab;
                    break;
                case UserFolderManagerPages.SignetTopCurves:
                    mainTabControl.SelectedTab = signetTopTab;
                    break;
                case UserFolderManagerPages.MillingStructures:
                    mainTabControl.SelectedTab = millingTab;
                    break;
                case UserFolderManagerPages.LogosLayout:
                    mainTabControl.SelectedTab = logosTab;
                    break;
                case UserFolderManagerPages.BackgroundLayout:
                    mainTabControl.SelectedTab = backgroundTab;
                    break;
                case UserFolderManagerPages.BailCurves:
                    mainTabControl.SelectedTab = bailCurvesTab;
                    break;
                default:
                    // Any other value lands here, including an integer cast to the enum. The
                    // exception is thrown after the controls, localization and spacing are already
                    // set up, so the caller never receives the form.
                    throw new ArgumentOutOfRangeException("commandOption");
            }
        }

        /// <summary>
        /// The spacing is passed as a short. Only its low 16 bits are packed into the message
        /// parameter.
        /// </summary>
        void SetIconSpacing(ListView listView, short spacingX, short spacingY)
        {
            Int32 iComValue;
            IntPtr intPtr;

            // The Win32 parameter holds cx in the low word and cy in the high word. For example,
            // (78, 100) gives 100 * 65536 + 78 = 6553678. The & 0xFFFF mask keeps a negative x
            // from spilling into the high word.
            iComValue = spacingY * 65536 + (spacingX & 0xFFFF);
            intPtr = new System.IntPtr(iComValue);
            // Reading listView.Handle forces the native control to be created if it does not exist
            // yet. Without a native handle there is no window to receive the message. wParam is
            // unused for this message and is passed as zero.
            SendMessage(listView.Handle, LVM_SETICONSPACING, System.IntPtr.Zero, intPtr);
        }

        /// <summary>
        /// Sets the text for all the localized text boxes
        /// </summary>
        private void ApplyLocalizedText()
        {
            // Every caption comes from the static Localize string table, so the text follows the
            // current language when the dialog is constructed.
            resetFolderButton.Text = Localize.sReset_User_Folder;
            openFolderButton.Text = Localize.sOpen_User_Folder;

            defineFolderButton.Text = Localize.sDefineUserFolder;
            generalTab.Text = Localize.sGeneral;
            profilesTab.Text = Localize.sProfiles;
            baseCurvesTab.Text = Localize.sBase_Curves;
            channelProfilesTab.Text = Localize.sChannel_Profiles;
            secondRingTab.Text = Localize.sSecond_Ring_Curve;
            signetTopTab.Text = Localize.sSignet_Top_Curves;
            sideCurvesTab.Text = Localize.sSide_Curves;
            gemTemplatesTab.Text = Localize.sGem_Templates;
            userGemsTab.Text = Localize.sUser_Gems;
            texturesTab.Text = Localize.sTextures;
            tripodsTab.Text = Localize.sTripods;
            millingTab.Text = Localize.sMillingSupportStructures;
            // This sets the form's own title bar text.
            Text = Localize.sUser_Folder_Manager;
            logosTab.Text = Localize.sLogoLayout;
            backgroundTab.Text = Localize.sBackLayout;

            splitShankFrontTab.Text = Localize.sSplitShankFront;
            splitShankSideTab.Text = Localize.sSplitShankSide;
            patternsTab.Text = Localize.sPatterns;

            // A single ToolTip instance serves every button. Only the add and delete buttons of
            // ten tabs receive tooltips; the other buttons get none.
            var toolTip = new ToolTip();
            toolTip.SetToolTip(profilesAddButton, Localize.sAdd);
            toolTip.SetToolTip(profilesDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(channelProfilesAddButton, Localize.sAdd);
            toolTip.SetToolTip(channelProfilesDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(baseCurvesAddButton, Localize.sAdd);
            toolTip.SetToolTip(baseCurvesDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(signetTopAddButton, Localize.sAdd);
            toolTip.SetToolTip(signetTopDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(sideCurvesAddButton, Localize.sAdd);
            toolTip.SetToolTip(sideCurvesDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(secondRingAddButton, Localize.sAdd);
            toolTip.SetToolTip(secondRingDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(millingAddButton, Localize.sAdd);
            toolTip.SetToolTip(millingDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(gemTemplatesAddButton, Localize.sAdd);
            toolTip.SetToolTip(gemTemplatesDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(tripodsAddButton, Localize.sAdd);
            toolTip.SetToolTip(tripodsDeleteButton, Localize.sDelete);

            toolTip.SetToolTip(texturesAddButton, Localize.sAdd);
            toolTip.SetToolTip(texturesDeleteButton, Localize.sDelete);
        }

        /// <summary>
        /// Loads the profiles.
        /// </summary>
        private void PopulateProfiles()
        {
            // Clearing first drops the images of whichever list last used the shared ImageList.
            // Otherwise keys from the previous library would remain mixed in with the profile
            // images.
            curveImages.Images.Clear();
            // The same 80 by 80 size is used for the ImageList cells and for rendering each
            // curve's bitmap, so the previews fit their cells exactly.
            var s = new Size(80, 80);
            curveImages.ImageSize = s;
            profilesListView.LargeImageList = curveImages;

            profilesListView.Items.Clear();
            // This turns on the per-item tooltips that carry the double-click hint set in the loop
            // below.
            profilesListView.ShowItemToolTips = true;

            foreach (var profile in Kernel.LibraryProfiles.Curves)
            {
                // A curve that yields no bitmap is skipped completely: it gets neither an image
                // nor a list item.
                var image = profile.GetBitmap(s, false);

                if (image == null)
                {
                    // nothing to show.
                    continue;
                }

                // The image is stored under the profile's name. The item below uses that same name
                // as both its text and its image key, so the view finds the picture by name rather
                // than by index.
                curveImages.Images.Add(profile.Name, image);
                var item = profilesListView.Items.Add(profile.Name, profile.Name);
                // The localized format string takes the item's text as its {0} argument, for
                // example the profile's name.
                item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
            }
        }

        /// <summary>
        /// Loads the base curves.
        /// </summary>
        private void PopulateBaseCurves()
        {
            // This follows the same sequence as the profiles view, but clears the items before
            // resizing. The order of these independent resets does not change the result.
            curveImages.Images.Clear();
            baseCurvesListView.Items.Clear();

            var s = new Size(80, 80);
            curveImages.ImageSize = s;
            baseCurvesListView.LargeImageList = curveImages;
            baseCurvesListView.ShowItemToolTips = true;

            foreach (var curve in Kernel.LibraryBaseCurves.Curves)
            {
                // The bitmap is drawn at the same 80 by 80 size as the ImageList cells. If it is
                // null, the curve is left out of the list.
                Bitmap image = curve.GetBitmap(s, false);
                if (image == null)
                {
                    // nothing to show.
                    continue;
                }
                // The curve name serves as both the image key and the item's image key, which
                // links each list item to its preview.
                curveImages.Images.Add(curve.Name, image);
                var item = baseCurvesListView.Items.Add(curve.Name, curve.Name);
                // The tooltip inserts the item's text into the localized double-click hint.
                item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
            }
        }

        /// <summary>
        /// Loads the channel profiles.
        /// </summary>
        private void PopulateChannelProfiles()
        {
            curveImages.Images.Clear();
            channelProfilesList.Items.Clear();

            var s = new Size(80, 80);
            curveImages.ImageSize = s;
            channelProfilesList.LargeImageList = curveImages;
            channelProfilesList.ShowItemToolTips = true;

            // Unlike the profile and base curve loaders, this one checks for a null or empty
            // collection first. When the check fails, the view is left empty but still bound to
            // the freshly cleared ImageList.
            if (Kernel.LibraryChannelProfiles.Curves != null && Kernel.LibraryChannelProfiles.Curves.Any())
            {
                foreach (var profile in Kernel.LibraryChannelProfiles.Curves)
                {
                    // Curves without a bitmap are skipped, so the list can end up shorter than the
                    // library.
                    var image = profile.GetBitmap(s, false);
                    if (image == null)
                    {
                        // nothing to show.
                        continue;
                    }
                    // The image is keyed by profile name so that the item added next can refer to
                    // it by that name.
                    curveImages.Images.Add(profile.Name, image);
                    var item = channelProfilesList.Items.Add(profile.Name, profile.Name);
                    item.ToolTipText = string.Format(Localize.sDouble_click_to_add_0_to_doc, item.Text);
                }
            }
        }

        /// <summary>
        /// Loads the tripods.
        /// </summary>
        private void PopulateTripods()
        {
            // Tripods go through the shared generic loader, with string as the type argument,
            // instead of the inline per-curve loop used above.
            LoadLibraryItems<string>(tripodsList, Kernel.LibraryTripods);
        }
    }
}
