using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    public class RetopologyPanel : ClayDialogPanel
    {
        public RetopologyPanel()
        {
            helpTopic = "";
            InitializeComponent();
            SetTitle(Localize.sClayoo_Retopology);
            Utils.ExtensionStyles.SetStyleColor(gpVertices);
            Utils.ExtensionStyles.SetStyleColor(gpEdges);
            Utils.ExtensionStyles.SetStyleColor(gpFaces);
        }

        protected override void OnInitialize()
        {
            buttonXDeleteFace.Text = Localize.sDelete_Face;
            buttonXAddFace.Text = Localize.sAdd_Face;
            gpVertices.Text = Localize.sVertexs;
            gpEdges.Text = Localize.sEdges;
            gpFaces.Text = Localize.sFaces;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gpVertices = new DevComponents.DotNetBar.Controls.GroupPanel();
            gpEdges = new DevComponents.DotNetBar.Controls.GroupPanel();
            gpFaces = new DevComponents.DotNetBar.Controls.GroupPanel();
            buttonXAddFace = new DevComponents.DotNetBar.ButtonX();
            buttonXDeleteFace = new DevComponents.DotNetBar.ButtonX();
            messagePanel.SuspendLayout();
            optionsPanel.SuspendLayout();
            buttonPanel.SuspendLayout();
            gpFaces.SuspendLayout();
            SuspendLayout();
            titlePanel.Size = new Size(1856, 19);
            titlePanel.Style.Alignment = StringAlignment.Center;
            titlePanel.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
            titlePanel.Style.BackColor2.Color = SystemColors.ActiveCaptionText;
            titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            titlePanel.Style.ForeColor.Color = Color.White;
            titlePanel.Style.GradientAngle = 90;
            messagePanel.Controls.Add(gpEdges);
            messagePanel.Controls.Add(gpFaces);
            messagePanel.Controls.Add(gpVertices);
            messagePanel.Size = new Size(1846, 328);
            optionsPanel.Size = new Size(1856, 385);
            buttonPanel.Location = new Point(5, 333);
            buttonPanel.Size = new Size(1846, 47);
            gpVertices.CanvasColor = SystemColors.Control;
            gpVertices.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gpVertices.DisabledBackColor = Color.Empty;
            gpVertices.Location = new Point(9, 8);
            gpVertices.Name = "gpVertices";
            gpVertices.Size = new Size(193, 100);
            gpVertices.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            gpVertices.Style.BackColorGradientAngle = 90;
            gpVertices.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            gpVertices.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpVertices.Style.BorderBottomWidth = 1;
            gpVertices.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            gpVertices.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpVertices.Style.BorderLeftWidth = 1;
            gpVertices.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpVertices.Style.BorderRightWidth = 1;
            gpVertices.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpVertices.Style.BorderTopWidth = 1;
            gpVertices.Style.CornerDiameter = 4;
            gpVertices.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            gpVertices.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gpVertices.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            gpVertices.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            gpVertices.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpVertices.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpVertices.TabIndex = 0;
            gpVertices.Text = "Vertexs";
            gpEdges.CanvasColor = SystemColors.Control;
            gpEdges.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gpEdges.DisabledBackColor = Color.Empty;
            gpEdges.Location = new Point(9, 114);
            gpEdges.Name = "gpEdges";
            gpEdges.Size = new Size(193, 100);
            gpEdges.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            gpEdges.Style.BackColorGradientAngle = 90;
            gpEdges.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            gpEdges.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpEdges.Style.BorderBottomWidth = 1;
            gpEdges.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            gpEdges.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpEdges.Style.BorderLeftWidth = 1;
            gpEdges.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpEdges.Style.BorderRightWidth = 1;
            gpEdges.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpEdges.Style.BorderTopWidth = 1;
            gpEdges.Style.CornerDiameter = 4;
            gpEdges.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            gpEdges.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gpEdges.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            gpEdges.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            gpEdges.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpEdges.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpEdges.TabIndex = 1;
            gpEdges.Text = "Edges";
            gpFaces.CanvasColor = SystemColors.Control;
            gpFaces.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gpFaces.Controls.Add(buttonXAddFace);
            gpFaces.Controls.Add(buttonXDeleteFace);
            gpFaces.DisabledBackColor = Color.Empty;
            gpFaces.Location = new Point(12, 220);
            gpFaces.Name = "gpFaces";
            gpFaces.Size = new Size(193, 100);
            gpFaces.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            gpFaces.Style.BackColorGradientAngle = 90;
            gpFaces.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            gpFaces.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpFaces.Style.BorderBottomWidth = 1;
            gpFaces.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            gpFaces.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpFaces.Style.BorderLeftWidth = 1;
            gpFaces.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpFaces.Style.BorderRightWidth = 1;
            gpFaces.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpFaces.Style.BorderTopWidth = 1;
            gpFaces.Style.CornerDiameter = 4;
            gpFaces.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            gpFaces.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gpFaces.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            gpFaces.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            gpFaces.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpFaces.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpFaces.TabIndex = 2;
            gpFaces.Text = "Faces";
            buttonXAddFace.AccessibleRole = AccessibleRole.PushButton;
            buttonXAddFace.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonXAddFace.Location = new Point(4, 33);
            buttonXAddFace.Name = "buttonXAdd";
            buttonXAddFace.Size = new Size(75, 23);
            buttonXAddFace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXAddFace.TabIndex = 1;
            buttonXAddFace.Text = "Add Face";
            buttonXDeleteFace.AccessibleRole = AccessibleRole.PushButton;
            buttonXDeleteFace.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonXDeleteFace.Location = new Point(4, 4);
            buttonXDeleteFace.Name = "buttonXDelete";
            buttonXDeleteFace.Size = new Size(75, 23);
            buttonXDeleteFace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonXDeleteFace.TabIndex = 0;
            buttonXDeleteFace.Text = "Delete Face";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "BorderMeshRetopoContainerControl";
            Size = new Size(1856, 879);
            messagePanel.ResumeLayout(false);
            optionsPanel.ResumeLayout(false);
            optionsPanel.PerformLayout();
            buttonPanel.ResumeLayout(false);
            gpFaces.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;

        private DevComponents.DotNetBar.Controls.GroupPanel gpVertices;

        private DevComponents.DotNetBar.Controls.GroupPanel gpEdges;

        private DevComponents.DotNetBar.Controls.GroupPanel gpFaces;

        private DevComponents.DotNetBar.ButtonX buttonXAddFace;

        private DevComponents.DotNetBar.ButtonX buttonXDeleteFace;
    }
}
