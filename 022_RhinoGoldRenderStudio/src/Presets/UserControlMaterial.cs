/*
 * Shows one row that pairs a material with a layer of the active Rhino document: a preview
 * picture, the material name, a layer drop-down and a delete button. The constructor fills the row
 * from a LayerInfo, and clicking the label or picture opens SelMaterialDlg to pick another
 * material. The layer list is rebuilt whenever the mouse enters the combo. A new material or layer
 * raises OnMaterialLayerChanged, the button raises OnDelete, and GetLayerInfo copies the current
 * layer and material back out into a new LayerInfo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Rhino;
using System.Drawing;
using RGLocalization;
using RhinoGoldRenderStudioPlugIn;
using Rhino.DocObjects;
using RhinoGoldRenderStudio.Kernel.Materials;
using Assets;
namespace RhinoGoldRenderStudio.Presets
{
    public class UserControlMaterial : UserControl
    {

        /// <summary>
        /// Set by the constructor and replaced only when the selection dialog returns OK;
        /// GetLayerInfo copies both name and family out.
        /// </summary>
        private string _sMaterialName;
        private string _sMaterialFamily;
        private string _sFullPath;

        private IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Label labelText;
        private ComboBox comboBox1;
        internal PictureBox previewPictureBox;

        public UserControlMaterial(LayerInfo layerInfo, List<string> layeames, string path = null)
        {
            InitializeComponent();

            _sMaterialName = layerInfo.MaterialName;
            _sMaterialFamily = layerInfo.MaterialFamily;
            if (_sMaterialName == string.Empty)
            {
                this.SetText(Localize.sNo_Material);
            }
            else
            {
                this.SetText(_sMaterialName);
            }

            // Without both name and family, MaterialTools can't build a preview, so the picture
            // comes from the file at path scaled to 32 by 32, or the no-material image. For
            // example, "Gold/Yellow" becomes the materials root combined with "Gold/Yellow.RGMat".
            if (_sMaterialName == string.Empty || _sMaterialFamily == string.Empty)
            {

                if(path != null)
                {
                    string fullpath = Path.Combine(ThePlugIn.PathMaterialsRoot, Path.ChangeExtension(path, "RGMat"));
                    FullPath = fullpath;
                    if (File.Exists(fullpath))
                    {
                        Bitmap bmp = new Bitmap(new Bitmap(fullpath), new Size(32, 32));
                        this.SetImage(bmp);
                    }
                    else
                    {
                        this.SetImage(ImageResources.Preset_Control_NoMaterial);
                    }

                }

                else
                {
                    FullPath = "";
                    this.SetImage(ImageResources.Preset_Control_NoMaterial);
                }
            }
            else
                this.SetImage(MaterialTools.GetMaterialPreview(_sMaterialFamily, _sMaterialName));                

            // Combo items follow allLayers in order, so a match at i is also combo index i; with
            // duplicate names the last match wins, and a name not found leaves SelectedIndex at
            // -1. Selecting here can raise SelectedIndexChanged, but nothing can subscribe before
            // the constructor returns.
            var allLayers = getAvailableLayers();
            foreach (var item in allLayers)
            {
                var index = comboBox1.Items.Add(item);
            }
            if (layerInfo.LayerName != string.Empty)
            {
                for (int i = 0; i < allLayers.Count; i++)
                {
                    if (allLayers[i] == layerInfo.LayerName)
                        comboBox1.SelectedIndex = i;
                }
            }
            else
                comboBox1.SelectedIndex = 0;
            buttonX1.Tooltip = Localize.sDelete;
        }

        /// <summary>
        /// Stays null when the LayerInfo already named both material and family, since the
        /// constructor sets it only in the fallback branch.
        /// </summary>
        public string FullPath
        {
            get { return _sFullPath; }
            private set { _sFullPath = value; }
        }
        /// <summary>
        /// Reads RhinoDoc.ActiveDoc on each call, so the list follows whichever document is active
        /// at that moment.
        /// </summary>
        private List<string> getAvailableLayers()
        {
            var layers = new List<string>();
            foreach (var item in RhinoDoc.ActiveDoc.Layers)
            {
                if (!item.IsDeleted)
                    layers.Add(item.Name);
            }
            return layers;
        }

        public void SetImage(Bitmap materialImage)
        {
            this.previewPictureBox.Image = materialImage;
        }

        public void SetText(string text)
        {
            this.labelText.Text = text;
        }

        /// <summary>
        /// Wired to clicks on both the label and the preview picture.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            var frm = new SelMaterialDlg();
            var dialogSult = frm.ShowDialog();
            // Only an OK result updates the row: its name, family, picture and path.
            if (frm.DialogResult == DialogResult.OK)
            {

                _sMaterialName = frm.MaterialName;
                _sMaterialFamily = frm.MaterialFamily;
                this.SetText(frm.MaterialName);
                this.SetImage(frm.MaterialIcon);
                this.FullPath = frm.FullPath;
                this.Refresh();
                // The same event the layer combo raises, with null arguments, so one handler
                // covers both material and layer changes.
                if (OnMaterialLayerChanged != null)
                    OnMaterialLayerChanged(this, null);

            }
        }

        public event EventHandler OnDelete;
        public event EventHandler OnMaterialLayerChanged;

        /// <summary>
        /// The row does not remove itself; removal is left to OnDelete subscribers.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            if (OnDelete != null)
                OnDelete(this, null);
        }

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (OnMaterialLayerChanged != null)
                OnMaterialLayerChanged(this, null);

        }

        /// <summary>
        /// A negative index, as after the previous layer vanished from a rebuilt list, gives a
        /// LayerInfo from the parameterless constructor; the material fields are filled either way.
        /// </summary>
        public LayerInfo GetLayerInfo()
        {
            LayerInfo layerInfo;
            if (comboBox1.SelectedIndex < 0)
            {
                layerInfo = new LayerInfo();
            }
            else
            {
                layerInfo = new LayerInfo(comboBox1.Items[comboBox1.SelectedIndex].ToString());
            }
                layerInfo.MaterialFamily = _sMaterialFamily;
            layerInfo.MaterialName = _sMaterialName;
            return layerInfo;
        }

        private void comboBox1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void comboBox1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilding on each mouse entry lets layers added, renamed or deleted since the last
        /// build show before the list opens.
        /// </summary>
        private void comboBox1_MouseEnter(object sender, System.EventArgs e)
        {
            var selected = comboBox1.SelectedItem as string;
            comboBox1.Items.Clear();
            foreach (var item in getAvailableLayers())
            {
                comboBox1.Items.Add(item);
            }
            // Rebuilding the list drops the selection, so the old layer is restored by name;
            // a layer that no longer exists leaves the selection at -1.
            comboBox1.SelectedIndex = selected != null ? comboBox1.Items.IndexOf(selected) : -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 189 by 34 row: picture at the left, then label and combo, with the delete
        /// button anchored top right.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlMaterial));
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelText = new Label();
            this.previewPictureBox = new PictureBox();
            this.comboBox1 = new ComboBox();
            ((ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.SuspendLayout();

            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Image = (Image)resources.GetObject(StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(16788));
            this.buttonX1.Location = new Point(162, 7);
            this.buttonX1.Name = StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(16825);
            this.buttonX1.Size = new Size(24, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 12;
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);

            this.labelText.Font = new Font(StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(15797), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelText.ForeColor = SystemColors.InfoText;
            this.labelText.Location = new Point(33, 7);
            this.labelText.Name = StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(16850);
            this.labelText.Size = new Size(69, 23);
            this.labelText.TabIndex = 11;
            this.labelText.Text = StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(16877);
            this.labelText.TextAlign = ContentAlignment.MiddleLeft;
            this.labelText.Click += new EventHandler(this.button1_Click);

            this.previewPictureBox.Location = new Point(4, 3);
            this.previewPictureBox.Name = StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(16894);
            this.previewPictureBox.Size = new Size(27, 26);
            this.previewPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.previewPictureBox.TabIndex = 14;
            this.previewPictureBox.TabStop = false;
            this.previewPictureBox.Click += new EventHandler(this.button1_Click);

            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(99, 7);
            this.comboBox1.Name = StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(16917);
            this.comboBox1.Size = new Size(56, 21);
            this.comboBox1.TabIndex = 15;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.MouseClick += new MouseEventHandler(this.comboBox1_MouseClick);
            this.comboBox1.MouseDown += new MouseEventHandler(this.comboBox1_MouseDown);
            this.comboBox1.MouseEnter += new EventHandler(this.comboBox1_MouseEnter);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScrollMargin = new Size(20, 0);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.previewPictureBox);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelText);
            this.Name = StringLookup.c3d1ac3aa55fa61604090dd3d95ce3abe(16946);
            this.Size = new Size(189, 34);
            ((ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
