using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExtensionLibrary;
using RhinoGold.Properties;
using RGLocalization;

namespace RhinoGold.UI.About
{
    public class AboutDlg : Form
    {
        private IContainer components;
        private Label m_VersionLbl;
        public AboutDlg()
        {

            InitializeComponent();
            Text = Localize.sAboutRhinoGold;
        }

        private void AboutDlg_Load(object sender, EventArgs e)
        {
            
            // Version.ToString gives the dotted form, such as 6.0.1234.5, which fills the format
            // placeholder below.
            var version = RhinoGoldPlugIn.ThePlugin.Assembly.GetName().Version.ToString();
            var yearCoypright = string.Format(Localize.sRhinoGold_0_IXVANOR_Solutions_SLU_All_Rights_Reserved, version);
            Text = yearCoypright;
            m_VersionLbl.Text = version;
        }

        private void AboutDlg_Click(object sender, EventArgs e)
        {
            // Only clicks on the form surface reach this handler, because clicks on the version
            // label are not passed to the form.
            Close();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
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
            
            m_VersionLbl = new Label();
            SuspendLayout();

            // 
            // m_VersionLbl
            // 
            m_VersionLbl.BackColor = Color.Transparent;
            m_VersionLbl.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_VersionLbl.ForeColor = Color.White;
            m_VersionLbl.Location = new Point(482, 184);
            m_VersionLbl.Name = "m_VersionLbl";
            m_VersionLbl.Size = new Size(190, 23);
            m_VersionLbl.TabIndex = 0;
            m_VersionLbl.Text = "";
            m_VersionLbl.TextAlign = ContentAlignment.MiddleCenter;

            // 
            // AboutDlg
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            BackgroundImage = Resources.about_RG60_background;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(716, 403);
            Controls.Add(m_VersionLbl);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += AboutDlg_Load;
            Click += AboutDlg_Click;
            ResumeLayout(false);
        }
        #endregion
    }
}
