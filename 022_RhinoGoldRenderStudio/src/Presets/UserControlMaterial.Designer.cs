namespace RhinoGoldRenderStudio.Presets {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    
    public class UserControlMaterial : System.Windows.Forms.UserControl {
        
        private string material;
        
        private string materialFamily;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fullPath;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.EventHandler DeleteEvent;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.EventHandler MaterialLayerChangedEvent;
        
        private DevComponents.DotNetBar.ButtonX deleteItemButton;
        
        private System.Windows.Forms.Label textLabel;
        
        private System.Windows.Forms.ComboBox cb_layers;
        
        internal System.Windows.Forms.PictureBox MaterialPictureBox;
        
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        
        public UserControlMaterial(LayerInfo layerInfo, List<string> layeames, string path = null) {
            this.InitializeComponent();
            this.material = layerInfo.MaterialName;
            this.materialFamily = layerInfo.MaterialFamily;
			if (this.material == string.Empty)
            this.SetText(RGLocalization.Localize.sNo_Material);
            else
            this.SetText(this.material);
            if ((this.material == string.Empty || this.materialFamily == string.Empty)) {
                if ((path != null)) {
                    string wholePath = System.IO.Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, System.IO.Path.ChangeExtension(path, "jpg"));
                    this.FullPath = wholePath;
                    if (System.IO.File.Exists(wholePath)) {
                        Bitmap sourceImage = new Bitmap(wholePath);
                        Bitmap resizedImage = new Bitmap(sourceImage, 32, 32);
                        this.SetImage(resizedImage);
                    }
                    else {
                        this.SetImage(EmbeddedStrings.ImageResources.Preset_Control_NoMaterial);
                    }
                }
                else {
                    this.FullPath = "";
                    this.SetImage(EmbeddedStrings.ImageResources.Preset_Control_NoMaterial);
                }
            }
            else {
                this.SetImage(RhinoGoldRenderStudio.Kernel.Materials.MaterialTools.GetMaterialPreview(this.materialFamily, this.material));
            }
            List<string> layers = this.GetLayerList();
            foreach (string layer in layers) {
                this.cb_layers.Items.Add(layer);
            }
            if (layerInfo.LayerName != string.Empty) {
                for (int i = 0; i < layers.Count; i++) {
                    if (layers[i] == layerInfo.LayerName) {
                        this.cb_layers.SelectedIndex = i;
                    }
                }
            }
            else {
                this.cb_layers.SelectedIndex = 0;
            }
            this.deleteItemButton.Tooltip = RGLocalization.Localize.sDelete;
        }
        
        public string FullPath {
            get {
                return this.fullPath;
            }
            private set {
                this.fullPath = value;
            }
        }
        
        private List<string> GetLayerList() {
            List<string> layerList = new List<string>();
            Rhino.DocObjects.Layer layer = default(Rhino.DocObjects.Layer);
            using (System.Collections.Generic.IEnumerator<Rhino.DocObjects.Layer> enumerator = Rhino.RhinoDoc.ActiveDoc.Layers.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    layer = enumerator.Current;
                    if (!layer.IsDeleted) {
                        layerList.Add(layer.Name);
                    }
                }
            }
            return layerList;
        }
        
        public void SetImage(Bitmap materialImage) {
            this.MaterialPictureBox.Image = materialImage;
        }
        
        public void SetText(string text) {
            this.textLabel.Text = text;
        }
        
        private void OnMouseClicked(object sender, System.EventArgs e) {
            SelMaterialDlg dlg = new SelMaterialDlg();
            System.Windows.Forms.DialogResult dlgResult = dlg.ShowDialog();
            if ((dlg.DialogResult == System.Windows.Forms.DialogResult.OK)) {
                this.material = dlg.MaterialName;
                this.materialFamily = dlg.MaterialFamily;
                this.SetText(dlg.MaterialName);
                this.SetImage(dlg.MaterialIcon);
                this.FullPath = dlg.FullPath;
                this.Refresh();
                if ((this.MaterialLayerChangedEvent != null)) {
                    this.MaterialLayerChangedEvent(this, null);
                }
            }
        }
        
        public event System.EventHandler OnDelete {
            add {
                System.EventHandler handler2;
                System.EventHandler handler = this.DeleteEvent;
                do {
                    handler2 = handler;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteEvent, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                System.EventHandler handler2;
                System.EventHandler handler = this.DeleteEvent;
                do {
                    handler2 = handler;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.DeleteEvent, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        public event System.EventHandler OnMaterialLayerChanged {
            add {
                System.EventHandler handler2;
                System.EventHandler handler = this.MaterialLayerChangedEvent;
                do {
                    handler2 = handler;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.MaterialLayerChangedEvent, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                System.EventHandler handler2;
                System.EventHandler handler = this.MaterialLayerChangedEvent;
                do {
                    handler2 = handler;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.MaterialLayerChangedEvent, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        private void OnDeleteItemButtonClicked(object sender, System.EventArgs e) {
            if ((this.DeleteEvent != null)) {
                this.DeleteEvent(this, null);
            }
        }
        
        private void OnSelectionChanged(object sender, System.EventArgs e) {
            if ((this.MaterialLayerChangedEvent != null)) {
                this.MaterialLayerChangedEvent(this, null);
            }
        }
        
        public LayerInfo GetLayerInfo() {
            LayerInfo layerInfo;
            if (this.cb_layers.SelectedIndex < 0) {
                layerInfo = new LayerInfo();
            }
            else {
                layerInfo = new LayerInfo(this.cb_layers.Items[this.cb_layers.SelectedIndex].ToString());
            }
            layerInfo.MaterialFamily = this.materialFamily;
            layerInfo.MaterialName = this.material;
            return layerInfo;
        }
        
        private void UserControlMaterial_MouseDown(object sender, MouseEventArgs e) {
        }
        
        private void cb_layers_MouseDown(object sender, MouseEventArgs e) {
        }
        
        private void cb_layers_MouseEnter(object sender, System.EventArgs e) {
            string selected = this.cb_layers.SelectedItem as string;
            this.cb_layers.SelectedIndexChanged -= new System.EventHandler(this.OnSelectionChanged);
            this.cb_layers.Items.Clear();
            List<string> layers = this.GetLayerList();
            foreach (string layer in layers) {
                int idx = this.cb_layers.Items.Add(layer);
            }
            int index = (selected == null) ? -1 : layers.IndexOf(selected);
            if (index >= 0) {
                this.cb_layers.SelectedIndex = index;
            }
            this.cb_layers.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            if (index < 0 && selected != null) {
                this.OnSelectionChanged(this, System.EventArgs.Empty);
            }
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMaterial));
            this.deleteItemButton = new DevComponents.DotNetBar.ButtonX();
            this.textLabel = new System.Windows.Forms.Label();
            this.MaterialPictureBox = new System.Windows.Forms.PictureBox();
            this.cb_layers = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // deleteItemButton
            // 
            this.deleteItemButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteItemButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.deleteItemButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteItemButton.Image")));
            this.deleteItemButton.Location = new System.Drawing.Point(162, 7);
            this.deleteItemButton.Name = "deleteItemButton";
            this.deleteItemButton.Size = new System.Drawing.Size(24, 23);
            this.deleteItemButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.deleteItemButton.TabIndex = 12;
            this.deleteItemButton.Click += new System.EventHandler(this.OnDeleteItemButtonClicked);
            // 
            // textLabel
            // 
            this.textLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLabel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textLabel.Location = new System.Drawing.Point(33, 7);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(69, 23);
            this.textLabel.TabIndex = 11;
            this.textLabel.Text = "MaterialName";
            this.textLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textLabel.Click += new System.EventHandler(this.OnMouseClicked);
            // 
            // MaterialPictureBox
            // 
            this.MaterialPictureBox.Location = new System.Drawing.Point(4, 3);
            this.MaterialPictureBox.Name = "pictureBoxMaterial";
            this.MaterialPictureBox.Size = new System.Drawing.Size(27, 26);
            this.MaterialPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MaterialPictureBox.TabIndex = 14;
            this.MaterialPictureBox.TabStop = false;
            this.MaterialPictureBox.Click += new System.EventHandler(this.OnMouseClicked);
            // 
            // cb_layers
            // 
            this.cb_layers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_layers.FormattingEnabled = true;
            this.cb_layers.Location = new System.Drawing.Point(99, 7);
            this.cb_layers.Name = "cb_layers";
            this.cb_layers.Size = new System.Drawing.Size(56, 21);
            this.cb_layers.TabIndex = 15;
            this.cb_layers.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            this.cb_layers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cb_layers_MouseDown);
            this.cb_layers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserControlMaterial_MouseDown);
            this.cb_layers.MouseEnter += new System.EventHandler(this.cb_layers_MouseEnter);
            // 
            // UserControlMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Controls.Add(this.cb_layers);
            this.Controls.Add(this.MaterialPictureBox);
            this.Controls.Add(this.deleteItemButton);
            this.Controls.Add(this.textLabel);
            this.Name = "UserControlMaterial";
            this.Size = new System.Drawing.Size(189, 34);
            ((System.ComponentModel.ISupportInitialize)(this.MaterialPictureBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
