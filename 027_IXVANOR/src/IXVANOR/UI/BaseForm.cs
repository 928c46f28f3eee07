/*
 * Provides a borderless, centred base window with a header and a content area. The header holds an
 * exit button and a centred block with the logo above an account-credentials picture. Derived
 * forms add user controls with AddContent and switch between them with ShowControl. Each added
 * control is hidden and fills the content panel, so one is shown at a time by its index in the
 * panel's collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.UserInformation;

namespace IXVANOR.UI
{
    public class BaseForm : Form
    {
        private Panel panelContent;
        private Panel panelTop;
        private Button buttonExit;
        private TableLayoutPanel tableLayoutTop;
        private PictureBox pictureAccountCredentials;
        private TableLayoutPanel tableLayoutIxvanor;
        private PictureBox pictureVallevel;
        private System.ComponentModel.IContainer components = null;

        public BaseForm()
        {
            InitializeComponent();
        }

        protected void AddContent(UserControl control)
        {
            control.Visible = false;
            control.Dock = DockStyle.Fill;
            panelContent.Controls.Add(control);
        }

        /// <summary>
        /// Out-of-range indexes are ignored and leave the current visibility as it is; with three
        /// controls, index 1 shows the second and hides the other two.
        /// </summary>
        protected void ShowControl(int index)
        {
            if (index < 0 || index >= panelContent.Controls.Count)
                return;

            for (int i = 0; i < panelContent.Controls.Count; i++)
            {
                var control = panelContent.Controls[i];
                control.Visible = i == index;
            }
        }

        /// <summary>
        /// Sets visibility directly, whatever account text SetAccountText has stored.
        /// </summary>
        protected void ImageVisible(bool visible)
        {
            pictureAccountCredentials.Visible = visible;
        }

        /// <summary>
        /// The account-credentials picture under the logo shows while there is account text, and
        /// carries that text as its accessible name.
        /// </summary>
        protected void SetAccountText(string text)
        {
            pictureAccountCredentials.AccessibleName = text;
            pictureAccountCredentials.Visible = !string.IsNullOrEmpty(text);
        }

        /// <summary>
        /// Puts the product's logo in the header in place of the maker's.
        /// </summary>
        protected void SetLogo(Image logo)
        {
            pictureVallevel.BackgroundImage = logo;
        }

        /// <summary>
        /// With FormBorderStyle.None there is no title bar, so this header button closes the form.
        /// </summary>
        private void ButtonExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void BaseFormOnActivated(object sender, EventArgs e)
        {
            // because of no border, the table doesn't refresh unless it is in focus, so we need to refresh it accordingly.
            tableLayoutIxvanor.Refresh();
        }

        #region Windows Form Designer generated code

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
            panelContent = new Panel();
            panelTop = new Panel();
            tableLayoutTop = new TableLayoutPanel();
            buttonExit = new Button();
            tableLayoutIxvanor = new TableLayoutPanel();
            pictureAccountCredentials = new PictureBox();
            pictureVallevel = new PictureBox();
            panelTop.SuspendLayout();
            tableLayoutTop.SuspendLayout();
            tableLayoutIxvanor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureAccountCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureVallevel)).BeginInit();
            SuspendLayout();

            panelContent.BackColor = Color.Transparent;
            panelContent.Dock = DockStyle.Fill;
            panelContent.Location = new Point(0, 120);
            panelContent.Margin = new Padding(0);
            panelContent.Name = "panelContent";
            panelContent.Size = new Size(885, 421);
            panelContent.TabIndex = 0;

            panelTop.BackColor = Color.Transparent;
            panelTop.Controls.Add(tableLayoutTop);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(885, 120);
            panelTop.TabIndex = 1;

            tableLayoutTop.ColumnCount = 3;
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tableLayoutTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutTop.Controls.Add(buttonExit, 2, 0);
            tableLayoutTop.Controls.Add(tableLayoutIxvanor, 1, 1);
            tableLayoutTop.Dock = DockStyle.Fill;
            tableLayoutTop.Location = new Point(0, 0);
            tableLayoutTop.Name = "tableLayoutTop";
            tableLayoutTop.RowCount = 2;
            tableLayoutTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutTop.Size = new Size(885, 120);
            tableLayoutTop.TabIndex = 3;

            buttonExit.BackgroundImage = ImageResources.close;
            buttonExit.BackgroundImageLayout = ImageLayout.Center;
            buttonExit.Dock = DockStyle.Right;
            buttonExit.FlatAppearance.BorderSize = 0;
            buttonExit.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonExit.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonExit.FlatStyle = FlatStyle.Flat;
            buttonExit.Location = new Point(860, 3);
            buttonExit.Name = "buttonExit";
            buttonExit.Size = new Size(22, 19);
            buttonExit.TabIndex = 0;
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += ButtonExitClick;

            tableLayoutIxvanor.ColumnCount = 1;
            tableLayoutIxvanor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutIxvanor.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutIxvanor.Controls.Add(pictureAccountCredentials, 0, 1);
            tableLayoutIxvanor.Controls.Add(pictureVallevel, 0, 0);
            tableLayoutIxvanor.Dock = DockStyle.Fill;
            tableLayoutIxvanor.Location = new Point(320, 28);
            tableLayoutIxvanor.Name = "tableLayoutIxvanor";
            tableLayoutIxvanor.RowCount = 2;
            tableLayoutIxvanor.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            tableLayoutIxvanor.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            tableLayoutIxvanor.Size = new Size(244, 89);
            tableLayoutIxvanor.TabIndex = 1;

            pictureAccountCredentials.BackgroundImage = ImageResources.accountCredentials;
            pictureAccountCredentials.BackgroundImageLayout = ImageLayout.Center;
            pictureAccountCredentials.Dock = DockStyle.Bottom;
            pictureAccountCredentials.InitialImage = null;
            pictureAccountCredentials.Location = new Point(3, 56);
            pictureAccountCredentials.Name = "pictureAccountCredentials";
            pictureAccountCredentials.Size = new Size(238, 30);
            pictureAccountCredentials.TabIndex = 0;
            pictureAccountCredentials.TabStop = false;

            pictureVallevel.BackgroundImage = ImageResources.vallevel_logo;
            pictureVallevel.BackgroundImageLayout = ImageLayout.Center;
            pictureVallevel.Dock = DockStyle.Fill;
            pictureVallevel.Location = new Point(0, 0);
            pictureVallevel.Margin = new Padding(0);
            pictureVallevel.Name = "pictureVallevel";
            pictureVallevel.Size = new Size(244, 53);
            pictureVallevel.TabIndex = 1;
            pictureVallevel.TabStop = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(42, 43, 45);
            BackgroundImage = ImageResources.form_background;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(885, 541);
            Controls.Add(panelContent);
            Controls.Add(panelTop);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "BaseForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BaseForm";
            Activated += BaseFormOnActivated;
            panelTop.ResumeLayout(false);
            tableLayoutTop.ResumeLayout(false);
            tableLayoutIxvanor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureAccountCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureVallevel)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
