namespace RhinoGold.IXVANOR.PrivateTools.SetWorkingTimes
{
    partial class SetWorkingTimesCtrl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetWorkingTimesCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSaveRobots = new System.Windows.Forms.Button();
            this.btnFormat = new System.Windows.Forms.Button();
            this.dgvCountries = new System.Windows.Forms.DataGridView();
            this.CountryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnableColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsFormat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCountry = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountries)).BeginInit();
            this.cmsFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveRobots
            // 
            resources.ApplyResources(this.btnSaveRobots, "btnSaveRobots");
            this.btnSaveRobots.Name = "btnSaveRobots";
            this.btnSaveRobots.UseVisualStyleBackColor = true;
            this.btnSaveRobots.Click += new System.EventHandler(this.btnSaveRobots_Click);
            // 
            // btnFormat
            // 
            this.btnFormat.ContextMenuStrip = this.cmsFormat;
            resources.ApplyResources(this.btnFormat, "btnFormat");
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
            // 
            // dgvCountries
            // 
            this.dgvCountries.AllowUserToAddRows = false;
            this.dgvCountries.AllowUserToDeleteRows = false;
            this.dgvCountries.AllowUserToResizeColumns = false;
            this.dgvCountries.AllowUserToResizeRows = false;
            this.dgvCountries.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCountries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCountries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCountries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CountryColumn,
            this.EnableColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCountries.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvCountries, "dgvCountries");
            this.dgvCountries.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCountries.Name = "dgvCountries";
            this.dgvCountries.RowHeadersVisible = false;
            this.dgvCountries.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCountries_CellValueChanged);
            // 
            // CountryColumn
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CountryColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.CountryColumn, "CountryColumn");
            this.CountryColumn.Name = "CountryColumn";
            this.CountryColumn.ReadOnly = true;
            this.CountryColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // EnableColumn
            // 
            this.EnableColumn.FalseValue = "False";
            resources.ApplyResources(this.EnableColumn, "EnableColumn");
            this.EnableColumn.Name = "EnableColumn";
            this.EnableColumn.TrueValue = "True";
            // 
            // cmsFormat
            // 
            this.cmsFormat.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmsFormat.Name = "cmsFormat";
            resources.ApplyResources(this.cmsFormat, "cmsFormat");
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // btnNewCountry
            // 
            resources.ApplyResources(this.btnNewCountry, "btnNewCountry");
            this.btnNewCountry.ContextMenuStrip = this.cmsFormat;
            this.btnNewCountry.Name = "btnNewCountry";
            this.btnNewCountry.UseVisualStyleBackColor = true;
            this.btnNewCountry.Click += new System.EventHandler(this.btnNewCountry_Click);
            // 
            // SetWorkingTimesCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnNewCountry);
            this.Controls.Add(this.dgvCountries);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.btnSaveRobots);
            this.Name = "SetWorkingTimesCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountries)).EndInit();
            this.cmsFormat.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSaveRobots;
        private System.Windows.Forms.Button btnFormat;
        private System.Windows.Forms.DataGridView dgvCountries;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountryColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn EnableColumn;
        private System.Windows.Forms.ContextMenuStrip cmsFormat;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Button btnNewCountry;
    }
}
