/*
 * Builds a Rhino panel that edits the parameters of one basket object and keeps a live preview of
 * it. Every numeric handler writes its box value into the basket's parameters, then calls
 * FinishEditing and ComputePreviewGeometry. Bottom-edge handlers can also copy the same value into
 * the top-edge box and parameters when the link button is checked, and they pass the whole
 * parameter set to basketBuilder.ModifyEdge. Undo and redo move through a stack of parameter
 * snapshots, load the current one into the controls and give the basket a duplicate of it.
 * RefreshClick saves the current parameters, a preview image and optional gem data as a named
 * preset, then reloads the preset list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Basket;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.Display;
using RhinoGold.UI.Buttons;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        #region Members

        private const string basketCode = "046";

        /// <summary>
        /// Holds BasketParameters snapshots. Index is the current position in the stack and Count
        /// is the number of stored entries. It is readonly, so the constructor creates the only
        /// instance.
        /// </summary>
        private readonly UndooRedoStack<BasketParameters> undoRedoStack;

        /// <summary>
        /// The basket being edited. Every change handler returns at once while this is null, and
        /// RefreshClick saves nothing without it.
        /// </summary>
        private EvroTra.Geometry.Basket.Basket basket;

        private bool isLoaded;
        /// <summary>
        /// Receives ModifyEdge with the full parameter set after each bottom-edge value change.
        /// </summary>
        private Icons.BasketContext basketBuilder;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Set to true as the first step of construction, before any designer control exists.
        /// </summary>
        private bool isInitializing;
        private bool isRebuilding;
        private Guid basketObjectId;
        private IGem gem;
        private GeometryBase geometry;
        private Guid createdObjectId;
        /// <summary>
        /// Guard flag. While it is true, every change handler here returns without touching the
        /// parameters. The handlers set it around their own programmatic writes to the linked
        /// top-edge boxes and clear it right after.
        /// </summary>
        private bool isKilled;
        private DisplayMaterial displayMaterial;

        private System.Windows.Forms.NumericUpDown bulgeInput;
        private System.Windows.Forms.NumericUpDown bottomOffsetBox;
        private System.Windows.Forms.NumericUpDown spacingInput;
        private System.Windows.Forms.NumericUpDown distanceToGirdleNumeric;
        private System.Windows.Forms.NumericUpDown heightBox;
        private System.Windows.Forms.TableLayoutPanel gemLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel copiesLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel edgeLayoutPanel;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometrySelector;
        private System.Windows.Forms.TableLayoutPanel distanceLayoutPanel;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry patternSelector;
        private DevComponents.DotNetBar.Controls.SwitchButton interpolateSwitch;
        private System.Windows.Forms.TableLayoutPanel lowerEdgeLayoutPanel;
        private System.Windows.Forms.NumericUpDown gapInput;
        private System.Windows.Forms.NumericUpDown distanceInVNumeric;
        private System.Windows.Forms.NumericUpDown distanceInUNumeric;
        private System.Windows.Forms.NumericUpDown copiesInUNumeric;
        private System.Windows.Forms.NumericUpDown copiesInVNumeric;
        private System.Windows.Forms.PictureBox bulgeIcon;
        private System.Windows.Forms.PictureBox distanceToGirdlePicture;
        private System.Windows.Forms.PictureBox bulgePicture;
        private System.Windows.Forms.PictureBox rotationIcon;
        private System.Windows.Forms.PictureBox bottomOffsetPicture;
        private System.Windows.Forms.PictureBox interpolatePicture;
        private System.Windows.Forms.PictureBox copiesInUPicture;
        private System.Windows.Forms.PictureBox copiesInVPicture;
        private System.Windows.Forms.PictureBox curveIcon;
        private System.Windows.Forms.PictureBox distanceInVPicture;
        private System.Windows.Forms.PictureBox copiesIcon;
        private System.Windows.Forms.TableLayoutPanel edgeTopLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel edgeBottomLayoutPanel;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry edgeTopProfileSelector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry bottomEdgeSelector;
        private System.Windows.Forms.TableLayoutPanel rotationLayoutPanel;
        private System.Windows.Forms.NumericUpDown edgeTopRotationBox;
        private System.Windows.Forms.NumericUpDown edgeTopHeightBox;
        private System.Windows.Forms.NumericUpDown edgeTopWidthOutBox;
        private DevComponents.DotNetBar.Controls.SwitchButton edgeTopSwitch;
        private System.Windows.Forms.NumericUpDown edgeTopOffsetCurveBox;
        private System.Windows.Forms.NumericUpDown edgeTopOverlapBox;
        private System.Windows.Forms.NumericUpDown edgeTopWidthInBox;
        private System.Windows.Forms.NumericUpDown edgeTopOffsetProfileBox;
        private System.Windows.Forms.TableLayoutPanel lockLayoutPanel;
        /// <summary>
        /// Its Checked state decides whether a bottom-edge edit is also copied to the matching
        /// top-edge box and parameter.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX linkEdgesButton;
        private System.Windows.Forms.PictureBox lockIcon;
        private System.Windows.Forms.NumericUpDown scaleInput;
        private System.Windows.Forms.TableLayoutPanel scaleLayoutPanel;
        private System.Windows.Forms.PictureBox overlapPicture;
        private System.Windows.Forms.PictureBox bottomRailPicture;
        private System.Windows.Forms.NumericUpDown bottomHeightInput;
        private DevComponents.DotNetBar.Controls.SwitchButton bottomSwitch;
        private System.Windows.Forms.NumericUpDown bottomCurveInput;
        private System.Windows.Forms.NumericUpDown bottomWidthOutInput;
        private System.Windows.Forms.NumericUpDown bottomRotationInput;
        private System.Windows.Forms.NumericUpDown bottomWidthInInput;
        private System.Windows.Forms.NumericUpDown bottomOverlapInput;
        private System.Windows.Forms.NumericUpDown bottomProfileInput;
        private System.Windows.Forms.PictureBox bottomIcon1;
        private System.Windows.Forms.PictureBox bottomIcon2;
        private System.Windows.Forms.PictureBox bottomIcon3;
        private System.Windows.Forms.PictureBox bottomIcon4;
        private System.Windows.Forms.PictureBox bottomIcon5;
        private System.Windows.Forms.PictureBox bottomIcon6;
        private System.Windows.Forms.PictureBox bottomIcon7;
        private System.Windows.Forms.PictureBox bottomIcon8;
        private System.Windows.Forms.PictureBox bottomIcon9;
        private System.Windows.Forms.PictureBox bottomIcon10;
        private System.Windows.Forms.PictureBox bottomIcon11;
        private System.Windows.Forms.PictureBox bottomIcon12;
        private System.Windows.Forms.PictureBox bottomIcon13;
        private System.Windows.Forms.PictureBox bottomIcon14;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.PictureBox helpIcon;
        private System.Windows.Forms.PictureBox infoIcon;
        private DevComponents.DotNetBar.TabControl mainTabControl;
        private DevComponents.DotNetBar.TabControlPanel firstTabPanel;
        private DevComponents.DotNetBar.TabItem firstTabItem;
        private DevComponents.DotNetBar.TabControlPanel secondTabPanel;
        private DevComponents.DotNetBar.TabItem railsTab;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// The order matters here: the initializing flag is set and the undo stack exists before
        /// InitializeComponent builds the controls. After that the tooltips, elements folder and
        /// title colors are applied.
        /// </summary>
        public BasketUserControl()
            : base(Common.comBasket)
        {
            isInitializing = true;
            undoRedoStack = new UndooRedoStack<BasketParameters>();

            InitializeComponent();
            SetupTooltips();
            // The elements folder name is read from an entry in the string table, not written in
            // as a literal.
            SetElementsFolder(Icons.StringTable2.ReadString(40561));
            Icons.ThemeColors.SetForegroundColor(titleLabel);
            Icons.ThemeColors.SetForegroundColor(subtitleLabel);
        }

        #endregion

        #region Methods

        #region Presets

        /// <summary>
        /// Asks for a preset name, with Localize.comBasket as the default. Nothing is saved if the
        /// dialog is cancelled, the name is empty, there is no basket yet or the basket has no
        /// parameters.
        /// </summary>
        internal override void RefreshClick()
        {
            var name = Localize.comBasket;
            DialogResult dialogResult = InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref name);
            if (dialogResult == DialogResult.Cancel)
                return;
            if (string.IsNullOrEmpty(name) || this.basket == null)
                return;
            var parameters = basket.Parameters;
            if (parameters == null)
                return;

            // The file name is the chosen name plus the preset extension from the settings. It
            // sits in the basket preset folder, so the name "Ring1" becomes "Ring1" plus that
            // extension inside that folder.
            var fileName = name + EvroTra.RhinoGoldSettings.Settings.FilePreset;
            var path = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsBasket, fileName);
            // When a file with that path already exists, the user must confirm the overwrite.
            // Answering No leaves the existing preset unchanged.
            if (System.IO.File.Exists(path))
                if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                                    Localize.sThe_File_already_exist_do_you_want_to_overide, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

            var preview = CreatePreviewImage();

            // Gem details go into the preset only when a gem is set; otherwise null is passed as
            // the main gem information.
            MainGemInformation mainInfo = null;
            if (gem != null)
                mainInfo = new MainGemInformation(gem);

            var preset = new BasketPreset(name, RhinoGoldSettings.Settings.FolderPresetsBasket, preview, parameters, mainInfo);
            preset.Save();

            // Reloads the preset list so the newly saved preset appears in it.
            LoadPresets();
        }

        #endregion

        #region Undo Redo

        /// <summary>
        /// Redo is only possible when a newer snapshot exists, which means Index &lt; Count - 1.
        /// For example, with Count 3 and Index 1 it moves to 2. Redo is then disabled because 2
        /// &lt; 2 is false, and undo is enabled.
        /// </summary>
        protected override void OnRedoClick()
        {
            if (undoRedoStack.Index >= undoRedoStack.Count - 1)
                return;

            undoRedoStack.MoveNext();
            if (undoRedoStack.Current == null)
                return;

            redoButton.Enabled = undoRedoStack.Index < undoRedoStack.Count - 1;
            undoButton.Enabled = true;

            // The controls are loaded first, then the basket gets the result of Duplicate, not the
            // stored snapshot object itself, and only then is the preview rebuilt.
            LoadParametersIntoControls(undoRedoStack.Current);
            basket.Parameters = undoRedoStack.Current.Duplicate();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Returns only when Index is below 0, so at Index 0 it still calls MovePrevious and then
        /// stops if Current is null. From Index 1 it moves to 0, undo is disabled because 0 &gt; 0
        /// is false, and redo becomes enabled.
        /// </summary>
        protected override void OnUndoClick()
        {
            if (undoRedoStack.Index < 0)
                return;

            undoRedoStack.MovePrevious();
            if (undoRedoStack.Current == null)
                return;

            undoButton.Enabled = undoRedoStack.Index > 0;
            redoButton.Enabled = true;

            LoadParametersIntoControls(undoRedoStack.Current);
            // As in redo, the basket receives a duplicate, so later edits go to that object and
            // not to the entry held in the stack.
            basket.Parameters = undoRedoStack.Current.Duplicate();
            ComputePreviewGeometry();
        }

        #endregion

        #region UI Events

        #region Display

        /// <summary>
        /// Add to Pipeline the Function for all the Document Objects in the Scene
        /// </summary>
        private void SubscribeDisplayEvents()
        {
            // Both bounding-box events share one handler, so normal redraw bounds and zoom-extents
            // bounds are computed the same way.
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            // The handler runs after the document objects are drawn, in the PostDrawObjects stage.
            DisplayPipeline.PostDrawObjects += OnDraw;
        }
        #endregion

        #region Control

        #region Geometry

        /// <summary>
        /// Bulge is set through SetBulge, while the other values are assigned straight to
        /// properties. The decimal box value is converted to double first.
        /// </summary>
        private void OnBulgeChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;

            basket.Parameters.SetBulge(Convert.ToDouble(bulgeInput.Value));

            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// The U box feeds CopiesX. Convert.ToInt32 on a decimal rounds to the nearest even number
        /// on ties, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private void OnCopiesXChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;

            basket.Parameters.CopiesX = Convert.ToInt32(copiesInUNumeric.Value);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// The V box feeds CopiesY, with the same rounding as the U count.
        /// </summary>
        private void OnCopiesYChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.CopiesY = Convert.ToInt32(copiesInVNumeric.Value);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// The U distance box sets the spacing along X between copies.
        /// </summary>
        private void OnDistanceXChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.DistanceBetweenObjectsX = Convert.ToDouble(distanceInUNumeric.Value);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// The V distance box sets the spacing along Y between copies.
        /// </summary>
        private void OnDistanceYChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.DistanceBetweenObjectsY = Convert.ToDouble(distanceInVNumeric.Value);
            FinishEditing();
            ComputePreviewGeometry();
        }

        #endregion

        #region Edge

        #region Bottom

        /// <summary>
        /// Every bottom-edge handler follows the same pattern: write the bottom value, copy it to
        /// the top edge if the edges are linked, call ModifyEdge, finish editing, then rebuild the
        /// preview.
        /// </summary>
        private void OnBottomHeightChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.EdgeBottom.Height = Convert.ToDouble(bottomHeightInput.Value);

            if (linkEdgesButton.Checked)
            {
                // The flag is raised before the top box is set, so any handler that checks it
                // returns early. Because of that, the top parameter is copied here explicitly and
                // not left to a handler.
                isKilled = true;
                edgeTopHeightBox.Value = bottomHeightInput.Value;
                basket.Parameters.EdgeTop.Height = basket.Parameters.EdgeBottom.Height;
                // Cleared again so that later user edits are processed normally.
                isKilled = false;
            }

            // Called after both edges are updated, so the builder sees the bottom and top values
            // already matched.
            basketBuilder.ModifyEdge(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        #region Left Items

        /// <summary>
        /// Offset curve for the bottom edge, copied to the top edge when linked.
        /// </summary>
        private void OnBottomCurveChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.EdgeBottom.OffsetCurve = Convert.ToDouble(bottomCurveInput.Value);

            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopOffsetCurveBox.Value = bottomCurveInput.Value;
                basket.Parameters.EdgeTop.OffsetCurve = basket.Parameters.EdgeBottom.OffsetCurve;
                isKilled = false;
            }

            basketBuilder.ModifyEdge(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Offset profile for the bottom edge, copied to the top edge when linked.
        /// </summary>
        private void OnBottomProfileChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.EdgeBottom.OffsetProfile = Convert.ToDouble(bottomProfileInput.Value);

            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopOffsetProfileBox.Value = bottomProfileInput.Value;
                basket.Parameters.EdgeTop.OffsetProfile = basket.Parameters.EdgeBottom.OffsetProfile;
                isKilled = false;
            }

            basketBuilder.ModifyEdge(basket.Parameters);

            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Overlap for the bottom edge, copied to the top edge when linked.
        /// </summary>
        private void OnBottomOverlapChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.EdgeBottom.Overlap = Convert.ToDouble(bottomOverlapInput.Value);
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopOverlapBox.Value = bottomOverlapInput.Value;
                basket.Parameters.EdgeTop.Overlap = basket.Parameters.EdgeBottom.Overlap;
                isKilled = false;
            }

            basketBuilder.ModifyEdge(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        #endregion

        #region Right Items

        /// <summary>
        /// Rotation for the bottom edge, copied to the top edge when linked.
        /// </summary>
        private void OnBottomRotationChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.EdgeBottom.Rotation = Convert.ToDouble(bottomRotationInput.Value);

            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopRotationBox.Value = bottomRotationInput.Value;
                basket.Parameters.EdgeTop.Rotation = basket.Parameters.EdgeBottom.Rotation;
                isKilled = false;
            }

            basketBuilder.ModifyEdge(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Width changes also call UpdateWidthLabels after ModifyEdge. Of the edge handlers here,
        /// only the two width handlers do this.
        /// </summary>
        private void OnBottomWidthInChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.EdgeBottom.WidthIn = Convert.ToDouble(bottomWidthInInput.Value);

            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopWidthInBox.Value = bottomWidthInInput.Value;
                basket.Parameters.EdgeTop.WidthIn = basket.Parameters.EdgeBottom.WidthIn;
                isKilled = false;
            }
            basketBuilder.ModifyEdge(basket.Parameters);
            UpdateWidthLabels();
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Same flow as the inner width: mirror if linked, modify the edge, update the width
        /// labels, finish editing and rebuild the preview.
        /// </summary>
        private void OnBottomWidthOutChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled)
                return;
            basket.Parameters.EdgeBottom.WidthOut = Convert.ToDouble(bottomWidthOutInput.Value);

            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopWidthOutBox.Value = bottomWidthOutInput.Value;
                basket.Parameters.EdgeTop.WidthOut = basket.Parameters.EdgeBottom.WidthOut;
                isKilled = false;
            }

            basketBuilder.ModifyEdge(basket.Parameters);
            UpdateWidthLabels();
            FinishEditing();
            ComputePreviewGeometry();
        }


        #endregion
        #endregion

        #endregion

        #endregion
        #region Lock

        /// <summary>
        /// Only flips the Checked state and icon. Values that already differ stay as they are; only
        /// bottom-edge edits made after locking are copied to the top edge.
        /// </summary>
        private void OnLockClick(object sender, EventArgs e)
        {
            linkEdgesButton.Checked = !linkEdgesButton.Checked;
            // The image follows the new state: a closed lock when checked, an open lock when not.
            linkEdgesButton.Image = linkEdgesButton.Checked ? Properties.Resources.lock24x24 : Properties.Resources.unlock24x24;
        }

        #endregion

        #endregion

        #endregion
    }
}
