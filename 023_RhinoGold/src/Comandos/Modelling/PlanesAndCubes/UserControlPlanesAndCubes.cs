/*
 * A Rhino panel that previews and then adds a plane or cube built around the geometry the user
 * selects. UserControlLoad creates the shared m_geometry object, captures the colors and
 * materials, and hooks two static display-pipeline events. The selection handler turns the union
 * bounding box of the picked objects into the X, Y and Z size fields. The type buttons, size
 * fields and flip switch write into m_geometry and redraw, and the conduit handlers draw whatever
 * Brep m_geometry exposes. KillControl must run at the end, because it optionally adds the Brep
 * under an undo record and removes the static event handlers.
 */
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvroTra.Materials;

using Rhino.Display;
using Rhino.Geometry;

using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Modelling.PlanesAndCubes
{
    /// <summary>
    /// Panel hosted through MainRhinoGoldUserControl; everything it builds lives in m_geometry
    /// until KillControl(true) adds it to the active document.
    /// </summary>
    public class UserControlPlanesAndCubes : MainRhinoGoldUserControl
    {
        #region CONSTRUCTORS

        /// <summary>
        /// InitializeComponent must run first, because the localized texts and tooltips below are
        /// assigned to controls that it creates.
        /// </summary>
        public UserControlPlanesAndCubes()
        {
            InitializeComponent();

            // Text settings
            groupPanel1.Text = Localize.sParameters;
            labelX1.Text = Localize.sFlip;

            this.SetTopic(Localize.sPlanesAndCubes);

            // Delays are in milliseconds: a tip closes after 5 s and appears after 0.5 s.
            // ShowAlways shows tips even when the panel's window is not the active one.
            ToolTip t = new ToolTip();
            t.AutoPopDelay = 5000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            t.ShowAlways = true;

            t.SetToolTip(btnAccept, Localize.sOK);
            t.SetToolTip(btnHelp, Localize.sHelp);
            t.SetToolTip(btnCancel, Localize.sCancel);
            t.SetToolTip(btnCubeXY, Localize.sCubeXY);
            t.SetToolTip(btnCubeZX, Localize.sCubeZX);
            t.SetToolTip(btnCubeZY, Localize.sCubeZY);
            t.SetToolTip(btnSurfaceXY, Localize.sSurfaceXY);
            t.SetToolTip(btnSurfaceZX, Localize.sSurfaceZX);
            t.SetToolTip(btnSurfaceZY, Localize.sSurfaceZY);

            RGLocalization.ControlLocalizer.Localize(this.groupPanel1);
            RGLocalization.ControlLocalizer.Localize(this.labelX1);
            RGLocalization.ControlLocalizer.Localize(this.lblY);
            RGLocalization.ControlLocalizer.Localize(this.lblX);
            RGLocalization.ControlLocalizer.Localize(this.lblZ);
        }

        #endregion

        #region DATAMEMBERS

        /// <summary>
        /// Shared model for the whole panel: the handlers write type, sizes, flip and bounding box
        /// into it, and the conduits read its Brep. It stays null until UserControlLoad creates it.
        /// </summary>
        private EvroTra.Geometry.PlanesAndCubes m_geometry;

        //Conduits
        private Color m_layerColor;

        //Materials
        private RhinoGoldMaterial m_currentMaterial;
        /// <summary>
        /// Used by ConduitDraw in any display mode other than the three it names; built from the
        /// metal material when one is found.
        /// </summary>
        private DisplayMaterial m_shadedMaterial;
        /// <summary>
        /// Built from the current layer's render material and used for the "Shaded" display mode.
        /// </summary>
        private DisplayMaterial m_material;
        /// <summary>
        /// Uses the layer color with the settings' transparency and is used for the "Rendered"
        /// display mode.
        /// </summary>
        private DisplayMaterial m_transparentMaterial;

        /// <summary>
        /// Names the size field that UpdateNI disables when a surface type is chosen.
        /// </summary>
        private enum CurrentNI
        {
            X,
            Y,
            Z
        };

        #endregion

        #region CONTROLS

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnCubeZY;
        private DevComponents.DotNetBar.ButtonX btnCubeZX;
        private DevComponents.DotNetBar.ButtonX btnCubeXY;
        private DevComponents.DotNetBar.ButtonX btnSurfaceZY;
        private DevComponents.DotNetBar.ButtonX btnSurfaceZX;
        private DevComponents.DotNetBar.ButtonX btnSurfaceXY;
        internal System.Windows.Forms.Label lblZ;
        internal System.Windows.Forms.NumericUpDown txtY;
        internal System.Windows.Forms.Label lblX;
        internal System.Windows.Forms.NumericUpDown txtZ;
        internal System.Windows.Forms.Label lblY;
        internal System.Windows.Forms.NumericUpDown txtX;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        /// <summary>
        /// Supplies the selected objects whose combined bounding box sizes the result, raising
        /// SelectedGeometry when the selection changes.
        /// </summary>
        private IXVANOR.Controls.SelectGeometry.SelectGeometry m_selecttaGeometry;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.SwitchButton flipSwitchButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSizes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTypes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFlip;

        #endregion

        #region MAIN METHODS

        /// <summary>
        /// The order matters: m_geometry must exist before ExtraParameters reads its CurrentType
        /// and before the conduits or the selection handler touch it.
        /// </summary>
        private void UserControlLoad(object sender, EventArgs e)
        {
            //Begin a new object
            this.m_geometry = new EvroTra.Geometry.PlanesAndCubes();

            ChangeColors();

            // These are static pipeline events, so they stay subscribed until KillControl removes
            // them; until then every redraw calls back into this instance.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += this.ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects += this.ConduitDraw;

            this.m_selecttaGeometry.LoadRhinoPreSelectedGeometry(null, true);

            // Checks the button that matches the default type of the newly created geometry.
            this.ExtraParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Every cube type re-enables all three size fields, undoing any field a surface type
        /// disabled, then makes its own button the only checked one.
        /// </summary>
        private void BtnCubeXYCheckedChanged(object sender, EventArgs e)
        {
            this.txtX.Enabled = true;
            this.txtY.Enabled = true;
            this.txtZ.Enabled = true;

            this.m_geometry.CurrentType = PlaneTypes.CubeXy;

            this.ExtraParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void BtnCubeZXCheckedChanged(object sender, EventArgs e)
        {
            this.txtX.Enabled = true;
            this.txtY.Enabled = true;
            this.txtZ.Enabled = true;

            this.m_geometry.CurrentType = PlaneTypes.CubeZx;

            this.ExtraParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void BtnCubeZYCheckedChanged(object sender, EventArgs e)
        {
            this.txtX.Enabled = true;
            this.txtY.Enabled = true;
            this.txtZ.Enabled = true;

            this.m_geometry.CurrentType = PlaneTypes.CubeZy;

            this.ExtraParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Each surface type disables the size for the axis missing from its plane name: XY
        /// disables Z, ZX disables Y and ZY disables X.
        /// </summary>
        private void BtnSurfaceXYCheckedChanged(object sender, EventArgs e)
        {
            this.m_geometry.CurrentType = PlaneTypes.SurfaceXy;

            this.UpdateNI(CurrentNI.Z);
            this.ExtraParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void BtnSurfaceZXCheckedChanged(object sender, EventArgs e)
        {
            this.m_geometry.CurrentType = PlaneTypes.SurfaceZx;

            this.UpdateNI(CurrentNI.Y);
            this.ExtraParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void BtnSurfaceZYCheckedChanged(object sender, EventArgs e)
        {
            this.m_geometry.CurrentType = PlaneTypes.SurfaceZy;

            this.UpdateNI(CurrentNI.X);
            this.ExtraParameters();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to ValueChanged despite its name; the decimal field value is converted to double
        /// before it is stored.
        /// </summary>
        private void TxtXEnabledChanged(object sender, EventArgs e)
        {
            this.m_geometry.X = Convert.ToDouble(this.txtX.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void TxtYEnabledChanged(object sender, EventArgs e)
        {
            this.m_geometry.Y = Convert.ToDouble(this.txtY.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void TxtZEnabledChanged(object sender, EventArgs e)
        {
            this.m_geometry.Z = Convert.ToDouble(this.txtZ.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Pressing Return reapplies the field's current value and redraws. The null EventArgs is
        /// fine because the handler never reads it.
        /// </summary>
        private void TxtXKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                TxtXEnabledChanged(sender, null);
        }

        private void TxtYKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                TxtYEnabledChanged(sender, null);
        }

        private void TxtZKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                TxtZEnabledChanged(sender, null);
        }

        /// <summary>
        /// Accept passes true so KillControl adds the Brep; Cancel passes false, which only unlocks
        /// and unhooks.
        /// </summary>
        private void BtnAcceptClick(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void BtnHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("modeling_planesandcubes.htm");
        }

        /// <summary>
        /// Builds the union bounding box of all selected objects, seeding it from the first one.
        /// For example, boxes (0,0,0)-(2,1,1) and (1,0,0)-(4,3,1) give (0,0,0)-(4,3,1), so X=4, Y=3
        /// and Z=1.
        /// </summary>
        private void SelectGeometrySelectedGeometry(object sender, IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            BoundingBox bbox = BoundingBox.Unset;

            bool first = true;

            foreach (Rhino.Geometry.GeometryBase geometry in this.m_selecttaGeometry.Objects)
            {
                if (first)
                {
                    bbox = geometry.GetBoundingBox(true);
                    first = false;
                }
                else
                    bbox.Union(geometry.GetBoundingBox(true));
            }

            // With no objects the box stays Unset, so it is invalid; the fields keep their values
            // and Unset is stored as Bbox.
            if (bbox.IsValid)
            {
                // Double.Epsilon is the smallest positive double, so each test only fires on an
                // exactly zero extent, such as a flat object lying in an axis plane. Returning
                // here leaves m_geometry.Bbox at its previous value.
                if ((Math.Abs((bbox.Max.X - bbox.Min.X) - 0.0)) < Double.Epsilon)
                {
                    MessageBox.Show(Localize.Must_be_3D_objects_to_use_this_command, Localize.AplicationTitle);
                    return;
                }
                else if ((Math.Abs((bbox.Max.Y - bbox.Min.Y) - 0.0)) < Double.Epsilon)
                {
                    MessageBox.Show(Localize.Must_be_3D_objects_to_use_this_command, Localize.AplicationTitle);
                    return;
                }
                else if ((Math.Abs((bbox.Max.Z - bbox.Min.Z) - 0.0)) < Double.Epsilon)
                {
                    MessageBox.Show(Localize.Must_be_3D_objects_to_use_this_command, Localize.AplicationTitle);
                    return;
                }
                double dx = bbox.Max.X - bbox.Min.X;
                double dy = bbox.Max.Y - bbox.Min.Y;
                double dz = bbox.Max.Z - bbox.Min.Z;

                // Setting NumericUpDown.Value outside Minimum..Maximum (0.1 to 1000 from the
                // designer) throws ArgumentOutOfRangeException, so EnsureInterval runs on each
                // field before its Value is assigned.
                Extension_Library.Controls.EnsureInterval(this.txtX, dx);
                Extension_Library.Controls.EnsureInterval(this.txtY, dy);
                Extension_Library.Controls.EnsureInterval(this.txtZ, dz);

                // Each assignment that changes the value fires ValueChanged, which copies the size
                // into m_geometry and redraws before Bbox is set below.
                this.txtX.Value = Convert.ToDecimal(dx);
                this.txtY.Value = Convert.ToDecimal(dy);
                this.txtZ.Value = Convert.ToDecimal(dz);
            }

            this.m_geometry.Bbox = bbox;
        }

        private void SwitchButton1ValueChanged(object sender, EventArgs e)
        {
            this.m_geometry.Flip = this.flipSwitchButton.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Objects are unlocked whether the result is accepted or cancelled.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            this.m_selecttaGeometry.UnlockObjects();

            if (addToDoc)
            {
                // Undo Record
                uint iSn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comPlanesAndCubes);

                if (m_geometry.Brep != null)
                {
                    Guid guid = RhinoDoc.ActiveDoc.Objects.AddBrep(m_geometry.Brep);
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(iSn);
            }

            // Removing the static handlers stops the preview from drawing and stops the pipeline
            // from holding this control; base.KillControl runs last.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= this.ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= this.ConduitDraw;

            base.KillControl(addToDoc);
        }

        #endregion

        #region SUPPORT METHODS

        /// <summary>
        /// Captures the layer color and the display materials once at load, so later layer or
        /// settings changes do not reach the preview until the panel reopens.
        /// </summary>
        private void ChangeColors()
        {
            // ---- Color
            this.m_layerColor = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;

            //Materials
            this.m_currentMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial ??
 EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();

            this.m_shadedMaterial = new Rhino.Display.DisplayMaterial();

            if (this.m_currentMaterial != null)
                this.m_shadedMaterial = new Rhino.Display.DisplayMaterial(this.m_currentMaterial.GetDisplayMaterial());

            int iLMI = RhinoDoc.ActiveDoc.Layers.CurrentLayer.RenderMaterialIndex;

            Rhino.DocObjects.Material rhinoAppearance = RhinoDoc.ActiveDoc.Materials[iLMI];
            this.m_material = new DisplayMaterial(rhinoAppearance);

            this.m_transparentMaterial = new DisplayMaterial(this.m_layerColor, EvroTra.RhinoGoldSettings.Settings.Transparency);
        }

        /// <summary>
        /// Clears all six buttons and then checks the one that matches CurrentType, so at most one
        /// appears checked. A type not listed leaves none checked.
        /// </summary>
        private void ExtraParameters()
        {
            this.btnCubeXY.Checked = false;
            this.btnCubeZX.Checked = false;
            this.btnCubeZY.Checked = false;

            this.btnSurfaceXY.Checked = false;
            this.btnSurfaceZX.Checked = false;
            this.btnSurfaceZY.Checked = false;

            switch (m_geometry.CurrentType)
            {
                case PlaneTypes.CubeXy:
                    this.btnCubeXY.Checked = true;
                    break;
                case PlaneTypes.CubeZx:
                    this.btnCubeZX.Checked = true;
                    break;
                case PlaneTypes.CubeZy:
                    this.btnCubeZY.Checked = true;
                    break;
                case PlaneTypes.SurfaceXy:
                    this.btnSurfaceXY.Checked = true;
                    break;
                case PlaneTypes.SurfaceZx:
                    this.btnSurfaceZX.Checked = true;
                    break;
                case PlaneTypes.SurfaceZy:
                    this.btnSurfaceZY.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Enables all three fields and then disables only the requested one, so switching between
        /// surface types never leaves two fields disabled.
        /// </summary>
        private void UpdateNI(CurrentNI current)
        {
            this.txtX.Enabled = true;
            this.txtY.Enabled = true;
            this.txtZ.Enabled = true;

            switch (current)
            {
                default:
                    break;
                case CurrentNI.X:
                    this.txtX.Enabled = false;
                    break;
                case CurrentNI.Y:
                    this.txtY.Enabled = false;
                    break;
                case CurrentNI.Z:
                    this.txtZ.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Designer layout. Each size field's Value is set before its ValueChanged handler is
        /// attached, so no handler fires here while m_geometry is still null.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPlanesAndCubes));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSizes = new System.Windows.Forms.TableLayoutPanel();
            this.lblX = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.NumericUpDown();
            this.lblZ = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.txtZ = new System.Windows.Forms.NumericUpDown();
            this.txtY = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelTypes = new System.Windows.Forms.TableLayoutPanel();
            this.btnCubeXY = new DevComponents.DotNetBar.ButtonX();
            this.btnCubeZX = new DevComponents.DotNetBar.ButtonX();
            this.btnCubeZY = new DevComponents.DotNetBar.ButtonX();
            this.btnSurfaceXY = new DevComponents.DotNetBar.ButtonX();
            this.btnSurfaceZX = new DevComponents.DotNetBar.ButtonX();
            this.btnSurfaceZY = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelFlip = new System.Windows.Forms.TableLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.flipSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.m_selecttaGeometry = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.tableLayoutPanelSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY)).BeginInit();
            this.tableLayoutPanelTypes.SuspendLayout();
            this.tableLayoutPanelFlip.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanelParameters);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(3, 83);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1119, 243);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 3;
            this.groupPanel1.Text = "Parameters";
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelParameters.ColumnCount = 1;
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelSizes, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelTypes, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelFlip, 0, 2);
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            this.tableLayoutPanelParameters.RowCount = 3;
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size(1113, 222);
            this.tableLayoutPanelParameters.TabIndex = 22;
            // 
            // tableLayoutPanelSizes
            // 
            this.tableLayoutPanelSizes.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSizes.ColumnCount = 6;
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelSizes.Controls.Add(this.lblX, 0, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.txtX, 1, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.lblZ, 4, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.lblY, 2, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.txtZ, 5, 0);
            this.tableLayoutPanelSizes.Controls.Add(this.txtY, 3, 0);
            this.tableLayoutPanelSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSizes.Location = new System.Drawing.Point(3, 157);
            this.tableLayoutPanelSizes.Name = "tableLayoutPanelSizes";
            this.tableLayoutPanelSizes.RowCount = 1;
            this.tableLayoutPanelSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelSizes.Size = new System.Drawing.Size(1107, 24);
            this.tableLayoutPanelSizes.TabIndex = 23;
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.BackColor = System.Drawing.Color.Transparent;
            this.lblX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblX.Location = new System.Drawing.Point(3, 0);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(178, 24);
            this.lblX.TabIndex = 7;
            this.lblX.Text = "X";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtX
            // 
            this.txtX.DecimalPlaces = 1;
            this.txtX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtX.Location = new System.Drawing.Point(187, 3);
            this.txtX.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtX.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(178, 20);
            this.txtX.TabIndex = 6;
            this.txtX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtX.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtX.ValueChanged += new System.EventHandler(this.TxtXEnabledChanged);
            this.txtX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtXKeyUp);
            // 
            // lblZ
            // 
            this.lblZ.AutoSize = true;
            this.lblZ.BackColor = System.Drawing.Color.Transparent;
            this.lblZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblZ.Location = new System.Drawing.Point(739, 0);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(178, 24);
            this.lblZ.TabIndex = 11;
            this.lblZ.Text = "Z";
            this.lblZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.BackColor = System.Drawing.Color.Transparent;
            this.lblY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblY.Location = new System.Drawing.Point(371, 0);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(178, 24);
            this.lblY.TabIndex = 9;
            this.lblY.Text = "Y";
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtZ
            // 
            this.txtZ.DecimalPlaces = 1;
            this.txtZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZ.Location = new System.Drawing.Point(923, 3);
            this.txtZ.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtZ.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(181, 20);
            this.txtZ.TabIndex = 10;
            this.txtZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtZ.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtZ.ValueChanged += new System.EventHandler(this.TxtZEnabledChanged);
            this.txtZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtZKeyUp);
            // 
            // txtY
            // 
            this.txtY.DecimalPlaces = 1;
            this.txtY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtY.Location = new System.Drawing.Point(555, 3);
            this.txtY.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtY.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(178, 20);
            this.txtY.TabIndex = 8;
            this.txtY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtY.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtY.ValueChanged += new System.EventHandler(this.TxtYEnabledChanged);
            this.txtY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtYKeyUp);
            // 
            // tableLayoutPanelTypes
            // 
            this.tableLayoutPanelTypes.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelTypes.ColumnCount = 3;
            this.tableLayoutPanelTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTypes.Controls.Add(this.btnCubeXY, 0, 0);
            this.tableLayoutPanelTypes.Controls.Add(this.btnCubeZX, 1, 0);
            this.tableLayoutPanelTypes.Controls.Add(this.btnCubeZY, 2, 0);
            this.tableLayoutPanelTypes.Controls.Add(this.btnSurfaceXY, 0, 1);
            this.tableLayoutPanelTypes.Controls.Add(this.btnSurfaceZX, 1, 1);
            this.tableLayoutPanelTypes.Controls.Add(this.btnSurfaceZY, 2, 1);
            this.tableLayoutPanelTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTypes.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelTypes.Name = "tableLayoutPanelTypes";
            this.tableLayoutPanelTypes.RowCount = 2;
            this.tableLayoutPanelTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelTypes.Size = new System.Drawing.Size(1107, 148);
            this.tableLayoutPanelTypes.TabIndex = 21;
            // 
            // btnCubeXY
            // 
            this.btnCubeXY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCubeXY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCubeXY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCubeXY.Image = ((System.Drawing.Image)(resources.GetObject("btnCubeXY.Image")));
            this.btnCubeXY.Location = new System.Drawing.Point(3, 3);
            this.btnCubeXY.Name = "btnCubeXY";
            this.btnCubeXY.Size = new System.Drawing.Size(363, 68);
            this.btnCubeXY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCubeXY.TabIndex = 16;
            this.btnCubeXY.Click += new System.EventHandler(this.BtnCubeXYCheckedChanged);
            // 
            // btnCubeZX
            // 
            this.btnCubeZX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCubeZX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCubeZX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCubeZX.Image = ((System.Drawing.Image)(resources.GetObject("btnCubeZX.Image")));
            this.btnCubeZX.Location = new System.Drawing.Point(372, 3);
            this.btnCubeZX.Name = "btnCubeZX";
            this.btnCubeZX.Size = new System.Drawing.Size(363, 68);
            this.btnCubeZX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCubeZX.TabIndex = 17;
            this.btnCubeZX.Click += new System.EventHandler(this.BtnCubeZXCheckedChanged);
            // 
            // btnCubeZY
            // 
            this.btnCubeZY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCubeZY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCubeZY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCubeZY.Image = ((System.Drawing.Image)(resources.GetObject("btnCubeZY.Image")));
            this.btnCubeZY.Location = new System.Drawing.Point(741, 3);
            this.btnCubeZY.Name = "btnCubeZY";
            this.btnCubeZY.Size = new System.Drawing.Size(363, 68);
            this.btnCubeZY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCubeZY.TabIndex = 18;
            this.btnCubeZY.Click += new System.EventHandler(this.BtnCubeZYCheckedChanged);
            // 
            // btnSurfaceXY
            // 
            this.btnSurfaceXY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSurfaceXY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSurfaceXY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSurfaceXY.Image = ((System.Drawing.Image)(resources.GetObject("btnSurfaceXY.Image")));
            this.btnSurfaceXY.Location = new System.Drawing.Point(3, 77);
            this.btnSurfaceXY.Name = "btnSurfaceXY";
            this.btnSurfaceXY.Size = new System.Drawing.Size(363, 68);
            this.btnSurfaceXY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSurfaceXY.TabIndex = 13;
            this.btnSurfaceXY.Click += new System.EventHandler(this.BtnSurfaceXYCheckedChanged);
            // 
            // btnSurfaceZX
            // 
            this.btnSurfaceZX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSurfaceZX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSurfaceZX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSurfaceZX.Image = ((System.Drawing.Image)(resources.GetObject("btnSurfaceZX.Image")));
            this.btnSurfaceZX.Location = new System.Drawing.Point(372, 77);
            this.btnSurfaceZX.Name = "btnSurfaceZX";
            this.btnSurfaceZX.Size = new System.Drawing.Size(363, 68);
            this.btnSurfaceZX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSurfaceZX.TabIndex = 14;
            this.btnSurfaceZX.Click += new System.EventHandler(this.BtnSurfaceZXCheckedChanged);
            // 
            // btnSurfaceZY
            // 
            this.btnSurfaceZY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSurfaceZY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSurfaceZY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSurfaceZY.Image = ((System.Drawing.Image)(resources.GetObject("btnSurfaceZY.Image")));
            this.btnSurfaceZY.Location = new System.Drawing.Point(741, 77);
            this.btnSurfaceZY.Name = "btnSurfaceZY";
            this.btnSurfaceZY.Size = new System.Drawing.Size(363, 68);
            this.btnSurfaceZY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSurfaceZY.TabIndex = 15;
            this.btnSurfaceZY.Click += new System.EventHandler(this.BtnSurfaceZYCheckedChanged);
            // 
            // tableLayoutPanelFlip
            // 
            this.tableLayoutPanelFlip.ColumnCount = 2;
            this.tableLayoutPanelFlip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFlip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFlip.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanelFlip.Controls.Add(this.flipSwitchButton, 1, 0);
            this.tableLayoutPanelFlip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFlip.Location = new System.Drawing.Point(3, 187);
            this.tableLayoutPanelFlip.Name = "tableLayoutPanelFlip";
            this.tableLayoutPanelFlip.RowCount = 1;
            this.tableLayoutPanelFlip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFlip.Size = new System.Drawing.Size(1107, 32);
            this.tableLayoutPanelFlip.TabIndex = 24;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(547, 26);
            this.labelX1.TabIndex = 20;
            this.labelX1.Text = "Flip";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // flipSwitchButton
            // 
            this.flipSwitchButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flipSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.flipSwitchButton.Location = new System.Drawing.Point(556, 6);
            this.flipSwitchButton.Name = "flipSwitchButton";
            this.flipSwitchButton.Size = new System.Drawing.Size(65, 20);
            this.flipSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.flipSwitchButton.TabIndex = 19;
            this.flipSwitchButton.ValueChanged += new System.EventHandler(this.SwitchButton1ValueChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(81, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(33, 35);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 65;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Image = Properties.Resources.delete;
            this.btnCancel.Location = new System.Drawing.Point(42, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 35);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 64;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAccept.Image = Properties.Resources.ICO_ACCEPT;
            this.btnAccept.Location = new System.Drawing.Point(3, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(33, 35);
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.TabIndex = 63;
            this.btnAccept.Click += new System.EventHandler(this.BtnAcceptClick);
            // 
            // m_selecttaGeometry
            // 
            this.m_selecttaGeometry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_selecttaGeometry.BackColor = System.Drawing.Color.Transparent;
            this.m_selecttaGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_selecttaGeometry.BackgroundImage")));
            this.m_selecttaGeometry.BailCurve = null;
            this.m_selecttaGeometry.BaseCurve = null;
            this.m_selecttaGeometry.ChannelProfile = null;
            this.m_selecttaGeometry.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.m_selecttaGeometry.CustomDisplayText = null;
            this.m_selecttaGeometry.CustomToolTipBottomLeftText = null;
            this.m_selecttaGeometry.CustomToolTipBottomRightText = null;
            this.m_selecttaGeometry.CustomToolTipMainText = null;
            this.m_selecttaGeometry.CustomToolTipTopLeftText = null;
            this.m_selecttaGeometry.CustomToolTipTopRightText = null;
            this.m_selecttaGeometry.Flash = true;
            this.m_selecttaGeometry.Flip = false;
            this.m_selecttaGeometry.GemTemplate = null;
            this.m_selecttaGeometry.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.m_selecttaGeometry.HideElements = false;
            this.m_selecttaGeometry.HideMainButton = false;
            this.m_selecttaGeometry.ImagePath = null;
            this.m_selecttaGeometry.IsSelecting = false;
            this.m_selecttaGeometry.LoadDefaultElement = true;
            this.m_selecttaGeometry.Location = new System.Drawing.Point(3, 3);
            this.m_selecttaGeometry.LockElements = false;
            this.m_selecttaGeometry.Material = null;
            this.m_selecttaGeometry.Name = "m_selecttaGeometry";
            this.m_selecttaGeometry.Profile = null;
            this.m_selecttaGeometry.QuantityInterval = false;
            this.m_selecttaGeometry.QuantityToSelect = 0u;
            this.m_selecttaGeometry.Required = false;
            this.m_selecttaGeometry.RhinoMold = false;
            this.m_selecttaGeometry.SecondRing = null;
            this.m_selecttaGeometry.ShankCurve = null;
            this.m_selecttaGeometry.ShowFlipButton = false;
            this.m_selecttaGeometry.ShowTextInViewport = true;
            this.m_selecttaGeometry.SideCurve = null;
            this.m_selecttaGeometry.SignetTopCurve = null;
            this.m_selecttaGeometry.Size = new System.Drawing.Size(1119, 74);
            this.m_selecttaGeometry.SubObjectSelection = false;
            this.m_selecttaGeometry.TabIndex = 66;
            this.m_selecttaGeometry.Texture = null;
            this.m_selecttaGeometry.WorkAsButton = false;
            this.m_selecttaGeometry.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometrySelectedGeometry);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.m_selecttaGeometry, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 254F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 381);
            this.tableLayoutPanelMain.TabIndex = 67;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnAccept);
            this.panelButtons.Controls.Add(this.btnHelp);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Location = new System.Drawing.Point(3, 337);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(200, 41);
            this.panelButtons.TabIndex = 0;
            // 
            // UserControlPlanesAndCubes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlPlanesAndCubes";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.UserControlLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelSizes.ResumeLayout(false);
            this.tableLayoutPanelSizes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY)).EndInit();
            this.tableLayoutPanelTypes.ResumeLayout(false);
            this.tableLayoutPanelFlip.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Adds the preview Brep's box to the scene bounds so zoom and clipping take it into
        /// account. Nothing is added when there is no Brep.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (this.m_geometry.Brep != null)
            {
                BoundingBox boundingBox = this.m_geometry.Brep.GetBoundingBox(true);
                e.IncludeBoundingBox(boundingBox);
            }
        }

        /// <summary>
        /// Chooses how to draw by display mode name. Wireframe draws wires in the layer color;
        /// Shaded uses the layer's render material plus wires; Rendered uses the transparent
        /// layer-color material plus wires. Any other mode name gets the metal material without
        /// wires.
        /// </summary>
        public void ConduitDraw(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (this.m_geometry == null || this.m_geometry.Brep == null) return;

            Brep shaped = this.m_geometry.Brep;

            // When the viewport, its mode or the mode name is null, nothing is drawn for that
            // pass.
            if (e.Viewport != null && e.Viewport.DisplayMode != null && e.Viewport.DisplayMode.EnglishName != null)
                switch (e.Viewport.DisplayMode.EnglishName)
                {
                    case "Wireframe":
                        {
                            e.Display.DrawBrepWires(shaped, this.m_layerColor);
                            break;
                        }
                    case "Shaded":
                        {
                            e.Display.DrawBrepShaded(shaped, this.m_material);
                            e.Display.DrawBrepWires(shaped, this.m_layerColor);
                            break;
                        }
                    case "Rendered":
                        {
                            e.Display.DrawBrepShaded(shaped, this.m_transparentMaterial);
                            e.Display.DrawBrepWires(shaped, this.m_layerColor);
                            break;
                        }
                    default:
                        e.Display.DrawBrepShaded(shaped, this.m_shadedMaterial);
                        break;
                }

        }

        #endregion
    }
}
