/*
 * A WinForms side panel where the user picks a ring region and finger size, a metal, a bottom
 * profile, a gem material, a gem cut, a gem size and a text word. Load checks the libraries, fills
 * the region, metal and gem-material lists, and restores the last region and size. The
 * bottom-profile and gem-cut lists are filled only when their Allow properties are set. Picking a
 * size writes its diameter into a hidden numeric box; that box's handler computes the
 * circumference into a second hidden box and raises OnChanged. Combo handlers map the selected
 * index, or the item's Tag for gem cuts, onto enum fields, so the item order in the fill methods
 * must match the switch cases.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.Editors;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.Elements;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Libraries;
using EvroTra.Tools;

namespace RhinoGold.IXVANOR.Controls.Elements
{
    /// <summary>
    /// Holds the selections as plain fields that control events update. Only a diameter change
    /// raises OnChanged, so the other selections have to be read through the getters when they are
    /// needed.
    /// </summary>
    public class UserControlSelectorElements : UserControl
    {
        #region Attributes

        /// <summary>
        /// Written only by comboBoxExBottomType_SelectedIndexChanged, which reads comboBoxExGemCut.
        /// That combo holds the bottom-profile items built by FillBottomProfiles.
        /// </summary>
        private ElementsBottomProfile bottomProfile;
        /// <summary>
        /// Set to Diamond on Load, then by the gem-material combo handler.
        /// </summary>
        private ElementsGemMaterials gemMaterial;
        /// <summary>
        /// Set by FillGemCuts when the preset item is offered, and by the gem-cut combo handler
        /// from the selected item's Tag.
        /// </summary>
        private ElementsGemCuts gemCut;
        /// <summary>
        /// Re-entrancy flag that is true only while numericUpDownSize_ValueChanged writes the
        /// length box. The ring, size and numeric handlers return early while it is set.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Resolved by name from the region library. It stays null until Load or the ring combo
        /// resolves a region, and FillSizes and the size handler do nothing while it is null.
        /// </summary>
        private RingRegion ringRegion;
        /// <summary>
        /// Last size text applied by the size handler and returned by GetSize. It is null before
        /// any size is applied.
        /// </summary>
        private string ringSize;
        /// <summary>
        /// Decides whether the gem-cut list starts with the preset item. It changes only through
        /// AllowGemByPresetOption, which also refills the list.
        /// </summary>
        private bool allowGemByPreset = false;
        /// <summary>
        /// Decides whether the bottom-profile list contains Scooped. The bottom-profile handler
        /// also reads it to shift indices.
        /// </summary>
        private bool allowScoopInRing = false;
        /// <summary>
        /// Shared by slider1, slider2 and the GemSize setter. It stays 0 until one of them changes
        /// it, because InitializeComponent sets each slider's initial value before attaching its
        /// handler.
        /// </summary>
        private double gemSize;
        /// <summary>
        /// The default matches index 0 of the metal combo.
        /// </summary>
        private ElementsMetals metal = ElementsMetals.WhiteGold;
        /// <summary>
        /// Visibility flags mirrored into the panels by the Show properties. showGemSize is re-read
        /// whenever a non-preset gem cut is chosen.
        /// </summary>
        private bool showFingerSize = true;
        private bool showBottomProfile = true;
        private bool showMetal = true;
        private bool showGemCompounds = true;
        private bool showGemCuts = true;
        private bool showGemSize = true;
        private bool showText = true;
        private bool showSize = true;
        /// <summary>
        /// Copy of textBoxX1's text, kept current by its TextChanged handler.
        /// </summary>
        private string word = string.Empty;

        /// <summary>
        /// Raised only from numericUpDownSize_ValueChanged, after the length box is updated. It
        /// carries the region, the size text, the diameter and the circumference.
        /// </summary>
        public event EventHandler<UserControlRingSelectorEventArgs> OnChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Getters and Setters
        /// </summary>
        [Description("If true, Finger size will be shown")]
        public bool ShowFingerSize
        {
            get { return this.showFingerSize; }
            // Each Show setter toggles its panel and stores the flag. The getter returns the flag
            // rather than the panel's Visible, which also reads false while the control itself is
            // hidden.
            set
            {
                this.panelFingerSize.Visible = value;
                this.showFingerSize = value;
            }
        }

        [Description("If true, size will be shown")]
        public bool ShowSize
        {
            get { return this.showSize; }
            set
            {
                this.panelSize.Visible = value;
                this.showSize = value;
            }
        }

        [Description("If true, Bottom Profile will be shown")]
        public bool ShowBottomProfile
        {
            get { return this.showBottomProfile; }
            set
            {
                this.panelBottomProfile.Visible = value;
                this.showBottomProfile = value;
            }
        }

        [Description("If true, Metal selector will be shown")]
        public bool ShowMetal
        {
            get { return this.showMetal; }
            set
            {
                this.panelMetal.Visible = value;
                this.showMetal = value;
            }
        }

        [Description("If true, Gem Compound will be displayed")]
        public bool ShowGemCompounds
        {
            get { return this.showGemCompounds; }
            set
            {
                this.panelGemCompounds.Visible = value;
                this.showGemCompounds = value;
            }
        }

        [Description("If true, Gem Cuts will be displayed")]
        public bool ShowGemCuts
        {
            get { return this.showGemCuts; }
            set
            {
                this.panelGemCuts.Visible = value;
                this.showGemCuts = value;
            }
        }

        [Description("If true, Gem Size will be displayed")]
        public bool ShowGemSize
        {
            get { return this.showGemSize; }
            // The gem-size panel is also hidden while the Preset cut is selected. The stored flag
            // lets a later non-preset cut restore it.
            set
            {
                this.panelGemSize.Visible = value;
                this.showGemSize = value;
            }
        }

        [Description("If true, Text will be displayed")]
        public bool ShowText
        {
            get { return this.showText; }
            set
            {
                this.panelText.Visible = value;
                this.showText = value;
            }
        }

        public double GemSize
        {
            get { return this.gemSize; }
            set
            {
                // The slider works in tenths, so 2.57 becomes (int)25.7 = 25. Moving the slider
                // may run slider1_ValueChanged, which stores 2.5; the next line then overwrites
                // gemSize with the exact 2.57.
                this.slider1.Value = (int)(value * 10);
                this.gemSize = value;
            }
        }

        public ElementsGemCuts GemCut
        {
            get { return this.gemCut; }
        }

        public string Word
        {
            get { return word; }
        }

        public bool AllowGemByPresetOption
        {
            set
            {
                // Refilling resets the selection to the first item, which is Preset when value is
                // true.
                this.allowGemByPreset = value;
                this.FillGemCuts(value);
            }
            get { return this.allowGemByPreset; }
        }

        public bool AllowScopeInRingOption
        {
            set
            {
                this.allowScoopInRing = value;
                // The field must be set before the refill, because the bottom-profile handler run
                // by the refill's selection reads it to map indices.
                this.FillBottomProfiles(value);
            }
            get { return this.allowScoopInRing; }
        }

        #endregion

        #region Constructor

        public UserControlSelectorElements()
        {
            // TranslateUi runs after InitializeComponent so that its texts replace the ones the
            // designer code assigns.
            InitializeComponent();
            this.TranslateUi();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Load handler. The default gem material is stored before the lists are filled.
        /// </summary>
        private void selectorInelementsLoad(object sender, EventArgs e)
        {
            this.gemMaterial = ElementsGemMaterials.Diamond;
            this.GenerateHandlerLoad();
        }

        private void GenerateHandlerLoad()
        {
            // Skipped at design time, so the Kernel libraries and the message box are not used
            // inside the designer.
            if (DesignMode)
            {
                return;
            }

            string message;
            // When a check fails, the lists stay empty and the message holds every failed check,
            // one per line.
            if (!this.CheckLibraries(out message))
            {
                MessageBox.Show(message);
                return;
            }

            foreach (RingRegion region in Kernel.LibraryRingRegions.Regions)
            {
                // Region icons become 24x24 copies. The item text is the region name, which the
                // ring handler later uses to look the region up.
                ComboItem comboItem = new ComboItem(region.Name, new System.Drawing.Bitmap(region.Icon, new System.Drawing.Size(24, 24)))
                {
                    TextLineAlignment = System.Drawing.StringAlignment.Center,
                    TextAlignment = System.Drawing.StringAlignment.Center
                };
                this.comboBoxExRing.Items.Add(comboItem);
            }

            // Restores the last-used region by matching its name against each item's ToString().
            // Setting SelectedIndex also runs comboBoxExRing_SelectedIndexChanged, which resolves
            // the region and fills the sizes itself.
            string latestRegionName = Kernel.LibraryRingRegions.GetLatestRingRegionName();
            bool found = false;
            for (int index = 0; index < this.comboBoxExRing.Items.Count; ++index)
            {
                object item = this.comboBoxExRing.Items[index];
                if (latestRegionName == item.ToString())
                {
                    this.ringRegion = Kernel.LibraryRingRegions.GetRingRegionByName(latestRegionName);
                    this.comboBoxExRing.SelectedIndex = index;
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                // Falls back to the first region; its handler then resolves ringRegion from the
                // item text.
                this.comboBoxExRing.SelectedIndex = 0;
            }

            // Called again after the selection. It returns early when no region is set.
            this.FillSizes();
            // Item order here must match the cases in comboBoxExMetal_SelectedIndexChanged; for
            // example, index 5 is rose gold and index 6 is green gold.
            this.comboBoxExMetal.Items.Clear();
            ComboItem whiteGold = new ComboItem(A.sBrushedWhitegold231_093)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_METALS_WHITEGOLD32
            };
            ComboItem yellowGold = new ComboItem(A.sBrushedYellowgold231_120)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_METALS_YELLOWGOLD32
            };
            ComboItem redGold = new ComboItem(A.sBrushedRedgold231_095)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_METALS_REDGOLD32
            };
            ComboItem platinum = new ComboItem(A.sBrushedPlatinum231_089)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_METALS_PLATINUM32
            };
            ComboItem silver = new ComboItem(A.sBrushedSilver231_090)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_METALS_SILVER32
            };
            // The rose and green gold icons are copied at 32x32, whereas the other metals use
            // their resource images as they are.
            System.Drawing.Bitmap roseGoldIcon = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_METALS_ROSEGOLD32, new System.Drawing.Size(32, 32));
            ComboItem roseGold = new ComboItem(A.sBrush_Rose_gold)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = roseGoldIcon
            };
            System.Drawing.Bitmap greenGoldIcon = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_METALS_GREENGOLD32, new System.Drawing.Size(32, 32));
            ComboItem greenGold = new ComboItem(A.sBrush_Green_gold)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = greenGoldIcon
            };
            this.comboBoxExMetal.Items.Add(whiteGold);
            this.comboBoxExMetal.Items.Add(yellowGold);
            this.comboBoxExMetal.Items.Add(redGold);
            this.comboBoxExMetal.Items.Add(platinum);
            this.comboBoxExMetal.Items.Add(silver);
            this.comboBoxExMetal.Items.Add(roseGold);
            this.comboBoxExMetal.Items.Add(greenGold);
            this.comboBoxExMetal.SelectedIndex = 0;
            // Gem-material order must match comboBoxExGemsRing_SelectedIndexChanged, from 0 for
            // diamond through 6 for rose quartz.
            this.comboBoxExGemsPreset.Items.Clear();
            // The runtime item height of 33 replaces the 34 set in InitializeComponent.
            this.comboBoxExGemsPreset.ItemHeight = 33;
            ComboItem diamond = new ComboItem(A.sBrushDiamond481_617)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_DIAMOND48, new System.Drawing.Size(32, 32))
            };
            ComboItem ruby = new ComboItem(A.sBrushRuby481_618)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_RUBY48, new System.Drawing.Size(32, 32))
            };
            ComboItem emeralds = new ComboItem(A.sBrushEmeralds481_616)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_EMMERALS48, new System.Drawing.Size(32, 32))
            };
            ComboItem sapphire = new ComboItem(A.sBrushSapphire481_621)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_SHAPPIRE48, new System.Drawing.Size(32, 32))
            };
            ComboItem amethyst = new ComboItem(A.sBrushAmethyst481_615)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_AMETHYST48, new System.Drawing.Size(32, 32))
            };
            ComboItem aquamarine = new ComboItem(A.sBrushAquamarine481_619)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_AQUAMARINE48, new System.Drawing.Size(32, 32))
            };
            ComboItem roseQuartz = new ComboItem(A.sBrushQuartz481_613)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_ROSEQUARTZ48, new System.Drawing.Size(32, 32))
            };
            this.comboBoxExGemsPreset.Items.Add(diamond);
            this.comboBoxExGemsPreset.Items.Add(ruby);
            this.comboBoxExGemsPreset.Items.Add(emeralds);
            this.comboBoxExGemsPreset.Items.Add(sapphire);
            this.comboBoxExGemsPreset.Items.Add(amethyst);
            this.comboBoxExGemsPreset.Items.Add(aquamarine);
            this.comboBoxExGemsPreset.Items.Add(roseQuartz);
            // Selecting index 0 maps to Diamond, the same value Load stored before the fill.
            this.comboBoxExGemsPreset.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills comboBoxExGemCut with bottom profiles: Solid, an optional Scooped, Comfort and
        /// ComfortHigh. With value false the list has three items, and
        /// comboBoxExBottomType_SelectedIndexChanged shifts indices to skip Scooped.
        /// </summary>
        private void FillBottomProfiles(bool value)
        {
            this.comboBoxExGemCut.Items.Clear();
            ComboItem solid = new ComboItem(A.sBrushSolid)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_R_SOLID32
            };
            ComboItem scooped = new ComboItem(A.sBrushScooped)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_R_SCOOPED32
            };
            ComboItem comfort = new ComboItem(A.sBrushComfort)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_R_COMFORT32
            };
            ComboItem comfortHigh = new ComboItem(A.sBrushComfort_High)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = Properties.Resources.ICO_ELEMENTS_R_COMFORT_HIGH32
            };
            this.comboBoxExGemCut.Items.Add(solid);
            if (value)
            {
                this.comboBoxExGemCut.Items.Add(scooped);
            }
            this.comboBoxExGemCut.Items.Add(comfort);
            this.comboBoxExGemCut.Items.Add(comfortHigh);
            // Every refill resets the selection to Solid.
            this.comboBoxExGemCut.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the gem-cut list. Each item's Tag carries the key that the selection handler
        /// switches on, so the mapping does not depend on whether Preset is present.
        /// </summary>
        private void FillGemCuts(bool value)
        {
            this.comboBoxExGemCuts.Items.Clear();
            this.comboBoxExGemCuts.ItemHeight = 33;
            ComboItem preset = new ComboItem(A.sBrushPreset_cut_Gem)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICON_ELEMENTS_GEMCUT_PRESET, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushPreset
            };
            ComboItem brilliant = new ComboItem(A.sBrushBrilliant)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_GEMCUT_BRILLIANT48, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushBrilliant
            };
            ComboItem baguette = new ComboItem(A.sBrushBaguette)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_GEMCUT_BAGUETTE48, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushBaguette
            };
            ComboItem cushion = new ComboItem(A.sBrushCushion)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_GEMCUT_CUSHION48, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushCushion
            };
            ComboItem emerald = new ComboItem(A.sBrushEmerald)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_GEMCUT_EMMERALD48, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushEmerald
            };
            ComboItem oval = new ComboItem(A.sBrushOval)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_GEMCUT_OVAL48, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushOval
            };
            ComboItem radiant = new ComboItem(A.sBrushRadiant)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_GEMCUT_RADIANT48, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushRadiant
            };
            ComboItem princess = new ComboItem(A.sBrushPrincess)
            {
                TextLineAlignment = System.Drawing.StringAlignment.Center,
                TextAlignment = System.Drawing.StringAlignment.Center,
                Image = new System.Drawing.Bitmap(Properties.Resources.ICO_ELEMENTS_GEMCUT_PRINCESS48, new System.Drawing.Size(32, 32)),
                Tag = A.sBrushPrincess
            };
            if (value)
            {
                this.comboBoxExGemCuts.Items.Add(preset);
                // gemCut is set to Preset here directly. Selecting index 0 below also maps to
                // Preset through its Tag.
                this.gemCut = ElementsGemCuts.Preset;
            }
            this.comboBoxExGemCuts.Items.Add(brilliant);
            this.comboBoxExGemCuts.Items.Add(baguette);
            this.comboBoxExGemCuts.Items.Add(cushion);
            this.comboBoxExGemCuts.Items.Add(emerald);
            this.comboBoxExGemCuts.Items.Add(oval);
            this.comboBoxExGemCuts.Items.Add(radiant);
            this.comboBoxExGemCuts.Items.Add(princess);
            this.comboBoxExGemCuts.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the size list of the current region and restores the stored size text if one
        /// matches.
        /// </summary>
        private void FillSizes()
        {
            if (this.ringRegion == null)
            {
                return;
            }
            // Read before the list is cleared. The size handler saves the selected text back under
            // the same key.
            string storedSize = Register.LoadOnCu(A.sSelectorElements);
            int selectedIndex = 0;
            this.comboBoxExSize.Items.Clear();
            int index = 0;
            foreach (string size in this.ringRegion.Sizes.Keys)
            {
                ComboItem item = new ComboItem(size)
                {
                    TextLineAlignment = System.Drawing.StringAlignment.Center,
                    TextAlignment = System.Drawing.StringAlignment.Center
                };
                this.comboBoxExSize.Items.Add(item);
                // Only an exact, case-sensitive text match restores the stored size. If no match
                // is found, selectedIndex stays 0.
                if (!String.IsNullOrEmpty(storedSize) && size == storedSize)
                {
                    selectedIndex = index;
                }

                ++index;
            }
            // Selecting an index runs comboBoxExSize_SelectedIndexChanged, which saves the size
            // and updates the diameter.
            this.comboBoxExSize.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Builds event args from the hidden diameter box. The last value is 2π·(d/2), the
        /// circumference: for d = 17.00 it is 6.2832 × 8.5 ≈ 53.41. The size text comes from the
        /// combo's current text, not from ringSize.
        /// </summary>
        private UserControlRingSelectorEventArgs CreateRingInfo()
        {
            double d = Convert.ToDouble(this.numericUpDownSize.Value);
            return new UserControlRingSelectorEventArgs(this.ringRegion, this.comboBoxExSize.Text, d, 6.283185307179586 * (d / 2.0));
        }

        /// <summary>
        /// Runs all three checks even after a failure, so the warning lists every problem, each
        /// followed by a newline. The base-curves check is skipped when that library is null.
        /// </summary>
        private bool CheckLibraries(out string strWarning)
        {
            strWarning = string.Empty;
            bool librariesOk = true;
            if (!Kernel.LibraryRingRegions.CheckRegions())
            {
                strWarning = strWarning + Localize.sThere_is_a_problem_in_Ring_Regions__Please_Reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder + Environment.NewLine;
                librariesOk = false;
            }
            if (!LibraryRhinoGoldMaterials.CheckMaterials())
            {
                strWarning = strWarning + Localize.sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder + Environment.NewLine;
                librariesOk = false;
            }
            if (Kernel.LibraryBaseCurves != null && !Kernel.LibraryBaseCurves.CheckLibrary())
            {
                strWarning = strWarning + Localize.sThere_is_a_problem_in_Profiles__Please_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder + Environment.NewLine;
                librariesOk = false;
            }
            return librariesOk;
        }

        #endregion

        #region Events

        /// <summary>
        /// Resolves the region from the displayed name and refills the sizes. The refill in turn
        /// reselects a size and updates the diameter.
        /// </summary>
        private void comboBoxExRing_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.updating)
            {
                return;
            }

            this.ringRegion = Kernel.LibraryRingRegions.GetRingRegionByName(this.comboBoxExRing.Text);
            this.FillSizes();
        }

        private void comboBoxExSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Ignores changes while the length update runs or before a region exists.
            if (this.updating || this.ringRegion == null)
            {
                return;
            }

            // Persists the chosen size text so FillSizes can restore it on the next fill.
            Register.SaveOnCu(A.sSelectorElements, this.comboBoxExSize.Text);
            // NumericUpDown raises ValueChanged only when the value actually changes, so picking a
            // size with the same diameter raises no OnChanged. The diameter must lie between the
            // default minimum of 0 and the maximum of 9999999 set in InitializeComponent.
            this.numericUpDownSize.Value = Convert.ToDecimal(this.ringRegion.TryToGetDiameter(this.comboBoxExSize.Text));
            // Assigned after the diameter update, so during an OnChanged raised by that update
            // GetSize still returns the previous size. The event args already carry the new text.
            this.ringSize = this.comboBoxExSize.Text;
        }

        private void numericUpDownSize_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // The flag brackets only the length write. It is cleared before OnChanged, so
            // subscribers that change selections find the handlers active.
            updating = true;
            UserControlRingSelectorEventArgs ringSelectorEventArgs = CreateRingInfo();
            // The length box shows the circumference. It has no handler, so this write starts
            // nothing else in the shown code.
            this.numericUpDownLength.Value = Convert.ToDecimal(ringSelectorEventArgs.Length);
            updating = false;
            // Copied to a local before the null check, so an unsubscribe between the check and the
            // call cannot leave a null delegate.
            var onChanged = OnChanged;
            if (onChanged != null)
            {
                onChanged(this, ringSelectorEventArgs);
            }
        }

        private void comboBoxExMetal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The index-to-metal mapping mirrors the add order in GenerateHandlerLoad. Any other
            // index, including -1, falls back to WhiteGold.
            switch (this.comboBoxExMetal.SelectedIndex)
            {
                case 0:
                    this.metal = ElementsMetals.WhiteGold;
                    break;
                case 1:
                    this.metal = ElementsMetals.GoldYellow;
                    break;
                case 2:
                    this.metal = ElementsMetals.RedGold;
                    break;
                case 3:
                    this.metal = ElementsMetals.Platinum;
                    break;
                case 4:
                    this.metal = ElementsMetals.Silver;
                    break;
                case 5:
                    this.metal = ElementsMetals.RoseGold;
                    break;
                case 6:
                    this.metal = ElementsMetals.GreenGold;
                    break;
                default:
                    this.metal = ElementsMetals.WhiteGold;
                    break;
            }
        }

        private void comboBoxExBottomType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Maps the visible index to a fixed profile index. Without Scooped the list is Solid,
            // Comfort, ComfortHigh, so index 1 becomes 2 (Comfort) and 2 becomes 3 (ComfortHigh),
            // while index 0 stays Solid.
            int profileIndex = this.comboBoxExGemCut.SelectedIndex;
            if (!this.allowScoopInRing && profileIndex >= 1)
            {
                ++profileIndex;
            }
            switch (profileIndex)
            {
                case 0:
                    this.bottomProfile = ElementsBottomProfile.Solid;
                    break;
                case 1:
                    this.bottomProfile = ElementsBottomProfile.Scooped;
                    break;
                case 2:
                    this.bottomProfile = ElementsBottomProfile.Comfort;
                    break;
                case 3:
                    this.bottomProfile = ElementsBottomProfile.ComfortHigh;
                    break;
                default:
                    this.bottomProfile = ElementsBottomProfile.Solid;
                    break;
            }
        }

        private void comboBoxExGemsRing_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The index order mirrors the gem-material list built in GenerateHandlerLoad. Unknown
            // indices fall back to Diamond.
            switch (this.comboBoxExGemsPreset.SelectedIndex)
            {
                case 0:
                    this.gemMaterial = ElementsGemMaterials.Diamond;
                    break;
                case 1:
                    this.gemMaterial = ElementsGemMaterials.Ruby;
                    break;
                case 2:
                    this.gemMaterial = ElementsGemMaterials.Emerald;
                    break;
                case 3:
                    this.gemMaterial = ElementsGemMaterials.Shappire;
                    break;
                case 4:
                    this.gemMaterial = ElementsGemMaterials.Amethyst;
                    break;
                case 5:
                    this.gemMaterial = ElementsGemMaterials.Aquamarine;
                    break;
                case 6:
                    this.gemMaterial = ElementsGemMaterials.RoseQuartz;
                    break;
                default:
                    this.gemMaterial = ElementsGemMaterials.Diamond;
                    break;
            }
        }

        private void slider1_ValueChanged(object sender, System.EventArgs e)
        {
            // The slider runs from 10 to 90 in tenths, giving sizes from 1.0 to 9.0, and its
            // initial 50 means 5.0. For example, 37 stores 3.7.
            double size = this.slider1.Value / 10.0;
            this.gemSize = size;
            this.slider1.Text = string.Format(A.sSize, size);
        }

        private void comboBoxExGemCuts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Switches on the item's Tag rather than its index, because the Preset item is present
            // only when AllowGemByPresetOption is true. The case labels must be compile-time
            // constants, the same ones FillGemCuts assigns as Tags.
            switch (((ComboItem)this.comboBoxExGemCuts.Items[this.comboBoxExGemCuts.SelectedIndex]).Tag.ToString())
            {
                case A.sBrushPreset:
                    this.gemCut = ElementsGemCuts.Preset;
                    break;
                case A.sBrushBrilliant:
                    this.gemCut = ElementsGemCuts.Brilliant;
                    break;
                case A.sBrushBaguette:
                    this.gemCut = ElementsGemCuts.Baguette;
                    break;
                case A.sBrushCushion:
                    this.gemCut = ElementsGemCuts.Cushion;
                    break;
                case A.sBrushEmerald:
                    this.gemCut = ElementsGemCuts.Emmerald;
                    break;
                case A.sBrushOval:
                    this.gemCut = ElementsGemCuts.Oval;
                    break;
                case A.sBrushRadiant:
                    this.gemCut = ElementsGemCuts.Radiant;
                    break;
                case A.sBrushPrincess:
                    this.gemCut = ElementsGemCuts.Princess;
                    break;
                default:
                    this.gemCut = ElementsGemCuts.Brilliant;
                    break;
            }

            // Preset hides the gem-size panel regardless of ShowGemSize. Any other cut restores
            // the panel from the stored flag.
            if (((ComboItem)this.comboBoxExGemCuts.Items[this.comboBoxExGemCuts.SelectedIndex]).Tag as string == A.sBrushPreset)
            {
                this.panelGemSize.Visible = false;
                return;
            }

            this.panelGemSize.Visible = this.showGemSize;
        }

        private void slider2_ValueChanged(object sender, System.EventArgs e)
        {
            // The range from 1 to 200 gives sizes from 0.1 to 20.0. This slider writes the same
            // gemSize as slider1, so whichever slider moved last decides GemSize.
            double size = slider2.Value/10.0;
            gemSize = size;
            this.slider2.Text = string.Format(A.sSize, size); 
        }

        private void textBoxX1_TextChanged(object sender, System.EventArgs e)
        {
            this.word = this.textBoxX1.Text;
        }

        /// <summary>
        /// The getters return the fields as the handlers last set them. GetRegion returns null
        /// until Load resolves a region.
        /// </summary>
        public RingRegion GetRegion()
        {
            return this.ringRegion;
        }

        public string GetSize()
        {
            return this.ringSize;
        }

        public ElementsMetals GetMaterial()
        {
            return this.metal;
        }

        public ElementsBottomProfile GetBottomProfile()
        {
            return this.bottomProfile;
        }

        public ElementsGemMaterials GetGemMaterialRing()
        {
            return this.gemMaterial;
        }

        /// <summary>
        /// Builds new args from the current diameter on each call without raising OnChanged.
        /// </summary>
        public UserControlRingSelectorEventArgs GetCurrentRingInfo()
        {
            return this.CreateRingInfo();
        }

        #endregion

        /// <summary>
        /// Overwrites four label texts set in InitializeComponent. Item texts come from the fill
        /// methods instead.
        /// </summary>
        public void TranslateUi()
        {
            this.labelXFingerSize.Text = Localize.sFinger_Size;
            this.labelXMetal.Text = Localize.sMetal;
            this.labelXMode.Text = Localize.sMode;
            this.labelXGems.Text = Localize.sGems;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExRing;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSize;
        internal System.Windows.Forms.NumericUpDown numericUpDownSize;
        internal System.Windows.Forms.NumericUpDown numericUpDownLength;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExMetal;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExGemCut;
        private DevComponents.DotNetBar.LabelX labelXFingerSize;
        private DevComponents.DotNetBar.LabelX labelXMetal;
        private DevComponents.DotNetBar.LabelX labelXMode;
        private System.Windows.Forms.Panel panelFingerSize;
        private System.Windows.Forms.Panel panelMetal;
        private DevComponents.DotNetBar.LabelX labelXGems;
        private System.Windows.Forms.Panel panelBottomProfile;
        private System.Windows.Forms.Panel panelGemCompounds;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExGemsPreset;
        private System.Windows.Forms.Panel panelGemCuts;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExGemCuts;
        private System.Windows.Forms.Panel panelGemSize;
        private DevComponents.DotNetBar.Controls.Slider slider1;
        private System.Windows.Forms.Panel panelText;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.Panel panelSize;
        private DevComponents.DotNetBar.Controls.Slider slider2;

        /// <summary>
        /// Disposes the designer container first, then the base control, which disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The hidden numeric boxes hold the diameter and the length with two decimals. Handlers
        /// are attached after the initial values, so those assignments run no handler. The panels
        /// dock Top and are added last-to-first, so panelFingerSize, added last, sits at the top,
        /// which matches the Location values.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxExRing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.numericUpDownSize = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLength = new System.Windows.Forms.NumericUpDown();
            this.comboBoxExMetal = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExGemCut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXFingerSize = new DevComponents.DotNetBar.LabelX();
            this.labelXMetal = new DevComponents.DotNetBar.LabelX();
            this.labelXMode = new DevComponents.DotNetBar.LabelX();
            this.panelFingerSize = new System.Windows.Forms.Panel();
            this.panelMetal = new System.Windows.Forms.Panel();
            this.panelBottomProfile = new System.Windows.Forms.Panel();
            this.panelGemCompounds = new System.Windows.Forms.Panel();
            this.comboBoxExGemsPreset = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXGems = new DevComponents.DotNetBar.LabelX();
            this.panelGemCuts = new System.Windows.Forms.Panel();
            this.comboBoxExGemCuts = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelGemSize = new System.Windows.Forms.Panel();
            this.slider1 = new DevComponents.DotNetBar.Controls.Slider();
            this.panelText = new System.Windows.Forms.Panel();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelSize = new System.Windows.Forms.Panel();
            this.slider2 = new DevComponents.DotNetBar.Controls.Slider();
            this.numericUpDownSize.BeginInit();
            this.numericUpDownLength.BeginInit();
            this.panelFingerSize.SuspendLayout();
            this.panelMetal.SuspendLayout();
            this.panelBottomProfile.SuspendLayout();
            this.panelGemCompounds.SuspendLayout();
            this.panelGemCuts.SuspendLayout();
            this.panelGemSize.SuspendLayout();
            this.panelText.SuspendLayout();
            this.panelSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxExRing
            // 
            this.comboBoxExRing.DisplayMember = A.sText;
            this.comboBoxExRing.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxExRing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExRing.DropDownHeight = 300;
            this.comboBoxExRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExRing.DropDownWidth = 120;
            this.comboBoxExRing.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxExRing.FormattingEnabled = true;
            this.comboBoxExRing.IntegralHeight = false;
            this.comboBoxExRing.ItemHeight = 33;
            this.comboBoxExRing.Location = new System.Drawing.Point(0, 37);
            this.comboBoxExRing.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.comboBoxExRing.Name = "comboBoxExRing";
            this.comboBoxExRing.Size = new System.Drawing.Size(180, 39);
            this.comboBoxExRing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExRing.TabIndex = 124;
            this.comboBoxExRing.SelectedIndexChanged += new System.EventHandler(this.comboBoxExRing_SelectedIndexChanged);
            // 
            // comboBoxExSize
            // 
            this.comboBoxExSize.DisplayMember = A.sText;
            this.comboBoxExSize.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxExSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExSize.DropDownHeight = 300;
            this.comboBoxExSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSize.DropDownWidth = 120;
            this.comboBoxExSize.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxExSize.FormattingEnabled = true;
            this.comboBoxExSize.IntegralHeight = false;
            this.comboBoxExSize.ItemHeight = 33;
            this.comboBoxExSize.Location = new System.Drawing.Point(0, 80);
            this.comboBoxExSize.Name = "comboBoxExSize";
            this.comboBoxExSize.Size = new System.Drawing.Size(180, 39);
            this.comboBoxExSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExSize.TabIndex = 125;
            this.comboBoxExSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxExSize_SelectedIndexChanged);
            // 
            // numericUpDownSize
            // 
            this.numericUpDownSize.DecimalPlaces = 2;
            this.numericUpDownSize.Location = new System.Drawing.Point(71, 321);
            this.numericUpDownSize.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericUpDownSize.Name = "numericUpDownSize";
            this.numericUpDownSize.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownSize.TabIndex = 126;
            this.numericUpDownSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize.Visible = false;
            this.numericUpDownSize.ValueChanged += new System.EventHandler(this.numericUpDownSize_ValueChanged);
            // 
            // numericUpDownLength
            // 
            this.numericUpDownLength.DecimalPlaces = 2;
            this.numericUpDownLength.Location = new System.Drawing.Point(80, 347);
            this.numericUpDownLength.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericUpDownLength.Name = "numericUpDownLength";
            this.numericUpDownLength.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownLength.TabIndex = 127;
            this.numericUpDownLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLength.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLength.Visible = false;
            // 
            // comboBoxExMetal
            // 
            this.comboBoxExMetal.DisplayMember = A.sText;
            this.comboBoxExMetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxExMetal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExMetal.DropDownHeight = 300;
            this.comboBoxExMetal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExMetal.DropDownWidth = 120;
            this.comboBoxExMetal.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxExMetal.FormattingEnabled = true;
            this.comboBoxExMetal.IntegralHeight = false;
            this.comboBoxExMetal.ItemHeight = 33;
            this.comboBoxExMetal.Location = new System.Drawing.Point(0, 37);
            this.comboBoxExMetal.Name = "comboBoxExMetal";
            this.comboBoxExMetal.Size = new System.Drawing.Size(180, 39);
            this.comboBoxExMetal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExMetal.TabIndex = 138;
            this.comboBoxExMetal.SelectedIndexChanged += new System.EventHandler(this.comboBoxExMetal_SelectedIndexChanged);
            // 
            // comboBoxExGemCut
            // 
            this.comboBoxExGemCut.DisplayMember = A.sText;
            this.comboBoxExGemCut.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxExGemCut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExGemCut.DropDownHeight = 300;
            this.comboBoxExGemCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExGemCut.DropDownWidth = 120;
            this.comboBoxExGemCut.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxExGemCut.FormattingEnabled = true;
            this.comboBoxExGemCut.IntegralHeight = false;
            this.comboBoxExGemCut.ItemHeight = 33;
            this.comboBoxExGemCut.Location = new System.Drawing.Point(0, 37);
            this.comboBoxExGemCut.Name = "comboBoxExGemCut";
            this.comboBoxExGemCut.Size = new System.Drawing.Size(180, 39);
            this.comboBoxExGemCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExGemCut.TabIndex = 139;
            this.comboBoxExGemCut.SelectedIndexChanged += new System.EventHandler(this.comboBoxExBottomType_SelectedIndexChanged);
            // 
            // labelXFingerSize
            // 
            this.labelXFingerSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFingerSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelXFingerSize.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelXFingerSize.Location = new System.Drawing.Point(0, 0);
            this.labelXFingerSize.Name = "labelXFingerSize";
            this.labelXFingerSize.Size = new System.Drawing.Size(180, 37);
            this.labelXFingerSize.TabIndex = 140;
            this.labelXFingerSize.Text = A.sFingerSize;
            this.labelXFingerSize.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelXMetal
            // 
            this.labelXMetal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelXMetal.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelXMetal.Location = new System.Drawing.Point(0, 0);
            this.labelXMetal.Name = "labelXMetal";
            this.labelXMetal.Size = new System.Drawing.Size(180, 37);
            this.labelXMetal.TabIndex = 141;
            this.labelXMetal.Text = A.sMetal;
            this.labelXMetal.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelXMode
            // 
            this.labelXMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelXMode.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelXMode.Location = new System.Drawing.Point(0, 0);
            this.labelXMode.Name = "labelXMode";
            this.labelXMode.Size = new System.Drawing.Size(180, 37);
            this.labelXMode.TabIndex = 142;
            this.labelXMode.Text = A.sMode;
            this.labelXMode.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelFingerSize
            // 
            this.panelFingerSize.Controls.Add(this.comboBoxExRing);
            this.panelFingerSize.Controls.Add(this.comboBoxExSize);
            this.panelFingerSize.Controls.Add(this.labelXFingerSize);
            this.panelFingerSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFingerSize.Location = new System.Drawing.Point(0, 0);
            this.panelFingerSize.Name = "panelFingerSize";
            this.panelFingerSize.Size = new System.Drawing.Size(180, 119);
            this.panelFingerSize.TabIndex = 143;
            // 
            // panelMetal
            // 
            this.panelMetal.Controls.Add(this.comboBoxExMetal);
            this.panelMetal.Controls.Add(this.labelXMetal);
            this.panelMetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMetal.Location = new System.Drawing.Point(0, 119);
            this.panelMetal.Name = "panelMetal";
            this.panelMetal.Size = new System.Drawing.Size(180, 84);
            this.panelMetal.TabIndex = 144;
            // 
            // panelBottomProfile
            // 
            this.panelBottomProfile.Controls.Add(this.comboBoxExGemCut);
            this.panelBottomProfile.Controls.Add(this.labelXMode);
            this.panelBottomProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBottomProfile.Location = new System.Drawing.Point(0, 203);
            this.panelBottomProfile.Name = "panelBottomProfile";
            this.panelBottomProfile.Size = new System.Drawing.Size(180, 81);
            this.panelBottomProfile.TabIndex = 145;
            // 
            // panelGemCompounds
            // 
            this.panelGemCompounds.Controls.Add(this.comboBoxExGemsPreset);
            this.panelGemCompounds.Controls.Add(this.labelXGems);
            this.panelGemCompounds.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGemCompounds.Location = new System.Drawing.Point(0, 284);
            this.panelGemCompounds.Name = "panelGemCompounds";
            this.panelGemCompounds.Size = new System.Drawing.Size(180, 83);
            this.panelGemCompounds.TabIndex = 146;
            // 
            // comboBoxExGemsPreset
            // 
            this.comboBoxExGemsPreset.DisplayMember = A.sText;
            this.comboBoxExGemsPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxExGemsPreset.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExGemsPreset.DropDownHeight = 300;
            this.comboBoxExGemsPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExGemsPreset.DropDownWidth = 120;
            this.comboBoxExGemsPreset.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxExGemsPreset.FormattingEnabled = true;
            this.comboBoxExGemsPreset.IntegralHeight = false;
            this.comboBoxExGemsPreset.ItemHeight = 34;
            this.comboBoxExGemsPreset.Location = new System.Drawing.Point(0, 37);
            this.comboBoxExGemsPreset.Name = "comboBoxExGemsPreset";
            this.comboBoxExGemsPreset.Size = new System.Drawing.Size(180, 40);
            this.comboBoxExGemsPreset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExGemsPreset.TabIndex = 143;
            this.comboBoxExGemsPreset.SelectedIndexChanged += new System.EventHandler(this.comboBoxExGemsRing_SelectedIndexChanged);
            // 
            // labelXGems
            // 
            this.labelXGems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXGems.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelXGems.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelXGems.Location = new System.Drawing.Point(0, 0);
            this.labelXGems.Name = "labelXGems";
            this.labelXGems.Size = new System.Drawing.Size(180, 37);
            this.labelXGems.TabIndex = 144;
            this.labelXGems.Text = A.sGems;
            this.labelXGems.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelGemCuts
            // 
            this.panelGemCuts.Controls.Add(this.comboBoxExGemCuts);
            this.panelGemCuts.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGemCuts.Location = new System.Drawing.Point(0, 367);
            this.panelGemCuts.Name = "panelGemCuts";
            this.panelGemCuts.Size = new System.Drawing.Size(180, 48);
            this.panelGemCuts.TabIndex = 147;
            // 
            // comboBoxExGemCuts
            // 
            this.comboBoxExGemCuts.DisplayMember = A.sText;
            this.comboBoxExGemCuts.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxExGemCuts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExGemCuts.DropDownHeight = 300;
            this.comboBoxExGemCuts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExGemCuts.DropDownWidth = 120;
            this.comboBoxExGemCuts.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxExGemCuts.FormattingEnabled = true;
            this.comboBoxExGemCuts.IntegralHeight = false;
            this.comboBoxExGemCuts.ItemHeight = 34;
            this.comboBoxExGemCuts.Location = new System.Drawing.Point(0, 0);
            this.comboBoxExGemCuts.Name = "comboBoxExGemCuts";
            this.comboBoxExGemCuts.Size = new System.Drawing.Size(180, 40);
            this.comboBoxExGemCuts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExGemCuts.TabIndex = 143;
            this.comboBoxExGemCuts.SelectedIndexChanged += new System.EventHandler(this.comboBoxExGemCuts_SelectedIndexChanged);
            // 
            // panelGemSize
            // 
            this.panelGemSize.Controls.Add(this.slider1);
            this.panelGemSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGemSize.Location = new System.Drawing.Point(0, 415);
            this.panelGemSize.Name = "panelGemSize";
            this.panelGemSize.Size = new System.Drawing.Size(180, 44);
            this.panelGemSize.TabIndex = 148;
            // 
            // slider1
            // 
            this.slider1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slider1.Dock = System.Windows.Forms.DockStyle.Top;
            this.slider1.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.slider1.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.slider1.Location = new System.Drawing.Point(0, 0);
            this.slider1.Maximum = 90;
            this.slider1.Minimum = 10;
            this.slider1.Name = "slider1";
            this.slider1.Size = new System.Drawing.Size(180, 33);
            this.slider1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slider1.TabIndex = 145;
            this.slider1.Text = A.sSliderText;
            this.slider1.Value = 50;
            this.slider1.ValueChanged += new System.EventHandler(this.slider1_ValueChanged);
            // 
            // panelText
            // 
            this.panelText.Controls.Add(this.textBoxX1);
            this.panelText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelText.Location = new System.Drawing.Point(0, 459);
            this.panelText.Name = "panelText";
            this.panelText.Size = new System.Drawing.Size(180, 40);
            this.panelText.TabIndex = 149;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = A.sTextBoxBorder;
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxX1.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBoxX1.Location = new System.Drawing.Point(0, 0);
            this.textBoxX1.MinimumSize = new System.Drawing.Size(0, 33);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.Size = new System.Drawing.Size(180, 33);
            this.textBoxX1.TabIndex = 0;
            this.textBoxX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxX1.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBoxX1.WatermarkText = A.sWatermark;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // panelSize
            // 
            this.panelSize.Controls.Add(this.slider2);
            this.panelSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSize.Location = new System.Drawing.Point(0, 499);
            this.panelSize.Name = "panelSize";
            this.panelSize.Size = new System.Drawing.Size(180, 44);
            this.panelSize.TabIndex = 150;
            // 
            // slider2
            // 
            this.slider2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slider2.Dock = System.Windows.Forms.DockStyle.Top;
            this.slider2.Font = new System.Drawing.Font(A.sFontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.slider2.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.slider2.Location = new System.Drawing.Point(0, 0);
            this.slider2.Maximum = 200;
            this.slider2.Minimum = 1;
            this.slider2.Name = "slider2";
            this.slider2.Size = new System.Drawing.Size(180, 33);
            this.slider2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slider2.TabIndex = 145;
            this.slider2.Text = A.sSliderText;
            this.slider2.Value = 50;
            this.slider2.ValueChanged += new System.EventHandler(this.slider2_ValueChanged);
            // 
            // UserControlSelectorElements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelSize);
            this.Controls.Add(this.panelText);
            this.Controls.Add(this.panelGemSize);
            this.Controls.Add(this.panelGemCuts);
            this.Controls.Add(this.panelGemCompounds);
            this.Controls.Add(this.panelBottomProfile);
            this.Controls.Add(this.panelMetal);
            this.Controls.Add(this.panelFingerSize);
            this.Controls.Add(this.numericUpDownSize);
            this.Controls.Add(this.numericUpDownLength);
            this.Name = "UserControlSelectorElements";
            this.Size = new System.Drawing.Size(180, 586);
            this.Load += new System.EventHandler(this.selectorInelementsLoad);
            this.numericUpDownSize.EndInit();
            this.numericUpDownLength.EndInit();
            this.panelFingerSize.ResumeLayout(false);
            this.panelMetal.ResumeLayout(false);
            this.panelBottomProfile.ResumeLayout(false);
            this.panelGemCompounds.ResumeLayout(false);
            this.panelGemCuts.ResumeLayout(false);
            this.panelGemSize.ResumeLayout(false);
            this.panelText.ResumeLayout(false);
            this.panelSize.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
