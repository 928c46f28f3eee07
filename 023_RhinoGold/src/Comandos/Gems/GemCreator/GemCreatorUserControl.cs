using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Gems;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using EvroTra.Tools;
using EvroTra.Geometry;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra;
using static EvroTra.Kernel;
using RGLocalization;
using Icons;

namespace RhinoGold.Comandos.Gems.GemCreator
{
	public partial class GemCreatorUserControl : MainRhinoGoldUserControl
	{
		private readonly CustomGem customGem;
		private readonly GemDisplayConduit gemPartsModel;
		private Guid hiddenObjectId;
		private bool isUpdating;
		private TableLayoutPanel mainLayoutPanel;
		private TableLayoutPanel sideLayoutPanel;
		private SelectGeometry gemCurveSelector;
		private SelectGeometry materialSelector;
		private ButtonX helpButton;
		private ButtonX cancelButton;
		private ButtonX okButton;
		private TableLayoutPanel sliderLayoutPanel;
		private Slider splitAngleSlider;
		private Slider culetAngleSlider;
		private NumericUpDownCustom tableXInput;
		private NumericUpDownCustom pavilionHeightInput;
		private NumericUpDownCustom girdleThicknessInput;
		private NumericUpDownCustom girdleWidthInput;
		private NumericUpDownCustom crownHeightInput;
		private NumericUpDownCustom girdleLengthInput;
		private DevComponents.DotNetBar.TabControl parameterTabControl;
		private TabControlPanel parameterTabPanel;
		private GroupPanel crownGroupPanel;
		private TableLayoutPanel crownLayoutPanel;
		private Slider crownSlider;
		private GroupPanel groupPanelTwo;
		private TableLayoutPanel tableLayoutPanel;
		private Slider girdleLengthSlider;
		private Slider girdleSlider;
		private Slider girdleThicknessSlider;
		private GroupPanel culetGroupPanel;
		private TableCustomLayout culetLayout;
		private Slider culetTableSlider;
		private Slider tableYSlider;
		private NumericUpDownCustom tableYInput;
		private GroupPanel groupPanelFour;
		private TableLayoutPanel pavilionLayoutPanel;
		private Slider crownHeightSlider;
		private TabItem geometryTabItem;
		private TabControlPanel geometryTabPanel;
		private TabItem objectTabItem;
		private TableLayoutPanel geometryLayoutPanel;
		private Slider culetLengthSlider;
		private Slider pavilionDivisionsSlider;
		private SelectGeometry sideCurveSelector;
		private GroupPanel groupPanelFive;
		private GroupPanel groupPanelSix;
		private Slider culetOffsetSlider;
		private TableCustomLayout materialLayout;
		private TableLayoutPanel materialLayoutPanel;
		private TableLayoutPanel previewLayoutPanel;
		private Label statusLabel;
		private TableLayoutPanel imageLayoutPanel;
		private PictureBox crownPictureBox;
		private PictureBox tableSliderPicture;
		private PictureBox tableYPicture;
		private PictureBox tableXPicture;
		private PictureBox culetTablePicture;
		private PictureBox culetOffsetPicture;
		private PictureBox pavilionPicture;
		private PictureBox sidePicture;
		private PictureBox splitAnglePicture;
		private PictureBox culetAnglePicture;
		private PictureBox materialPicture;
		private PictureBox sideLengthPicture;
		private NumericUpDownCustom pavilionDivisionsInput;
		private NumericUpDownCustom pavilionAngleNumeric;
		private NumericUpDownCustom culetLengthInput;
		private NumericUpDownCustom culetOffsetInput;
		private NumericUpDownCustom culetAngleInput;
		private PictureBox previewPicture;
		private TableLayoutPanel gemLayoutPanel;
		private System.Windows.Forms.Panel viewportPanel;
		private System.ComponentModel.IContainer components = null;

		public GemCreatorUserControl()
			: base(Common.comGemCreator)
		{
			InitializeComponent();

			this.customGem = new CustomGem();
			this.gemPartsModel = new GemDisplayConduit { Gem = this.customGem };
		}

		/// <summary>
		/// Delegado que se lanza cuando se cierra el control
		/// </summary>
		/// <param name="sender">Control sender.</param>
		/// <param name="e">Argumentos de evento.</param>
		private void OnCancelClick(object sender, EventArgs e)
		{
			this.KillControl(false);
		}

