/*
 * Provides the Rhino panel that builds a text pendant with bails, and writes it into the document.
 * LeoParametrosEncimaObjeto loads the first selected TextPendantObject, or defaults, into
 * _textPendant.testComponent. That one parameter object is then edited in place by the panel
 * controls, the presets and the on-screen gumballs. ActualizoInterfazSegunObjetoEncima writes
 * parameters back to the controls with their events unhooked, and AddPreviewObject moves the
 * gumballs to match. DisplayPipeline handlers draw the preview and size it, and KillControl
 * removes them, disposes the gumballs and, when asked, commits the result through divisionAnillo.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Display;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using EvroTra;
using EvroTra.Gumballs;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Text;
using EvroTra.UI.Tabs;
using EvroTra.Presets;
using EvroTra.Objects;
using EvroTra.Materials;
using RhinoGold.UI.Controls;
using EvroTra.Kernel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.PendantByText
{
	public partial class TextPendantControl : RhinoGoldPresetsUserControl
	{
		/// <summary>
		/// One plane gumball per bail, where index i pairs with BailParameters[i] and
		/// Aclaraciones[i]. It stays null until gumballs are first built, and KillControl reads
		/// null as nothing having been set up.
		/// </summary>
		private List<GumballOnPlane> ListaGumbals;
		private DisplayMaterial _material;
		private Gumball1D GumballInnerRadio;
		private Gumball1D GumballInnerHeight;
		/// <summary>
		/// Point dragged along a line through the pendant origin in plane Y; its signed distance
		/// from the origin becomes Curvature.
		/// </summary>
		private GumballOnCurve PuntoCalculo;
		private TextPendant _textPendant;
		private TextPendantObject _textPendantObject;
		/// <summary>
		/// When true, PresetClick and AdvancedTabClick do not reload from the selection. The
		/// constructor holds it true while building the controls, and LeoParametrosEncimaObjeto
		/// sets it at the start of a load.
		/// </summary>
		private bool bCambioTipo;
		/// <summary>
		/// Flipped by each cuandoSolo1EstresMenos call, so bails added one after another alternate
		/// between local x = +1 and x = -1.
		/// </summary>
		private bool side;

		#region REGION: CONSTRUCTOR

		public TextPendantControl()
			: base()
		{
			bCambioTipo = true;
			InitializeComponents();
			ssssss();
			SetCommandName("TextPendant");
			bCambioTipo = false;
			// Any selected object triggers the load, not just a pendant; when none of them is a
			// TextPendantObject, LeoParametrosEncimaObjeto falls back to default parameters.
			if (new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
				.Any())
			{
				LeoParametrosEncimaObjeto();
			}
		}

		/// <summary>
		/// Sets localized captions, the topic and the tooltips on the picture boxes; it runs again
		/// on each load and builds a new ToolTip each time.
		/// </summary>
		private void ssssss()
		{
			groupPanelBail.Text = Localize.sBail_Parameters;
			textPendantControl.Text = Localize.sText;

			SetTopic(Localize.sPendant_by_Text);

			// The delays are in milliseconds; ShowAlways shows the tips even when the panel is not
			// the active window.
			var aa = new ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};

			aa.SetToolTip(PictureBoxBail, Localize.sBail_Number);
			aa.SetToolTip(PictureBoxCurvature, Localize.sText_curvature);
			aa.SetToolTip(PictureBoxRing_flat, Localize.sRing_flat);
			aa.SetToolTip(PictureBoxRing_Thickness, Localize.sRing_Thickness);
			aa.SetToolTip(PictureBoxRing_Radio, Localize.sRingRadius);

			groupPanelText.MakeSellable();
			groupPanelBail.MakeSellable();
		}

		#endregion

		#region REGION: Gumbals

		/// <summary>
		/// Any gumball change pushes the current control values back into the parameters. A change
		/// on the height gumball also re-seats the bail gumballs to the new extrusion.
		/// </summary>
		private void gumball_OnChange(object sender, EventArgs e)
		{
			ActualizaParametrosSegunControles(sender, null);
			if (sender is Gumball1D)
			{
				if ((sender as Gumball1D) == GumballInnerHeight)
				{
					ggg();
				}
			}
		}

		/// <summary>
		/// Sets each bail gumball's origin Z to half the text extrusion, keeping its X and Y. For
		/// example, an extrusion of 3 puts every bail at Z 1.5. It then reapplies the bail geometry
		/// through BailsControl_OnDragEnd and redraws.
		/// </summary>
		private void ggg()
		{
			foreach (var gumball in ListaGumbals)
			{
				var plane = gumball.CurrentPlane;
				plane.Origin = new Point3d(plane.OriginX, plane.OriginY, textPendantControl.TextExtrusionMM / 2);
				gumball.CurrentPlane = plane;
			}

			BailsControl_OnDragEnd(null, null);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void gumball1dDistance_OnChange(object sender, EventArgs e)
		{
			// While the height gumball is dragged, its distance is taken directly as the
			// extrusion.
			_textPendant.testComponent.TextExtrusion = GumballInnerHeight.Distance;
			ActualizoInterfazSegunObjetoEncima(_textPendant.testComponent);
			Refresh();
		}

		private void gumball1dInnerRadio_OnDragEnd(object sender, EventArgs e)
		{
			_textPendant.testComponent.TextWidth = GumballInnerRadio.Distance * 2 / _textPendant.ss();
			ActualizoInterfazSegunObjetoEncima(_textPendant.testComponent);
			Refresh();
		}

		private void gumball1dRadioCurv_OnDragEnd(object sender, EventArgs e)
		{
			_textPendant.testComponent.Curvature = DondeToyRespectoCentroEnAngulo();
			ActualizoInterfazSegunObjetoEncima(_textPendant.testComponent);
			Refresh();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Returns the distance from the pendant origin to the drag point, negated when the
		/// direction has a negative world Y component. A point 4 units toward -Y gives -4, and one
		/// 4 units toward +Y gives 4.
		/// </summary>
		private double DondeToyRespectoCentroEnAngulo()
		{
			var direccion = PuntoCalculo.PointOnCurve - _textPendant.testComponent.Plane.Origin;
			direccion.Unitize();
			var distancia = PuntoCalculo.PointOnCurve.DistanceTo(_textPendant.testComponent.Plane.Origin);
			if (direccion.Y < 0)
			{
				distancia = -distancia;
			}

			return distancia;
		}

		private void gumball1dRadioCurv_OnChange(object sender, EventArgs e)
		{
			_textPendant.testComponent.Curvature = DondeToyRespectoCentroEnAngulo();
			ActualizoInterfazSegunObjetoEncima(_textPendant.testComponent);

			var isAScalado = _textPendant.ScalarTamañoYDistancia();

			Refresh();
		}

		/// <summary>
		/// For each bail, maps its geometry from the plane it has now onto its gumball's plane,
		/// then updates the bail curve on that gumball plane. ListaGumbals must hold at least
		/// Aclaraciones.Count entries, or the indexing throws.
		/// </summary>
		private void BailsControl_OnDragEnd(object sender, EventArgs e)
		{
			for (var i = 0; i < _textPendant.Aclaraciones.Count; i++)
			{
				var plane1 = _textPendant.ObtengoPlanoBail(i);
				var plane2 = new Plane(ListaGumbals[i].CurrentPlane);

				// PlaneToPlane carries the bail from its stored plane to the gumball plane, so
				// only the move since the last update is applied.
				var transform = Transform.PlaneToPlane(plane1, plane2);
				var xform1 = _textPendant.Aclaraciones[i].Transform(transform);
				_textPendant.ActualizaSoloLaCurva(i, ListaGumbals[i].CurrentPlane);
			}
		}

		/// <summary>
		/// Does the same per-bail work as BailsControl_OnDragEnd, run on each change so the bails
		/// follow the gumball live.
		/// </summary>
		private void BailsControl_OnChange(object sender, EventArgs e)
		{
			for (var i = 0; i < _textPendant.Aclaraciones.Count; i++)
			{
				var plane1 = _textPendant.ObtengoPlanoBail(i);
				var plane2 = new Plane(ListaGumbals[i].CurrentPlane);

				var transform = Transform.PlaneToPlane(plane1, plane2);
				var xform1 = _textPendant.Aclaraciones[i].Transform(transform);
				_textPendant.ActualizaSoloLaCurva(i, ListaGumbals[i].CurrentPlane);
			}
		}

		#endregion

		#region Controls

		protected override void PresetClick()
		{
			// Reloads from the selection unless bCambioTipo is set, then applies the preset at
			// _presetPath.
			if (!bCambioTipo) //solo añade objetos cuando no le clica en las pestañas de adelate-atras
			{
				LeoParametrosEncimaObjeto();
			}

			TextPendantPreset tp = new TextPendantPreset(_presetPath);

			CreoFlavourPresets(tp);
			// CreoFlavourPresets leaves the gumballs enabled, so this call disables them again
			// while the presets tab is shown.
			CreoGumbalsSegunNumero(false);

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		protected override void AdvancedTabClick()
		{
			if (!bCambioTipo) //solo añade objetos cuando no le clica en las pestañas de adelate-atras
			{
				LeoParametrosEncimaObjeto();
			}

			// The advanced tab is the one view that enables the gumballs.
			CreoGumbalsSegunNumero(true);
		}

		protected override void ElementsTabClick()
		{
			CreoGumbalsSegunNumero(false);
		}

		protected override void PresetTabClick()
		{
			CreoGumbalsSegunNumero(false);
		}

		/// <summary>
		/// Loads a pendant to edit and hooks the preview drawing into the display pipeline. The
		/// first selected TextPendantObject is hidden while the panel edits its parameters; with no
		/// such object, default parameters are used. A new TextPendant is built each time, and the
		/// controls, gumballs and preview are then synced to it.
		/// </summary>
		private void LeoParametrosEncimaObjeto()
		{
			bCambioTipo = true;
			ssssss();

			var listSelected =
				new List<RhinoObject>(
					RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));

			TextPendantParameters textPendantParameters;

			// Each loop pass overwrites _textPendantObject, so it ends null when no selected item
			// is a pendant, or holds the first pendant found.
			foreach (var i in listSelected)
			{
				_textPendantObject = i as TextPendantObject;
				if (_textPendantObject != null)
				{
					break;
				}
			}

			if (_textPendantObject != null)
			{
				// The original is hidden so only the preview is drawn; KillControl shows it again.
				var rc = RhinoDoc.ActiveDoc.Objects.Hide(_textPendantObject, true);
				textPendantParameters = new TextPendantParameters(_textPendantObject.Parameters);
			}
			else
			{
				textPendantParameters = new TextPendantParameters();
			}

			// The material has to be set before PostDrawObjects starts drawing with it.
			ObtenerMaterial();
			DisplayPipeline.CalculateBoundingBox +=
				DisplayPipeline_CalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents +=
				DisplayPipeline_CalculateBoundingBox;
			DisplayPipeline.PostDrawObjects +=
				DisplayPipelineRespectoObjects_PostDrawObjects;

			_textPendant = new TextPendant();
			_textPendant.testComponent = textPendantParameters;
			var cc = _textPendant.ActualizaGeometria();
			ActualizoInterfazSegunObjetoEncima(textPendantParameters);
			CreoGumbalsSegunNumero(true);

			if (_textPendantObject != null)
			{
				AddPreviewObject(_textPendantObject.Parameters);
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void ButtonUndo_Click(object sender, EventArgs e)
		{
			var isUndo = _textPendant.Llamada_a_El_Undo(false);
		}

		private void buttonXHelp_Click(object sender, EventArgs e)
		{
			Tools.Help.RunHelp(@"2._Jewelry_Tools/PENDANTS/TEXT_PENDANT.html");
		}

		/// <summary>
		/// Saves the current parameters as a named preset with a viewport preview image. Nothing
		/// happens when no gumballs were ever built, when the dialog is cancelled, when the name is
		/// empty, or when the user declines to overwrite an existing preview.jpg under that name.
		/// </summary>
		private void buttonXSave_Click(object sender, EventArgs e)
		{
			if (ListaGumbals == null)
			{
				return;
			}

			// The parameters are captured before the name dialog opens.
			TextPendantParameters textPendantParameters = new TextPendantParameters(_textPendant.testComponent);

			string name = Localize.sText_Pendant;

			if (EvroTra.UI.Dialogs.InputBox.InputBoxTool(Localize.sSave_Pendant_preset,
					Localize.sSave_Pendant_preset, ref name) != DialogResult.OK)
			{
				return;
			}

			if (string.IsNullOrEmpty(name))
			{
				return;
			}

			if (System.IO.File.Exists(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderPresetsTextPendant,
				name, @"preview.jpg")))
			{
				DialogResult dresult = System.Windows.Forms.MessageBox.Show(
					Localize.msgThere_are_a_file_with_the_same_name_override,
					Localize.sOverride_Preset_1, MessageBoxButtons.YesNo);
				if (dresult == DialogResult.No)
				{
					return;
				}
			}

			// Gumballs are disabled for the preview capture and then re-enabled only if the
			// advanced tab is the one selected.
			CreoGumbalsSegunNumero(false);
			Image preview = Tools.Graphical.GetPreview(BoundingBox.Empty);
			CreoGumbalsSegunNumero(tabControlPanelAdvanced == tabControlMain.SelectedPanel);
			bool isSaved = new TextPendantPreset(name, RhinoGoldSettings.Settings.FolderPresetsTextPendant, preview, textPendantParameters).Save();
			// Reloading the list makes the new preset appear.
			LoadPresets();
			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
		}

		private void ActualizaParametrosSegunControles(object sender, EventArgs e)
		{
			// Edits the live parameter object in place rather than a copy. Distance between
			// letters is stored with its sign flipped, and ActualizoInterfazSegunObjetoEncima
			// flips it back when writing it to the UI.
			TextPendantParameters newPar = _textPendant.testComponent;
			newPar.DistanceBetweenLetters = -textPendantControl.DistanceBetweenLetters;
			newPar.Word = textPendantControl.TextPendant;
			newPar.TextWidth = textPendantControl.TextWidthMM / _textPendant.ss();
			newPar.TextSize = textPendantControl.TextSize;
			newPar.TextExtrusion = textPendantControl.TextExtrusionMM;
			// The value is already held within the input's Minimum and Maximum.
			newPar.Curvature = Convert.ToDouble(numericUpDownRingFlat.Value);
			newPar.FontName = textPendantControl.FontType;
			newPar.FontStyle = textPendantControl.FontStyle;
			bool isAScalado = _textPendant.ActualizaGeometria();
			textPendantControl.TextWidthMM = _textPendant.ss() * newPar.TextWidth;
			AddPreviewObject(newPar);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void numericDistBetweenLetters_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Applies the bail radius, thickness and shape to every bail, while each bail keeps its
		/// own plane. The switch set to true selects RoundBailShape.Big. The loop runs to
		/// numericUpDownBails.Value, so BailParameters must hold at least that many entries.
		/// </summary>
		private void treeViewRing_ValueChanged(object sender, EventArgs e)
		{
			int cantidad = Convert.ToInt32(numericUpDownBails.Value);
			RoundBailParameters roundBailParameters = new RoundBailParameters
			{
				internalRadius = (double)numericBailInternRadius.Value,
				thickness = (double)numericBailThickness.Value,
				Shape = swtichButtonLargeOrSmallPendant.Value
					? RoundBailShape.Big
					: RoundBailShape.Small
			};

			for (var i = 0; i < cantidad; i++)
			{
				{
					var pp = new Plane(_textPendant.testComponent.BailParameters[i].Plane);
					var par = new RoundBailParameters(roundBailParameters);
					par.Plane = pp;
					_textPendant.testComponent.BailParameters[i] = par;
				}
			}

			_textPendant.ActualizaComponente();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Resizes BailParameters to the spinner count. Extra bails are removed from the end. New
		/// bails copy the last remaining bail, or RoundBailParameters.Magico when none remain, and
		/// each gets a position from cuandoSolo1EstresMenos. For example, going from 2 bails to 0
		/// removes both, and going from 0 to 1 adds one bail copied from Magico.
		/// </summary>
		private void nudNumberOfSprues_ValueChanged(object sender, EventArgs e)
		{
			int lengthInicial = _textPendant.testComponent.BailParameters.Count;
			int nuevoNumero = Convert.ToInt32(numericUpDownBails.Value);

			while (nuevoNumero < lengthInicial)
			{
				--lengthInicial;
				_textPendant.testComponent.BailParameters.RemoveAt(lengthInicial);
			}

			RoundBailParameters pp = lengthInicial > 0
				? _textPendant.testComponent.BailParameters[lengthInicial - 1] : RoundBailParameters.Magico;

			while (nuevoNumero > lengthInicial)
			{
				var parMagico = new RoundBailParameters(pp);
				parMagico.Plane = cuandoSolo1EstresMenos();
				_textPendant.testComponent.BailParameters.Add(parMagico);
				lengthInicial++;
			}

			bool xx = _textPendant.ActualizaComponente();
			// CreoGumbalsSegunReal rebuilds the gumball list because the count changed, and builds
			// no gumballs when the count is 0.
			CreoGumbalsSegunReal((nuevoNumero > 0));
			AddPreviewObject(_textPendant.testComponent);
		}

		/// <summary>
		/// Tears down the editing session. With ListaGumbals null nothing was loaded, so only the
		/// base teardown runs. Otherwise it shows the original again, commits when addToDoc is
		/// true, unhooks the pipeline handlers and disposes every gumball.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			if (ListaGumbals == null)
			{
				base.KillControl(addToDoc);
				return;
			}

			if (_textPendantObject != null)
			{
				// The original is shown before divisionAnillo replaces it in the document.
				var rc = RhinoDoc.ActiveDoc.Objects.Show(_textPendantObject, true);
			}

			if (addToDoc)
			{
				divisionAnillo();
			}

			DisplayPipeline.
				CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
			DisplayPipeline.
				CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;
			DisplayPipeline.
				PostDrawObjects -= DisplayPipelineRespectoObjects_PostDrawObjects;
			// Disables the gumballs before they are disposed.
			CreoGumbalsSegunNumero(false);
			foreach (var gumballOnPlane in ListaGumbals)
			{
				gumballOnPlane.Dispose();
			}

			if (GumballInnerRadio != null)
			{
				GumballInnerRadio.Dispose();
			}

			if (GumballInnerHeight != null)
			{
				GumballInnerHeight.Dispose();
			}

			if (PuntoCalculo != null)
			{
				PuntoCalculo.Dispose();
			}

			textPendantControl.KillControl();

			RhinoDoc.ActiveDoc.Views.Redraw();
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Takes the edited object's material when its index is within the document's material
		/// table, and the default metal otherwise when there is no object. When an object has an
		/// index of -1 or one that is out of range, _material keeps whatever value it had before.
		/// </summary>
		private void ObtenerMaterial()
		{
			if (_textPendantObject != null)
			{
				int nmat = _textPendantObject.Attributes.MaterialIndex;
				if (nmat > -1)
				{
					if (nmat < RhinoDoc.ActiveDoc.Materials.Count)
					{
						_material = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[nmat]);
						return;
					}
				}
			}
			else
			{
				_material = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
			}
		}

		/// <summary>
		/// Writes the pendant into the document when its geometry joined into exactly one brep, and
		/// otherwise only shows a message. Unless SelfCreation is set, it calls
		/// Llamada_a_El_Undo(false) first.
		/// </summary>
		private void divisionAnillo()
		{
			if (!_textPendant.SelfCreation)
			{
				bool xx = _textPendant.Llamada_a_El_Undo(false);
			}

			if (_textPendant.Listabreps.Count == 1)
			{
				// Falls back to the first metal material in the library when no default metal is
				// set.
				RhinoGoldMaterial material = RhinoGoldSettings.Settings.DefaultMetalMaterial != null
					? RhinoGoldSettings.Settings.DefaultMetalMaterial
					: LibraryMaterial.GetFirstMetalMaterial();

				ObjectAttributes attribs = new ObjectAttributes
				{
					MaterialSource = ObjectMaterialSource.MaterialFromObject,
					MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true),
					LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
				};

				// When an object is being edited, its own attributes, such as layer and material,
				// replace the defaults built above.
				if (_textPendantObject != null)
				{
					attribs = _textPendantObject.Attributes.Duplicate();
				}

				// The replace or add and the attribute change are grouped under one undo record,
				// so a single undo reverts both.
				uint idundo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sText_Medal);

				var tp = new TextPendantObject(_textPendant.testComponent, _textPendant.Listabreps[0]);
				if (_textPendantObject != null)
				{
					var rc = RhinoDoc.ActiveDoc.Objects.Replace(
						new ObjRef(_textPendantObject),
						tp);
					var xx = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(tp, attribs, true);
				}
				else
				{
					RhinoDoc.ActiveDoc.Objects.AddRhinoObject(tp, _textPendant.Listabreps[0]);
					var xx = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(tp, attribs, true);
				}

				var yy = RhinoDoc.ActiveDoc.EndUndoRecord(idundo);
			}
			else
			{
				MessageBoxEx.Show(Localize.sThere_is_a_problem_joining_the_geometry);
			}
		}

		/// <summary>
		/// Copies the parameters into the controls with their events detached, so setting a Value
		/// does not re-enter ActualizaParametrosSegunControles or resize the bails. The first
		/// bail's settings are shown for all bails.
		/// </summary>
		private void ActualizoInterfazSegunObjetoEncima(
			TextPendantParameters textPendantParameters)
		{
			ActivaDesactivaEventos(false);
			// The curvature shown is held within the input's Minimum..Maximum.
			numericUpDownRingFlat.Value = Math.Max(numericUpDownRingFlat.Minimum, Math.Min(numericUpDownRingFlat.Maximum, Convert.ToDecimal(textPendantParameters.Curvature)));
			textPendantControl.TextSize = textPendantParameters.TextSize;
			textPendantControl.TextExtrusionMM = textPendantParameters.TextExtrusion;
			textPendantControl.DistanceBetweenLetters = -textPendantParameters.DistanceBetweenLetters;

			textPendantControl.TextWidthMM = textPendantParameters.TextWidth * _textPendant.ss();
			if (textPendantParameters.BailParameters.Count > 0)
			{
				numericBailInternRadius.Value = Convert.ToDecimal(textPendantParameters.BailParameters[0].internalRadius);
				numericBailThickness.Value = Convert.ToDecimal(textPendantParameters.BailParameters[0].thickness);
				swtichButtonLargeOrSmallPendant.Value =
					(textPendantParameters.BailParameters[0].Shape == RoundBailShape.Big);
			}

			// Setting the count here does not call nudNumberOfSprues_ValueChanged, because the
			// events are still detached.
			numericUpDownBails.Value = textPendantParameters.BailParameters.Count;
			textPendantControl.TextPendant = textPendantParameters.Word;
			textPendantControl.FontType = textPendantParameters.FontName;
			ActivaDesactivaEventos(true);
		}

		/// <summary>
		/// Moves the gumballs to match the parameters. The curvature point is snapped onto its
		/// line, the height gumball is set to the extrusion, the width gumball to half the total
		/// width, and each bail gumball to its bail plane. Bail gumballs are created first when
		/// none exist yet.
		/// </summary>
		private void AddPreviewObject(
			TextPendantParameters parametros)
		{
			if (PuntoCalculo != null)
			{
				var punto = new Point3d(parametros.Plane.Origin);
				// Inverse of how Curvature is read back from the drag point. The point is placed
				// Curvature along the plane Y axis and then snapped to the handle's line. With
				// Curvature 6 it sits 6 units along Y.
				punto.Transform(Transform.Translation(parametros.Plane.YAxis * parametros.Curvature));
				double t;
				var rc = PuntoCalculo.Curve.ClosestPoint(punto, out t);
				PuntoCalculo.T = t;
			}

			if (GumballInnerHeight != null)
			{
				GumballInnerHeight.Distance = parametros.TextExtrusion;
			}

			if (GumballInnerRadio != null)
			{
				GumballInnerRadio.Distance = _textPendant.AnchoTotal() / 2;
			}

			if (parametros.BailParameters != null && _textPendant != null)
			{
				if (ListaGumbals == null)
				{
					CreoGumbalsSegunReal(true);
				}

				// ListaGumbals must hold at least BailParameters.Count entries here.
				for (var i = 0; i < parametros.BailParameters.Count; i++)
				{
					var plane = _textPendant.ObtengoPlanoBail(i);
					ListaGumbals[i].CurrentPlane = new Plane(plane);
				}
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Builds the width, height and curvature gumballs the first time it is called with remala
		/// true, and sets each one's Enabled to remala. It returns early until a pendant has been
		/// loaded.
		/// </summary>
		private void CreoGumbalsSegunNumero(bool remala)
		{
			if (_textPendant == null)
			{
				return;
			}

			CreoGumbalsSegunReal(remala);

			if (GumballInnerRadio == null && remala)
			{
				// Width handle along the pendant's X axis, starting at half the width shown in the
				// control.
				GumballInnerRadio = new Gumball1D(_textPendant.testComponent.Plane.Origin,
					_textPendant.testComponent.Plane.XAxis,
					Gumball1D.Gumball1DMode.Halfway)
				{
					Distance = textPendantControl.TextWidthMM / 2,
					ColorMode =
						Gumball1D.GumballColorMode.Rhino,
				};
				GumballInnerRadio.OnDragging += gumball1dInnerRadio_OnDragEnd;
				GumballInnerRadio.OnChange += gumball_OnChange;
			}

			if (GumballInnerRadio != null)
			{
				GumballInnerRadio.Enabled = remala;
			}

			if (GumballInnerHeight == null && remala)
			{
				// Height handle along the pendant's Z axis, starting at the extrusion.
				GumballInnerHeight = new Gumball1D(_textPendant.testComponent.Plane.Origin,
					_textPendant.testComponent.Plane.ZAxis,
					Gumball1D.Gumball1DMode.Halfway)
				{
					Distance = textPendantControl.TextExtrusionMM,
					ColorMode =
						Gumball1D.GumballColorMode.Green
				};
				GumballInnerHeight.OnDragging += gumball1dDistance_OnChange;
				GumballInnerHeight.OnChange += gumball_OnChange;
			}

			if (GumballInnerHeight != null)
			{
				GumballInnerHeight.Enabled = remala;
			}

			if (PuntoCalculo == null && remala)
			{
				// The track is a line from -360 to +360 along plane Y through the origin. It is
				// built once, at the plane the pendant had at that moment.
				var p1 = new Point3d(_textPendant.testComponent.Plane.Origin);
				p1.Transform(Transform.Translation(_textPendant.testComponent.Plane.YAxis * 360));
				var p2 = new Point3d(_textPendant.testComponent.Plane.Origin);
				p2.Transform(Transform.Translation(-_textPendant.testComponent.Plane.YAxis * 360));
				PuntoCalculo = new GumballOnCurve(new LineCurve(p1, p2));
				PuntoCalculo.OnDragging += gumball1dRadioCurv_OnDragEnd;
				PuntoCalculo.OnChange += gumball1dRadioCurv_OnChange;
			}

			if (PuntoCalculo != null)
			{
				PuntoCalculo.Enabled = remala;
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Keeps one gumball per bail. A list whose count differs from numericUpDownBails is
		/// disposed and emptied. New gumballs are built only when remala is true; otherwise the
		/// existing ones are just enabled or disabled. For example, 2 gumballs with the spinner at
		/// 1 and remala false leaves an empty list.
		/// </summary>
		private void CreoGumbalsSegunReal(bool remala)
		{
			if (_textPendant == null)
			{
				return;
			}

			if (ListaGumbals != null && ListaGumbals.Count > 0)
			{
				if (ListaGumbals.Count != (Int32)numericUpDownBails.Value)
				{
					foreach (var gumballOnPlane in ListaGumbals)
					{
						gumballOnPlane.Dispose();
					}

					ListaGumbals = new List<GumballOnPlane>();
				}
			}

			if (ListaGumbals == null)
			{
				ListaGumbals = new List<GumballOnPlane>();
			}

			if (ListaGumbals.Count == 0 && remala)
			{
				for (var i = 0; i < (Int32)numericUpDownBails.Value; i++)
				{
					var value = _textPendant.testComponent.BailParameters[i].Plane;
					// A bail with an unset plane gets a default position.
					if (value == Plane.Unset)
					{
						value = cuandoSolo1EstresMenos();
					}

					var gumballOnPlane1 = new GumballOnPlane(value);
					gumballOnPlane1.OnDragging += BailsControl_OnDragEnd;
					gumballOnPlane1.OnChange += BailsControl_OnChange;
					gumballOnPlane1.Enabled = true;
					ListaGumbals.Add(gumballOnPlane1);
				}
			}
			else
			{
				foreach (var gumballOnPlane in ListaGumbals)
				{
					gumballOnPlane.Enabled = remala;
				}
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Builds a bail plane that copies the pendant plane, moved to local point (±1, 1,
		/// extrusion/2) mapped into that plane. With an extrusion of 3, successive calls give (1,
		/// 1, 1.5) and then (-1, 1, 1.5).
		/// </summary>
		private Plane cuandoSolo1EstresMenos()
		{
			var plane = new Plane(_textPendant.testComponent.Plane);

			var sssstttt = new Point3d((side ? -1 : 1), 1, textPendantControl.TextExtrusionMM / 2);
			side = !side;
			sssstttt.Transform(Transform.PlaneToPlane(Plane.WorldXY, _textPendant.testComponent.Plane));

			plane.Origin = sssstttt;
			return plane;
		}

		/// <summary>
		/// Callers pair a false call with a true call; two true calls in a row would subscribe each
		/// handler twice, because += adds another delegate.
		/// </summary>
		private void ActivaDesactivaEventos(bool activa)
		{
			if (activa)
			{
				textPendantControl.OnSomethingChanged += ActualizaParametrosSegunControles;
				textPendantControl.OnDistanceBetweenLettersChanged += numericDistBetweenLetters_ValueChanged;
				numericUpDownRingFlat.ValueChanged += ActualizaParametrosSegunControles;
				numericUpDownBails.ValueChanged += nudNumberOfSprues_ValueChanged;
				numericBailInternRadius.ValueChanged += treeViewRing_ValueChanged;
				numericBailThickness.ValueChanged += treeViewRing_ValueChanged;
				swtichButtonLargeOrSmallPendant.ValueChanged += treeViewRing_ValueChanged;
				return;
			}

			textPendantControl.OnSomethingChanged -= ActualizaParametrosSegunControles;
			textPendantControl.OnDistanceBetweenLettersChanged -= numericDistBetweenLetters_ValueChanged;
			numericUpDownRingFlat.ValueChanged -= ActualizaParametrosSegunControles;
			numericUpDownBails.ValueChanged -= nudNumberOfSprues_ValueChanged;
			numericBailInternRadius.ValueChanged -= treeViewRing_ValueChanged;
			numericBailThickness.ValueChanged -= treeViewRing_ValueChanged;
			swtichButtonLargeOrSmallPendant.ValueChanged -= treeViewRing_ValueChanged;
		}

		/// <summary>
		/// Writes the preset into the controls, replaces the parameters with a new object built
		/// from the preset's, rebuilds the geometry, then enables the gumballs and syncs them.
		/// </summary>
		private void CreoFlavourPresets(TextPendantPreset parFlavour)
		{
			ActualizoInterfazSegunObjetoEncima(parFlavour.Parameters);
			_textPendant.testComponent = new TextPendantParameters(parFlavour.Parameters);
			bool iii = _textPendant.ActualizaGeometria();
			CreoGumbalsSegunNumero(true);
			AddPreviewObject(_textPendant.testComponent);
		}

		/// <summary>
		/// Draws the pendant breps, and the bails when present, as shaded meshes in _material.
		/// </summary>
		private void DisplayPipelineRespectoObjects_PostDrawObjects(
			object sender,
			DrawEventArgs e)
		{
			if (_textPendant == null)
			{
				return;
			}

			Aspects.ComputeCalculatingMeshes(_textPendant.Listabreps, e, _material);
			if (_textPendant.Aclaraciones != null)
			{
				Aspects.ComputeCalculatingMeshes(_textPendant.Aclaraciones, e, _material);
			}
		}

		/// <summary>
		/// Adds the preview geometry to the scene bounds, so clipping and zoom extents take it into
		/// account.
		/// </summary>
		private void DisplayPipeline_CalculateBoundingBox(
			object sender,
			CalculateBoundingBoxEventArgs e)
		{
			if (_textPendant == null)
			{
				return;
			}

			Aspects.ComputeCalculatingBoundingBox(_textPendant.Listabreps, e);
			Aspects.ComputeCalculatingBoundingBox(_textPendant.Aclaraciones, e);
		}

		#endregion

		#region Overriden Methods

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

		#endregion
	}
}
