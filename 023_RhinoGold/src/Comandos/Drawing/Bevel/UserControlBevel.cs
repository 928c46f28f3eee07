/*
 * Lets the user pick curves in Rhino and preview a variable bevel on them, with start and end
 * thickness set from two spinners. Each selection builds a new BevelSet from the current spinner
 * values and subscribes to its change events. Spinner edits push into the set and redraw; set
 * events write back into the spinners while _ignore stops the echo. OK adds every computed bevel
 * to the document under one undo record; Cancel skips that, and both unlock the selection, clear
 * the set and redraw.
 */
using Rhino;
using Rhino.DocObjects;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Tools;
using System;
using System.Drawing;
using System.Linq;
using EvroTra.Geometry;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Drawing.Bevel
{
    public class UserControlBevel : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Stays null until the first selection, so every handler checks for null before using it.
        /// </summary>
        private BevelSet _bevelSet=null;
        private double _startThickness;
        private double _endThickness;
        /// <summary>
        /// True only while a set event is writing a spinner, so the spinner's ValueChanged does not
        /// push the same value back into the set.
        /// </summary>
        private bool _ignore=false;

        private System.ComponentModel.IContainer components = null;
        private SelectGeometry _selectGeometry;
        private DevComponents.DotNetBar.Controls.GroupPanel sinfo;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.LabelX label2;
        private System.Windows.Forms.NumericUpDown m_thicknessEnd;
        private System.Windows.Forms.NumericUpDown m_thicknessStart;
        private DevComponents.DotNetBar.ButtonX b_Ayuda;
        private DevComponents.DotNetBar.ButtonX b_Cancelar;
        private DevComponents.DotNetBar.ButtonX b_OK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParams;

        public UserControlBevel()
        {
            InitializeComponent();
            
            sinfo.Text= RGLocalization.Localize.sParameters;
            label1.Text = RGLocalization.Localize.sEnd_Thickness;
            label2.Text = RGLocalization.Localize.sStart_Thickness;
            SetTopic(RGLocalization.Localize.sBevel_Variable);

            System.Windows.Forms.ToolTip TT = new System.Windows.Forms.ToolTip();
            TT.AutoPopDelay = 5000;
            TT.InitialDelay = 500;
            TT.ReshowDelay = 500;
            TT.ShowAlways = true;

            TT.SetToolTip(this.b_OK, RGLocalization.Localize.sOK);
            TT.SetToolTip(this.b_Ayuda, RGLocalization.Localize.sHelp);
            TT.SetToolTip(this.b_Cancelar, RGLocalization.Localize.sCancel);
            SetColors();
        }

        /// <summary>
        /// addToDoc is true from OK and false from Cancel. Objects are unlocked whichever path
        /// runs, and the preview set is cleared afterwards in both cases.
        /// </summary>
        public override void KillControl(bool addToDoc=true)
        {
            _selectGeometry.UnlockObjects();
            if (addToDoc && _bevelSet!=null)
            {
                if (_bevelSet.GetBevels().Any())
                {
                    // All curves added below share this one undo record, so a single undo removes
                    // the whole batch.
                    uint undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(GoldenUtilities.traer_frase(236104));

                    var variables = _bevelSet.GetBevels().ToList();
                    // The index i is also passed to GetBevelCurveId, which pairs each bevel with
                    // the curve id at the same position.
                    for (int i = 0; i < variables.Count; i++)
                    {
                        BevelVariable varia = variables[i];
                        if (varia != null)
                        {
                            // Bevels with no computed result curve are skipped and add nothing to
                            // the document.
                            if (varia.CurveResult != null)
                            {
                                BevelObject bevelObj = new BevelObject(_bevelSet.GetBevelCurveId(i), varia, varia.CurveResult);
                                // The plain curve is added first to get a document object, then
                                // replaced by a BevelObject that carries the source curve id and
                                // the bevel settings.
                                Guid guid = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(varia.CurveResult);
                                RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(guid), bevelObj);
                            }
                        }
                    }

                    RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
                }
            }
            
            if(_bevelSet!=null)
                _bevelSet.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(addToDoc);

        }
        private void SetColors()
        {
            GoldenUtilities.ColorPaleta.SetColors(sinfo);
        }
        #region Control Functions
        #region user control
        private void UserControlBevel_Load(object sender, EventArgs e)
        {
            // These match the designer defaults of the two spinners, 1 and 2.
            _startThickness = 1;
            _endThickness = 2;
            _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
           
        }
        /// <summary>
        /// Each new selection throws away the previous set after clearing it, so only the latest
        /// pick is previewed.
        /// </summary>
        private void _selectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            var curves = _selectGeometry.CurvesID;
            if (_bevelSet != null)
            {
                _bevelSet.Clear();
            }

            // Uses the current spinner values, so the new set matches what is shown.
            _bevelSet = new BevelSet(curves, (double)this.m_thicknessStart.Value, (double)this.m_thicknessEnd.Value);
            // Lets changes made on the set itself show up in the spinners.
            _bevelSet.OnChangeStartValue += _bevelSet_OnChangeStartValue;
            _bevelSet.OnChangeEndValue += _bevelSet_OnChangeEndValue;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _bevelSet_OnChangeEndValue(object sender, EventArgs e)
        {
            var bevel = (BevelSet)sender;
            // The flag must be set before Value is assigned, because assigning Value raises
            // ValueChanged synchronously.
            _ignore = true;
            this.m_thicknessEnd.Value = Convert.ToDecimal(bevel.ThicknessEnd);
            _ignore = false;   
        }

        private void _bevelSet_OnChangeStartValue(object sender, EventArgs e)
        {

            var bevel = (BevelSet)sender;
            _ignore = true;
            this.m_thicknessStart.Value = Convert.ToDecimal(bevel.ThicknessStart);
            _ignore = false;

        }

        /// <summary>
        /// With no set yet, the new value stays in the spinner and is read when the next selection
        /// builds a set.
        /// </summary>
        private void m_thicknessStart_ValueChanged(object sender, EventArgs e)
        {
            if (_ignore) return;
            if (_bevelSet!= null)
            {
                _bevelSet.SetStartThickness((double)this.m_thicknessStart.Value);
                RhinoDoc.ActiveDoc.Views.Redraw();

            }
        }

        private void m_thicknessEnd_ValueChanged(object sender, EventArgs e)
        {
            if (_ignore) return;
            if (_bevelSet != null)
            {
                _bevelSet.SetEndThickness((double)this.m_thicknessEnd.Value);
                RhinoDoc.ActiveDoc.Views.Redraw();

            }
        }

        private void b_OK_Click(object sender, EventArgs e)
        {
            KillControl();

        }

        private void b_Cancelar_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void b_Ayuda_Click(object sender, EventArgs e)
        {
            Help.RunHelp(GoldenUtilities.traer_frase(291644));
        }
        #endregion
        #endregion
        #region Util functions
        /// <summary>
        /// Pressing Return re-applies the current start value through the normal handler; the null
        /// EventArgs is never read there.
        /// </summary>
        private void n_size_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) m_thicknessStart_ValueChanged(sender, null);
        }


        private void nud_total_width_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) m_thicknessEnd_ValueChanged(sender, null);
        }
        #endregion




        protected override void Dispose(Boolean disposing)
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

        #region Component Designer generated code
        /// <summary>
        /// Builds the layout: a selector row, a 2x2 grid where label2 and m_thicknessStart form row
        /// 0 and label1 and m_thicknessEnd form row 1, and a button row. Both spinners show two
        /// decimals and step by 0.2, since decimal bits {2,0,0,65536} mean 2 with scale 1, that is
        /// 2 / 10. The start spinner begins at 1 and the end spinner at 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBevel));
            this._selectGeometry = new SelectGeometry();
            this.sinfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParams = new System.Windows.Forms.TableLayoutPanel();
            this.m_thicknessStart = new System.Windows.Forms.NumericUpDown();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.m_thicknessEnd = new System.Windows.Forms.NumericUpDown();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.b_Ayuda = new DevComponents.DotNetBar.ButtonX();
            this.b_Cancelar = new DevComponents.DotNetBar.ButtonX();
            this.b_OK = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.sinfo.SuspendLayout();
            this.tableLayoutPanelParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_thicknessStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_thicknessEnd)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // _selectGeometry
            // 
            this._selectGeometry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._selectGeometry.BackColor = Color.Transparent;
            this._selectGeometry.BackgroundImage = (Image)resources.GetObject(GoldenUtilities.traer_frase(261220));
            this._selectGeometry.BailCurve = null;
            this._selectGeometry.BaseCurve = null;
            this._selectGeometry.ChannelProfile = null;
            this._selectGeometry.CurveType = CurveType.Any;
            this._selectGeometry.CustomDisplayText = null;
            this._selectGeometry.CustomToolTipBottomLeftText = null;
            this._selectGeometry.CustomToolTipBottomRightText = null;
            this._selectGeometry.CustomToolTipMainText = null;
            this._selectGeometry.CustomToolTipTopLeftText = null;
            this._selectGeometry.CustomToolTipTopRightText = null;
            this._selectGeometry.Flash = true;
            this._selectGeometry.Flip = false;
            this._selectGeometry.GemTemplate = null;
            this._selectGeometry.GeometryType = GeometryType.Curve;
            this._selectGeometry.HideElements = false;
            this._selectGeometry.HideMainButton = false;
            this._selectGeometry.ImagePath = null;
            this._selectGeometry.IsSelecting = false;
            this._selectGeometry.LoadDefaultElement = true;
            this._selectGeometry.Location = new Point(3, 3);
            this._selectGeometry.LockElements = true;
            this._selectGeometry.Material = null;
            this._selectGeometry.Name = GoldenUtilities.traer_frase(261283);
            this._selectGeometry.Profile = null;
            this._selectGeometry.QuantityInterval = false;
            this._selectGeometry.QuantityToSelect = 0u;
            this._selectGeometry.Required = false;
            this._selectGeometry.RhinoMold = false;
            this._selectGeometry.SecondRing = null;
            this._selectGeometry.ShankCurve = null;
            this._selectGeometry.ShowFlipButton = false;
            this._selectGeometry.ShowTextInViewport = true;
            this._selectGeometry.SideCurve = null;
            this._selectGeometry.SignetTopCurve = null;
            this._selectGeometry.Size = new Size(1119, 74);
            this._selectGeometry.SubObjectSelection = false;
            this._selectGeometry.TabIndex = 0;
            this._selectGeometry.Texture = null;
            this._selectGeometry.WorkAsButton = false;
            this._selectGeometry.SelectedGeometry += new EventHandler<GeometryArgs>(this._selectGeometry_SelectedGeometry);
            // 
            // sinfo
            // 
            this.sinfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sinfo.CanvasColor = SystemColors.Control;
            this.sinfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sinfo.Controls.Add(this.tableLayoutPanelParams);
            this.sinfo.DisabledBackColor = Color.Empty;
            this.sinfo.Location = new Point(3, 83);
            this.sinfo.Name = GoldenUtilities.traer_frase(9407);
            this.sinfo.Size = new Size(1119, 85);
            this.sinfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.sinfo.Style.BackColorGradientAngle = 90;
            this.sinfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.sinfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sinfo.Style.BorderBottomWidth = 1;
            this.sinfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.sinfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sinfo.Style.BorderLeftWidth = 1;
            this.sinfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sinfo.Style.BorderRightWidth = 1;
            this.sinfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sinfo.Style.BorderTopWidth = 1;
            this.sinfo.Style.CornerDiameter = 4;
            this.sinfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.sinfo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.sinfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.sinfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.sinfo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sinfo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sinfo.TabIndex = 1;
            this.sinfo.Text = GoldenUtilities.traer_frase(269372);
            // 
            // tableLayoutPanelParams
            // 
            this.tableLayoutPanelParams.BackColor = Color.Transparent;
            this.tableLayoutPanelParams.ColumnCount = 2;
            this.tableLayoutPanelParams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParams.Controls.Add(this.m_thicknessStart, 1, 0);
            this.tableLayoutPanelParams.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanelParams.Controls.Add(this.m_thicknessEnd, 1, 1);
            this.tableLayoutPanelParams.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanelParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParams.Location = new Point(0, 0);
            this.tableLayoutPanelParams.Name = GoldenUtilities.traer_frase(80920);
            this.tableLayoutPanelParams.RowCount = 2;
            this.tableLayoutPanelParams.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParams.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParams.Size = new Size(1113, 64);
            this.tableLayoutPanelParams.TabIndex = 4;
            // 
            // m_thicknessStart
            // 
            this.m_thicknessStart.DecimalPlaces = 2;
            this.m_thicknessStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_thicknessStart.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
            this.m_thicknessStart.Location = new Point(559, 3);
            this.m_thicknessStart.Name = GoldenUtilities.traer_frase(291671);
            this.m_thicknessStart.Size = new Size(551, 20);
            this.m_thicknessStart.TabIndex = 0;
            this.m_thicknessStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_thicknessStart.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_thicknessStart.ValueChanged += new EventHandler(this.m_thicknessStart_ValueChanged);
            this.m_thicknessStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.n_size_KeyUp);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new Point(3, 35);
            this.label1.Name = GoldenUtilities.traer_frase(74165);
            this.label1.Size = new Size(550, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = GoldenUtilities.traer_frase(291696);
            // 
            // m_thicknessEnd
            // 
            this.m_thicknessEnd.DecimalPlaces = 2;
            this.m_thicknessEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_thicknessEnd.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
            this.m_thicknessEnd.Location = new Point(559, 35);
            this.m_thicknessEnd.Name = GoldenUtilities.traer_frase(291723);
            this.m_thicknessEnd.Size = new Size(551, 20);
            this.m_thicknessEnd.TabIndex = 1;
            this.m_thicknessEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_thicknessEnd.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.m_thicknessEnd.ValueChanged += new EventHandler(this.m_thicknessEnd_ValueChanged);
            this.m_thicknessEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_total_width_KeyUp);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new Point(3, 3);
            this.label2.Name = GoldenUtilities.traer_frase(74107);
            this.label2.Size = new Size(550, 26);
            this.label2.TabIndex = 2;
            this.label2.Text = GoldenUtilities.traer_frase(291744);
            // 
            // b_Ayuda
            // 
            this.b_Ayuda.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.b_Ayuda.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.b_Ayuda.Image = Properties.Resources.help;
            this.b_Ayuda.Location = new Point(67, 3);
            this.b_Ayuda.Name = GoldenUtilities.traer_frase(272102);
            this.b_Ayuda.Size = new Size(25, 35);
            this.b_Ayuda.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.b_Ayuda.TabIndex = 82;
            this.b_Ayuda.Click += new EventHandler(this.b_Ayuda_Click);
            // 
            // b_Cancelar
            // 
            this.b_Cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.b_Cancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.b_Cancelar.Image = Properties.Resources.delete;
            this.b_Cancelar.Location = new Point(36, 3);
            this.b_Cancelar.Name = GoldenUtilities.traer_frase(74854);
            this.b_Cancelar.Size = new Size(25, 35);
            this.b_Cancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.b_Cancelar.TabIndex = 81;
            this.b_Cancelar.Click += new EventHandler(this.b_Cancelar_Click);
            // 
            // b_OK
            // 
            this.b_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.b_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.b_OK.Image = Properties.Resources.ICO_ACCEPT;
            this.b_OK.Location = new Point(3, 3);
            this.b_OK.Name = GoldenUtilities.traer_frase(74908);
            this.b_OK.Size = new Size(25, 35);
            this.b_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.b_OK.TabIndex = 80;
            this.b_OK.Click += new EventHandler(this.b_OK_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this._selectGeometry, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.sinfo, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new Point(0, 19);
            this.tableLayoutPanelMain.Name = GoldenUtilities.traer_frase(256274);
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new Size(1125, 802);
            this.tableLayoutPanelMain.TabIndex = 83;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.b_OK);
            this.panelButtons.Controls.Add(this.b_Cancelar);
            this.panelButtons.Controls.Add(this.b_Ayuda);
            this.panelButtons.Location = new Point(3, 183);
            this.panelButtons.Name = GoldenUtilities.traer_frase(49470);
            this.panelButtons.Size = new Size(262, 40);
            this.panelButtons.TabIndex = 2;
            // 
            // UserControlBevel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = GoldenUtilities.traer_frase(291775);
            this.Size = new Size(1125, 821);
            this.Load += new EventHandler(this.UserControlBevel_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.sinfo.ResumeLayout(false);
            this.tableLayoutPanelParams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_thicknessStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_thicknessEnd)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
