using System.ComponentModel;

namespace RhinoEmboss.UI.Dialogs
{
    partial class InputBoxDlg
    {
#pragma warning disable 1591

        private IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX Topic;
        private DevComponents.DotNetBar.Controls.TextBoxX inputTextBoxX;
        private DevComponents.DotNetBar.ButtonX okButtonX;
        private DevComponents.DotNetBar.ButtonX cancelButtonX;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBoxDlg));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Topic = new DevComponents.DotNetBar.LabelX();
            this.cancelButtonX = new DevComponents.DotNetBar.ButtonX();
            this.okButtonX = new DevComponents.DotNetBar.ButtonX();
            this.inputTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelEx1
            //
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.Topic);
            this.panelEx1.Controls.Add(this.inputTextBoxX);
            this.panelEx1.Controls.Add(this.okButtonX);
            this.panelEx1.Controls.Add(this.cancelButtonX);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(288, 72);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            //
            // Topic
            //
            this.Topic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Topic.Location = new System.Drawing.Point(13, 7);
            this.Topic.Name = "Topic";
            this.Topic.Size = new System.Drawing.Size(272, 23);
            this.Topic.TabIndex = 61;
            this.Topic.Text = "Topic";
            //
            // cancelButtonX
            //
            this.cancelButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButtonX.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cancelButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cancelButtonX.Image = global::Resources.ImageResources2.ICO_BUTTON_CANCEL;
            this.cancelButtonX.Location = new System.Drawing.Point(257, 32);
            this.cancelButtonX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cancelButtonX.Name = "cancelButtonX";
            this.cancelButtonX.Size = new System.Drawing.Size(22, 26);
            this.cancelButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButtonX.TabIndex = 59;
            this.cancelButtonX.Click += new System.EventHandler(this.CancelButtonXClick);
            //
            // okButtonX
            //
            this.okButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButtonX.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.okButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.okButtonX.Image = global::Resources.ImageResources2.ICO_BUTTON_OK;
            this.okButtonX.Location = new System.Drawing.Point(229, 32);
            this.okButtonX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.okButtonX.Name = "okButtonX";
            this.okButtonX.Size = new System.Drawing.Size(22, 26);
            this.okButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButtonX.TabIndex = 58;
            this.okButtonX.Click += new System.EventHandler(this.OkButtonXClick);
            //
            // inputTextBoxX
            //
            this.inputTextBoxX.Border.Class = "TextBoxBorder";
            this.inputTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.inputTextBoxX.Location = new System.Drawing.Point(13, 35);
            this.inputTextBoxX.Name = "Text";
            this.inputTextBoxX.Size = new System.Drawing.Size(210, 20);
            this.inputTextBoxX.TabIndex = 60;
            this.inputTextBoxX.TextChanged += new System.EventHandler(this.TextTextChanged);
            this.inputTextBoxX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextKeyDown);
            //
            // InputBoxDlg
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(288, 72);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject(global::Resources.StringResolver.GetString(1491));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBoxDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.InputBoxDlgLoad);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
#pragma warning restore 1591
    }
}