		/// <summary>
		/// Delegado que se lanza cuando se lanza ayuda
		/// </summary>
		/// <param name="sender">Control sender.</param>
		/// <param name="e">Argumentos de evento.</param>
		private void OnHelpClick(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp(Localize.LG_HELP_GEMS_CUSTOMGEM);
		}

		/// <summary>
		/// Delegado que se lanza cuando se cierra por el botón ok
		/// </summary>
		/// <param name="sender">Control sender.</param>
		/// <param name="e">Argumentos de evento.</param>
		private void OnOkClick(object sender, EventArgs e)
		{
			this.KillControl();
		}

		/// <summary>
		/// Delegado que resalta en la vista previa la parte de la gema asociada al control
		/// </summary>
		/// <param name="sender">Control sender.</param>
		/// <param name="e">Argumentos de evento.</param>
		private void UpdateGemParts(object sender, EventArgs e)
		{
			GemPartFlags part = GemPartFlags.None;

			Control ctr = sender as Control;
			// A non-Control sender returns early, so the current highlight stays as it is.
			if (ctr == null) return;

			// The four chains run in sequence, and a later match overwrites an earlier one. A
			// sender matching no control leaves None, which clears the highlight.
			if (sender == this.culetGroupPanel)
				part = GemPartFlags.Table;
			else if (sender == this.culetTableSlider || sender == this.culetOffsetPicture || sender == this.tableXInput)
				part = GemPartFlags.Table | GemPartFlags.Length;
			else if (sender == this.tableYSlider || sender == this.culetTablePicture || sender == this.tableYInput)
				part = GemPartFlags.Table | GemPartFlags.Width;

			if (sender == this.groupPanelFour)
				part = GemPartFlags.Crown;
			else if (sender == this.crownHeightSlider || sender == this.pavilionPicture || sender == this.crownHeightInput)
				part = GemPartFlags.Crown | GemPartFlags.Height;

			if (sender == this.groupPanelTwo)
				part = GemPartFlags.Girdle;
			else if (sender == this.girdleLengthSlider || sender == this.tableSliderPicture || sender == this.girdleLengthInput)
				part = GemPartFlags.Girdle | GemPartFlags.Length;
			else if (sender == this.girdleSlider || sender == this.tableYPicture || sender == this.girdleWidthInput)
				part = GemPartFlags.Girdle | GemPartFlags.Width;
			else if (sender == this.girdleThicknessSlider || sender == this.tableXPicture || sender == this.girdleThicknessInput)
				part = GemPartFlags.Girdle | GemPartFlags.Height;

			if (sender == this.crownGroupPanel)
				part = GemPartFlags.Girdle;
			else if (sender == this.crownSlider || sender == this.crownPictureBox || sender == this.pavilionHeightInput)
				part = GemPartFlags.Pavillion | GemPartFlags.Height;
			else if (sender == this.culetLengthSlider || sender == this.sideLengthPicture || sender == this.culetLengthInput)
				part = GemPartFlags.Size | GemPartFlags.Culet;
			else if (sender == this.culetOffsetSlider || sender == this.materialPicture || sender == this.culetOffsetInput)
				part = GemPartFlags.Offset | GemPartFlags.Culet;
			else if (sender == this.culetAngleSlider || sender == this.culetAnglePicture || sender == this.culetAngleInput)
				part = GemPartFlags.Angle | GemPartFlags.Culet;
			else if (sender == this.splitAngleSlider || sender == this.splitAnglePicture || sender == this.pavilionAngleNumeric)
				part = GemPartFlags.Pavillion | GemPartFlags.Split;

			this.gemPartsModel.Parts = part;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Delegado que se lanza cuando se cambia algún valor de los sliders o los cajetines de texto
		/// </summary>
		/// <param name="sender">Control sender.</param>
		/// <param name="e">Argumentos de evento.</param>
		private void UpdateSliderRanges(object sender, EventArgs e)
		{
			SelectGeometry sg = this.gemCurveSelector;
			// Nothing is computed until an outline curve is chosen. The isUpdating flag stops
			// changes made while syncing from re-entering this handler.
			if (sg?.Curves == null || sg.Curves.Count <= 0 || this.isUpdating) return;
			if (sender is System.Windows.Forms.NumericUpDown) this.SyncSlidersFromInputs();
			else if (sender is Slider) this.SyncInputsFromSliders();
			this.ComputeGem();
			this.UpdateWeightLabel();
		}

		/// <summary>
		/// Delegado que carga la gema seleccionada en el documento
		/// </summary>
		/// <param name="sender">Control sender.</param>
		/// <param name="e">Argumentos de evento.</param>
		private void OnSelectObjectClick(object sender, EventArgs e)
		{
			this.StyleGroupPanels();

			var rhObjs =  RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

			// Only the first CustomGemBrep in the selection is loaded. Other selected objects are
			// ignored.
			if (rhObjs.FirstOrDefault(obj => obj is CustomGemBrep) is CustomGemBrep rhObj)
			{
				RhinoDoc.ActiveDoc.Objects.Hide(rhObj, true);

				// Kept so KillControl can show the object again and replace it in place, keeping
				// its id.
				this.hiddenObjectId = rhObj.Id;
				
				// The object tab is made current while the parameters load, then the user's
				// previous tab is restored.
				var selectTab = parameterTabControl.SelectedTab;
				parameterTabControl.SelectedTab = objectTabItem;
				this.LoadGemParameters(rhObj.Parameters);
				parameterTabControl.SelectedTab = selectTab;

				var curveGuid = rhObj.CurveId;
				// If the gem's mother curve is no longer in the document, the stored original
				// curve is added again so the selector has an id to reference.
				if (RhinoDoc.ActiveDoc.Objects.Find(rhObj.CurveId) == null) curveGuid = RhinoDoc.ActiveDoc.Objects.AddCurve(rhObj.Parameters.CurveOriginal);
				this.gemCurveSelector.SetCurveIDs(new []{curveGuid});

				this.ComputeGem();

				// The selector's material changes only when both lookups succeed. Otherwise it
				// keeps its current material.
				if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(rhObj.Attributes.MaterialIndex, out var strGuid))
				{
					if (LibraryMaterial.GetMaterialFromId(new Guid(strGuid), out var rhGoldMatObj))
					{
						this.materialSelector.Material = rhGoldMatObj;
					}
				}
				this.UpdateWeightLabel();
			}

			// Runs whether or not a gem was loaded, so the preview events and display material are
			// always set.
			this.gemCurveSelector.LoadRhinoPreSelectedGeometry(null, true);
			this.gemPartsModel.SetEventsEnabled(true);
			this.gemPartsModel.SetMeshMaterial(materialSelector.Material.GetDisplayMaterial());
		}

