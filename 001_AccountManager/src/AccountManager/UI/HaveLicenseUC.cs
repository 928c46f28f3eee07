/*
 * Shows a field for pasting a key, a validate button, a status line and a design button that
 * starts disabled. Clicking validate only raises OnValidate. The subscriber reads the key through
 * GetLicenseKey and reports back through SetStatus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVANORLocalization;

namespace AccountManager.UI
{
    public class HaveLicenseUC : UserControl
    {
        private TableLayoutPanel tableLayoutMain;
        private Label lblPrompt;
        private IXVANOR.UI.Input inputLicenseKey;
        private TableLayoutPanel tableLayoutDesign;
        private IXVANOR.UI.BlueButton btnDesign;
        private TableLayoutPanel tableLayoutValidate;
        private IXVANOR.UI.BlueButton btnValidate;
        private Label lblStatus;
        private IContainer components = null;

        /// <summary>
        /// Raised with the validate button as sender, and without checking the key first.
        /// </summary>
        public event EventHandler OnValidate;

        internal string
        GetLicenseKey()
        {
            return inputLicenseKey.GetText();
        }

        internal void
        SetStatus(string message)
        {
            lblStatus.Text = message;
        }

        /// <summary>
        /// InitializeComponent must run first, since LocalizeControls uses the controls it creates.
        /// </summary>
        public HaveLicenseUC()
        {
            InitializeComponent();
            LocalizeControls();
        }

        private void
        LocalizeControls()
        {
            //btnDesign
            btnDesign.SetText(Localize.sLET_S_DESIGN);

            //btnValidate
            btnValidate.SetText(Localize.sVALIDATE);

            lblPrompt.Text = Localize.sPaste_your_trial_product_key;
            // Replaces the text set in InitializeComponent so the status row starts blank.
            lblStatus.Text = string.Empty;
            btnDesign.SetEnabled(false);
        }

        private void
        btnValidate_ButtonClick(object sender, EventArgs e)
        {
            OnValidate?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The main table has seven rows whose percentages add up to 100. Rows 3 and 5 hold no
        /// control and serve as gaps. Each button sits in the 40% middle column of its own
        /// three-column table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HaveLicenseUC));
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tableLayoutDesign = new System.Windows.Forms.TableLayoutPanel();
            this.btnDesign = new IXVANOR.UI.BlueButton();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.inputLicenseKey = new IXVANOR.UI.Input();
            this.tableLayoutValidate = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidate = new IXVANOR.UI.BlueButton();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutDesign.SuspendLayout();
            this.tableLayoutValidate.SuspendLayout();
            this.SuspendLayout();
            // 
            // cc89fa2bdf60b13b08f16fb693385a9fe
            // 
            this.tableLayoutMain.ColumnCount = 1;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Controls.Add(this.lblStatus, 0, 0);
            this.tableLayoutMain.Controls.Add(this.tableLayoutDesign, 0, 6);
            this.tableLayoutMain.Controls.Add(this.lblPrompt, 0, 1);
            this.tableLayoutMain.Controls.Add(this.inputLicenseKey, 0, 2);
            this.tableLayoutMain.Controls.Add(this.tableLayoutValidate, 0, 4);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = "cc89fa2bdf60b13b08f16fb693385a9fe";
            this.tableLayoutMain.RowCount = 7;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.26923F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.26923F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.23077F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.807693F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.30769F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.807693F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.30769F));
            this.tableLayoutMain.Size = new System.Drawing.Size(223, 336);
            this.tableLayoutMain.TabIndex = 0;
            // 
            // c25a4413baf2a66bbbc7909439778d3fc
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.lblStatus.Location = new System.Drawing.Point(3, 0);
            this.lblStatus.Name = "c25a4413baf2a66bbbc7909439778d3fc";
            this.lblStatus.Size = new System.Drawing.Size(217, 61);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "c45abfc4775281f42af5f907ff8a3f70f";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cf5e8bbea4c4ca4d5cb0fa7ce32238a79
            // 
            this.tableLayoutDesign.ColumnCount = 3;
            this.tableLayoutDesign.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutDesign.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutDesign.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutDesign.Controls.Add(this.btnDesign, 1, 0);
            this.tableLayoutDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutDesign.Enabled = false;
            this.tableLayoutDesign.Location = new System.Drawing.Point(0, 276);
            this.tableLayoutDesign.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutDesign.Name = "cf5e8bbea4c4ca4d5cb0fa7ce32238a79";
            this.tableLayoutDesign.RowCount = 1;
            this.tableLayoutDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutDesign.Size = new System.Drawing.Size(223, 60);
            this.tableLayoutDesign.TabIndex = 3;
            // 
            // ceeada8e6c8a3430ab88c4c9f8a8671cf
            // 
            this.btnDesign.BackColor = System.Drawing.Color.Transparent;
            this.btnDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDesign.Enabled = false;
            this.btnDesign.Location = new System.Drawing.Point(43, 3);
            this.btnDesign.Name = "ceeada8e6c8a3430ab88c4c9f8a8671cf";
            this.btnDesign.Size = new System.Drawing.Size(83, 54);
            this.btnDesign.TabIndex = 0;
            // 
            // ef6c7c1d42c71bdf8997926debaf90cd8
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrompt.ForeColor = System.Drawing.Color.White;
            this.lblPrompt.Location = new System.Drawing.Point(3, 61);
            this.lblPrompt.Name = "ef6c7c1d42c71bdf8997926debaf90cd8";
            this.lblPrompt.Size = new System.Drawing.Size(217, 61);
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.Text = "c45abfc4775281f42af5f907ff8a3f70f";
            this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // c6afe586ae032f86a1dda4b9f37ee238e
            // 
            this.inputLicenseKey.BackColor = System.Drawing.Color.Transparent;
            this.inputLicenseKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c651a8612a1f16a4cf3a3d8ac0bdb1f90.BackgroundImage")));
            this.inputLicenseKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.inputLicenseKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputLicenseKey.Location = new System.Drawing.Point(3, 125);
            this.inputLicenseKey.Name = "c651a8612a1f16a4cf3a3d8ac0bdb1f90";
            this.inputLicenseKey.PasswordChar = '\0';
            this.inputLicenseKey.Size = new System.Drawing.Size(217, 58);
            this.inputLicenseKey.TabIndex = 1;
            // 
            // cc719dcf8714416d03b46a145b02e2821
            // 
            this.tableLayoutValidate.ColumnCount = 3;
            this.tableLayoutValidate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutValidate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutValidate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutValidate.Controls.Add(this.btnValidate, 1, 0);
            this.tableLayoutValidate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutValidate.Location = new System.Drawing.Point(0, 202);
            this.tableLayoutValidate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutValidate.Name = "cc719dcf8714416d03b46a145b02e2821";
            this.tableLayoutValidate.RowCount = 1;
            this.tableLayoutValidate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutValidate.Size = new System.Drawing.Size(223, 58);
            this.tableLayoutValidate.TabIndex = 2;
            // 
            // cb37b715e7c9d3eebbc384bac003202f3
            // 
            this.btnValidate.BackColor = System.Drawing.Color.Transparent;
            this.btnValidate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnValidate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnValidate.Location = new System.Drawing.Point(43, 3);
            this.btnValidate.Name = "cb37b715e7c9d3eebbc384bac003202f3";
            this.btnValidate.Size = new System.Drawing.Size(83, 52);
            this.btnValidate.TabIndex = 0;
            this.btnValidate.ButtonClick += new System.EventHandler(this.btnValidate_ButtonClick);
            // 
            // cbf760833747ca282e28206c158a4fc68
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "cbf760833747ca282e28206c158a4fc68";
            this.Size = new System.Drawing.Size(223, 336);
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.tableLayoutDesign.ResumeLayout(false);
            this.tableLayoutValidate.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
