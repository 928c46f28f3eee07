/*
 * Colors Rhino objects by sampling a bitmap over the footprint of their combined bounding box. Two
 * picker controls feed the panel: the one set to GeometryType.Image supplies the bitmap, and the
 * one set to Any supplies the objects. A selection on either picker resets the progress bar and
 * reruns UpdateColorByBitmap. Each pass maps the center of an object's bounding box onto a
 * rectangle built from the band's bounding box and writes the sampled pixel as that object's
 * color. Attributes saved the first time each object is picked let KillControl undo all recoloring
 * on cancel, while OK keeps the changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra.Library.NetObjects;
using GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType;
using Help = EvroTra.Tools.Help;
using GeometryArgs = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs;
using System.ComponentModel;
using EvroTra.Containers;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Artistics.ColorByBitmap
{
    public class UserControlColorByBitmap : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Parallel to objectIdsFromSelectedObjects: entry i holds the saved attributes of the
        /// object whose id is entry i in that list.
        /// </summary>
        List<ObjectAttributes> objectAttributesListFromSelectedObjects = new List<ObjectAttributes>();
        private readonly List<Guid> objectIdsFromSelectedObjects = new List<Guid>();
        /// <summary>
        /// Copy of the image picked in _SelectGeometryMaster, which GetPixelFromMap reads from; it
        /// stays null until that picker reports a selection that carries an image.
        /// </summary>
        Bitmap bmp;
        private SelectGeometry _SelectGeometryMaster;
        private SelectGeometry _SelectGeometryBand;
        private ButtonX button_OK;
        private ButtonX button_Help;
        private ButtonX button_Cancel;
        private ProgressBar progressBar;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel8;
        private Panel panel1;
        private IContainer components = null;

        public UserControlColorByBitmap()
            : base(RGLocalization.Common.comColorByBitmap)
        {
            InitializeComponent();
            SetTopic(RGLocalization.Localize.sColor_by_Bitmap);
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
            toolTip.SetToolTip(button_OK, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(button_Cancel, RGLocalization.Localize.sCancel);
            toolTip.SetToolTip(button_Help, RGLocalization.Localize.sHelp);
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            Help.RunHelp("708");
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Despite its name, InitializeComponent wires this to _SelectGeometryMaster, the image
        /// picker. It refreshes bmp before recoloring so the pass samples the newly chosen image.
        /// </summary>
        private void _SelectGeometryBand_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_SelectGeometryMaster.Image != null)
            {
                bmp = new Bitmap(_SelectGeometryMaster.Image);
            }

            progressBar.Value = 0;
            UpdateColorByBitmap();
        }

        /// <summary>
        /// Wired to _SelectGeometryBand, the object picker. It records the picked objects before
        /// recoloring so that cancel can restore them.
        /// </summary>
        private void _SelectGeometryMaster_SelectedGeometry(object sender, GeometryArgs e)
        {
            // The copied attributes follow the order of objectIdsFromSelectedObjects, because
            // KillControl pairs them by index. Each object keeps the attributes it had when first picked.
            foreach (RhinoObject obj in _SelectGeometryBand.RhinoObjects)
            {
                if (objectIdsFromSelectedObjects.Contains(obj.Id)) continue;
                objectIdsFromSelectedObjects.Add(obj.Id);
                objectAttributesListFromSelectedObjects.Add(obj.Attributes.Duplicate());
            }

            progressBar.Value = 0;
            UpdateColorByBitmap();
        }

        private void UserControlColorByBitmap_Load(object sender, EventArgs e)
        {
            _SelectGeometryBand.LoadRhinoPreSelectedGeometry(null, false);
        }



        public override void KillControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();
            // Only cancel restores the saved attributes; on OK the colors written by
            // UpdateColorByBitmap stay in the document.
            if (!addToDoc)
            {
                // Restores every object that was ever picked, paired by index with its saved
                // attributes.
                for (int i = 0; i < objectIdsFromSelectedObjects.Count; i++)
                {
                    ObjectAttributes objAtt = objectAttributesListFromSelectedObjects[i];
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objectIdsFromSelectedObjects[i], objAtt, true);
                }
            }
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Maps normalized coordinates in [0,1] to a pixel, and truncating then clamping keeps 1.0
        /// inside the image. For example, with a width of 200, positionX 1.0 gives x = 200, which
        /// is clamped to column 199, while 0.5 gives column 100.
        /// </summary>
        private Color GetPixelFromMap(double positionX, double positionY)
        {
            double x = bmp.Width * positionX;
            double y = bmp.Height * positionY;
            return bmp.GetPixel(Math.Min((int)x, bmp.Width - 1), Math.Min((int)y, bmp.Height - 1));
        }

        private void UpdateColorByBitmap()
        {
            // Both pickers must hold elements. A pass runs on every selection change from either
            // side, so the first pick alone does nothing.
            if (!_SelectGeometryBand.HasElements) return;
            if (!_SelectGeometryMaster.HasElements) return;

            BoundingBox bbBand = _SelectGeometryBand.BoundingBox;

            // 1 -- 2
            // | .  |
            // 0 -- 3
            Point3d p0 = bbBand.Min;
            // The rectangle lies flat at the box's lowest Z, so only the X and Y position of each
            // object decides its sample.
            Point3d p1 = new Point3d(bbBand.Min.X, bbBand.Max.Y, bbBand.Min.Z);
            Point3d p2 = new Point3d(bbBand.Max.X, bbBand.Max.Y, bbBand.Min.Z); ;
            Point3d p3 = new Point3d(bbBand.Max.X, bbBand.Min.Y, bbBand.Min.Z);

            var c = new List<Curve>
            {
                new LineCurve(p0, p1),
                new LineCurve(p1, p2),
                new LineCurve(p2, p3),
                new LineCurve(p3, p0)
            };

            var breps = Brep.CreateEdgeSurface(c);

            // Gives up without recoloring when the edge surface cannot be built as a single face.
            if (breps == null || breps.Faces.Count != 1) return;
            BrepFace srf = breps.Faces[0];

            // The maximum counts every band object, but the bar advances only for objects that
            // actually get a color.
            progressBar.Maximum = _SelectGeometryBand.ObjectsID.Count;

            foreach (RhinoObject rh in _SelectGeometryBand.RhinoObjects)
            {
                if (((RhinoObject)rh) == null)
                {
                    continue;
                }

                ObjectAttributes objAtt = rh.Attributes;
                // Switching the color source to the object makes the ObjectColor set below show,
                // instead of the layer color.
                objAtt.ColorSource = ObjectColorSource.ColorFromObject;

                double u, v;
                // The center of each object's bounding box stands for the whole object, so one
                // pixel colors it.
                var isClosest = srf.ClosestPoint(rh.Geometry.GetBoundingBox(false).Center, out u, out v);

                // get normalized params
                u = srf.Domain(0).NormalizedParameterAt(u);
                // Normalizing turns domain parameters into fractions along the rectangle's two
                // sides, which is the form GetPixelFromMap expects.
                v = srf.Domain(1).NormalizedParameterAt(v);

                // Objects whose parameters fall outside [0,1] are left with their current color
                // and do not advance the progress bar.
                if (u < 0 | u > 1)
                {
                   continue;
                }
                if (v < 0 | v > 1)
                {
                    continue;
                }

                // The row index uses 1 - v, so v = 1 samples the top row 0 and v = 0 samples the
                // bottom row.
                objAtt.ObjectColor = GetPixelFromMap(u, 1 - v);
                var objModified = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rh, objAtt, true);
                progressBar.Value++;
            }
            // Clears the Rhino selection once the pass finishes.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlColorByBitmap));
            _SelectGeometryMaster = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            _SelectGeometryBand = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            button_OK = new DevComponents.DotNetBar.ButtonX();
            button_Help = new DevComponents.DotNetBar.ButtonX();
            button_Cancel = new DevComponents.DotNetBar.ButtonX();
            progressBar = new System.Windows.Forms.ProgressBar();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel8 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel8.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // _SelectGeometryMaster
            // 
            _SelectGeometryMaster.BackColor = System.Drawing.Color.Transparent;
            _SelectGeometryMaster.BackgroundImage = (Image)resources.GetObject("_SelectGeometryMaster.BackgroundImage");
            _SelectGeometryMaster.BailCurve = null;
            _SelectGeometryMaster.BaseCurve = null;
            _SelectGeometryMaster.ChannelProfile = null;
            _SelectGeometryMaster.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            _SelectGeometryMaster.CustomDisplayText = null;
            _SelectGeometryMaster.CustomToolTipBottomLeftText = null;
            _SelectGeometryMaster.CustomToolTipBottomRightText = null;
            _SelectGeometryMaster.CustomToolTipMainText = null;
            _SelectGeometryMaster.CustomToolTipTopLeftText = null;
            _SelectGeometryMaster.CustomToolTipTopRightText = null;
            _SelectGeometryMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            _SelectGeometryMaster.Flash = true;
            _SelectGeometryMaster.Flip = false;
            _SelectGeometryMaster.GemTemplate = null;
            _SelectGeometryMaster.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Image;
            _SelectGeometryMaster.HideElements = false;
            _SelectGeometryMaster.HideMainButton = false;
            _SelectGeometryMaster.ImagePath = null;
            _SelectGeometryMaster.IsSelecting = false;
            _SelectGeometryMaster.LoadDefaultElement = true;
            _SelectGeometryMaster.Location = new System.Drawing.Point(571, 3);
            _SelectGeometryMaster.LockElements = true;
            _SelectGeometryMaster.Material = null;
            _SelectGeometryMaster.Name = "_SelectGeometryMaster";
            _SelectGeometryMaster.Profile = null;
            _SelectGeometryMaster.QuantityInterval = false;
            _SelectGeometryMaster.QuantityToSelect = ((uint)(1u));
            _SelectGeometryMaster.Required = true;
            _SelectGeometryMaster.RhinoMold = false;
            _SelectGeometryMaster.SecondRing = null;
            _SelectGeometryMaster.ShankCurve = null;
            _SelectGeometryMaster.ShowAddButton = false;
            _SelectGeometryMaster.ShowFlipButton = false;
            _SelectGeometryMaster.ShowTextInViewport = true;
            _SelectGeometryMaster.SideCurve = null;
            _SelectGeometryMaster.SignetTopCurve = null;
            _SelectGeometryMaster.Size = new System.Drawing.Size(562, 83);
            _SelectGeometryMaster.SubObjectSelection = false;
            _SelectGeometryMaster.TabIndex = 65;
            _SelectGeometryMaster.Texture = null;
            _SelectGeometryMaster.WorkAsButton = false;
            _SelectGeometryMaster.SelectedGeometry += _SelectGeometryBand_SelectedGeometry;
            // 
            // _SelectGeometryBand
            // 
            _SelectGeometryBand.BackColor = System.Drawing.Color.Transparent;
            _SelectGeometryBand.BackgroundImage = (Image)resources.GetObject("_SelectGeometryBand.BackgroundImage");
            _SelectGeometryBand.BailCurve = null;
            _SelectGeometryBand.BaseCurve = null;
            _SelectGeometryBand.ChannelProfile = null;
            _SelectGeometryBand.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            _SelectGeometryBand.CustomDisplayText = null;
            _SelectGeometryBand.CustomToolTipBottomLeftText = null;
            _SelectGeometryBand.CustomToolTipBottomRightText = null;
            _SelectGeometryBand.CustomToolTipMainText = null;
            _SelectGeometryBand.CustomToolTipTopLeftText = null;
            _SelectGeometryBand.CustomToolTipTopRightText = null;
            _SelectGeometryBand.Dock = System.Windows.Forms.DockStyle.Fill;
            _SelectGeometryBand.Flash = true;
            _SelectGeometryBand.Flip = false;
            _SelectGeometryBand.GemTemplate = null;
            _SelectGeometryBand.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            _SelectGeometryBand.HideElements = false;
            _SelectGeometryBand.HideMainButton = false;
            _SelectGeometryBand.ImagePath = null;
            _SelectGeometryBand.IsSelecting = false;
            _SelectGeometryBand.LoadDefaultElement = true;
            _SelectGeometryBand.Location = new System.Drawing.Point(3, 3);
            _SelectGeometryBand.LockElements = false;
            _SelectGeometryBand.Material = null;
            _SelectGeometryBand.Name = "_SelectGeometryBand";
            _SelectGeometryBand.Profile = null;
            _SelectGeometryBand.QuantityInterval = false;
            _SelectGeometryBand.QuantityToSelect = ((uint)(0u));
            _SelectGeometryBand.Required = true;
            _SelectGeometryBand.RhinoMold = false;
            _SelectGeometryBand.SecondRing = null;
            _SelectGeometryBand.ShankCurve = null;
            _SelectGeometryBand.ShowAddButton = false;
            _SelectGeometryBand.ShowFlipButton = false;
            _SelectGeometryBand.ShowTextInViewport = true;
            _SelectGeometryBand.SideCurve = null;
            _SelectGeometryBand.SignetTopCurve = null;
            _SelectGeometryBand.Size = new System.Drawing.Size(562, 83);
            _SelectGeometryBand.SubObjectSelection = false;
            _SelectGeometryBand.TabIndex = 66;
            _SelectGeometryBand.Texture = null;
            _SelectGeometryBand.WorkAsButton = false;
            _SelectGeometryBand.SelectedGeometry += _SelectGeometryMaster_SelectedGeometry;
            // 
            // button_OK
            // 
            button_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            button_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            button_OK.Image = Resources.ICO_BUTTON_OK;
            button_OK.Location = new System.Drawing.Point(3, 2);
            button_OK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            button_OK.Name = "button_OK";
            button_OK.Size = new System.Drawing.Size(30, 30);
            button_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            button_OK.TabIndex = 69;
            button_OK.Click += button_OK_Click;
            // 
            // button_Help
            // 
            button_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            button_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            button_Help.Image = Resources.ICO_BUTTON_HELP;
            button_Help.Location = new System.Drawing.Point(66, 2);
            button_Help.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            button_Help.Name = "button_Help";
            button_Help.Size = new System.Drawing.Size(30, 30);
            button_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            button_Help.TabIndex = 71;
            button_Help.Click += button_Help_Click;
            // 
            // button_Cancel
            // 
            button_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            button_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            button_Cancel.Image = Resources.ICO_BUTTON_CANCEL;
            button_Cancel.Location = new System.Drawing.Point(36, 2);
            button_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new System.Drawing.Size(30, 30);
            button_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            button_Cancel.TabIndex = 70;
            button_Cancel.Click += button_Cancel_Click;
            // 
            // progressBar
            // 
            progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            progressBar.Location = new System.Drawing.Point(3, 98);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(1136, 23);
            progressBar.TabIndex = 73;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanel3.Controls.Add(progressBar, 0, 1);
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 95F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1142, 124);
            tableLayoutPanel3.TabIndex = 74;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(_SelectGeometryBand, 0, 0);
            tableLayoutPanel1.Controls.Add(_SelectGeometryMaster, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1136, 89);
            tableLayoutPanel1.TabIndex = 75;
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.Color.Transparent;
            panel8.Controls.Add(button_OK);
            panel8.Controls.Add(button_Cancel);
            panel8.Controls.Add(button_Help);
            panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel8.Location = new System.Drawing.Point(0, 803);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(1153, 32);
            panel8.TabIndex = 76;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.AutoScroll = true;
            panel1.Controls.Add(tableLayoutPanel3);
            panel1.Location = new System.Drawing.Point(2, 21);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1148, 779);
            panel1.TabIndex = 77;
            // 
            // UserControlColorByBitmap
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(panel1);
            Controls.Add(panel8);
            Name = "UserControlColorByBitmap";
            Size = new System.Drawing.Size(1153, 835);
            Load += UserControlColorByBitmap_Load;
            Controls.SetChildIndex(panel8, 0);
            Controls.SetChildIndex(panel1, 0);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
