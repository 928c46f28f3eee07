using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.UI.Buttons
{
    partial class MessageInfoQuestion
    {
        private System.ComponentModel.IContainer components = null;

        private Label lblMessage;
        public System.Windows.Forms.CheckBox checkBoxDontShowAgain;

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
            lblMessage = new Label();
            checkBoxDontShowAgain = new CheckBox();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            btnClose = new DevComponents.DotNetBar.ButtonX();
            btnNo = new DevComponents.DotNetBar.ButtonX();
            btnYes = new DevComponents.DotNetBar.ButtonX();
            btnOK = new DevComponents.DotNetBar.ButtonX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            panelEx2.SuspendLayout();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.AutoSize = true;
            lblMessage.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblMessage.Location = new Point(5, 28);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(100, 17);
            lblMessage.TabIndex = 4;
            lblMessage.Text = "TidbitMessage";
            lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkBoxDontShowAgain
            // 
            checkBoxDontShowAgain.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBoxDontShowAgain.AutoSize = true;
            checkBoxDontShowAgain.Location = new Point(3, 74);
            checkBoxDontShowAgain.Name = "checkBoxDontShowAgain";
            checkBoxDontShowAgain.Size = new Size(114, 17);
            checkBoxDontShowAgain.TabIndex = 3;
            checkBoxDontShowAgain.Text = "DontShowAgain";
            checkBoxDontShowAgain.UseVisualStyleBackColor = true;
            // 
            // panelEx2
            // 
            panelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelEx2.CanvasColor = SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            panelEx2.Controls.Add(btnClose);
            panelEx2.DisabledBackColor = Color.Empty;
            panelEx2.Location = new Point(0, 0);
            panelEx2.Margin = new Padding(0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(349, 24);
            panelEx2.Style.Alignment = StringAlignment.Center;
            panelEx2.Style.BackColor1.Color = Color.FromArgb(64, 64, 64);
            panelEx2.Style.BackColor2.Color = Color.Black;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panelEx2.Style.ForeColor.Color = Color.Lavender;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 6;
            panelEx2.Text = "MessageBox";
            panelEx2.MouseDown += panelEx2_MouseDown;
            panelEx2.MouseMove += panelEx2_MouseMove;
            // 
            // btnClose
            // 
            btnClose.AccessibleRole = AccessibleRole.PushButton;
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeLivingGlass;
            btnClose.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.Location = new Point(328, 3);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(18, 18);
            btnClose.TabIndex = 10;
            btnClose.Text = "x";
            btnClose.Click += btnClose_Click;
            // 
            // btnNo
            // 
            btnNo.AccessibleRole = AccessibleRole.PushButton;
            btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnNo.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeLivingGlass;
            btnNo.FocusCuesEnabled = false;
            btnNo.Location = new Point(124, 4);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(100, 35);
            btnNo.TabIndex = 12;
            btnNo.Text = "No";
            btnNo.Click += btnNo_Click;
            // 
            // btnYes
            // 
            btnYes.AccessibleRole = AccessibleRole.PushButton;
            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnYes.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeLivingGlass;
            btnYes.FocusCuesEnabled = false;
            btnYes.Location = new Point(3, 4);
            btnYes.Name = "btnYes";
            btnYes.Size = new Size(100, 35);
            btnYes.TabIndex = 11;
            btnYes.Text = "Yes";
            btnYes.Click += btnYes_Click;
            // 
            // btnOK
            // 
            btnOK.AccessibleRole = AccessibleRole.PushButton;
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeLivingGlass;
            btnOK.FocusCuesEnabled = false;
            btnOK.Location = new Point(245, 4);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(100, 35);
            btnOK.TabIndex = 16;
            btnOK.Text = "Ok";
            btnOK.Click += btnClose_Click;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = Color.Black;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            panelEx1.Controls.Add(btnYes);
            panelEx1.Controls.Add(btnOK);
            panelEx1.Controls.Add(btnNo);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Location = new Point(0, 102);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(349, 43);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Alpha = 128;
            panelEx1.Style.BackColor1.Color = Color.Silver;
            panelEx1.Style.BackColor2.Alpha = 128;
            panelEx1.Style.BackColor2.Color = Color.Gray;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.Color = Color.FromArgb(64, 64, 64);
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemTextColor;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 20;
            // 
            // MessageInfoQuestion
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GrayText;
            ClientSize = new Size(349, 146);
            Controls.Add(panelEx1);
            Controls.Add(panelEx2);
            Controls.Add(lblMessage);
            Controls.Add(checkBoxDontShowAgain);
            ForeColor = SystemColors.ControlLightLight;
            FormBorderStyle = FormBorderStyle.None;
            Name = "MessageInfoQuestion";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RhinoGold Dialog";
            panelEx2.ResumeLayout(false);
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnNo;
        private DevComponents.DotNetBar.ButtonX btnYes;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.PanelEx panelEx1;
    }
}
