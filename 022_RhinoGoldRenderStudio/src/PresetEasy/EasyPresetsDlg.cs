/*
 * A dialog that pairs materials the user picks with stored resolution presets, for the objects
 * whose ids it receives. Resolution presets are read from .rhegr files in the plug-in's resolution
 * folder. The name of the chosen preset is written through Register under the easyPresets value,
 * so the next opening selects it again. Picked materials are kept by name in three places at once:
 * a dictionary, a list view and an image list. Apply assigns each material in turn to every object
 * and saves the document as a separate temporary file per material, then closes.
 */
using EmbeddedStrings;
using Rhino;
using Rhino.Geometry;
using Rhino.Render;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudioPlugIn;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Security.Cryptography;
using EvroTra;
using RhinoGoldRenderStudio.Presets;
using AccountManager;
using IXVANOR;
using DevComponents.DotNetBar.Controls;
using RGLocalization;

namespace RhinoGoldRenderStudio.PresetEasy
{
    public partial class EasyPresetsDlg : System.Windows.Forms.Form
    {

        public static EasyPresetsDlg This;

        private const string _rhinoGold = "RhinoGold";

        /// <summary>
        /// This field is static, so each new dialog rebuilds it from the RhinoGold name and the
        /// current major version.
        /// </summary>
        private static string _shellRegKeyBase;

        private readonly List<Guid> _objGuids;

        private readonly Color _rhinoGoldColor;

        /// <summary>
        /// Maps a material's display name to its full path. The same name is the list item key and
        /// the image key, which lets a delete remove it from all three places. It is only created
        /// in Load, so it must exist before add, delete or apply run.
        /// </summary>
        private Dictionary<string, string> _materials;

        /// <summary>
        /// Holds either the preset matching the saved name or the first listed preset.
        /// </summary>
        private RhinoGoldRenderStudio.Kernel.Resolution _lastSelRes;

        public EasyPresetsDlg(IEnumerable<Guid> objGuids)
        {
            _shellRegKeyBase = string.Format(@"Software\{0}\{1}", _rhinoGold,
                RhinoGoldSettings.GetRhinoGoldMajorVersion());
            InitializeComponent();
            _objGuids = new List<Guid>();
            _objGuids.AddRange(objGuids);
            _rhinoGoldColor = Color.FromArgb(167, 205, 240);
        }

        #region events

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// For each material, the temp path is the document folder plus "temporal", the material
        /// name and ".3dm". For example, folder F and material Gold give F\temporalGold.3dm. The
        /// results of the scripts are not checked.
        /// </summary>
        private void apply_btn_Click(object sender, EventArgs e)
        {
            string pathOrig = RhinoDoc.ActiveDoc.Path;
            foreach (var pair in _materials){
                string temporalPath = Path.GetDirectoryName(pathOrig);
                temporalPath = temporalPath + "\\temporal" + pair.Key + ".3dm";
                bool rc = MaterialTools.SetMaterial(pair.Value,
                    _objGuids.ToArray());
                bool rrc= RhinoApp.RunScript("_SetNewRenderPreviewScene", true);
                // Dictionary keys are unique, so each material writes to its own file.
                string scriptsave = string.Format("_-SaveAs Overwite=Yes \"{0}\" ", temporalPath);
                bool rco = RhinoApp.RunScript(scriptsave, true);
            }
            bool rrrco = RhinoApp.RunScript("_-open -editMode  ", true);
            Close();
        }

        private void EasyPresetDlg_Load(object sender, EventArgs e)
        {
            _materials = new Dictionary<string, string>();
            // load registry string
            UpdateViewData();
        }

        private void addMaterial_btn_Click(object sender, EventArgs e)
        {
            SelMaterialDlg Check = new SelMaterialDlg();
            DialogResult result = Check.ShowDialog();
            if(Check.DialogResult == DialogResult.OK)
            {
                string _Materialname = Check.MaterialName;
                // A name that is already stored is ignored, so the three places keep one entry per
                // name.
                if (_Materialname != null && _materials.ContainsKey(_Materialname)) return;
                materialImageList.Images.Add(_Materialname, Check.MaterialIcon);
                ListViewItem lvi = listViewMaterial.Items.Add(_Materialname, _Materialname, _Materialname);

                _materials.Add(_Materialname, Check.FullPath);
            }
        }

