namespace RhinoGold.UI.SelectorDialogs
{
    partial class PatternSelector
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lvpatterns = new System.Windows.Forms.ListView();
            this.imlPatterns = new System.Windows.Forms.ImageList(this.components);
            this.cmsPatterns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuadd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuremove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportPic = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPatterns.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvpatterns
            // 
            this.lvpatterns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvpatterns.LargeImageList = this.imlPatterns;
            this.lvpatterns.Location = new System.Drawing.Point(0, 0);
            this.lvpatterns.Name = "lvpatterns";
            this.lvpatterns.Size = new System.Drawing.Size(884, 432);
            this.lvpatterns.TabIndex = 0;
            this.lvpatterns.UseCompatibleStateImageBehavior = false;
            this.lvpatterns.SelectedIndexChanged += new System.EventHandler(this.lvPatterns_SelectedIndexChanged);
            this.lvpatterns.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvPatterns_MouseClick);
            this.lvpatterns.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvPatterns_MouseDoubleClick);
            // 
            // imlPatterns
            // 
            this.imlPatterns.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlPatterns.ImageSize = new System.Drawing.Size(128, 128);
            this.imlPatterns.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmsPatterns
            // 
            this.cmsPatterns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuadd,
            this.mnuremove,
            this.mnuSelectDoc,
            this.mnuImportPic});
            this.cmsPatterns.Name = "cmsPatterns";
            this.cmsPatterns.Size = new System.Drawing.Size(172, 114);
            // 
            // mnuadd
            // 
            this.mnuadd.Name = "mnuadd";
            this.mnuadd.Size = new System.Drawing.Size(171, 22);
            this.mnuadd.Text = "Add";
            this.mnuadd.Click += new System.EventHandler(this.mnuadd_Click);
            // 
            // mnuremove
            // 
            this.mnuremove.Name = "mnuremove";
            this.mnuremove.Size = new System.Drawing.Size(171, 22);
            this.mnuremove.Text = "Delete";
            this.mnuremove.Visible = false;
            this.mnuremove.Click += new System.EventHandler(this.mnuremove_Click);
            // 
            // mnuSelectDoc
            // 
            this.mnuSelectDoc.Name = "mnuSelectDoc";
            this.mnuSelectDoc.Size = new System.Drawing.Size(171, 22);
            this.mnuSelectDoc.Text = "Add to Document";
            this.mnuSelectDoc.Click += new System.EventHandler(this.mnuItemToDoc_Click);
            // 
            // mnuImportPic
            // 
            this.mnuImportPic.Name = "mnuImportPic";
            this.mnuImportPic.Size = new System.Drawing.Size(171, 22);
            this.mnuImportPic.Text = "Import Picture";
            this.mnuImportPic.Click += new System.EventHandler(this.mnuImportPic_Click);
            // 
            // PatternSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 432);
            this.ContextMenuStrip = this.cmsPatterns;
            this.Controls.Add(this.lvpatterns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.Name = "PatternSelector";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PatternSelector_Load);
            this.cmsPatterns.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvpatterns;
        private System.Windows.Forms.ContextMenuStrip cmsPatterns;
        private System.Windows.Forms.ToolStripMenuItem mnuadd;
        private System.Windows.Forms.ToolStripMenuItem mnuremove;
        private System.Windows.Forms.ImageList imlPatterns;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectDoc;
        private System.Windows.Forms.ToolStripMenuItem mnuImportPic;
    }
}