		/// <summary>
		/// Delegado que quita el resaltado de las partes de la gema
		/// </summary>
		/// <param name="sender">Control sender.</param>
		/// <param name="e">Argumentos de evento.</param>
		private void OnPartsCleared(object sender, EventArgs e)
		{
			this.gemPartsModel.Parts = GemPartFlags.None;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Delegado que se lanza cuando se lanza una actualización de la lista de curvas streams
		/// </summary>
		/// <param name="sender">SelectGeometry sender.</param>
		/// <param name="e">GeometryArgs args.</param>
		private void OnCurvesChanged(object sender, GeometryArgs e)
		{
			this.ComputeGem();
		}

		/// <summary>
		/// Delegado que actualiza la geometría a la hora de la actualización de la lista de curvas guid
		/// </summary>
		/// <param name="sender">SelectGeometry sender.</param>
		/// <param name="e">GeometryArgs args</param>
		private void OnSizesChanged(object sender, GeometryArgs e)
		{
			// Sizes are taken from the new curve and then written back to the controls, so the
			// inputs show the curve-derived values rather than the previous ones.
			this.customGem.Parameters = this.BuildGemParameters();
			this.customGem.Parameters.SetSizesByCurve();
			this.customGem.Compute();
			this.LoadGemParameters(this.customGem.Parameters);
			this.UpdateWeightLabel();
		}

		/// <summary>
		/// Delegado que actualiza la geometría cuando cambia la propiedad del material
		/// </summary>
		/// <param name="sender">SelectGeometry sender.</param>
		/// <param name="e">GeometryArgs args.</param>
		private void OnMaterialChanged(object sender, GeometryArgs e)
		{
			this.gemPartsModel.SetMeshMaterial(materialSelector.Material.GetDisplayMaterial());
			this.UpdateWeightLabel();
		}

		/// <summary>
		/// Delegado que recalcula la gema y su peso
		/// </summary>
		/// <param name="sender">SelectGeometry sender.</param>
		/// <param name="e">GeometryArgs args.</param>
		private void OnGeometryReset(object sender, GeometryArgs e)
		{
			this.ComputeGem();
			this.UpdateWeightLabel();
		}

		/// <summary>
		/// Delegado que se lanza cuando se añade a documento
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			// The preview is disposed first so it stops drawing before the document changes.
			this.gemPartsModel?.Dispose();

			// The loaded gem is shown again on both OK and cancel. On OK it is then replaced by
			// the edited version.
			RhinoDoc.ActiveDoc.Objects.Show(this.hiddenObjectId, true);

			// The replace or add and the attribute change share one undo record, so a single undo
			// reverses the whole save.
			uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCustomGem);

