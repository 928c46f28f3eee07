/*
 * Shows the presets for one object type as a tiled list of thumbnails and lets the user pick or
 * delete them. The constructor maps the type to a settings folder, then Load builds typed presets
 * from that folder's files and fills the shared image list and list view. Double-clicking or
 * pressing Enter with one item selected stores the choice in Selected and closes the form. A
 * deletion rebuilds the list in two steps: LoadPreview puts the user presets first, then Load
 * appends the folder presets. UpdateSelectedObject and the delete handler rely on that order to
 * map a list index back to its preset.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Presets;
using RhinoGold.UI.SelectorDialogs.Properties;

#endregion

namespace RhinoGold.UI.SelectorDialogs.PresetSelector
{
    public partial class SelectorPresetsDlg : Form
    {
        /// <summary>
        /// Win32 list-view message that sets icon spacing; its lParam carries the horizontal
        /// spacing in the low word and the vertical spacing in the high word.
        /// </summary>
        private const uint LVM_SETICONSPACING = 4149;

        /// <summary>
        /// Null until LoadPreview first runs, which happens only after a deletion; once set, its
        /// presets fill the first positions of listView, so index mapping subtracts its Count.
        /// </summary>
        private List<Preset> rcPresetsUser;
        /// <summary>
        /// Rebuilt by every Load call; its presets follow any user presets in listView, in the same
        /// order.
        /// </summary>
        private List<BasePreset> rcPresets;

        #region Constructor

        public SelectorPresetsDlg(RhinoGoldObjectTypes selectType)
        {
            InitializeComponent();
            PresetType = selectType;

            // Folder must be set before Load reads it, and a type with no branch here leaves
            // Folder null. The branches cover the same types as the switch in Load, so a new type
            // needs an entry in both.
            if (PresetType == RhinoGoldObjectTypes.MH_Bezel)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsBezel;
            }
            else if (PresetType == RhinoGoldObjectTypes.PRONG_HEAD)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsHead;
            }

            else if (PresetType == RhinoGoldObjectTypes.WIZARD_RING)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsRings;
            }
            else if (PresetType == RhinoGoldObjectTypes.PRONG)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsProngs;
            }
            else if (PresetType == RhinoGoldObjectTypes.RingByCurve)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsRingsByCurve;
            }
            else if (PresetType == RhinoGoldObjectTypes.SignetRing)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsSignetRing;
            }
            else if (PresetType == RhinoGoldObjectTypes.CHANNEL)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsChannel;
            }
            else if (PresetType == RhinoGoldObjectTypes.TextPendant)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsTextPendant;
            }
            else if (PresetType == RhinoGoldObjectTypes.EternityRing)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsEternity;
            }
            else if (PresetType == RhinoGoldObjectTypes.Halo)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsHalo;
            }
            else if (PresetType == RhinoGoldObjectTypes.TextRing)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsTextRing;
            }
            else if (PresetType == RhinoGoldObjectTypes.Cluster)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsCluster;
            }
            else if (PresetType == RhinoGoldObjectTypes.PendantByCurve)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsPendantsByCurve;
            }
            else if (PresetType == RhinoGoldObjectTypes.Bail)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsBail;
            }
            else if (PresetType == RhinoGoldObjectTypes.Shank)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsShanks;
            }
            else if (PresetType == RhinoGoldObjectTypes.Bands)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsBands;
            }
            else if (PresetType == RhinoGoldObjectTypes.SplitShankAdvanced)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsSplitShankAdvanced;
            }

            else if (PresetType == RhinoGoldObjectTypes.Hinge)
            {
                Folder = RhinoGoldSettings.Settings.FolderPresetsHinge;
            }


            // Load runs once here; later reloads happen only after a deletion.
            Load();
        }

        #endregion

        #region Properties

        public RhinoGoldObjectTypes PresetType { get; private set; } 
        /// <summary>
        /// Stays null until a single item is confirmed by double-click or Enter; callers read it
        /// after the form closes.
        /// </summary>
        public BasePreset Selected { get; set; } 
        public string Folder { get; set; }

        #endregion

        #region Methodos

        /// <summary>
        /// Does not clear listView or _imgList, so it relies on them being empty: they start empty
        /// from the designer, and LoadPreview clears them before the reload that follows a
        /// deletion.
        /// </summary>
        private void Load()
        {
            rcPresets = new List<BasePreset>();

            // Each path from the folder becomes a preset of the class that matches PresetType.
            foreach (string path in BasePreset.GetPresets(Folder))
            {
                BasePreset preset = null;

                switch (PresetType)
                {
                    case RhinoGoldObjectTypes.PRONG_HEAD:
                        preset = new HeadPreset(path);
                        break;

                    case RhinoGoldObjectTypes.MH_Bezel:
                        preset = new BezelPreset(path);
                        break;
                    case RhinoGoldObjectTypes.WIZARD_RING:
                        preset = new RingWizardPreset(path);
                        break;
                    case RhinoGoldObjectTypes.PRONG:
                        preset = new ProngPreset(path);
                        break;
                    case RhinoGoldObjectTypes.RingByCurve:
                        preset = new RingByCurvePreset(path);
                        break;
                    case RhinoGoldObjectTypes.SignetRing:
                        preset = new SignetRingPreset(path);
                        break;
                    case RhinoGoldObjectTypes.CHANNEL:
                        preset = new ChannelPreset(path);
                        break;
                    case RhinoGoldObjectTypes.TextPendant:
                        preset = new TextPendantPreset(path);
                        break;

                    case RhinoGoldObjectTypes.EternityRing:
                        preset = new EternityRingPreset(path);
                        break;

                    case RhinoGoldObjectTypes.Halo:
                        preset = new HaloPreset(path);
                        break;

                    case RhinoGoldObjectTypes.TextRing:
                        preset = new TextRingPreset(path);
                        break;
                    case RhinoGoldObjectTypes.Cluster:
                        preset = new ClusterPreset(path);
                        break;

                    case RhinoGoldObjectTypes.PendantByCurve:
                        preset = new PendantByCurvePreset(path);
                        break;
                    case RhinoGoldObjectTypes.Bail:
                        preset = new BailPreset(path);
                        break;
                    case RhinoGoldObjectTypes.Shank:
                        preset = new ShankPreset(path);
                        break;
                    case RhinoGoldObjectTypes.Bands:
                        preset = new BandPreset(path);
                        break;
                    case RhinoGoldObjectTypes.SplitShankAdvanced:
                        preset = new SplitShankAdvancedPreset(path);
                        break;

                    case RhinoGoldObjectTypes.Hinge:
                        preset = new HingePreset(path);
                        break;
                }
                // A type missing from the switch leaves preset null, so its files are skipped and
                // the list stays empty.
                if (preset != null)
                {
                    rcPresets.Add(preset);
                }
            }

            foreach (BasePreset p in rcPresets)
            {
                // The image is stored under the preset name and the item uses that name as its
                // image key, which links the two; a preset without a preview shows the NOIMAGE
                // resource.
                _imgList.Images.Add(p.Name, p.Preview ?? Resources.NOIMAGE);
                listView.Items.Add(p.Name, p.Name);
            }
        }

        /// <summary>
        /// Rebuilds the list from the user presets only, with larger 100x80 images; the Load call
        /// that follows in the delete handler then appends the folder presets after them.
        /// </summary>
        private void LoadPreview()
        {
            _imgList.Images.Clear();
            _imgList.ImageSize = new Size(100, 80);
            listView.Items.Clear();
            listView.LargeImageList = _imgList;

            // Only the head and bezel types map to a user-preset category; every other type
            // queries with Undefined.
            PresetType tp = RhinoGold.UI.SelectorDialogs.PresetSelector.PresetType.Undefined;
            if (PresetType == RhinoGoldObjectTypes.PRONG_HEAD)
            {
                tp = RhinoGold.UI.SelectorDialogs.PresetSelector.PresetType.Head;
            }
            if (PresetType == RhinoGoldObjectTypes.MH_Bezel)
            {
                tp = RhinoGold.UI.SelectorDialogs.PresetSelector.PresetType.Bezel;
            }
            // Assigning here makes rcPresetsUser non-null, which switches UpdateSelectedObject and
            // the delete handler to offset mapping.
            rcPresetsUser = Preset.GetPresets(tp);
            foreach (Preset preset in rcPresetsUser)
            {
                _imgList.Images.Add(preset.Title, preset.Thumbnail);
                listView.Items.Add(preset.Title, preset.Title);
            }

            // 4149 is the same value as LVM_SETICONSPACING; the packed lParam is (100 << 16) | 110
            // = 6553710, giving a horizontal spacing of 110 pixels and a vertical spacing of 100
            // around each 100x80 image.
            SendMessage(listView.Handle, 4149, IntPtr.Zero, (IntPtr)((100 << 16) | (110 & 0xffff)));
        }

        /// <summary>
        /// Packs height into the high word and width into the low word and sends LVM_SETICONSPACING
        /// with wParam zero and the packed value as lParam; for width 110 and height 100 the value
        /// is 6553710, the same as the literal in LoadPreview.
        /// </summary>
        private void SendMessage(ListView view, short width, short height)
        {
            Int32 value = 0;
            value = ((height << 16) | (width & 0xffff));
            IntPtr wParameter = new IntPtr(value);
            SendMessage(view.Handle, LVM_SETICONSPACING, IntPtr.Zero, wParameter);

        }

      
        
#endregion
        #region Events

        private void ListviewDoubleClick(object sender, EventArgs e)
        {
            // Selected is updated only when exactly one item is selected; the form closes either
            // way, leaving Selected unchanged otherwise.
            if (listView.SelectedIndices.Count == 1)
            {
                UpdateSelectedObject();
            }
            Close();
        }

        private void ListviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like a double-click; other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                if (listView.SelectedIndices.Count == 1)
                {
                    UpdateSelectedObject();
                }
                Close();
            }
        }

        /// <summary>
        /// Maps the first selected list index back to its preset. With 3 user presets, index 1
        /// gives the converted rcPresetsUser[1] and index 5 gives rcPresets[5 - 3] = rcPresets[2].
        /// Before any deletion rcPresetsUser is null and the index maps straight into rcPresets.
        /// </summary>
        private void UpdateSelectedObject()
        {
            // Both callers check that exactly one item is selected first, so index 0 exists here.
            int sel = listView.SelectedIndices[0];
            if (sel == -1)
            {
                return;
            }

            if (rcPresetsUser != null)
            {
                if (sel < rcPresetsUser.Count)
                {
                    // User presets are converted to BasePreset so Selected has one type for both
                    // sources.
                    Selected = Preset.ToBasePreset(rcPresetsUser[sel]);
                }
                else
                {
                    Selected = rcPresets[sel - rcPresetsUser.Count];
                }
            }
            else
            {
                Selected = rcPresets[sel];
            }
        }

        private void ButtonDeleteClick(object sender, EventArgs e)
        {
            // btnClose is the button labelled Delete; nothing happens with no selection or when
            // the user answers No.
            if (listView.SelectedIndices.Count == 0)
            {
                return;
            }

            if (MessageBox.Show(Localize.sAre_you_sure, Localize.sDelete_a_prong_preset, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // An empty list makes every selected index map straight into rcPresets, the same as
            // before any deletion.
            if (rcPresetsUser == null)
            {
                rcPresetsUser = new List<Preset>();
            }

            // Delete removes only the file, and both lists keep their order until the reload
            // below, so each selected index picks its preset directly.
            int offset = 0;
            int cnt = 0;
            // Every selected item is deleted, so several presets can go in one click.
            while (cnt < listView.SelectedIndices.Count)
            {
                int sel = listView.SelectedIndices[cnt];
                if (sel == -1)
                {
                    return;
                }
                if (sel < rcPresetsUser.Count)
                {
                    rcPresetsUser[sel].Delete();
                }
                else
                {
                    rcPresets[sel - rcPresetsUser.Count].Delete();
                }
                offset++;
                cnt++;
            }

            // The order matters: LoadPreview clears the list and adds user presets first, then
            // Load rebuilds rcPresets and appends them. Reversed, LoadPreview would wipe the
            // folder presets that Load had just added.
            LoadPreview();
            Load();
        }

        #endregion

        #region Native

        /// <summary>
        /// Declares user32's SendMessage so the spacing message can be sent synchronously to the
        /// list view's window handle.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr handle, uint what, IntPtr wParameter, IntPtr lParameter);
        #endregion
    }
}
