/*
 * A Windows Forms row control that manages one group of Rhino breps for a mold split. It keeps
 * their object ids, a display color and a unit direction vector, and reports each user action to
 * its owner through events. Loading picks a random color and hooks the static Rhino display
 * pipeline events, and disposing unhooks them. The direction line is drawn as an arrow only while
 * the pointer is over the vector button. Every event is raised with null EventArgs, so owners read
 * the public fields instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Mold;
using EvroTra.Mold;
using RGLocalization;

namespace RhinoGold.Comandos.Mold.Split
{
    public class MoldSplitSliderUserControl : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Pixel size of the color swatch bitmap placed on buttonColors.
        /// </summary>
        private Size _size = new Size(32, 32);
        /// <summary>
        /// True only while the pointer is over buttonVector; it gates all three display pipeline
        /// handlers.
        /// </summary>
        private bool _pressed;
        /// <summary>
        /// Ids of attached breps, kept free of duplicates by ButtonAttachBrepsClick.
        /// </summary>
        public List<Guid> BrepIds;
        /// <summary>
        /// Set to true on load and flipped by ButtonXShowClick; the owner reads it in its
        /// OnShowClick handler.
        /// </summary>
        public bool _show;
        public Color Color;

        public MoldSplitSliderUserControl()
        {
            InitializeComponent();
            PopulateTooltips();
            OriginalPositions = new Dictionary<Guid, Point3d>();
            BrepIds = new List<Guid>();
        }

        #region Events

        public event EventHandler OnAttachBrepClick;

        public event EventHandler OnVectorClick;

        public event EventHandler OnColorClick;

        public event EventHandler OnShowClick;

        public event EventHandler OnDeleteClick;

        #endregion

        /// <summary>
        /// Picks a random known color other than four excluded ones. The static pipeline events
        /// keep a reference to this control until Dispose removes the handlers.
        /// </summary>
        private void ButtonXSliderLoad(object sender, EventArgs e)
        {
            var r = new Random();
            var values = ((KnownColor[]) Enum.GetValues(typeof (KnownColor)));
            var list = values.Where(c => c != KnownColor.Blue && c != KnownColor.Green && c != KnownColor.Orange && c != KnownColor.Red).ToList();
            _show = true;
            var color = list[r.Next(list.Count)];
            Color = Color.FromKnownColor(color);
            buttonColors.Image = Graphical.GetColorBitmap(_size, Color); 

            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipelineCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineCalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.DrawOverlay += DisplayPipelineDrawOverlay;
        }

        #region Events

        /// <summary>
        /// Hides Component.Dispose. Removing the handlers here and again in Dispose(bool) does no
        /// harm, because removing a delegate that is not subscribed does nothing.
        /// </summary>
        public void Dispose()
        {
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.DrawOverlay -= DisplayPipelineDrawOverlay;
            base.Dispose();
        }

        private void DisplayPipelineDrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {
            // A default Line has both ends at the origin and is not valid, so nothing is drawn
            // until ButtonVectorClick stores a line.
            if (!_pressed || !OriginalLine.IsValid)
            {
                return;
            }
            e.Display.DrawArrow(OriginalLine, Color);
        }

        /// <summary>
        /// Adding the line's box keeps the arrow inside zoom extents; the handler below does the
        /// same for normal view bounds, so the arrow is not clipped.
        /// </summary>
        private void DisplayPipelineCalculateBoundingBoxZoomExtents(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (!_pressed || !OriginalLine.IsValid)
            {
                return;
            }
            e.IncludeBoundingBox(OriginalLine.BoundingBox);
        }

        private void DisplayPipelineCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (!_pressed || !OriginalLine.IsValid)
            {
                return;
            }

            e.IncludeBoundingBox(OriginalLine.BoundingBox);
        }

        /// <summary>
        /// Paints each picked brep with this control's Color, using the object as the color source.
        /// OnAttachBrepClick is raised even when the pick is cancelled or returns nothing.
        /// </summary>
        private void ButtonAttachBrepsClick(object sender, EventArgs e)
        {
            var c = RhinoApp.ReleaseMouseCapture();
            ObjRef[] objs;
            var rc = RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, ObjectType.Brep, out objs);
            if (objs != null)
            {
                if (objs.Any())
                {
                    foreach (var rhObj in objs)
                    {
                        var s = rhObj.Object().Attributes;
                        s.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                        s.ObjectColor = Color;
                        // An object already in BrepIds is skipped entirely, so it is not repainted
                        // with the current Color.
                        if (!BrepIds.Contains(rhObj.ObjectId))
                        {
                            BrepIds.Add(rhObj.ObjectId);
                            Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObj, s, true);
                        }
                    }
                }
            }
            if (OnAttachBrepClick != null)
            {
                OnAttachBrepClick(this, null);
            }
        }

        private void ButtonXShowClick(object sender, EventArgs e)
        {
            _show = !_show;
            buttonXShow.Image = !_show ? Properties.Resources.ICO_MOLD_SPLIT_VISIBLE_OFF : Properties.Resources.ICO_MOLD_SPLIT_VISIBLE;

            if (OnShowClick != null)
            {
                OnShowClick(this, null);
            }
        }

        /// <summary>
        /// The last line the user picked. Vector is its direction scaled to length 1; for example,
        /// a line from (0,0,0) to (0,0,10) gives (0,0,1).
        /// </summary>
        public Line OriginalLine;
        public Vector3d Vector;
        /// <summary>
        /// Created empty in the constructor and keyed by object id.
        /// </summary>
        public Dictionary<Guid, Point3d> OriginalPositions;
        
        private void ButtonVectorClick(object sender, EventArgs e)
        {
            var c = RhinoApp.ReleaseMouseCapture();

            var gl = new GetLine();
            gl.FirstPointPrompt = Localize.sSelect_first_line_point;
            gl.SecondPointPrompt = Localize.sSelect_second_line_point;
            Line line;

            var getResult = gl.Get(out line);
            // Only a successful pick replaces the line, changes the icon and raises OnVectorClick;
            // a cancel keeps the previous direction.
            if (getResult == Result.Success)
            {
                OriginalLine = line;
                Vector = line.To - line.From;
                Vector.Unitize();

                buttonVector.Image = Properties.Resources.ICO_SETVECTOR;

                if (OnVectorClick != null)
                {
                    OnVectorClick(this, null);
                }
            }
        }
        
        private void ButtonSelectBrepsClick(object sender, EventArgs e)
        {
            // With no attached breps the current selection is left untouched.
            if (BrepIds == null || !BrepIds.Any()) return;
            // Clearing first makes the resulting selection exactly the attached set.
            Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            Rhino.RhinoDoc.ActiveDoc.Objects.Select(BrepIds);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to buttonDelete. It only updates the swatch and raises OnColorClick; attached
        /// objects keep their old color unless the owner repaints them.
        /// </summary>
        private void ButtonColorsClick(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            var dr = colorDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Color = colorDialog.Color;
                buttonColors.Image = Graphical.GetColorBitmap(_size, Color);
                if (OnColorClick != null)
                {
                    OnColorClick(this, null);
                }
            }
        }

        /// <summary>
        /// Wired to buttonClipear. The control does not remove itself; that is left to the owner's
        /// handler.
        /// </summary>
        private void ButtonXDeleteClick(object sender, EventArgs e)
        {
            if (OnDeleteClick != null)
            {
                OnDeleteClick(this, null);
            }
        }

        /// <summary>
        /// The redraw makes the arrow appear or disappear at once instead of on the next view
        /// refresh.
        /// </summary>
        private void ButtonVectorMouseEnter(object sender, EventArgs e)
        {
            _pressed = true;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ButtonVectorMouseLeave(object sender, EventArgs e)
        {
            _pressed = false;

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        /// <summary>
        /// Undoes the subscriptions made on load, as well as disposing the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBoxZoomExtents;
                Rhino.Display.DisplayPipeline.DrawOverlay -= DisplayPipelineDrawOverlay;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out seven equal columns in this order: label, show, attach, vector, colors, delete,
        /// clipear. Clicking buttonDelete opens the color dialog, buttonColors selects the attached
        /// breps, and buttonClipear raises OnDeleteClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldSplitSliderUserControl));
            this.buttonDelete = new DevComponents.DotNetBar.ButtonX();
            this.labelNumberPosition = new DevComponents.DotNetBar.LabelX();
            this.buttonXShow = new DevComponents.DotNetBar.ButtonX();
            this.buttonClipear = new DevComponents.DotNetBar.ButtonX();
            this.buttonColors = new DevComponents.DotNetBar.ButtonX();
            this.buttonVector = new DevComponents.DotNetBar.ButtonX();
            this.buttonAttachBreps = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDelete
            // 
            this.buttonDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDelete.FocusCuesEnabled = false;
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(168, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(27, 25);
            this.buttonDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonDelete.TabIndex = 16;
            this.buttonDelete.Click += new System.EventHandler(this.ButtonColorsClick);
            // 
            // labelNumberPosition
            // 
            this.labelNumberPosition.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelNumberPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNumberPosition.Font = new System.Drawing.Font("Candara", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumberPosition.Location = new System.Drawing.Point(3, 3);
            this.labelNumberPosition.Name = "labelNumberPosition";
            this.labelNumberPosition.Size = new System.Drawing.Size(27, 25);
            this.labelNumberPosition.TabIndex = 15;
            this.labelNumberPosition.Text = "<b>50</b>";
            this.labelNumberPosition.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonXShow
            // 
            this.buttonXShow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonXShow.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonXShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXShow.FocusCuesEnabled = false;
            this.buttonXShow.Image = ((System.Drawing.Image)(resources.GetObject("buttonXShow.Image")));
            this.buttonXShow.Location = new System.Drawing.Point(36, 3);
            this.buttonXShow.Name = "buttonXShow";
            this.buttonXShow.Size = new System.Drawing.Size(27, 25);
            this.buttonXShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonXShow.TabIndex = 14;
            this.buttonXShow.Click += new System.EventHandler(this.ButtonXShowClick);
            // 
            // buttonClipear
            // 
            this.buttonClipear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonClipear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonClipear.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonClipear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonClipear.FocusCuesEnabled = false;
            this.buttonClipear.Image = ((System.Drawing.Image)(resources.GetObject("buttonClipear.Image")));
            this.buttonClipear.Location = new System.Drawing.Point(201, 3);
            this.buttonClipear.Name = "buttonClipear";
            this.buttonClipear.Size = new System.Drawing.Size(32, 25);
            this.buttonClipear.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonClipear.TabIndex = 13;
            this.buttonClipear.Click += new System.EventHandler(this.ButtonXDeleteClick);
            // 
            // buttonColors
            // 
            this.buttonColors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonColors.BackColor = System.Drawing.Color.Transparent;
            this.buttonColors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonColors.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonColors.FocusCuesEnabled = false;
            this.buttonColors.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_SPLIT_SELECTTOP;
            this.buttonColors.Location = new System.Drawing.Point(135, 3);
            this.buttonColors.Name = "buttonColors";
            this.buttonColors.Size = new System.Drawing.Size(27, 25);
            this.buttonColors.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonColors.TabIndex = 12;
            this.buttonColors.Click += new System.EventHandler(this.ButtonSelectBrepsClick);
            // 
            // buttonVector
            // 
            this.buttonVector.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonVector.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonVector.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonVector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonVector.FocusCuesEnabled = false;
            this.buttonVector.Image = ((System.Drawing.Image)(resources.GetObject("buttonVector.Image")));
            this.buttonVector.Location = new System.Drawing.Point(102, 3);
            this.buttonVector.Name = "buttonVector";
            this.buttonVector.Size = new System.Drawing.Size(27, 25);
            this.buttonVector.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonVector.TabIndex = 11;
            this.buttonVector.Click += new System.EventHandler(this.ButtonVectorClick);
            this.buttonVector.MouseEnter += new System.EventHandler(this.ButtonVectorMouseEnter);
            this.buttonVector.MouseLeave += new System.EventHandler(this.ButtonVectorMouseLeave);
            // 
            // buttonAttachBreps
            // 
            this.buttonAttachBreps.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAttachBreps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonAttachBreps.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonAttachBreps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAttachBreps.FocusCuesEnabled = false;
            this.buttonAttachBreps.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_SPLIT_CLIP;
            this.buttonAttachBreps.Location = new System.Drawing.Point(69, 3);
            this.buttonAttachBreps.Name = "buttonAttachBreps";
            this.buttonAttachBreps.Size = new System.Drawing.Size(27, 25);
            this.buttonAttachBreps.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonAttachBreps.TabIndex = 10;
            this.buttonAttachBreps.Click += new System.EventHandler(this.ButtonAttachBrepsClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.Controls.Add(this.labelNumberPosition, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonClipear, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonDelete, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonXShow, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonAttachBreps, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonColors, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonVector, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(236, 31);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // MoldSplitSliderUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MoldSplitSliderUserControl";
            this.Size = new System.Drawing.Size(236, 31);
            this.Load += new System.EventHandler(this.ButtonXSliderLoad);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The tooltips follow the click wiring rather than the field names: buttonDelete is
        /// labelled as setting the color, and buttonClipear as delete.
        /// </summary>
        private void PopulateTooltips()
        {
            System.Windows.Forms.ToolTip tooltip = ToolTipMaker.GetToopTip();
            tooltip.SetToolTip(buttonAttachBreps, Localize.sAttach_surfaces);
            tooltip.SetToolTip(buttonVector, Localize.sSet_direction);
            tooltip.SetToolTip(buttonColors, Localize.sSelect_surfaces);
            tooltip.SetToolTip(buttonDelete, Localize.sSet_color);
            tooltip.SetToolTip(buttonClipear, Localize.sDelete);
        }
        private TableLayoutPanel tableLayoutPanel1;
        public LabelX labelNumberPosition;
        public ButtonX buttonXShow;
        private ButtonX buttonDelete;
        private ButtonX buttonClipear;
        private ButtonX buttonColors;
        private ButtonX buttonVector;
        public ButtonX buttonAttachBreps;
    }
}
