/*
 * Lists the animation presets stored as files in the presets folder, lets the user pick one by
 * double-click or Return, and deletes the selected preset files. LoadPresets deserializes each
 * file and fills the list view and _parameters in the same order, so a list index is also an index
 * into _parameters. The pick handlers copy that entry into Preset and close the form, and the
 * caller reads Preset afterwards. The delete button removes files by item name and then calls
 * LoadPresets again to rebuild both lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using EvroTra.Animation;
using EvroTra.RhinoGoldSettings;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public class SelectorPresetsDlg : Form
    {
        /// <summary>
        /// Win32 list-view message that sets the spacing of icons in large icon view.
        /// </summary>
        private const uint LVM_SETICONSPACING = 0x1035;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// One deserialized preset per list item, in the same order; stays null when the presets
        /// folder does not exist, which is why the pick handlers test it.
        /// </summary>
        private List<AnimationParameters> _parameters;
        /// <summary>
        /// Stays null if the form closes without a valid single selection.
        /// </summary>
        public AnimationParameters Preset;

        private IContainer components;
        private PanelEx panelEx1;
        private ImageList _ImageList;
        private ListViewEx listViewEx1;
        private ButtonX buttonX1;

        public SelectorPresetsDlg()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it uses the list view and image list
            // created there.
            LoadPresets();
        }

        private void LoadPresets()
        {
            _ImageList.Images.Clear();
            _ImageList.ImageSize = new Size(100, 80);
            listViewEx1.Items.Clear();
            listViewEx1.LargeImageList = _ImageList;
            if (Directory.Exists(Settings.FolderPresetsAnimation))
            {
                var files = Directory.GetFiles(Settings.FolderPresetsAnimation);
                var formatter = new BinaryFormatter();
                // Type resolution during deserialization is handed to PresetBinder.
                formatter.Binder = new RhinoGold.UI.SelectorDialogs.PresetSelector.PresetBinder();
                _parameters = new List<AnimationParameters>();
                foreach (var file in files)
                {
                    FileStream fs = null;
                    try
                    {
                        fs = File.OpenRead(file);
                        var parameter = formatter.Deserialize(fs) as AnimationParameters;
                        // A file whose content is not AnimationParameters is skipped before any
                        // item is added, so the two lists stay aligned.
                        if (parameter == null) continue;
                        var name = Path.GetFileNameWithoutExtension(file);
                        var item = listViewEx1.Items.Add(name);
                        _parameters.Add(parameter);
                    }
                    catch
                    {
                        // A file that fails to open or deserialize is skipped; the finally block
                        // still closes its stream.
                        continue;
                    }
                    finally
                    {
                        if (fs != null)
                            fs.Close();
                    }
                }
            }
            SetIconSpacing(listViewEx1, 110, 100);
        }

        private void SetIconSpacing(ListView listView, short width, short height)
        {
            int value = 0;
            // Width goes in the low 16 bits and height in the high 16 bits: for 110 and 100 this
            // gives 100 * 65536 + 110 = 6553710, passed as the message's last parameter.
            value = (height * 65536) + (width & 65535);
            IntPtr wParam = new IntPtr(value);
            SendMessage(listView.Handle, LVM_SETICONSPACING, IntPtr.Zero, wParam);
        }

        private void listViewEx1_DoubleClick(object sender, EventArgs e)
        {
            // With no selection or several, Preset keeps its value but the form still closes.
            if (listViewEx1.SelectedIndices.Count == 1)
            {
                var index = listViewEx1.SelectedIndices[0];
                if (_parameters != null && index < _parameters.Count)
                    Preset = _parameters[index];
            }
            Close();
        }

        private void listViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Return are ignored and leave the form open.
            if (Keys.Return != e.KeyCode) return;
            if (listViewEx1.SelectedIndices.Count == 1)
            {
                var index = listViewEx1.SelectedIndices[0];
                if (_parameters != null)
                    if (index < _parameters.Count)
                        Preset = _parameters[index];
            }
            Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // With nothing selected there is no prompt and no reload.
            if (listViewEx1.SelectedIndices.Count == 0) return;
            var result = MessageBox.Show(Localize.sDo_you_want_to_delete_0_elements, Localize.sAnimation_Studio_Presets, MessageBoxButtons.YesNo);

            if (DialogResult.Yes == result)
            {
                var doNotExists = new List<string>();
                for (var i = 0; i < listViewEx1.SelectedIndices.Count; i++)
                {
                    var index = listViewEx1.SelectedIndices[i];
                    var name = listViewEx1.Items[index].Text;
                    // Item text is the file name without extension, so the path is rebuilt with
                    // ".rgp"; a preset loaded from a file with another extension is not found and
                    // lands in the failure list.
                    var file = Path.Combine(Settings.FolderPresetsAnimation, name) + ".rgp";
                    if (File.Exists(file))
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch
                        {
                            doNotExists.Add(name);
                        }
                    }
                    else
                    {
                        doNotExists.Add(name);
                    }
                }
                if (doNotExists.Any())
                {
                    // Puts each failed name on its own line, so "a" and "b" give a newline, "a", a
                    // newline, "b".
                    var message = doNotExists.Aggregate(string.Empty, (current, s) => current + (Environment.NewLine + s));
                    var result1 = MessageBox.Show(string.Format("Cannot delete" + message));
                }
            }
            // Runs whether the answer was Yes or No, rebuilding _parameters from disk so its
            // indices match the remaining files.
            LoadPresets();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelEx1 = new PanelEx();
            buttonX1 = new ButtonX();
            listViewEx1 = new ListViewEx();
            _ImageList = new ImageList(components);
            panelEx1.SuspendLayout();
            SuspendLayout();
            // panelEx1
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(buttonX1);
            panelEx1.Controls.Add(listViewEx1);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(673, 363);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            panelEx1.Text = "panelEx1";
            // buttonX1
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Location = new Point(6, 334);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(31, 23);
            buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 3;
            buttonX1.Text = "";
            buttonX1.Click += buttonX1_Click;
            // listViewEx1
            listViewEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listViewEx1.Border.Class = "";
            listViewEx1.Border.CornerType = eCornerType.Square;
            listViewEx1.DisabledBackColor = Color.Empty;
            listViewEx1.LargeImageList = _ImageList;
            listViewEx1.Location = new Point(4, 3);
            listViewEx1.Name = "listViewEx1";
            listViewEx1.Size = new Size(665, 356);
            listViewEx1.TabIndex = 2;
            listViewEx1.UseCompatibleStateImageBehavior = false;
            listViewEx1.DoubleClick += listViewEx1_DoubleClick;
            listViewEx1.KeyDown += listViewEx1_KeyDown;
            // _ImageList
            _ImageList.ColorDepth = ColorDepth.Depth32Bit;
            _ImageList.ImageSize = new Size(80, 60);
            _ImageList.TransparentColor = Color.Transparent;
            // SelectorPresetsDlg
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(673, 363);
            Controls.Add(panelEx1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectorPresetsDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