        private void materialas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                foreach (System.Windows.Forms.ListViewItem item in listViewMaterial.SelectedItems)
                {
                    // ImageKey is the material name that was set at add time.
                    string _materialName = item.ImageKey;
                    bool rcB = _materials.Remove(_materialName);
                    listViewMaterial.Items.RemoveByKey(_materialName);
                    materialImageList.Images.RemoveByKey(_materialName);
                    listViewMaterial.Refresh();
                }
            }
        }

        private void OnSelectListView(object sender, EventArgs e)
        {
            ListView view = sender as ListView;
            if (view == null) return;
            // The handler only acts on a single selection whose tag is a Resolution. It highlights
            // that item and clears all others, then stores the name and refreshes the view.
            if (view.SelectedIndices.Count != 1) return;

            ListViewItem li = view.SelectedItems[0];
            _lastSelRes = li.Tag as Resolution;
            if (_lastSelRes == null) return;

            foreach (ListView lv in new[] { this.resolutions_listview})
            {
                foreach (ListViewItem item in lv.Items)
                {
                    var res = item.Tag as Resolution;
                    if (res == null) continue;
                    item.BackColor = res == _lastSelRes ? _rhinoGoldColor : Color.Transparent;
                    item.Selected = res == _lastSelRes;
                }
            }

            bool rcC = Register.SaveOnCu(_shellRegKeyBase, "easyPresets", _lastSelRes.Name);

            RefreshPreview();
        }
        #endregion

        #region private methods

        /// <summary>
        /// Rebuilds the preset list from disk. Files that fail to load are skipped. If the folder
        /// is missing, the method returns before the preview refresh.
        /// </summary>
        private void UpdateViewData()
        {
            resolutions_listview.Items.Clear();
            thumbnailList.Images.Clear();
            string savedStringName = Register.LoadOnCu(_shellRegKeyBase, "easyPresets");
            if (!Directory.Exists(ThePlugIn.PathResolutions)) return;
            string[] paths = Directory.GetFiles(ThePlugIn.PathResolutions, string.Format(
                "*{0}", ".rhegr"));
            for (int i = 0; i < paths.Length; i++)
            {
                Resolution preset;
                if (!Resolution.Load(paths[i], out preset)) continue;
                // calculate thumbnail
                thumbnailList.Images.Add(preset.Thumbnail);
                // Count - 1 is the index of the thumbnail that was just added, so each item shows
                // its own image.
                ListViewItem lvi = new ListViewItem(preset.Name, thumbnailList.Images.Count - 1)
                {
                    Tag = preset
                };
                resolutions_listview.Items.Add(lvi);

                if (savedStringName == preset.Name)
                {
                    if (savedStringName == preset.Name)
                    {
                        lvi.Selected = true;
                        lvi.BackColor = _rhinoGoldColor;
                        _lastSelRes = preset;
                    }
                }
            }
            // When no preset matched the saved name, the first one is chosen and saved, so the
            // next opening finds it.
            if (_lastSelRes == null && resolutions_listview.Items.Count > 0)
            {
                resolutions_listview.Items[0].Selected = true;
                resolutions_listview.Items[0].BackColor = _rhinoGoldColor;
                _lastSelRes = resolutions_listview.Items[0].Tag as Resolution;
                if (_lastSelRes != null) Register.SaveOnCu(_shellRegKeyBase, "easyPresets", _lastSelRes.Name);
            }
            RefreshPreview();
        }

        private void RefreshPreview()
        {
            // Runs the safe-frame script only when the safe frame is off, then redraws.
            if (!Rhino.Render.Utilities.SafeFrameEnabled(RhinoDoc.ActiveDoc)) RhinoApp.RunScript("_SafeFrameAspectCurrent", false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void Slider_ValueChanged(object sender, EventArgs e)
        {
            // Shows the pass count through the localized pattern. The slider runs from 100 to
            // 10000 in steps of 100.
            PasSlider.Text = string.Format(Localize.sPasses_, PasSlider.Value);
        }
        #endregion

    }


}
