using RGLocalization;

namespace RhinoGoldRenderStudio.Presets
{
    using System.ComponentModel;

    partial class SelMaterialDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private System.Windows.Forms.ListView materialsView;
        private System.Windows.Forms.ImageList LargeImageList;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.materialsView = new System.Windows.Forms.ListView();
            this.LargeImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // materialsView
            // 
            this.materialsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsView.LargeImageList = this.LargeImageList;
            this.materialsView.Location = new System.Drawing.Point(0, 0);
            this.materialsView.Name = "materialsView";
            this.materialsView.Size = new System.Drawing.Size(222, 351);
            this.materialsView.TabIndex = 2;
            this.materialsView.UseCompatibleStateImageBehavior = false;
            this.materialsView.DoubleClick += new System.EventHandler(this.materialsView_DoubleClick);
            // 
            // LargeImageList
            // 
            this.LargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.LargeImageList.ImageSize = new System.Drawing.Size(58, 58);
            this.LargeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SelectMaterialDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 351);
            this.Controls.Add(this.materialsView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectMaterialDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormTest";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }
    }
}
