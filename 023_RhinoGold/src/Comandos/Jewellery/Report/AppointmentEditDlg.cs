/*
 * Lets the user edit a subject and a free-text description. SetValues copies the caller's values
 * into the public Subject and Description fields and into the two text boxes. Pressing OK copies
 * the boxes back into those fields before the form closes. Pressing Cancel closes without copying,
 * so the fields keep what SetValues gave them. A caller therefore reads Subject and Description
 * after the form closes to get the result.
 */
using System;
using Icons;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Report
{
    public class AppointmentEditDlg : Form
    {
        public string Description;
        public string Subject;
        private IContainer components;
        internal TextBox dialogComment;

        internal TextBox dialogSubject;

        public AppointmentEditDlg()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so these localized captions replace the fixed
            // "Name" and "Description" texts set there.
            _groupPanelName.Text = Localize.sName;
            _groupPanelDescription.Text = Localize.sDescription;
            ControlStyle.ApplyGroupPanelStyle(_groupPanelName);
            ControlStyle.ApplyGroupPanelStyle(_groupPanelDescription);
            // The buttons show only images, so tooltips carry their localized labels.
            var ttRespuestas = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
            // Set up the ToolTip text for the buttons.
            ttRespuestas.SetToolTip(btnOk, Localize.sOK);
            ttRespuestas.SetToolTip(btnCancel, Localize.sCancel);
        }

        /// <summary>
        /// Only subject and description are stored and displayed; the remaining parameters are not
        /// read here.
        /// </summary>
        public void SetValues(string subject, string description,
             DateTime start, DateTime enddata, int cat)
        {
            Subject = subject;
            Description = description;

            dialogSubject.Text = Subject;
            dialogComment.Text = Description;

        }

        /// <summary>
        /// Copies the edited text into the public fields before closing, so the caller sees the
        /// edits after the form has closed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Description = dialogComment.Text;
            Subject = dialogSubject.Text;

            Close();
        }

        /// <summary>
        /// Closes without touching the fields, so they still hold the SetValues input, or null if
        /// SetValues was never called.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }


        #region codigo insertado por el Generador de código.

        private GroupPanel _groupPanelName;
        private GroupPanel _groupPanelDescription;
        private PanelEx panelEx1;
        private ButtonX btnCancel;
        private ButtonX btnOk;
        

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentEditDlg));
            this.dialogComment = new System.Windows.Forms.TextBox();
            this.dialogSubject = new System.Windows.Forms.TextBox();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this._groupPanelName = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._groupPanelDescription = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this._groupPanelName.SuspendLayout();
            this._groupPanelDescription.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dialogComment
            // 
            this.dialogComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dialogComment.Location = new System.Drawing.Point(0, 0);
            this.dialogComment.Multiline = true;
            this.dialogComment.Name = "dialogComment";
            this.dialogComment.Size = new System.Drawing.Size(199, 124);
            this.dialogComment.TabIndex = 7;
            // 
            // dialogSubject
            // 
            this.dialogSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dialogSubject.Location = new System.Drawing.Point(0, 0);
            this.dialogSubject.Name = "dialogSubject";
            this.dialogSubject.Size = new System.Drawing.Size(199, 20);
            this.dialogSubject.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(42, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 29);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 142;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(3, 220);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(33, 29);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 141;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // _groupPanelName
            // 
            this._groupPanelName.CanvasColor = System.Drawing.SystemColors.Control;
            this._groupPanelName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._groupPanelName.Controls.Add(this.dialogSubject);
            this._groupPanelName.DisabledBackColor = System.Drawing.Color.Empty;
            this._groupPanelName.Location = new System.Drawing.Point(12, 12);
            this._groupPanelName.Name = "_groupPanelName";
            this._groupPanelName.Size = new System.Drawing.Size(205, 51);
            // 
            // 
            // 
            this._groupPanelName.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._groupPanelName.Style.BackColorGradientAngle = 90;
            this._groupPanelName.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._groupPanelName.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelName.Style.BorderBottomWidth = 1;
            this._groupPanelName.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._groupPanelName.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelName.Style.BorderLeftWidth = 1;
            this._groupPanelName.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelName.Style.BorderRightWidth = 1;
            this._groupPanelName.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelName.Style.BorderTopWidth = 1;
            this._groupPanelName.Style.CornerDiameter = 4;
            this._groupPanelName.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._groupPanelName.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._groupPanelName.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._groupPanelName.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this._groupPanelName.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this._groupPanelName.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanelName.TabIndex = 143;
            this._groupPanelName.Text = "Name";
            // 
            // _groupPanelDescription
            // 
            this._groupPanelDescription.CanvasColor = System.Drawing.SystemColors.Control;
            this._groupPanelDescription.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._groupPanelDescription.Controls.Add(this.dialogComment);
            this._groupPanelDescription.DisabledBackColor = System.Drawing.Color.Empty;
            this._groupPanelDescription.Location = new System.Drawing.Point(12, 69);
            this._groupPanelDescription.Name = "_groupPanelDescription";
            this._groupPanelDescription.Size = new System.Drawing.Size(205, 145);
            // 
            // 
            // 
            this._groupPanelDescription.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._groupPanelDescription.Style.BackColorGradientAngle = 90;
            this._groupPanelDescription.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._groupPanelDescription.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDescription.Style.BorderBottomWidth = 1;
            this._groupPanelDescription.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._groupPanelDescription.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDescription.Style.BorderLeftWidth = 1;
            this._groupPanelDescription.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDescription.Style.BorderRightWidth = 1;
            this._groupPanelDescription.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._groupPanelDescription.Style.BorderTopWidth = 1;
            this._groupPanelDescription.Style.CornerDiameter = 4;
            this._groupPanelDescription.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._groupPanelDescription.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._groupPanelDescription.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._groupPanelDescription.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this._groupPanelDescription.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this._groupPanelDescription.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._groupPanelDescription.TabIndex = 144;
            this._groupPanelDescription.Text = "Description";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this._groupPanelName);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this._groupPanelDescription);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(226, 254);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 145;
            this.panelEx1.Text = "panelEx1";
            // 
            // AppointmentEditDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(226, 254);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(242, 283);
            this.Name = "AppointmentEditDlg";
            this.Text = "Report";
            this._groupPanelName.ResumeLayout(false);
            this._groupPanelName.PerformLayout();
            this._groupPanelDescription.ResumeLayout(false);
            this._groupPanelDescription.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion
    }
}