			// Saving needs an outline curve, because the first curve id becomes the gem's mother
			// id.
			if (addToDoc && this.gemCurveSelector.CurvesID.Count > 0)
			{

				CustomGemBrep rhObj = new CustomGemBrep(this.customGem.Geometry, this.gemCurveSelector.CurvesID[0], this.customGem.Parameters);

				// If the hidden original still exists it is replaced, keeping its id. Otherwise
				// the gem is added as a new object.
				if (RhinoDoc.ActiveDoc.Objects.Find(this.hiddenObjectId) != null)
				{
					RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(this.hiddenObjectId), rhObj);
				}
				else
				{
					RhinoDoc.ActiveDoc.Objects.AddRhinoObject(rhObj);
				}

				var materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(materialSelector.Material, true);
				var newAttr = rhObj.Attributes.Duplicate();
				// MaterialFromObject makes the document use the index set here instead of the
				// layer's material.
				newAttr.MaterialSource = ObjectMaterialSource.MaterialFromObject;
				newAttr.MaterialIndex = materialIndex;
				var a =  RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObj, newAttr, true);
			}
			RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Previsualiza la gema.
		/// </summary>
		private void ComputeGem()
		{
			// The preview conduit holds this same CustomGem instance, so recomputing it and
			// redrawing updates the preview.
			this.customGem.Parameters = this.BuildGemParameters();
			this.customGem.Compute();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Gets the weigth bu volume.
		/// </summary>
		/// <param name="weigthByVol">The weigth by vol.</param>
		/// <param name="weigthByCT">The weigth by ct.</param>
		/// <returns>Boolean.</returns>
		private bool TryGetGemWeights(out double weigthByVol, out double weigthByCT)
		{
			// Both weights stay NaN and false is returned when there is no computed geometry.
			weigthByVol = double.NaN;
			weigthByCT = double.NaN;

			if (this.customGem?.Geometry == null)
				return false;

			// The same material gives two weights: by volume and in carats.
			weigthByVol = this.materialSelector.Material.GetWeight(this.customGem.Geometry, false);
			weigthByCT = this.materialSelector.Material.GetWeight(this.customGem.Geometry, true);
			return true;
		}

		/// <summary>
		/// Gets the parameters.
		/// </summary>
		/// <returns>CustomGemParameters2.</returns>
		private CustomGemParameters2 BuildGemParameters()
		{
			var param = new CustomGemParameters2
			{
				CuletOffsetX = (double)this.culetOffsetInput.Value,
				CuletAngle = Rhino.RhinoMath.ToRadians((double)this.culetAngleSlider.Value),
				CuletLength = (double)this.culetLengthInput.Value,
				Culetswap = false,
				SplitAngle = Rhino.RhinoMath.ToRadians((double)this.splitAngleSlider.Value),
				FacetPavillionDivisions = (int)this.pavilionDivisionsInput.Value,
				SideCurve = this.sideCurveSelector.SideCurve,
				GemSizes = new GemSize
				{
					XGirdle = (double)this.girdleLengthInput.Value,
					YGirdle = (double)this.girdleWidthInput.Value,
					ZCrown = (double)this.crownHeightInput.Value,
					ZGirdle = (double)this.girdleThicknessInput.Value,
					XTable = (double)this.tableXInput.Value,
					YTable = (double)this.tableYInput.Value,
					ZPavillion = (double)this.pavilionHeightInput.Value
				}
			};
			// Only the first selected curve is used. Without a curve, no curve is set on the
			// parameters.
			if (this.gemCurveSelector.Curves.Any())
			{
				// The curve is duplicated so that reversing it for Flip does not change the
				// selector's own curve.
				var curveDup = this.gemCurveSelector.Curves[0].DuplicateCurve();

				if (this.gemCurveSelector.Flip)
				{
					curveDup.Reverse();
				}
				param.SetCurve(curveDup);
			}
			return param;
		}
	}
}
