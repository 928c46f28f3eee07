/*
 * Provides a list editor of gem rows, where each row is a GemsByCurveItem with an X size, a Y size
 * and a quantity, stacked top to bottom inside panelGemsGrid. Rows are added by the header button
 * or in bulk by SetGems. They are removed by each row's own close event, and GetGems and GemCount
 * read them back. Every size lookup goes through Kernel.LibraryGemTemplates using the shared
 * gemTemplateName. Row edits, additions and removals are reported to the host through
 * ValueChanged, which is always raised with null event arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RhinoGold.Properties;
using EvroTra;
using EvroTra.Geometry;
using RGLocalization;

namespace RhinoGold.IXVANOR.Controls.GemsGrid
{
    [DefaultEvent("ValueChanged")]
    public class GemsGrid : UserControl
    {
        /// <summary>
        /// Raised with a null EventArgs after rows are added, removed or edited, so handlers must
        /// not dereference the second argument.
        /// </summary>
        public event EventHandler ValueChanged;
        private const String C_BRILLIANT = "Brilliant";
        /// <summary>
        /// When true, AddNewPanel skips re-widening the rows after a scrollbar appears.
        /// </summary>
        Boolean isInitializing = false;
        /// <summary>
        /// Template name used by every library lookup in this control; the constructor sets it to
        /// C_BRILLIANT.
        /// </summary>
        String gemTemplateName;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelGemsGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private DevComponents.DotNetBar.ButtonX buttonAdd;
        private System.Windows.Forms.PictureBox pictureBoxQuantity;
        private System.Windows.Forms.PictureBox pictureBoxSizeX;
        private DevComponents.DotNetBar.PanelEx panelEx;
        private System.ComponentModel.IContainer components = null;

        public GemsGrid()
        {
            InitializeComponent();
            InitializeToolTips();
            gemTemplateName = C_BRILLIANT;
        }

        /// <summary>
        /// The new row copies the X size of the last control in the panel, or uses 1 when the panel
        /// is empty. Its Y size then comes from the template through the float overload of
        /// AddNewPanel.
        /// </summary>
        private void pictureBoxAdd_Click(Object sender, EventArgs e)
        {
            var lastSizeX = panelGemsGrid.Controls.Count == 0 ? 1 : (panelGemsGrid.Controls[panelGemsGrid.Controls.Count - 1] as GemsByCurveItem).numericSizeX.Value;
            AddNewPanel(true, (float)lastSizeX);
        }

        /// <summary>
        /// Switches the template and re-derives each existing row's Y size from its current X. The
        /// Y editor is hidden for rounded templates. Rows whose X has no gem in the new template
        /// keep their old Y.
        /// </summary>
        public void SetGemTemplate(String gemTemplateName)
        {
            this.gemTemplateName = gemTemplateName;
            foreach (Control c in panelGemsGrid.Controls)
            {
                if (!(c is GemsByCurveItem)) break;
                var b = c as GemsByCurveItem;
                var g = Kernel.LibraryGemTemplates.GetGem(this.gemTemplateName, Convert.ToDouble(b.numericSizeX.Value));
                if (g != null)
                {
                    b.numericSizeY.Visible = !g.GemTemplate.IsRounded;
                    b.pictureBoxY.Visible = !g.GemTemplate.IsRounded;
                    b.SetY(g.GetY());
                }
            }
        }

        /// <summary>
        /// Derives the Y size from the template's YGirdle for this X. If the library has no gem for
        /// that size, no row is added and no event is raised.
        /// </summary>
        public void AddNewPanel(Boolean raiseEvent, float sizeX, int quantity = 1)
        {
            var gem = Kernel.LibraryGemTemplates.GetGem(gemTemplateName, Convert.ToDouble(sizeX));
            if (gem != null)
            {
                float sizeY = (float)gem.GemSizes.YGirdle;
                AddNewPanel(raiseEvent, sizeX, sizeY, quantity);
            }
        }

        public void AddNewPanel(Boolean raiseEvent, float sizeX, float sizeY, int quantity = 1)
        {
            // The new row is placed right below the lowest existing row.
            var y = GetNextY();
           

            var gbitem = new GemsByCurveItem(sizeX, sizeY, quantity) 
            {
                Location = new Point(0, y),
                Width = panelGemsGrid.ClientSize.Width
            };
          

            GemTemplate gemTemplate;
            if (Kernel.LibraryGemTemplates.FindByName(this.gemTemplateName, out gemTemplate))
            {
                gbitem.numericSizeY.Visible = !gemTemplate.IsRounded;
                gbitem.pictureBoxY.Visible = !gemTemplate.IsRounded;
            }

            // Row events are wired before the row joins the panel, so ClearPanels and OnClosePanel
            // can detach them later.
            OnOffGemsByCurveItemEvents(gbitem, true);
            panelGemsGrid.Controls.Add(gbitem);
            // verifica se c' scroll
            if (panelGemsGrid.VerticalScroll.Visible && !isInitializing)
            {
                // A scrollbar that has just appeared narrows the client area, so all rows are
                // re-widened to the new ClientSize width.
                Resize_panelGemsGrid(null, EventArgs.Empty);
                isInitializing = false;
            }
            panelGemsGrid.Refresh();
            // raise value changed
            if (raiseEvent)
                ValueChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Detaches row handlers before clearing, so removed rows no longer call back into this
        /// control.
        /// </summary>
        public void ClearPanels()
        {
            foreach (var ctrl in panelGemsGrid.Controls)
            {
                var gem = ctrl as GemsByCurveItem;
                if (gem == null) continue;
                OnOffGemsByCurveItemEvents(gem, false);
            }
            panelGemsGrid.Controls.Clear();
        }

        /// <summary>
        /// Rows are added in the dictionary's enumeration order.
        /// </summary>
        public void SetGems(Dictionary<Double, Int32> dict, Boolean raiseEvent)
        {
            SetGems(dict.ToList(), raiseEvent);
        }

         public void SetGems(Dictionary<GemSize, Int32> dict, Boolean raiseEvent)
        {
            SetGems(dict.ToList(), raiseEvent);
        }

        /// <summary>
        /// raiseEvent is passed to each AddNewPanel as well. With three entries and raiseEvent
        /// true, ValueChanged fires four times: once per row and once at the end.
        /// </summary>
        public void SetGems(List<KeyValuePair<Double, Int32>> dict, Boolean raiseEvent)
        {
            ClearPanels();
            foreach (var item in dict)
                AddNewPanel(raiseEvent, Convert.ToSingle(item.Key), item.Value);

            if (raiseEvent)
                ValueChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Uses both girdle sizes as given, with no template lookup for Y, unlike the Double
        /// overload.
        /// </summary>
        public void SetGems(List<KeyValuePair<GemSize, Int32>> dict, Boolean raiseEvent)
        {
            ClearPanels();
            foreach (var item in dict)
                AddNewPanel(raiseEvent, (Single)item.Key.XGirdle, (Single)item.Key.YGirdle, item.Value);

            if (raiseEvent)
                ValueChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Each returned tuple holds the Duplicate of the template gem's GemSizes matched by both X
        /// and Y, plus the row quantity. Rows with quantity 0 are skipped.
        /// </summary>
        public List<Tuple<GemSize, Int32>> GetGems()
        {
            var gems = new List<Tuple<GemSize, Int32>>();

            foreach (var ctrl in panelGemsGrid.Controls)
            {
                var p = ctrl as GemsByCurveItem;
                if (p == null) continue;
                var gem = Kernel.LibraryGemTemplates.GetGem(this.gemTemplateName, Convert.ToDouble(p.numericSizeX.Value), Convert.ToDouble(p.numericSizeY.Value));
                // Rows whose size has no gem in the template are left out of the result.
                if (gem == null) continue;
                var gs = gem.GemSizes;
        
                var qty = Convert.ToInt32(p.quantityNumeric.Value);
                if (qty == 0) continue;
                gems.Add(new Tuple<GemSize, Int32>(gs.Duplicate(), qty));
            }

            return gems;
        }

        /// <summary>
        /// The extra 0 keeps Max from throwing on an empty panel. For rows at Y 0 and Y 30, both 30
        /// high, the result is 60.
        /// </summary>
        private Int32 GetNextY()
        {
            return panelGemsGrid.Controls.OfType<GemsByCurveItem>().Select(c => c.Location.Y + c.Height).Concat(new[] { 0 }).Max();
        }

        private void InitializeToolTips() 
        {
            ToolTip tooltip = new ToolTip();
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 500;
            tooltip.ShowAlways = true;
         
            
            tooltip.SetToolTip(pictureBoxQuantity, Localize.sNumOfGems);
            tooltip.SetToolTip(pictureBoxSizeX, Localize.sGem_Size);
        }

        /// <summary>
        /// Adds or removes the same four handlers, so every call with on=false must pair with an
        /// earlier call with on=true for that row.
        /// </summary>
        private void OnOffGemsByCurveItemEvents(GemsByCurveItem gbitem, Boolean on)
        {
            if (on)
            {
                gbitem.OnChangeX += OnChangeValueX;
                gbitem.OnChangeY += OnChangeValueY;
                gbitem.OnChangeQuantity += OnChangeQuantity;
                gbitem.OnClose += OnClosePanel;
            }
            else
            {
                gbitem.OnChangeX -= OnChangeValueX;
                gbitem.OnChangeY -= OnChangeValueY;
                gbitem.OnChangeQuantity -= OnChangeQuantity;
                gbitem.OnClose -= OnClosePanel;
            }
        }

        private void OnChangeQuantity(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, null);
        }

        private void OnChangeValueY(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, null);
        }

        /// <summary>
        /// A new X size pulls the matching Y from the template before the host is notified. If the
        /// template has no gem for that X, Y is left unchanged.
        /// </summary>
        private void OnChangeValueX(object sender, EventArgs e)
        {
            var item = sender as GemsByCurveItem;
            if (item == null) return;
            var g = Kernel.LibraryGemTemplates.GetGem(this.gemTemplateName, Convert.ToDouble(item.numericSizeX.Value));
            if (g != null)
                item.SetY(g.GetY());
            ValueChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Removes the row that raised OnClose and closes the gap it leaves.
        /// </summary>
        private void OnClosePanel(object sender, EventArgs e)
        {
            var item = sender as GemsByCurveItem;

            if (item == null) return;

            OnOffGemsByCurveItemEvents(item, false);
            panelGemsGrid.Refresh();

            //get item posistion
            int indexItem = panelGemsGrid.Controls.IndexOf(item);

            // remove gem
            panelGemsGrid.Controls.Remove(item);

            // move all towards up
            for (int i=panelGemsGrid.Controls.Count-1; (i >= indexItem); i--)
                panelGemsGrid.Controls[i].Location = new Point(0,  panelGemsGrid.Controls[i].Location.Y - panelGemsGrid.Controls[i].Height);


            // Removing a row can hide the scrollbar, so widths are recomputed.
            Resize_panelGemsGrid(null, EventArgs.Empty);
            ValueChanged?.Invoke(this, null);
        }


        /// <summary>
        /// Sums the quantities of all rows, including rows that GetGems leaves out because the
        /// template has no gem for them.
        /// </summary>
        public int GemCount() => panelGemsGrid.Controls.OfType<GemsByCurveItem>().Sum(c => Convert.ToInt32(c.quantityNumeric.Value));

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Keeps every row as wide as the grid's client area whenever the grid resizes.
        /// </summary>
        private void Resize_panelGemsGrid(object sender, EventArgs e)
        {
            foreach (Control c in panelGemsGrid.Controls)
            {
                if (c is GemsByCurveItem)
                {
                    (c as GemsByCurveItem).Width = panelGemsGrid.ClientSize.Width;
                  
                }
            }
        }

        /// <summary>
        /// Lays out a fixed 40-pixel header row above a grid that fills the rest. The header holds
        /// two equal columns for the size and quantity icons and a 30-pixel column for the add
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GemsGrid));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelGemsGrid = new System.Windows.Forms.Panel();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAdd = new DevComponents.DotNetBar.ButtonX();
            this.pictureBoxQuantity = new System.Windows.Forms.PictureBox();
            this.pictureBoxSizeX = new System.Windows.Forms.PictureBox();
            this.panelEx = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSizeX)).BeginInit();
            this.panelEx.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.AutoSize = true;
            this.tableLayoutPanelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panelGemsGrid, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelHeader, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = ResourceStrings.StringTable2.ReadString(35717);
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(149, 144);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // panelGemsGrid
            // 
            this.panelGemsGrid.AutoScroll = true;
            this.panelGemsGrid.AutoSize = true;
            this.panelGemsGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelGemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGemsGrid.Location = new System.Drawing.Point(3, 43);
            this.panelGemsGrid.Name = ResourceStrings.StringTable2.ReadString(50369);
            this.panelGemsGrid.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.panelGemsGrid.Size = new System.Drawing.Size(143, 98);
            this.panelGemsGrid.TabIndex = 11;
            this.panelGemsGrid.Resize += new System.EventHandler(this.Resize_panelGemsGrid);
            // 
            // tableLayoutPanelHeader
            // 
            this.tableLayoutPanelHeader.ColumnCount = 3;
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelHeader.Controls.Add(this.buttonAdd, 2, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.pictureBoxQuantity, 1, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.pictureBoxSizeX, 0, 0);
            this.tableLayoutPanelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHeader.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelHeader.Name = ResourceStrings.StringTable2.ReadString(45711);
            this.tableLayoutPanelHeader.RowCount = 1;
            this.tableLayoutPanelHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeader.Size = new System.Drawing.Size(143, 34);
            this.tableLayoutPanelHeader.TabIndex = 12;
            // 
            // buttonAdd
            // 
            this.buttonAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAdd.FocusCuesEnabled = false;
            this.buttonAdd.Image = Resources.Add20;
            this.buttonAdd.Location = new System.Drawing.Point(125, 3);
            this.buttonAdd.Name = ResourceStrings.StringTable2.ReadString(50390);
            this.buttonAdd.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonAdd.Size = new System.Drawing.Size(15, 19);
            this.buttonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAdd.TabIndex = 12;
            this.buttonAdd.Click += new System.EventHandler(this.pictureBoxAdd_Click);
            // 
            // pictureBoxQuantity
            // 
            this.pictureBoxQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxQuantity.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable2.ReadString(50409));
            this.pictureBoxQuantity.Location = new System.Drawing.Point(59, 3);
            this.pictureBoxQuantity.Name = ResourceStrings.StringTable2.ReadString(50464);
            this.pictureBoxQuantity.Size = new System.Drawing.Size(50, 28);
            this.pictureBoxQuantity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxQuantity.TabIndex = 7;
            this.pictureBoxQuantity.TabStop = false;
            // 
            // pictureBoxSizeX
            // 
            this.pictureBoxSizeX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSizeX.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable2.ReadString(50507));
            this.pictureBoxSizeX.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxSizeX.Name = ResourceStrings.StringTable2.ReadString(50554);
            this.pictureBoxSizeX.Size = new System.Drawing.Size(50, 28);
            this.pictureBoxSizeX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSizeX.TabIndex = 13;
            this.pictureBoxSizeX.TabStop = false;
            // 
            // panelEx
            // 
            this.panelEx.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx.Controls.Add(this.tableLayoutPanelMain);
            this.panelEx.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx.Location = new System.Drawing.Point(0, 0);
            this.panelEx.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx.Name = ResourceStrings.StringTable2.ReadString(4068);
            this.panelEx.Size = new System.Drawing.Size(149, 144);
            this.panelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx.Style.GradientAngle = 90;
            this.panelEx.TabIndex = 12;
            // 
            // GemsGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panelEx);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(149, 144);
            this.Name = ResourceStrings.StringTable2.ReadString(50589);
            this.Size = new System.Drawing.Size(149, 144);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSizeX)).EndInit();
            this.panelEx.ResumeLayout(false);
            this.panelEx.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
