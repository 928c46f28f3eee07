/*
 * Hosts the patterned-ring panel: it turns control values into basket parameters, computes ring
 * geometry from them and shows the result as a preview mesh. Each edit handler writes one control
 * value into the current basket parameters, pushes a copy onto the undo stack through
 * RecordChange, and then calls RecomputeBasket, which redraws the active views. ShowParameters
 * goes the other way, copying a parameter set back into the controls while isUpdating is set so
 * that the handlers stay idle. Presets are saved from the current parameters, and a pattern Brep
 * can be imported from the basket presets folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RhinoGold.IXVANOR.Controls.RingSelector;
using EvroTra;
using EvroTra.Geometry.Basket;
using EvroTra.UI.Dialogs;
using EvroTra.Tools;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using EvroTra.Libraries;
using EvroTra.Presets;
using Rhino.Render;
using Rhino.DocObjects.Tables;

namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    public partial class UserControlPatternedRing : UI.Controls.RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Holds a copy of the parameters after each edit; RecordChange feeds it and the undo and
        /// redo buttons reflect its state.
        /// </summary>
        private readonly UndooRedoStack<BasketParameters> parameterHistory;
        /// <summary>
        /// Every handler checks this for null first, so edits made before a basket exists change
        /// only the controls.
        /// </summary>
        private EvroTra.Geometry.Basket.Basket basket;
        /// <summary>
        /// Read by AdvancedTabClick to decide whether entering the advanced tab should rebuild the
        /// geometry.
        /// </summary>
        private bool needsRecompute;
        /// <summary>
        /// Set only by RecomputeBasket, to the mesh from the last successful compute, or null after
        /// a failed one.
        /// </summary>
        private Mesh previewMesh;
        private Guid uniqueId;
        /// <summary>
        /// Re-entrancy guard that is true while code, not the user, writes control values, so the
        /// ValueChanged handlers return at once.
        /// </summary>
        private bool isUpdating;
        private bool isInitialized;
        private Rhino.Display.DisplayMaterial displayMaterial;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ringSelector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometrySelector;
        private DevComponents.DotNetBar.PanelEx mainPanel;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private DevComponents.DotNetBar.TabControl tabControl4;
        private DevComponents.DotNetBar.TabControlPanel tabPanel;
        private System.Windows.Forms.TableLayoutPanel rightEdgePanel;
        private System.Windows.Forms.TableLayoutPanel rightControlsPanel;
        private System.Windows.Forms.TableLayoutPanel rightDetailsPanel;
        private System.Windows.Forms.NumericUpDown rightWidthInput;
        private System.Windows.Forms.PictureBox rightHeightIcon;
        private System.Windows.Forms.PictureBox rightEdgeIcon;
        private System.Windows.Forms.NumericUpDown rightHeightInput;
        private DevComponents.DotNetBar.Controls.SwitchButton rightEdgeEnabled;
        private System.Windows.Forms.PictureBox rightWidthIcon;
        private System.Windows.Forms.NumericUpDown rightRotationInput;
        private System.Windows.Forms.PictureBox rightRotationIcon;
        private System.Windows.Forms.PictureBox rightOverlapIcon;
        private System.Windows.Forms.NumericUpDown rightOverlapInput;
        private System.Windows.Forms.TableLayoutPanel rightGroupPanel;
        private System.Windows.Forms.PictureBox leftEdgeIcon;
        private DevComponents.DotNetBar.Controls.SwitchButton leftEdgeEnabled;
        private System.Windows.Forms.NumericUpDown leftWidthInput;
        private System.Windows.Forms.PictureBox leftWidthIcon;
        private System.Windows.Forms.NumericUpDown leftHeightInput;
        private System.Windows.Forms.NumericUpDown leftRotationInput;
        private System.Windows.Forms.PictureBox leftRotationIcon;
        private System.Windows.Forms.PictureBox leftOverlapIcon;
        private System.Windows.Forms.NumericUpDown leftOverlapInput;
        private System.Windows.Forms.PictureBox leftHeightIcon;
        private System.Windows.Forms.TableLayoutPanel leftGroupPanel;
        private DevComponents.DotNetBar.ButtonX linkEdgesButton;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry bottomProfileSelector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry topProfileSelector;
        private DevComponents.DotNetBar.TabItem railsTab;
        private DevComponents.DotNetBar.TabControlPanel patternPanel;
        private System.Windows.Forms.TableLayoutPanel spacingLayout;
        private System.Windows.Forms.TableLayoutPanel sizeLayout;
        private System.Windows.Forms.NumericUpDown distanceYInput;
        private System.Windows.Forms.PictureBox heightIcon;
        private System.Windows.Forms.NumericUpDown heightInput;
        private System.Windows.Forms.PictureBox bulgeIcon;
        private System.Windows.Forms.NumericUpDown bulgeInput;
        private System.Windows.Forms.PictureBox distanceYIcon;
        private System.Windows.Forms.PictureBox interpolateIcon;
        private DevComponents.DotNetBar.Controls.SwitchButton interpolateSwitch;
        private System.Windows.Forms.TableLayoutPanel interpolationLayout;
        private System.Windows.Forms.NumericUpDown distanceXInput;
        private System.Windows.Forms.NumericUpDown copiesXInput;
        private System.Windows.Forms.NumericUpDown copiesYInput;
        private System.Windows.Forms.PictureBox copiesXIcon;
        private System.Windows.Forms.PictureBox copiesYIcon;
        private System.Windows.Forms.PictureBox distanceXIcon;
        private System.Windows.Forms.PictureBox thicknessIcon;
        private System.Windows.Forms.NumericUpDown thicknessInput;
        private DevComponents.DotNetBar.TabItem patternTab;
        private System.Windows.Forms.Panel contentPanel;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.ComponentModel.IContainer components = null;
        public UserControlPatternedRing() : base(RGLocalization.Common.comPatternedRing)
        {
            isInitialized = true;
            parameterHistory = new UndooRedoStack<BasketParameters>();
            InitializeComponent();
        }

        /// <summary>
        /// Stores a duplicate rather than the live object, so later edits to basket.Parameters
        /// cannot change the history entry. Callers run it after changing a parameter, so each
        /// entry is the state after that edit. Any new edit also disables redo.
        /// </summary>
        private void RecordChange()
        {
            parameterHistory.Add(basket.Parameters.Duplicate());
            this.undoButton.Enabled = true;
            this.redoButton.Enabled = false;
        }

        /// <summary>
        /// Clearing the mesh first means a failed compute leaves no stale preview. On failure the
        /// method returns without redrawing.
        /// </summary>
        private void RecomputeBasket()
        {

            previewMesh = null;

            if (!basket.Compute(ComputeMode.RingGeo))
            {
                return;
            }

            // The cast yields null if the result is not a Mesh, and the redraw then shows no
            // preview.
            this.previewMesh = basket.GeometryResult as Mesh;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Returns null when there is no geometry, and the preset is then saved with a null image.
        /// Otherwise it frames the result's bounding box.
        /// </summary>
        private Image CreatePreviewImage()
        {
            if (basket?.GeometryResult == null) return null;

            var bbx = basket.GeometryResult.GetBoundingBox(false);
            return EvroTra.Tools.Graphical.GetConduitObjectsPreview(bbx, true);
        }


        /// <summary>
        /// The circle lies in the world ZX plane, whose normal is the world Y axis, and its radius
        /// comes from the ring selector. The curve is then moved along Y by half the height, so a
        /// height of 4 shifts it by 2.
        /// </summary>
        private Curve CreateMainCurve(double height)
        {
            var _circle = new Circle(Plane.WorldZX, ringSelector.GetRadius());
            var curve = _circle.ToNurbsCurve();
            curve.Translate(Plane.WorldXY.YAxis * (height / 2));
            return curve;
        }

        /// <summary>
        /// Fills the bottom edge from the controls named right; CreateTopEdgeParameters fills the
        /// top edge from the controls named left.
        /// </summary>
        private BasketEdgeParameters CreateBottomEdgeParameters()
        {
            var edgeBottom = new BasketEdgeParameters()
            {
                Enabled = rightEdgeEnabled.Value,
                Height = Convert.ToDouble(rightHeightInput.Value),
                Overlap = Convert.ToDouble(rightOverlapInput.Value),
                Rotation = Convert.ToDouble(rightRotationInput.Value),
                Profile = bottomProfileSelector.BaseCurve
            };
            return edgeBottom;
        }

        private BasketEdgeParameters CreateTopEdgeParameters()
        {
            var edgeTop = new BasketEdgeParameters
            {
                Enabled = leftEdgeEnabled.Value,
                Height = Convert.ToDouble(leftHeightInput.Value),
                Overlap = Convert.ToDouble(leftOverlapInput.Value),
                Rotation = Convert.ToDouble(leftRotationInput.Value),
                WidthOut = Convert.ToDouble(leftWidthInput.Value),
                Profile = topProfileSelector.BaseCurve
            };
            return edgeTop;
        }

        /// <summary>
        /// Builds a new parameter set from the control values. Negative and InterpolateY are always
        /// false and IsRing is always true. The height value is used twice, once for SetHeight and
        /// once for the offset of the main curve.
        /// </summary>
        private BasketParameters BuildParameters()
        {
            var _basketOptions = new BasketParameters
            {
                CopiesX = Convert.ToInt32(copiesXInput.Value),
                CopiesY = Convert.ToInt32(copiesYInput.Value),
                DistanceBetweenObjectsX = Convert.ToDouble(distanceXInput.Value),
                DistanceBetweenObjectsY = Convert.ToDouble(distanceYInput.Value),
                Negative = false,
                InterpolateX = interpolateSwitch.Value,
                InterpolateY = false,
                Thickness = Convert.ToDouble(thicknessInput.Value),
                IsRing = true
            };
            _basketOptions.SetHeight(Convert.ToDouble(heightInput.Value));
            _basketOptions.SetBulge(Convert.ToDouble(bulgeInput.Value));
            // The main curve depends on the ring selector's current radius, so the radius must be
            // set before this runs.
            _basketOptions.SetMainCurve(CreateMainCurve(Convert.ToDouble(heightInput.Value)));
            _basketOptions.EdgeTop = CreateTopEdgeParameters();
            _basketOptions.EdgeBottom = CreateBottomEdgeParameters();
            return _basketOptions;
        }


        /// <summary>
        /// Scans the basket presets folder and acts only on a file whose name without extension is
        /// PatPrin66 and whose extension is .ghe. The matching .png, scaled to the selector's size,
        /// becomes the preview, with the NOIMAGE resource as the fallback. The file text is then
        /// decoded into a Brep that becomes the basket's pattern.
        /// </summary>
        private void ImportPresetFiles()
        {
            var patternFilesTextures = Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderPresetsBasket);
            foreach (var pat in patternFilesTextures)
            {
                if (pat == null) continue;
                var _name = Path.GetFileNameWithoutExtension(pat);
                if (_name != "PatPrin66") continue;
                var _ext = Path.GetExtension(pat);
                if (_ext != ".ghe") continue;
                var imgPath = Path.ChangeExtension(pat, ".png");
                if (System.IO.File.Exists(imgPath))
                    imgPath = Path.ChangeExtension(pat, ".png");
                var img = System.IO.File.Exists(imgPath) ? new Bitmap(imgPath) : null;
                if (System.IO.File.Exists(imgPath))
                {
                    try
                    {
                        // If scaling throws, img is set to null here and the fallback image below
                        // is used.
                        img = new Bitmap(img, geometrySelector.Width, geometrySelector.Height);
                    }
                    catch
                    {
                        img = null;
                    }
                }

                if (img == null)
                {
                    img = Properties.Resources.NOIMAGE;
                }
                // Switches to the advanced tab before the preview is set, whether or not the
                // decode that follows yields a Brep.
                tabControl.SelectedPanel = tabControlPanelAdvanced;
                geometrySelector.SetPreview(img);
                var brep = Icons.GeometryCodec.Decode(System.IO.File.ReadAllText(pat)) as Brep;
                // The pattern is applied only when the decoded geometry is a Brep and a basket
                // exists. Otherwise only the preview image changes.
                if (brep != null && basket != null)
                {

                    basket.Parameters.SetPattern(brep, _name);
                    RecomputeBasket();


                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Writes a parameter set into the controls. Setting NumericUpDown.Value outside a
        /// control's Minimum and Maximum throws, so every stored value must fit the designer
        /// ranges.
        /// </summary>
        private void ShowParameters(BasketParameters basketParameters)
        {
            if (basketParameters == null) return;
            isUpdating = true;

            // Uses ThicknessOriginal when Thickness is zero or less. For example, Thickness 0 with
            // ThicknessOriginal 2 gives 2.
            var height = basketParameters.Thickness < double.Epsilon
                ? basketParameters.ThicknessOriginal
                : basketParameters.Thickness;

            copiesXInput.Value = Convert.ToDecimal(basketParameters.CopiesX);
            copiesYInput.Value = Convert.ToDecimal(basketParameters.CopiesY);
            distanceXInput.Value = Convert.ToDecimal(basketParameters.DistanceBetweenObjectsX);
            distanceYInput.Value = Convert.ToDecimal(basketParameters.DistanceBetweenObjectsY);
            interpolateSwitch.Value = (basketParameters.InterpolateX);
            thicknessInput.Value = Convert.ToDecimal(basketParameters.Thickness);
            heightInput.Value = Convert.ToDecimal(basketParameters.Height);
            bulgeInput.Value = Convert.ToDecimal(basketParameters.Bulge);

            rightHeightInput.Value = Convert.ToDecimal(basketParameters.EdgeBottom.Height);
            leftHeightInput.Value = Convert.ToDecimal(basketParameters.EdgeTop.Height);
            rightOverlapInput.Value = Convert.ToDecimal(basketParameters.EdgeBottom.Overlap);
            leftOverlapInput.Value = Convert.ToDecimal(basketParameters.EdgeTop.Overlap);
            rightRotationInput.Value = Convert.ToDecimal(basketParameters.EdgeBottom.Rotation);
            leftRotationInput.Value = Convert.ToDecimal(basketParameters.EdgeTop.Rotation);
            // The width shown is the absolute value of WidthOut plus that thickness. For example,
            // WidthOut -1.5 with a thickness of 2 shows 0.5.
            rightWidthInput.Value = Convert.ToDecimal(Math.Abs(basketParameters.EdgeBottom.WidthOut + height));
            leftWidthInput.Value = Convert.ToDecimal(Math.Abs(basketParameters.EdgeTop.WidthOut + height));

            topProfileSelector.BaseCurve = basketParameters.EdgeTop.Profile;
            bottomProfileSelector.BaseCurve = basketParameters.EdgeBottom.Profile;

            // If no library item has this name, the selector keeps the pattern it already had.
            var pattern = EvroTra.Kernel.LibrarySolidPatterns.FindItemByName(basketParameters.GeometryPatternName);
            if (pattern != null) geometrySelector.SolidPatternItem = pattern;

            // Cleared only at the end; an exception above would leave it true and block every
            // handler.
            isUpdating = false;
        }

        /// <summary>
        /// The delays are in milliseconds, so a tip shows after half a second and hides after five.
        /// The tabs use their own Tooltip property instead of the shared ToolTip.
        /// </summary>
        private void InitializeTooltips()
        {
            SetTopic(RGLocalization.Localize.comPatternedRing);
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            patternTab.Tooltip = RGLocalization.Localize.sPattern;
            railsTab.Tooltip = RGLocalization.Localize.sRails;
            toolTip.SetToolTip(heightIcon, RGLocalization.Localize.sHeight);
            toolTip.SetToolTip(bulgeIcon, RGLocalization.Localize.sBulge);
            toolTip.SetToolTip(copiesXIcon, RGLocalization.Localize.sCopies_in_X);
            toolTip.SetToolTip(copiesYIcon, RGLocalization.Localize.sCopies_in_Y);
            toolTip.SetToolTip(distanceXIcon, RGLocalization.Localize.sDistance_in_X);
            toolTip.SetToolTip(distanceYIcon, RGLocalization.Localize.sDistance_in_Y);
            toolTip.SetToolTip(rightEdgeIcon, RGLocalization.Localize.sRight_edge_enabled);
            toolTip.SetToolTip(rightHeightIcon, RGLocalization.Localize.sRight_height);
            toolTip.SetToolTip(rightWidthIcon, RGLocalization.Localize.sRight_width);
            toolTip.SetToolTip(rightOverlapIcon, RGLocalization.Localize.sRight_overlap);
            toolTip.SetToolTip(rightRotationIcon, RGLocalization.Localize.sRight_rotation);
            toolTip.SetToolTip(leftEdgeIcon, RGLocalization.Localize.sLeft_edge_enabled);
            toolTip.SetToolTip(leftHeightIcon, RGLocalization.Localize.sLeft_height);
            toolTip.SetToolTip(leftWidthIcon, RGLocalization.Localize.sLeft_width);
            toolTip.SetToolTip(leftOverlapIcon, RGLocalization.Localize.sLeft_overlap);
            toolTip.SetToolTip(leftRotationIcon, RGLocalization.Localize.sLeft_rotation);
            toolTip.SetToolTip(interpolateIcon, RGLocalization.Localize.sInterpolate);
            toolTip.SetToolTip(thicknessIcon, RGLocalization.Localize.sThickness);
        }

        /// <summary>
        /// Asks for a preset name, with the command name as the default, and cancels on an empty
        /// name or when there are no parameters. It asks before overwriting an existing file. It
        /// then saves the current parameters with a preview and reloads the preset list so the new
        /// entry appears.
        /// </summary>
        internal override void RefreshClick()
        {
            var presetName = RGLocalization.Localize.comPatternedRing;
            InputBox.InputBoxTool(RGLocalization.Localize.sSave, RGLocalization.Localize.sSelect_a_Name, ref presetName);
            if (string.IsNullOrEmpty(presetName)) return;
            if (basket?.Parameters == null) return;

            // The file name is the chosen name plus a suffix read from the string table.
            var fileName = presetName + Icons.StringTable2.ReadString(40753);
            var filePath = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsPatternedRings, fileName);
            if (System.IO.File.Exists(filePath))
            {
                var answer = MessageBox.Show(RGLocalization.Localize.msgThere_are_a_file_with_the_same_name_override, RGLocalization.Localize.sThe_File_already_exist_do_you_want_to_overide, MessageBoxButtons.YesNo);
                if (answer == DialogResult.No) return;
            }
            var image = CreatePreviewImage();
            var preset = new BasketPreset(presetName, EvroTra.RhinoGoldSettings.Settings.FolderPresetsPatternedRings, image, basket.Parameters, null);
            preset.Save();
            LoadPresets();
        }

        #region Overridden Methods
        /// <summary>
        /// Rebuilds only when needsRecompute is set and a basket exists, and it is skipped during
        /// programmatic updates.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (isUpdating) return;
            if (basket != null && needsRecompute)
            {
                RecomputeBasket();
            }
        }

        /// <summary>
        /// Este método se dispara cuando se pulse el botón de Help
        /// </summary>
        protected override void OnHelpClick()
        {
            if (isUpdating) return;
            EvroTra.Tools.Help.RunHelp("PatternedRing");
        }

        #endregion


        /// <summary>
        /// Toggles edge linking and swaps the lock and unlock icons. While it is checked, the
        /// right-edge height and overlap handlers also copy their values to the left edge.
        /// </summary>
        private void LinkButtonClick(object sender, EventArgs e)
        {
            if (isUpdating) return;
            linkEdgesButton.Checked = !linkEdgesButton.Checked;
            linkEdgesButton.Image = linkEdgesButton.Checked ? Properties.Resources.lock24x24 : Properties.Resources.unlock24x24;
        }

        /// <summary>
        /// Each edit handler changes the parameter first, then records the snapshot, then
        /// recomputes, so the history holds the state that is being shown.
        /// </summary>
        private void BulgeChanged(object sender, EventArgs e)
        {
            if (basket != null && !isUpdating)
            {
                basket.Parameters.SetBulge(Convert.ToDouble(bulgeInput.Value));
                RecordChange();
                RecomputeBasket();
            }
        }
        private void CopiesXChanged(object sender, EventArgs e)
        {

            if (basket != null && !isUpdating)
            {
                basket.Parameters.CopiesX = Convert.ToInt32(copiesXInput.Value);
                RecordChange();
                RecomputeBasket();
            }
        }
        private void CopiesYChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating) return;
            var copiesY = Convert.ToInt32(copiesYInput.Value);
            basket.Parameters.CopiesY = copiesY;
            RecordChange();

            RecomputeBasket();
        }

        private void DistanceXChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating) return;
            basket.Parameters.DistanceBetweenObjectsX = Convert.ToDouble(distanceXInput.Value);
            RecordChange();
            RecomputeBasket();
        }

        private void DistanceYChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating) return;
            basket.Parameters.DistanceBetweenObjectsY = Convert.ToDouble(distanceYInput.Value);
            RecordChange();
            RecomputeBasket();
        }
        private void RightHeightChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating) return;

            // The right-side controls drive EdgeBottom, and the left-side controls drive EdgeTop.
            basket.Parameters.EdgeBottom.Height = Convert.ToDouble(rightHeightInput.Value);
            if (linkEdgesButton.Checked)
            {
                // Raising the guard stops the left control's value change from running another
                // handler, so a single snapshot and a single recompute cover both edges.
                isUpdating = true;
                leftHeightInput.Value = rightHeightInput.Value;
                basket.Parameters.EdgeTop.Height = basket.Parameters.EdgeBottom.Height;
                isUpdating = false;
            }
            RecordChange();
            RecomputeBasket();
        }

        private void RightOverlapChanged(object sender, EventArgs e)
        {
            if (basket == null || isUpdating) return;
            basket.Parameters.EdgeBottom.Overlap = Convert.ToDouble(rightOverlapInput.Value);
            // Linked in the same way as height: the left control and EdgeTop take the bottom
            // edge's overlap under the guard before the change is recorded.
            if (linkEdgesButton.Checked)
            {
                isUpdating = true;
                leftOverlapInput.Value = rightOverlapInput.Value;
                basket.Parameters.EdgeTop.Overlap = basket.Parameters.EdgeBottom.Overlap;
                isUpdating = false;
            }
            RecordChange();
            RecomputeBasket();
        }
  
    }
}
