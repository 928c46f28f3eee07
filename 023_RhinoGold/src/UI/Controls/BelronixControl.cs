/*
 * A WinForms user control that shows a title label with a small image beside it, on which hover
 * text can be placed. TextTopLabel, FontTopLabel and TooltipVisible read and write the label and
 * picture box directly, and SetTooltip attaches text to the image.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.UI.Controls
{
    public class BelronixControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label HeadUserControlLabel;
        private Panel headPanel;
        private Panel containerPanel;
        private PictureBox pictureBox1;

        // Parameterless constructor (Required for visual designer)
        public BelronixControl()
        {
            InitializeComponent();
        }

        [Category("Data"), Description("Text displayed in the Mid Label")]
        public string TextTopLabel
        {
            get { return this.HeadUserControlLabel.Text; }
            set { this.HeadUserControlLabel.Text = value; }
        }
        [Category("Data"), Description("Font displayed in the Mid Label")]
        public Font FontTopLabel
        {
            get { return this.HeadUserControlLabel.Font; }
            set { this.HeadUserControlLabel.Font = value; }
        }
        [Category("Data"), Description("Visible state of the tooltip image")]
        public bool TooltipVisible
        {
            get { return pictureBox1.Visible; }
            set { pictureBox1.Visible = value; }
        }

        /// <summary>
        /// Each call builds a new ToolTip rather than reusing one, and that ToolTip is not
        /// registered in components.
        /// </summary>
        public void SetTooltip(string tooltipString)
        {
            //Setting the tooltip string
            ToolTip tooltip1 = new ToolTip();
            tooltip1.SetToolTip(this.pictureBox1, tooltipString);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking runs in reverse order of Controls.Add, so the label, added second, takes the
        /// left edge and the picture box sits just to its right (x = 181).
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadUserControlLabel = new Label();
            this.headPanel = new Panel();
            this.pictureBox1 = new PictureBox();
            this.containerPanel = new Panel();
            this.headPanel.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.containerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadUserControlLabel
            // 
            this.HeadUserControlLabel.AutoSize = true;
            this.HeadUserControlLabel.Dock = DockStyle.Left;
            this.HeadUserControlLabel.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.HeadUserControlLabel.ForeColor = Color.FromArgb(117, 176, 218);
            this.HeadUserControlLabel.Location = new Point(0, 0);
            this.HeadUserControlLabel.Name = "HeadUserControlLabel";
            this.HeadUserControlLabel.Size = new Size(181, 25);
            this.HeadUserControlLabel.TabIndex = 1;
            this.HeadUserControlLabel.Text = "Title";
            this.HeadUserControlLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // headPanel
            // 
            this.headPanel.Controls.Add(this.pictureBox1);
            this.headPanel.Controls.Add(this.HeadUserControlLabel);
            this.headPanel.Dock = DockStyle.Fill;
            this.headPanel.Location = new Point(0, 0);
            this.headPanel.Name = "headPanel";
            this.headPanel.Size = new Size(200, 27);
            this.headPanel.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Properties.Resources.Belronix_Question_Gray;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Location = new Point(181, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 27);
            this.pictureBox1.TabIndex = 0;
            // 
            // containerPanel
            // 
            this.containerPanel.Controls.Add(this.headPanel);
            this.containerPanel.Dock = DockStyle.Fill;
            this.containerPanel.Location = new Point(0, 0);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = new Size(200, 27);
            this.containerPanel.TabIndex = 3;
            // 
            // BelronixControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.containerPanel);
            this.Name = "BelronixControl";
            this.Size = new Size(200, 27);
            this.headPanel.ResumeLayout(false);
            this.headPanel.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.containerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
