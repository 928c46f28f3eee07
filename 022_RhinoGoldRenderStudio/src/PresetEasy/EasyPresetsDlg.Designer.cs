namespace RhinoGoldRenderStudio.PresetEasy
{
    using DevComponents.DotNetBar;

    partial class EasyPresetsDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasyPresetsDlg));
            this.listViewMaterial = new System.Windows.Forms.ListView();
            this.materialImageList = new System.Windows.Forms.ImageList(this.components);
            this.rhCommandOK = new DevComponents.DotNetBar.ButtonX();
            this.rhCommandCancel = new DevComponents.DotNetBar.ButtonX();
            this.rhCommandApply = new DevComponents.DotNetBar.ButtonItem();
            this.rhCommandHelp = new DevComponents.DotNetBar.ButtonItem();
            this.RefreshMaterials = new DevComponents.DotNetBar.LabelX();
            this.thumbnailList = new System.Windows.Forms.ImageList(this.components);
            this.resolutions_listview = new System.Windows.Forms.ListView();
            this.resolution_label = new DevComponents.DotNetBar.LabelX();
            this.PasSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.SuspendLayout();
            // 
            // listViewMaterial
            // 
            this.listViewMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewMaterial.LargeImageList = this.materialImageList;
            this.listViewMaterial.Location = new System.Drawing.Point(12, 29);
            this.listViewMaterial.Name = "listViewMaterial";
            this.listViewMaterial.Size = new System.Drawing.Size(338, 89);
            this.listViewMaterial.TabIndex = 0;
            this.listViewMaterial.UseCompatibleStateImageBehavior = false;
            this.listViewMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.materialas_KeyDown);
            // 
            // materialImageList
            // 
            this.materialImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.materialImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.materialImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // rhCommandOK
            // 
            this.rhCommandOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.rhCommandOK.BackColor = System.Drawing.Color.Transparent;
            this.rhCommandOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.rhCommandOK.Image = ((System.Drawing.Image)(resources.GetObject("rhCommandOK.Image")));
            this.rhCommandOK.Location = new System.Drawing.Point(12, 288);
            this.rhCommandOK.Name = "rhCommandOK";
            this.rhCommandOK.Size = new System.Drawing.Size(25, 28);
            this.rhCommandOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rhCommandOK.TabIndex = 84;
            this.rhCommandOK.Click += new System.EventHandler(this.apply_btn_Click);
            // 
            // rhCommandCancel
            // 
            this.rhCommandCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.rhCommandCancel.BackColor = System.Drawing.Color.Transparent;
            this.rhCommandCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.rhCommandCancel.Image = ((System.Drawing.Image)(resources.GetObject("rhCommandCancel.Image")));
            this.rhCommandCancel.Location = new System.Drawing.Point(43, 288);
            this.rhCommandCancel.Name = "rhCommandCancel";
            this.rhCommandCancel.Size = new System.Drawing.Size(25, 28);
            this.rhCommandCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rhCommandCancel.TabIndex = 85;
            this.rhCommandCancel.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // rhCommandApply
            // 
            this.rhCommandApply.BeginGroup = true;
            this.rhCommandApply.Image = ((System.Drawing.Image)(resources.GetObject("rhCommandApply.Image")));
            this.rhCommandApply.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.rhCommandApply.Name = "rhCommandApply";
            // 
            // rhCommandHelp
            // 
            this.rhCommandHelp.BeginGroup = true;
            this.rhCommandHelp.Image = ((System.Drawing.Image)(resources.GetObject("rhCommandHelp.Image")));
            this.rhCommandHelp.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.rhCommandHelp.Name = "rhCommandHelp";
            // 
            // RefreshMaterials
            // 
            this.RefreshMaterials.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RefreshMaterials.Location = new System.Drawing.Point(13, 3);
            this.RefreshMaterials.Name = "RefreshMaterials";
            this.RefreshMaterials.Size = new System.Drawing.Size(337, 20);
            this.RefreshMaterials.TabIndex = 129;
            this.RefreshMaterials.Text = "Select materials to store in the resolution";
            this.RefreshMaterials.Click += new System.EventHandler(this.addMaterial_btn_Click);
            // 
            // thumbnailList
            // 
            this.thumbnailList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.thumbnailList.ImageSize = new System.Drawing.Size(32, 32);
            this.thumbnailList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // resolutions_listview
            // 
            this.resolutions_listview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.resolutions_listview.LargeImageList = this.thumbnailList;
            this.resolutions_listview.Location = new System.Drawing.Point(12, 150);
            this.resolutions_listview.Name = "resolutions_listview";
            this.resolutions_listview.Size = new System.Drawing.Size(338, 89);
            this.resolutions_listview.TabIndex = 130;
            this.resolutions_listview.UseCompatibleStateImageBehavior = false;
            this.resolutions_listview.Click += new System.EventHandler(this.OnSelectListView);
            // 
            // resolution_label
            // 
            this.resolution_label.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resolution_label.Location = new System.Drawing.Point(12, 124);
            this.resolution_label.Name = "resolution_label";
            this.resolution_label.Size = new System.Drawing.Size(337, 20);
            this.resolution_label.TabIndex = 131;
            this.resolution_label.Text = "Available material resolutions";
            // 
            // PasSlider
            // 
            this.PasSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PasSlider.LabelWidth = 80;
            this.PasSlider.Location = new System.Drawing.Point(13, 245);
            this.PasSlider.Maximum = 10000;
            this.PasSlider.Minimum = 100;
            this.PasSlider.Name = "PasSlider";
            this.PasSlider.Size = new System.Drawing.Size(336, 23);
            this.PasSlider.Step = 100;
            this.PasSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PasSlider.TabIndex = 133;
            this.PasSlider.Text = "passages";
            this.PasSlider.Value = 1000;
            this.PasSlider.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // EasyPresetsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(362, 328);
            this.Controls.Add(this.PasSlider);
            this.Controls.Add(this.resolution_label);
            this.Controls.Add(this.resolutions_listview);
            this.Controls.Add(this.RefreshMaterials);
            this.Controls.Add(this.listViewMaterial);
            this.Controls.Add(this.rhCommandOK);
            this.Controls.Add(this.rhCommandCancel);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EasyPresetsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy render quality";
            this.Load += new System.EventHandler(this.EasyPresetDlg_Load);
            this.ResumeLayout(false);

        }



        #endregion
        private System.Windows.Forms.ListView listViewMaterial;
        private ButtonX rhCommandOK;
        private ButtonX rhCommandCancel;
        private ButtonItem rhCommandApply;
        private ButtonItem rhCommandHelp;
        private DevComponents.DotNetBar.LabelX RefreshMaterials;
        private System.Windows.Forms.ImageList materialImageList;
        private System.Windows.Forms.ImageList thumbnailList;
        private System.Windows.Forms.ListView resolutions_listview;
        private DevComponents.DotNetBar.LabelX resolution_label;
        private DevComponents.DotNetBar.Controls.Slider PasSlider;
    }


}
