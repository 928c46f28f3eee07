/*
 * Builds and themes a ribbon toolbar user control for Rhino. The constructor creates the controls,
 * swaps in dark-skin icons where needed and refreshes the quick access toolbar customize item.
 * SetSkinStyle switches the style manager between a silver and a black Office 2010 look; for the
 * dark scheme only, it then overwrites many entries of the renderer's color table with gray
 * gradients and white text. That renderer is reached through the static GlobalManager.Renderer, so
 * the changes are not local to this control. The Load handler adds a second customize item,
 * restores a stored quick access layout, picks light or dark icons, and runs the
 * ApplyCustomBtnScript command, passing a one-time stored file path when that file exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using EvroTra;
using EvroTra.Tools;
using Rhino;
using White = System.Drawing.Color;

namespace RhinoGold.UI.RibbonToolbar
{
    public partial class RibbonControl : UserControl
    {
        private List<string> docswithapptagwatchdog = new List<string>();

        public RibbonControl()
        {
            // InitializeComponent must run before the other calls, because they use control fields
            // such as braverioButton and qatCustomizeItem1.
            InitializeComponent();
            InitializephaseInItems();
            InitializeRibbons();
            var o2007Renderer = GlobalManager.Renderer as Office2007Renderer;
            // These four calls make the customize item pick up its bindings and image sizes after
            // the ribbons have been built, then redraw it.
            qatCustomizeItem1.UpdateBindings();
            qatCustomizeItem1.RefreshSubItemImageSize();
            qatCustomizeItem1.RefreshImageSize();
            qatCustomizeItem1.Refresh();
        }

        /// <summary>
        /// Reads the skin scheme once at construction; only the Dark scheme replaces
        /// braverioButton's image with the white variant, and any other scheme keeps the image it
        /// already has.
        /// </summary>
        private void InitializephaseInItems()
        {
            var skinScheme = RhinoGoldSettings.Settings.SkinScheme;
            if (skinScheme == RhinoGoldSettings.SkinSchemes.Dark)
                braverioButton.Image = Resources.ICO_SWAROWSKY_WHITE;
        }

        /// <summary>
        /// Gives all three tab states (mouse over, normal, selected) the same vertical gradient
        /// from RGB 40,40,40 at the bottom to 90,90,90 at the top with white text, so hovering or
        /// selecting a super tab does not change its look under the dark skin.
        /// </summary>
        private void SetSuperTabPhases(SuperTabColorStates state)
        {
            var backSelectedTop = Color.FromArgb(255, 90, 90, 90);
            var backSelectedBotton = Color.FromArgb(255, 40, 40, 40);

            state.MouseOver.Background.AdaptiveGradient = true;
            state.MouseOver.Background.GradientAngle = 90;
            state.MouseOver.Background.Colors = new[] { backSelectedBotton, backSelectedTop };
            state.MouseOver.Text = Color.White;

            state.Normal.Background.AdaptiveGradient = true;
            state.Normal.Background.GradientAngle = 90;
            state.Normal.Background.Colors = new[] { backSelectedBotton, backSelectedTop };
            state.Normal.Text = Color.White;


            state.Selected.Background.AdaptiveGradient = true;
            state.Selected.Background.GradientAngle = 90;
            state.Selected.Background.Colors = new[] { backSelectedBotton, backSelectedTop };
            state.Selected.Text = Color.White;
        }

        /// <summary>
        /// Panel counterpart of the tab-state overload: it sets only the background gradient (40 to
        /// 90 gray, angle 90) and leaves the text color as it was.
        /// </summary>
        private void SetSuperTabPhases(SuperTabPanelItemColorTable state)
        {
            var backSelectedTop = Color.FromArgb(255, 90, 90, 90);
            var backSelectedBotton = Color.FromArgb(255, 40, 40, 40);

            state.Background.AdaptiveGradient = true;
            state.Background.GradientAngle = 90;
            state.Background.Colors = new[] { backSelectedBotton, backSelectedTop };
        }

        /// <summary>
        ///     set the active skin scheme
        /// </summary>
        /// <param name="scheme">skin scheme to apply</param>
        public void SetSkinStyle(RhinoGoldSettings.SkinSchemes scheme)
        {
            // Light sets the Silver style and returns at once, and any other value returns without
            // changing anything, so the color table edits below run only for Dark.
            switch (scheme)
            {
                case RhinoGoldSettings.SkinSchemes.Light:
                    stylesManager.ManagerStyle = eStyle.Office2010Silver;
                    return;
                case RhinoGoldSettings.SkinSchemes.Dark:

                    stylesManager.ManagerStyle = eStyle.Office2010Black;
                    // The black tint is applied on top of the Office2010Black style before the
                    // color table is adjusted further below.
                    stylesManager.ManagerColorTint = Color.Black;
                    break;
                    
               default:
                    return;
            }

            // The edits below apply only when the renderer is an Office2007Renderer; with any
            // other renderer the dark scheme gets the style manager change alone.
            if (GlobalManager.Renderer is Office2007Renderer)
            {
                var colorTable = ((Office2007Renderer) GlobalManager.Renderer).ColorTable;
                #region Colors

                // A gray ramp from light to dark: 140, 90, 80 and 40; color4 is the 40 gray at
                // alpha 128, so about half transparent.
                Color color0 = Color.FromArgb(255, 140, 140, 140);
                Color color1 = Color.FromArgb(255, 90, 90, 90);
                Color color2 = Color.FromArgb(255, 80, 80, 80);
                Color color3 = Color.FromArgb(255, 40, 40, 40);
                Color color4 = Color.FromArgb(128, 40, 40, 40);


                // Each table is a start/end gradient pair; for example colorTable3 runs from 140
                // gray to 90 gray, and colorTable4 is a flat half-transparent dark gray because
                // both ends are color4.
                var colorTable0 = new LinearGradientColorTable(color0, color2);
                var colorTable1 = new LinearGradientColorTable(Color.Transparent, Color.Transparent);
                var colorTable2 = new LinearGradientColorTable(color3, color1);
                var colorTable3 = new LinearGradientColorTable(color0, color1);
                var colorTable4 = new LinearGradientColorTable(color4, color4);

                #endregion

                #region Super Tab Position

                // Every tab position (bottom, default, left, right) gets the same colors, so the
                // tab look does not depend on where the tabs are docked.
                SetSuperTabPhases(colorTable.SuperTabItem.Bottom);
                SetSuperTabPhases(colorTable.SuperTabItem.Default);
                SetSuperTabPhases(colorTable.SuperTabItem.Left);
                SetSuperTabPhases(colorTable.SuperTabItem.Right);

                SetSuperTabPhases(colorTable.SuperTabPanel.Bottom);
                SetSuperTabPhases(colorTable.SuperTabPanel.Default);
                SetSuperTabPhases(colorTable.SuperTabPanel.Left);
                SetSuperTabPhases(colorTable.SuperTabPanel.Right);

                #endregion

                #region Tab control

                colorTable.TabControl.Default.BottomBackground = colorTable3;
                colorTable.TabControl.Default.TopBackground = colorTable3;
                colorTable.TabControl.Default.Text = Color.White;
                colorTable.TabControl.TabPanelBackground = colorTable3;
                colorTable.TabControl.Selected.TopBackground = colorTable3;
                // The selected tab's lower half runs from 40 gray to 140 gray, unlike the
                // unselected tabs, which use the 140 to 90 gradient on both halves.
                colorTable.TabControl.Selected.BottomBackground = new LinearGradientColorTable(color3, color0);
                colorTable.TabControl.Selected.Text = Color.White;

                #endregion

                #region Slider

                colorTable.Slider.Default.LabelColor = Color.White;
                colorTable.Slider.Default.SliderLabelColor = Color.White;
                colorTable.Slider.MouseOver.LabelColor = Color.White;
                colorTable.Slider.MouseOver.SliderLabelColor = Color.White;
                colorTable.Slider.Pressed.LabelColor = Color.White;
                colorTable.Slider.Pressed.SliderLabelColor = Color.White;

                #endregion

                #region menu

                colorTable.Menu.Background = colorTable0;

                #endregion

                #region Quick acces toolbar

                // The LoadApps item is styled directly on its own BackgroundStyle rather than
                // through the shared color table, using the same 140 to 90 vertical gradient.
                LoadApps.BackgroundStyle.BackColor = color0;
                LoadApps.BackgroundStyle.BackColor2 = color1;
                LoadApps.BackgroundStyle.BackColorGradientAngle = 90;

                #endregion

                #region Office2007ButtonItemColorTable

                // Each named button color entry is changed only when the key exists and the state
                // object is not null, so a missing entry is skipped rather than throwing.
                if (colorTable.ButtonItemColors.Contains("RibbonTabItem"))
                {
                    var item = colorTable.ButtonItemColors["RibbonTabItem"];
                    if (item.Default != null)
                    {
                        item.Default.Text = Color.FromArgb(240, 240, 240);
                        item.Default.ExpandLight = Color.Silver;
                    }
                }

                if (colorTable.ButtonItemColors.Contains("ButtonItem"))
                {
                    var item = colorTable.ButtonItemColors["ButtonItem"];

                    #region Default

                    // Default button colors: a transparent main background, dark half-transparent
                    // and 140 to 90 gradient halves, and no outer border.
                    if (item.Default != null)
                    {
                        item.Default.Text = Color.FromArgb(240, 240, 240);
                        item.Default.Background = colorTable1;
                        item.Default.BottomBackground = colorTable4;
                        item.Default.BottomBackgroundHighlight = colorTable3;
                        item.Default.TopBackground = colorTable3;
                        item.Default.TopBackgroundHighlight = colorTable4;
                        item.Default.ExpandBackground = Color.Black;
                        item.Default.OuterBorderWidth = 0;
                        item.Default.ExpandLight = Color.Silver;
                        item.Default.Text = Color.White;
                    }

                    #endregion

                    #region MouseOver

                    // On hover the button fills with the half-transparent dark gray and gets a
                    // 6-pixel outer border from the 40 to 90 gradient, with the 140 to 90 gradient
                    // as its inner border.
                    if (item.MouseOver != null)
                    {
                        item.MouseOver.Background = colorTable4;
                        item.MouseOver.BottomBackground = colorTable4;
                        item.MouseOver.BottomBackgroundHighlight = colorTable4;
                        item.MouseOver.TopBackground = colorTable4;
                        item.MouseOver.TopBackgroundHighlight = colorTable4;
                        item.MouseOver.ExpandBackground = Color.Black;

                        item.MouseOver.OuterBorder = colorTable2;
                        item.MouseOver.InnerBorder = colorTable3;
                        item.MouseOver.OuterBorderWidth = 6;
                        item.MouseOver.Text = Color.White;
                    }

                    #endregion

                    #region MouseOverSplitInactive

                    // For the inactive half of a split button under the mouse, everything uses the
                    // flat half-transparent gray except the light split border, which uses the 40
                    // to 90 gradient.
                    if (item.MouseOverSplitInactive != null)
                    {
                        item.MouseOverSplitInactive.Background = colorTable4;

                        item.MouseOverSplitInactive.BottomBackground = colorTable4;
                        item.MouseOverSplitInactive.TopBackground = colorTable4;
                        item.MouseOverSplitInactive.TopBackgroundHighlight = colorTable4;
                        item.MouseOverSplitInactive.BottomBackgroundHighlight = colorTable4;
                        item.MouseOverSplitInactive.OuterBorderWidth = 0;
                        item.MouseOverSplitInactive.InnerBorder = colorTable4;
                        item.MouseOverSplitInactive.OuterBorder = colorTable4;
                        item.MouseOverSplitInactive.SplitBorder = colorTable4;
                        item.MouseOverSplitInactive.SplitBorderLight = colorTable2;
                        item.MouseOverSplitInactive.SplitBorderLight = colorTable2;
                        item.MouseOverSplitInactive.Text = Color.White;
                    }

                    #endregion

                    #region Expanded

                    // Expanded buttons use the flat half-transparent gray with a transparent
                    // expand area and no outer border; the text ends up white because of the final
                    // assignment in this block.
                    if (item.Expanded != null)
                    {
                        item.Expanded.Text = Color.Black;
                        item.Expanded.Background = colorTable4;
                        item.Expanded.BottomBackground = colorTable4;
                        item.Expanded.BottomBackgroundHighlight = colorTable4;
                        item.Expanded.ExpandBackground = Color.Transparent;
                        item.Expanded.TopBackground = colorTable4;
                        item.Expanded.TopBackgroundHighlight = colorTable4;
                        item.Expanded.SplitBorderLight = colorTable4;
                        item.Expanded.OuterBorderWidth = 0;
                        item.Expanded.SplitBorderLight = colorTable4;
                        item.Expanded.Text = Color.White;
                    }

                    #endregion
                }

                #endregion

                #region LabelItem

                // Builds a new dictionary with the same keys as the existing label colors,
                // presized to their count, and assigns it only after the loop, so the collection
                // being enumerated is not changed during the loop.
                var labelItemColors =
                    new Dictionary<string, LabelColors>(colorTable.LabelItemColors.Count);
                // One LabelColors instance with white text and gray as its second color is shared
                // by every key.
                var labelColors = new LabelColors(Color.White, Color.Gray);
                foreach (var keyValuePair in colorTable.LabelItemColors)
                {
                    var p = keyValuePair;

                    labelItemColors.Add(p.Key, labelColors);
                }
                colorTable.LabelItemColors = labelItemColors;

                #endregion

                #region SwitchButton

                // Switch buttons show white text in their default, on and off states and gray text
                // when disabled.
                colorTable.SwitchButton.Default.TextColor = Color.White;
                

                colorTable.SwitchButton.Disabled.TextColor = Color.Gray;
                colorTable.SwitchButton.Default.OffTextColor = Color.White;
                colorTable.SwitchButton.Default.OnTextColor = Color.White;

                #endregion


                #region RibbonBar

                // White is an alias for System.Drawing.Color, so this is a light gray of
                // 210,210,210 for ribbon bar titles, both normally and on hover.
                colorTable.RibbonBar.Default.TitleText = White.FromArgb(210, 210, 210);
                colorTable.RibbonBar.MouseOver.TitleText = White.FromArgb(210, 210, 210);

                #endregion

                #region ComboBox elements
                // All four combo box states (default, standalone, dropped down, mouse over) get
                // identical colors: a 90 gray background and border, the 140 to 90 gradient around
                // the expand button, and white expand text.
                colorTable.ComboBox.Default.Background = color1;
                colorTable.ComboBox.Default.ExpandBackground = colorTable3;
                colorTable.ComboBox.Default.ExpandText = White.White;
                colorTable.ComboBox.Default.Border = color1;
                colorTable.ComboBox.Default.ExpandBorderInner = colorTable3;
                colorTable.ComboBox.Default.ExpandBorderOuter = colorTable3;

                colorTable.ComboBox.DefaultStandalone.Background = color1;
                colorTable.ComboBox.DefaultStandalone.ExpandBackground = colorTable3;
                colorTable.ComboBox.DefaultStandalone.ExpandText = White.White;
                colorTable.ComboBox.DefaultStandalone.Border = color1;
                colorTable.ComboBox.DefaultStandalone.ExpandBorderInner = colorTable3;
                colorTable.ComboBox.DefaultStandalone.ExpandBorderOuter = colorTable3;

                colorTable.ComboBox.DroppedDown.Background = color1;
                colorTable.ComboBox.DroppedDown.ExpandBackground = colorTable3;
                colorTable.ComboBox.DroppedDown.ExpandText = White.White;
                colorTable.ComboBox.DroppedDown.Border = color1;
                colorTable.ComboBox.DroppedDown.ExpandBorderInner = colorTable3;
                colorTable.ComboBox.DroppedDown.ExpandBorderOuter = colorTable3;

                colorTable.ComboBox.MouseOver.Background = color1;
                colorTable.ComboBox.MouseOver.ExpandBackground = colorTable3;
                colorTable.ComboBox.MouseOver.ExpandText = White.White;
                colorTable.ComboBox.MouseOver.Border = color1;
                colorTable.ComboBox.MouseOver.ExpandBorderInner = colorTable3;
                colorTable.ComboBox.MouseOver.ExpandBorderOuter = colorTable3;

                #endregion

                #region ModeOnOff

                // Check box item text stays white whether the item is idle, hovered or pressed.
                colorTable.CheckBoxItem.Default.Text = White.White;
                colorTable.CheckBoxItem.MouseOver.Text = White.White;
                colorTable.CheckBoxItem.Pressed.Text = White.White;
                #endregion
            }
        }

        /// <summary>
        /// Builds a new Guid from the same constant string on every call, so every caller gets
        /// equal values.
        /// </summary>
        public static Guid BarId()
        {
            return new Guid("{E6BC47B0-94E5-47da-8464-93279260021F}");
        }

        private void RibbonControl_Load(object sender, EventArgs e)
        {
            // A second customize item is created at load time, aligned to the far side, showing
            // its sub-items in a toolbar popup below with 32 by 32 images, and styled by the style
            // manager.
            var itemContainer = new QatCustomizeItem();
            itemContainer.ItemAlignment = eItemAlignment.Far;
            itemContainer.Name = "itemContainer3118";
            itemContainer.PopupSide = ePopupSide.Bottom;
            itemContainer.PopupType = ePopupType.ToolBar;
            itemContainer.Style = eDotNetBarStyle.StyleManagerControlled;
            itemContainer.SubItemsImageSize = new Size(32, 32);
            var num = ribbonControl1.Items.Add(itemContainer);
            // Try to find value on HKEY_CURRENT_USER registry
            var value = Register.LoadOnCu("QATCurrentConfiguration");
            // The stored layout is assigned even when it is null.
            ribbonControl1.QatLayout = value;
            // Only a stored layout longer than one character moves the quick access toolbar below
            // the ribbon; null, empty or one-character values leave it where it is.
            if (value != null && value.Length > 1)
            {
                ribbonControl1.QatPositionedBelowRibbon = true;
            }
            InitializeExpandablebuttons();
            // The Favorites tab is selected after the expandable buttons are set up.
            ribbonControl1.SelectedRibbonTabItem = tabFavorites;

            // The dark scheme uses the "_b" image variants, and any other scheme uses the default
            // images, so each quick access button is given an image on every load.
            if (RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Dark)
            {
                quickAccessElementsButton.Image = Resources.buttonQuickElements_b;
                quickAccessCloudButton.Image = Resources.buttonQuickCloud_b;
                customQAT_Button.Image = Resources.buttonQATb;
                quickVideoConferenceButton.Image = Resources.buttonQuickVideo_b;
                prettyEveApp_Button.Image = Resources.buttonQuickMicrophone_b;
                copyButton.Image = Resources.buttonQuickCopy_b;
                cutButton.Image = Resources.buttonQuickCut_b;
                pasteButton.Image = Resources.buttonQuickPaste_b;
                undoButton.Image = Resources.buttonQuickUndo_b;
                redoButton.Image = Resources.buttonQuickRedo_b;
                saveButton.Image = Resources.buttonQuickSave_b;
            }
            else
            {
                quickAccessElementsButton.Image = Resources.ICO18_ELEMENTS1;
                quickAccessCloudButton.Image = Resources.ICO_CLOUD;
                quickVideoConferenceButton.Image = Resources.ICO_VIDEO_18;
                customQAT_Button.Image = Resources.buttonQAT;
                prettyEveApp_Button.Image = Resources.ICO_MICRO_BLACK;
                copyButton.Image = Resources.buttonQuickCopy;
                cutButton.Image = Resources.buttonQuickCut;
                pasteButton.Image = Resources.buttonQuickPaste;
                undoButton.Image = Resources.buttonQuickUndo;
                redoButton.Image = Resources.buttonQuickRedo;
                saveButton.Image = Resources.buttonQuickSave;
            }

            InitializeStaticApps();
            SetTextVisible(RhinoGoldSettings.Settings.ShowTextOnGroups, RhinoGoldSettings.Settings.ShowTextOnIcons);
            InitializeTechnicalApps();

            // The stored path is read and then removed, so it is used on one load only; later
            // loads fall through to the plain command.
            var filePath = Register.LoadOnCu("SendToAdmin");
            var flag = Register.DeleteOnCu("SendToAdmin");
            // Whether file exists        
            if (File.Exists(filePath))
            {
                // The path is wrapped in double quotes so a path containing spaces reaches the
                // command as a single argument; the true argument makes Rhino echo the command.
                RhinoApp.RunScript(string.Format("ApplyCustomBtnScript \"{0}\"", filePath),
                    true);
            }
            else
            {
                RhinoApp.RunScript("ApplyCustomBtnScript", true);
            }
        }
    }
}
