namespace AccountManager.UI
{
	partial class SelectLicenseUserControl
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

		private void InitializeComponent()
		{
			this.layoutTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.headerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.lblInstructions = new System.Windows.Forms.Label();
			this.headerPictureBox = new System.Windows.Forms.PictureBox();
			this.licensesFlowLayoutPanel = new System.Windows.Forms.Panel();
			this.layoutTableLayoutPanel.SuspendLayout();
			this.headerTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutTableLayoutPanel
			// 
			this.layoutTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this.layoutTableLayoutPanel.ColumnCount = 3;
			this.layoutTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.layoutTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.layoutTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.layoutTableLayoutPanel.Controls.Add(this.headerTableLayoutPanel, 1, 0);
			this.layoutTableLayoutPanel.Controls.Add(this.licensesFlowLayoutPanel, 1, 1);
			this.layoutTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.layoutTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.layoutTableLayoutPanel.Name = "layoutTableLayoutPanel";
			this.layoutTableLayoutPanel.RowCount = 3;
			this.layoutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.layoutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.layoutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.layoutTableLayoutPanel.Size = new System.Drawing.Size(965, 500);
			this.layoutTableLayoutPanel.TabIndex = 7;
			// 
			// headerTableLayoutPanel
			// 
			this.headerTableLayoutPanel.ColumnCount = 1;
			this.headerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.headerTableLayoutPanel.Controls.Add(this.lblInstructions, 0, 1);
			this.headerTableLayoutPanel.Controls.Add(this.headerPictureBox, 0, 0);
			this.headerTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.headerTableLayoutPanel.Location = new System.Drawing.Point(96, 0);
			this.headerTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.headerTableLayoutPanel.Name = "headerTableLayoutPanel";
			this.headerTableLayoutPanel.RowCount = 2;
			this.headerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.headerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.headerTableLayoutPanel.Size = new System.Drawing.Size(772, 200);
			this.headerTableLayoutPanel.TabIndex = 2;
			// 
			// lblInstructions
			// 
			this.lblInstructions.AutoSize = true;
			this.lblInstructions.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblInstructions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInstructions.ForeColor = System.Drawing.Color.White;
			this.lblInstructions.Location = new System.Drawing.Point(3, 168);
			this.lblInstructions.Margin = new System.Windows.Forms.Padding(3, 0, 3, 15);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Size = new System.Drawing.Size(766, 17);
			this.lblInstructions.TabIndex = 1;
			this.lblInstructions.Text = "Select a license to activate";
			this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// headerPictureBox
			// 
			this.headerPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.headerPictureBox.Location = new System.Drawing.Point(3, 3);
			this.headerPictureBox.Name = "headerPictureBox";
			this.headerPictureBox.Size = new System.Drawing.Size(766, 159);
			this.headerPictureBox.TabIndex = 2;
			this.headerPictureBox.TabStop = false;
			// 
			// licensesFlowLayoutPanel
			// 
			this.licensesFlowLayoutPanel.AutoScroll = true;
			this.licensesFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.licensesFlowLayoutPanel.Location = new System.Drawing.Point(99, 203);
			this.licensesFlowLayoutPanel.Name = "licensesFlowLayoutPanel";
			this.licensesFlowLayoutPanel.Size = new System.Drawing.Size(766, 194);
			this.licensesFlowLayoutPanel.TabIndex = 3;
			// 
			// SelectLicenseUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.layoutTableLayoutPanel);
			this.DoubleBuffered = true;
			this.Name = "SelectLicenseUserControl";
			this.Size = new System.Drawing.Size(965, 500);
			this.layoutTableLayoutPanel.ResumeLayout(false);
			this.headerTableLayoutPanel.ResumeLayout(false);
			this.headerTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel layoutTableLayoutPanel;
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.TableLayoutPanel headerTableLayoutPanel;
		private System.Windows.Forms.PictureBox headerPictureBox;
		private System.Windows.Forms.Panel licensesFlowLayoutPanel;
	}
}
