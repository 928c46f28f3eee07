/*
 * Shows a modal grid of stored presets for one object type, lets the user pick one into Selected
 * by double-click or Enter, and deletes the selected entries from the cancel button after a Yes/No
 * prompt. The constructor maps the type to a settings folder and fills the list from it. Newer
 * presets from Preset.GetPresets, when loaded, take the first list slots, and folder presets
 * follow them. Get and the delete handler both turn a list index back into a preset by that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.Properties;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Presets;
using System.Runtime.InteropServices;
using static RGLocalization.Localize;

namespace RhinoGold.UI.SelectorDialogs.PresetSelector
{
    public partial class SelectorPresetsDlg : Form
    {
        /// <summary>
        /// Presets read from Folder, in list order after any newer presets; rebuilt on every
        /// LoadPresets call.
        /// </summary>
        private List<BasePreset> _presets;
        /// <summary>
        /// Newer presets from Preset.GetPresets; null until LoadPresetV4 or the delete handler
        /// runs, and Get treats null as "no newer presets".
        /// </summary>
        private List<Preset> _presetsV4;
        /// <summary>
        /// Public setter, but only read by LoadPresets, so a value set after construction takes
        /// effect at the next reload.
        /// </summary>
        public string Folder { get; set; }
        public RhinoGoldObjectTypes PresetType { get; private set; }
        /// <summary>
        /// Stays at its prior value (null for a new dialog) unless exactly one item was chosen
        /// before closing.
        /// </summary>
        public BasePreset Selected { get; set; }

        public SelectorPresetsDlg(RhinoGoldObjectTypes selectType)
        {
            // Must run first, because the loaders below add to imageList and listView1.
            InitializeComponent();
            // Picks the settings folder for the type; a type with no branch here leaves Folder
            // unset.
            PresetType = selectType;
            if (PresetType == RhinoGoldObjectTypes.Bezel) Folder = RhinoGoldSettings.Settings.FolderPresetsBezel;
            else if (PresetType == RhinoGoldObjectTypes.Head) Folder = RhinoGoldSettings.Settings.FolderPresetsHead;
            else if (PresetType == RhinoGoldObjectTypes.Ring) Folder = RhinoGoldSettings.Settings.FolderPresetsRings;
            else if (PresetType == RhinoGoldObjectTypes.Prong) Folder = RhinoGoldSettings.Settings.FolderPresetsProngs;
            else if (PresetType == RhinoGoldObjectTypes.RingByCurve) Folder = RhinoGoldSettings.Settings.FolderPresetsRingsByCurve;
            else if (PresetType == RhinoGoldObjectTypes.Signet) Folder = RhinoGoldSettings.Settings.FolderPresetsSignetRing;
            else if (PresetType == RhinoGoldObjectTypes.SignetAdvanced) Folder = RhinoGoldSettings.Settings.FolderPresetsSignetRingAdvanced;
            else if (PresetType == RhinoGoldObjectTypes.Channel) Folder = RhinoGoldSettings.Settings.FolderPresetsChannel;
            else if (PresetType == RhinoGoldObjectTypes.TextPendant) Folder = RhinoGoldSettings.Settings.FolderPresetsTextPendant;
            else if (PresetType == RhinoGoldObjectTypes.Eternity) Folder = RhinoGoldSettings.Settings.FolderPresetsEternity;
            else if (PresetType == RhinoGoldObjectTypes.Halo) Folder = RhinoGoldSettings.Settings.FolderPresetsHalo;
            else if (PresetType == RhinoGoldObjectTypes.TextRing) Folder = RhinoGoldSettings.Settings.FolderPresetsTextRing;
            else if (PresetType == RhinoGoldObjectTypes.Cluster) Folder = RhinoGoldSettings.Settings.FolderPresetsCluster;
            else if (PresetType == RhinoGoldObjectTypes.PendantByCurve) Folder = RhinoGoldSettings.Settings.FolderPresetsPendantsByCurve;
            else if (PresetType == RhinoGoldObjectTypes.Bail) Folder = RhinoGoldSettings.Settings.FolderPresetsBail;
            else if (PresetType == RhinoGoldObjectTypes.Shank) Folder = RhinoGoldSettings.Settings.FolderPresetsShanks;
            else if (PresetType == RhinoGoldObjectTypes.Band) Folder = RhinoGoldSettings.Settings.FolderPresetsBands;
            else if (PresetType == RhinoGoldObjectTypes.SplitShankAdvanced) Folder = RhinoGoldSettings.Settings.FolderPresetsSplitShankAdvanced;
            else if (PresetType == RhinoGoldObjectTypes.Hinge) Folder = RhinoGoldSettings.Settings.FolderPresetsHinge;
            else if (PresetType == RhinoGoldObjectTypes.Veni) Folder = RhinoGoldSettings.Settings.FolderPresetsVeni;
            // Only folder presets load here, so _presetsV4 stays null and list indices match
            // _presets directly.
            LoadPresets();
        }

        /// <summary>
        /// Deletes every selected preset after the user confirms; with nothing selected it does
        /// nothing.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedIndices.Count == 0)
            {
            }
            else
            {
                var dialogResult =MessageBox.Show(RGLocalization.Localize.sAre_you_sure, RGLocalization.Localize.sDelete_a_prong_preset, MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.No)
                    return;
                
                // An empty list gives an offset of zero, so the index mapping below still lands in
                // _presets.
                if(_presetsV4 == null)
                    _presetsV4 = new List<Preset>();

                var j = 0;

                for (var i = 0; i < listView1.SelectedIndices.Count; i++)
                {
                    var indx = listView1.SelectedIndices[i];
                    if (indx == -1) return;

                    // Indices below the newer-preset count belong to _presetsV4, the rest to
                    // _presets offset by that count; e.g. with 2 newer presets, index 5 deletes
                    // _presets[3].
                    if (indx < _presetsV4.Count)
                        _presetsV4[indx].Delete();
                    else
                        _presets[indx - _presetsV4.Count].Delete();
                    j++;
                }
                
                // Clears the list and loads newer presets first, then LoadPresets appends folder
                // presets, restoring the order the index mapping expects.
                LoadPresetV4();
                LoadPresets();
            }
        }

        /// <summary>
        /// Sends a list-view message (base 0x1000, the list-view message range) whose lParam packs
        /// width into the low 16 bits and height into the high 16 bits.
        /// </summary>
        private void SetViewIcons(ListView lv, short width, short height)
        {
            var iI = 0;
            // For width 110 and height 100 this is 100 * 65536 + 110 = 6553710, or 0x0064006E.
            iI = (height * 65536 + (width & 0xffff));

            var intPtr = new IntPtr(iI);
            SendMessage(lv.Handle, 0x1000 + 53, IntPtr.Zero, intPtr);
        }

        /// <summary>
        /// Closes on any double-click, but reads a selection only when exactly one item is
        /// selected.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.listView1.SelectedIndices.Count == 1)
                Get();
            Close();
        }

        /// <summary>
        /// Enter behaves like a double-click.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.listView1.SelectedIndices.Count == 1)
                    Get();
                Close();
            }
        }

        /// <summary>
        /// Clears both the image list and the items, so it must run before LoadPresets, which only
        /// appends.
        /// </summary>
        private void LoadPresetV4()
        {
            imageList.Images.Clear();
            imageList.ImageSize = new Size(100, 80);
            listView1.Items.Clear();
            listView1.LargeImageList = imageList;

            // Only Head and Bezel map to a specific newer preset type; every other object type
            // asks for Undefined.
            var presetType = RhinoGold.UI.SelectorDialogs.PresetSelector.PresetType.Undefined;
            if (PresetType == RhinoGoldObjectTypes.Head) presetType = RhinoGold.UI.SelectorDialogs.PresetSelector.PresetType.Head;
            if (PresetType == RhinoGoldObjectTypes.Bezel) presetType = RhinoGold.UI.SelectorDialogs.PresetSelector.PresetType.Bezel;
            _presetsV4 = Preset.GetPresets(presetType);

            foreach (var preset in _presetsV4)
            {
                // Image key and item text are both the title, so each item shows the thumbnail
                // added under its own title.
                this.imageList.Images.Add(preset.Title, preset.Thumbnail);
                this.listView1.Items.Add(preset.Title, preset.Title);
            }
            // Applied after the items are added, with the 110 by 100 size packed as shown in
            // SetViewIcons.
            SetViewIcons(listView1, 110, 100);
        }

        private void LoadPresets()
        {
            _presets = new List<BasePreset>();
            // Returns the files found in Folder; each is loaded one at a time below.
            var files = BasePreset.GetPresets(Folder);
            foreach (var file in files)
            {
                BasePreset preset = null;
                try
                {
                    // The V2 loader is tried first; any exception sends the file to the
                    // type-specific constructor instead.
                    preset = BasePreset.LoadPresetV2(file);
                }
                catch (Exception)
                {
                    // Types without a case here, such as SignetAdvanced and Hinge, leave preset
                    // null, so a file that fails the V2 loader is skipped for them.
                    switch (PresetType)
                    {
                        case RhinoGoldObjectTypes.Head:
                            preset = new HeadPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Bezel:
                            preset = new BezelPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Ring:
                            preset = new RingWizardPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Prong:
                            preset = new ProngPreset(file);
                            break;
                        case RhinoGoldObjectTypes.RingByCurve:
                            preset = new RingByCurvePreset(file);
                            break;
                        case RhinoGoldObjectTypes.Signet:
                            preset = new SignetRingPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Channel:
                            preset = new ChannelPreset(file);
                            break;
                        case RhinoGoldObjectTypes.TextPendant:
                            preset = new TextPendantPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Eternity:
                            preset = new EternityRingPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Halo:
                            preset = new HaloPreset(file);
                            break;
                        case RhinoGoldObjectTypes.TextRing:
                            preset = new TextRingPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Cluster:
                            preset = new ClusterPreset(file);
                            break;
                        case RhinoGoldObjectTypes.PendantByCurve:
                            preset = new PendantByCurvePreset(file);
                            break;
                        case RhinoGoldObjectTypes.Bail:
                            preset = new BailPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Shank:
                            preset = new ShankPreset2(file);
                            break;
                        case RhinoGoldObjectTypes.Band:
                            preset = new BandPreset(file);
                            break;
                        case RhinoGoldObjectTypes.SplitShankAdvanced:
                            preset = new SplitShankAdvancedPreset(file);
                            break;
                        case RhinoGoldObjectTypes.Veni:
                            preset = new VeniPreset(file);
                            break;
                    }
                }
                // Only non-null presets are kept, so _presets indices line up with list items
                // added next.
                if (preset != null)
                    _presets.Add(preset);
            }

            foreach (BasePreset preset in _presets)
            {
                // Presets with no preview get the NOIMAGE resource, so every item has an image
                // under its name key.
                imageList.Images.Add(preset.Name, preset.Preview ?? Resources.NOIMAGE);
                this.listView1.Items.Add(preset.Name, preset.Name);
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Converts the first selected index back to a preset using the same order the loaders
        /// built.
        /// </summary>
        private void Get()
        {
            var indx = listView1.SelectedIndices[0];
            if (indx == -1) return;

            // When newer presets were loaded they fill the first slots and are converted with
            // Preset.ToBasePreset; e.g. with 3 of them, index 4 selects _presets[1].
            if (_presetsV4 != null)
            {
                if (indx < _presetsV4.Count)
                    Selected = Preset.ToBasePreset(_presetsV4[indx]);
                else
                    Selected = _presets[indx - _presetsV4.Count];
            }
            else
                Selected = _presets[indx];
        }
    }
}
