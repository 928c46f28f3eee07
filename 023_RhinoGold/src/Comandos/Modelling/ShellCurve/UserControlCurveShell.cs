/*
 * Runs a panel that turns closed planar curves into shell previews and then commits them to the
 * Rhino document. The working shells live in _mShellCurves and come either from the geometry
 * selector or from the existing shell object ids passed to the constructor. Numeric boxes, the
 * corner combo, the flip switch and three one-dimensional gumballs all edit one shared parameter
 * set. Gumball drags write into the numeric boxes, whose ValueChanged runs ParametersChanged; that
 * pushes the parameters to every shell and moves the gumballs. Two guard flags stop these paths
 * from feeding back into each other. ControlLoad hooks the display conduit, and KillControl
 * unhooks it before adding or replacing objects inside one undo record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Icons;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using RGLocalization;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Modelling.ShellCurve
{
	using Transform = Rhino.Geometry.Transform;
	public class UserControlCurveShell : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Used with Control.Invoke so gumball drag handlers update the numeric boxes through the
		/// control's own thread.
		/// </summary>
		protected delegate void GumballModification();

		/// <summary>
		/// Set only by the ids constructor; when true, ControlLoad reads existing shell objects and
		/// accepting replaces them, otherwise accepting adds new objects.
		/// </summary>
		private readonly bool _mbNewObject;

		/// <summary>
		/// Index i here is paired with _mShellCurves[i] when objects are replaced, so both lists
		/// must keep the same order and length.
		/// </summary>
		private readonly List<Guid> _mLoteIdS;

		/// <summary>
		/// The first entry drives the control values and gumball placement; parameter edits are
		/// copied to every entry.
		/// </summary>
		private List<ShellCurveObject> _mShellCurves;

		private Gumball1D _mGumHeight;

		/// <summary>
		/// Ids hidden while the panel is open; they are shown again on close or on a new selection.
		/// </summary>
		private List<Guid> _mListShellCurveIds;

		private Gumball1D _mGumWall;

		private Gumball1D _mGumRoof;

		/// <summary>
		/// Raised while DoGumballModificationPlane repositions gumballs so ParametersChanged
		/// ignores the resulting events.
		/// </summary>
		private bool _mbGumBallModifying;

		/// <summary>
		/// Raised while PopulateControl writes control values so the change handlers do not rebuild
		/// parameters from half-written controls.
		/// </summary>
		private bool _mbisChangingThickness;

		private NumericUpDown _udHeight;

		private PictureBox picbHeight;

		private NumericUpDown _udWallThickness;

		private PictureBox picbWall;

		private NumericUpDown _udRoof;

		private PictureBox picbRoof;

		private ButtonX PBAccept;

		private ButtonX PBCancel;

		private ButtonX PBHelp;

		private ComboItem ciListCornerStyle1;

		private ComboItem ciListCornerStyle2;

		private ComboItem ciListCornerStyle4;

		private ComboItem ciListCornerStyle3;

		private ComboItem ciListCornerStyle5;

		private SelectGeometry _geomSelect;

		private SwitchButton btnSelectFlip;

		private LabelX lblSelectFlip;

		private GroupPanel groupPanelParameters;

		private ComboBox cmbCornerStyle;

		private ComboItem ciListCornerStyleNone;

		private ComboItem ciListCornerStyleRound;

		private ComboItem ciListCornerStyleChamfer;

		private ComboItem ciListCornerStyleSharp;

		private ComboItem ciListCornerStyleSmooth;

		private TableLayoutPanel labelPanel;

		private Panel pnBotton;

		private TableLayoutPanel dorPrincipal;

		private TableLayoutPanel activationPanel;

		private TableLayoutPanel thicknessPanel;

		private Panel pnFundo;

		private IContainer components = null;

		/// <summary>
		/// Default path: no ids are passed, so _mLoteIdS stays null and only the add-new commit
		/// path is reachable.
		/// </summary>
		public UserControlCurveShell()
			: base(Common.comShellCurve)
		{
			InitializeComponent();

			groupPanelParameters.Text = Localize.sParameters;

			SetControlsTexts();
			ThemeColors.SetForegroundColor(groupPanelParameters);

			_mShellCurves = new List<ShellCurveObject>();
		}

		/// <summary>
		/// Batch path: the ids are copied, and ControlLoad later disables the selector and loads
		/// these objects instead.
		/// </summary>
		public UserControlCurveShell(IEnumerable<Guid> ids)
			: base(Common.comShellCurve)
		{
			InitializeComponent();
			SetControlsTexts();

			_mbNewObject = true;

			_mShellCurves = new List<ShellCurveObject>();

			_mLoteIdS = new List<Guid>(ids);
		}

		/// <summary>
		/// Gumballs and the conduit are removed before committing so nothing keeps drawing, and
		/// hidden ids are shown again even on cancel (addToDoc false).
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			DesATvaGumBalls();
			GetPreview(false);
			if (_mListShellCurveIds != null && _mListShellCurveIds.Count > 0)
				foreach (Guid id in _mListShellCurveIds)
					Rhino.RhinoDoc.ActiveDoc.Objects.Show(id, true);
			if (addToDoc)
			{
				if (_mbNewObject)
					FazerAccaoDeAdicancaoNaEdicao();
				else
					FazerAccaoDeAdicancaoNovaDoObjecto();
			}
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Each shell with a Brep becomes a new document object; shells whose Brep is null are
		/// skipped, and all additions form one undo step.
		/// </summary>
		private void FazerAccaoDeAdicancaoNovaDoObjecto()
		{
			uint undoIndex = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comShellCurve);

			foreach (ShellCurveObject curveToAdd in _mShellCurves)
			{
				if (curveToAdd.Brep == null)
				{
					continue;
				}

				Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(curveToAdd, curveToAdd.Brep);
			}

			Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoIndex);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void PBHelp_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp(Common.comShellCurveHelp);
		}

		private void PBAccept_Click(object sender, EventArgs e)
		{
			KillControl();
		}

		/// <summary>
		/// Owner-draws combo items with centred text, switching to the highlight text brush for the
		/// selected item; a negative index draws only the background.
		/// </summary>
		private void cmbMaterials_DrawItem(object sender, DrawItemEventArgs e)
		{
			ComboBox cmbCombo = sender as ComboBox;
			if (cmbCombo != null)
			{
				e.DrawBackground();
				if (e.Index >= 0)
				{
					StringFormat strf = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
					Brush brush = new SolidBrush(cmbCombo.ForeColor);
					if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
					{
						brush = SystemBrushes.HighlightText;
					}
					e.Graphics.DrawString(cmbCombo.Items[e.Index].ToString(), cmbCombo.Font, brush, e.Bounds, strf);
				}
			}
		}

		/// <summary>
		/// Handlers are detached before references are dropped, so the next ATvaGumBalls call
		/// builds fresh gumballs.
		/// </summary>
		private void DesATvaGumBalls()
		{
			if (_mGumHeight != null)
			{
				_mGumHeight.OnDragging -= GumHeightDragging;
				_mGumHeight.Enabled = false;
				_mGumHeight = null;
			}

			if (_mGumWall != null)
			{
				_mGumWall.OnDragging -= GumWallDragging;
				_mGumWall.Enabled = false;
				_mGumWall = null;
			}

			if (_mGumRoof != null)
			{
				_mGumRoof.OnDragging -= GumRoofDragging;
				_mGumRoof.Enabled = false;
				_mGumRoof = null;
			}
		}

		/// <summary>
		/// _mShellCurves only receives ids that resolved to shell objects, so any other id in the
		/// batch makes the counts differ; then an error is shown and nothing is replaced.
		/// </summary>
		private void FazerAccaoDeAdicancaoNaEdicao()
		{
			if (_mLoteIdS.Count != _mShellCurves.Count)
			{
				MessageBox.Show(Localize.sError_editing_shell_curves_);
				return;
			}

			uint undoIndex = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comShellCurve);
			int i = 0;
			while (i < _mLoteIdS.Count)
			{
				ObjRef curveEdit = new ObjRef(_mLoteIdS[i]);
				ShellCurveObject curToEditInfo = _mShellCurves[i];

				// A shell without a Brep leaves its existing document object untouched.
				if (curToEditInfo.Brep != null)
				{
					ShellCurveObject editedCurve = new ShellCurveObject(curToEditInfo.CurveId, curToEditInfo.OriginalCurve.ToNurbsCurve(), curToEditInfo.Parameters, curToEditInfo.Brep);
					Rhino.RhinoDoc.ActiveDoc.Objects.Replace(curveEdit, editedCurve);
				}
				i++;
			}
			Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoIndex);
		}

		/// <summary>
		/// Places the three gumballs from the first shell's plane. Example: origin (0,0,0), plane
		/// normal (0,0,-1) with Flip false gives a flipped normal (0,0,1); with Height 5 the roof
		/// gumball sits at (0,0,5) pointing down. Existing gumballs are reused and only re-enabled,
		/// not moved.
		/// </summary>
		private void ATvaGumBalls()
		{

			if (_mShellCurves == null || _mShellCurves.Count < 1)
				return;

			ShellCurveObject curveToPreview = _mShellCurves[0];

			Plane pl = new Plane(curveToPreview.Plane);

			// The height direction is the curve plane's normal when Flip is true and its reverse
			// otherwise.
			if (curveToPreview.Parameters.Flip != true)
				pl.Flip();
			//VALOR HEIGHT

			if (_mGumHeight == null)
			{
				_mGumHeight = new Gumball1D(pl, Gumball1D.Gumball1DMode.Normal)
				{
					Distance = curveToPreview.Parameters.Height,
					Color = Color.DarkBlue,
					ColorOver = Color.Blue
				};

				_mGumHeight.OnDragging += GumHeightDragging;
			}

			_mGumHeight.Enabled = true;


			//VALOR WALL
			Vector3d vYdaNovaLocRoof = new Vector3d(curveToPreview.Plane.YAxis);
			// The wall gumball's plane takes the curve plane's Y axis as its normal, so its drag
			// runs sideways from the origin.
			Plane localInformationWall = new Plane(curveToPreview.Plane.Origin, vYdaNovaLocRoof);

			if (_mGumWall == null)
			{
				_mGumWall = new Gumball1D(localInformationWall, Gumball1D.Gumball1DMode.Normal)
				{
					Distance = curveToPreview.Parameters.ThicknessWall,
					Color = Color.DarkGreen,
					ColorOver = Color.Green
				};

				_mGumWall.OnDragging += GumWallDragging;
			}

			_mGumWall.Enabled = true;

			//VALOR ROOF



			Point3d newOriForRoof = curveToPreview.Plane.Origin;
			newOriForRoof.Transform(Transform.Translation((pl.Normal) * curveToPreview.Parameters.Height)); //Popor o plano no Z 

			Plane localInformationRoof = new Plane(newOriForRoof, -(pl.Normal));

			if (_mGumRoof == null)
			{
				_mGumRoof = new Gumball1D(localInformationRoof, Gumball1D.Gumball1DMode.Normal)
				{
					Distance = curveToPreview.Parameters.ThicknessRoof
				};

				_mGumRoof.OnDragging += GumRoofDragging;
			}

			_mGumRoof.Enabled = true;

		}

		/// <summary>
		/// The roof limit is updated before the range check, so even an ignored drag still caps the
		/// roof. Distances at or above the box's Maximum are dropped because setting Value out of
		/// range throws. Setting Value then raises ValueChanged, which runs ParametersChanged.
		/// </summary>
		private void GumHeightDragging(object sender, EventArgs e)
		{
			decimal nextValue = (decimal)_mGumHeight.Distance;
			_mGumRoof.Maximumdistance = _mGumHeight.Distance; //Define a distancia maxima do  alcance do Gumball1D do roof para que ele não consiga passar da altura, dando um efeito visual e positivo enquanto o usuario esta projetando o formato

			if (nextValue >= _udHeight.Maximum)
				return;

			GumballModification myGumballModification = DoGumballModificationUdHeight;
			_udHeight.Invoke(myGumballModification);
		}

		private void DoGumballModificationUdHeight()
		{
			_udHeight.Value = (decimal)_mGumHeight.Distance;
		}

		/// <summary>
		/// Pressing Enter in a numeric box reapplies the current control values without waiting for
		/// a value change.
		/// </summary>
		private void cmbFilletSize_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				ParametersChanged(sender, null);
		}

		/// <summary>
		/// Mirrors the height drag: the height gumball's minimum follows the roof distance, then
		/// the roof box is updated through Invoke.
		/// </summary>
		private void GumRoofDragging(object sender, EventArgs e)
		{
			decimal nextValue = (decimal)_mGumRoof.Distance;
			_mGumHeight.Minimumdistance = _mGumRoof.Distance; //Define a distancia minima do  alcance do Gumball1D do height para que ele não consiga descer alem do roof ,dando um efeito visual e positivo enquanto o usuario esta projetando o formato

			if (nextValue >= _udRoof.Maximum)
				return;

			GumballModification myGumballModification = DoGumballModificationUdRoof;
			_udRoof.Invoke(myGumballModification);
		}

		private void DoGumballModificationUdRoof()
		{
			_udRoof.Value = (decimal)_mGumRoof.Distance;
		}

		/// <summary>
		/// Each new selection first restores curves hidden by the previous one and drops the
		/// gumballs. Only the first curve is tested for being closed and planar; a failure resets
		/// the selector. An empty selection also resets it, because the list was just emptied.
		/// </summary>
		private void OnGeometrySelected(object sender, EventArgs e)
		{
			if (_mListShellCurveIds != null && _mListShellCurveIds.Any())
			{
				foreach (Guid id in _mListShellCurveIds)
				{
					Rhino.RhinoDoc.ActiveDoc.Objects.Show(id, true);
				}
			}
			DesATvaGumBalls();
			bool createNewGeometry = false;
			_mShellCurves = new List<ShellCurveObject>();
			if (_geomSelect.CurvesID != null && _geomSelect.CurvesID.Count > 0)
			{
				if (!_geomSelect.Curves[0].IsClosed || !_geomSelect.Curves[0].IsPlanar())
					createNewGeometry = true; //todas as curvas precisa ser válidas
				else
				{
					// Every selected curve receives this same parameter instance until
					// ParametersChanged gives each one its own duplicate.
					ShellCurveParameters par = new ShellCurveParameters(5d, 1d, 1d);

					for (int i = 0; i < _geomSelect.Curves.Count; i++)
					{
						Guid curveId = _geomSelect.CurvesID[i];
						Curve crv = (Curve)Rhino.RhinoDoc.ActiveDoc.Objects.Find(curveId).Geometry;
						if (crv != null)
						{
							_mShellCurves.Add(new ShellCurveObject(curveId, crv.ToNurbsCurve(), par));
							Rhino.RhinoDoc.ActiveDoc.Objects.Hide(curveId, true);
							if (_mListShellCurveIds == null)
								_mListShellCurveIds = new List<Guid>();
							_mListShellCurveIds.Add(curveId);
						}
					}
				}
			}
			else if (_mShellCurves.Count == 0)
				createNewGeometry = true;

			if (createNewGeometry)
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
				_geomSelect.ResetControl();
			}
			else
			{
				PopulateControl();
				ATvaGumBalls();
			}

			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void SetControlsTexts()
		{
			//***Styles
			ciListCornerStyleNone.Text = Localize.sNone;
			ciListCornerStyleRound.Text = Localize.sRounded;
			ciListCornerStyleChamfer.Text = Localize.sChamfer;
			ciListCornerStyleSharp.Text = Localize.sSharp;
			ciListCornerStyleSmooth.Text = Localize.sSmooth;

			lblSelectFlip.Text = Localize.sFlip;

			SetTopic(Localize.sCurveShell);

			ToolTip ttLocalString = new ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};

			ttLocalString.SetToolTip(PBAccept, Localize.sOK);
			ttLocalString.SetToolTip(PBHelp, Localize.sHelp);
			ttLocalString.SetToolTip(PBCancel, Localize.sCancel);
		}

		/// <summary>
		/// Combo indices 0 to 4 follow the item order None, Round, Chamfer, Sharp, Smooth; a style
		/// outside these cases leaves the current index. The copy keeps the first shell's
		/// parameters unaffected while the controls are written.
		/// </summary>
		private void PopulateControl()
		{
			ShellCurveObject firstCurve = _mShellCurves[0];

			_mbisChangingThickness = true;

			ShellCurveParameters parToShow = firstCurve.Parameters.Duplicate();

			switch (parToShow.CornerStyle)
			{
				case Rhino.Geometry.CurveOffsetCornerStyle.None:
					cmbCornerStyle.SelectedIndex = 0;
					break;
				case Rhino.Geometry.CurveOffsetCornerStyle.Round:
					cmbCornerStyle.SelectedIndex = 1;
					break;
				case Rhino.Geometry.CurveOffsetCornerStyle.Chamfer:
					cmbCornerStyle.SelectedIndex = 2;
					break;
				case Rhino.Geometry.CurveOffsetCornerStyle.Sharp:
					cmbCornerStyle.SelectedIndex = 3;
					break;
				case Rhino.Geometry.CurveOffsetCornerStyle.Smooth:
					cmbCornerStyle.SelectedIndex = 4;
					break;
			}
			_udHeight.Value = (decimal)parToShow.Height;
			_udWallThickness.Value = (decimal)parToShow.ThicknessWall;
			_udRoof.Value = (decimal)parToShow.ThicknessRoof;
			btnSelectFlip.Value = parToShow.Flip;


			_mbisChangingThickness = false;

		}

		/// <summary>
		/// DisplayPipeline events are static, so every subscription must be matched by the removal
		/// in KillControl or the handlers keep drawing after the panel closes.
		/// </summary>
		private void GetPreview(bool getPreview)
		{
			if (getPreview)
			{
				DisplayPipeline.PreDrawObjects += PreviewBrep;
				DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
			}
			else
			{
				DisplayPipeline.PreDrawObjects -= PreviewBrep;
				DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
			}
		}

		/// <summary>
		/// Builds one parameter set from the controls and gives each shell its own duplicate.
		/// </summary>
		private void ParametersChanged(object sender, EventArgs e)
		{
			if (_mbGumBallModifying || _mbisChangingThickness) return;

			// The existing comment here refers to gumball-driven range updates; this also keeps
			// both limits in step when values are typed.
			if (_mGumRoof != null && _mGumHeight != null) //Como o range Altura vs Espessura do roof estão relacionados, ao mudar a altura tem que mudar o range do roof, agora esta sendo passado juntamente como parametro tambem, mas como eu atualizo o range com o gumball que não chama esse evento de alteração de parametros, tive que forçar a barra aqui também
			{
				_mGumRoof.Maximumdistance = _mGumHeight.Distance;
				_mGumHeight.Minimumdistance = _mGumRoof.Distance;
			}
			//Verifica se o Roof não ficaria maior que a Height, a preferencia é travar o Roof na Height
			if (_udHeight.Value < _udRoof.Value)
				return;

			ShellCurveParameters par = new ShellCurveParameters
			{
				Height = (double)_udHeight.Value,
				CornerStyle = CurveOffsetCornerStyle.Round,
				Flip = btnSelectFlip.Value,
				ThicknessRoof = (double)_udRoof.Value,
				ThicknessWall = (double)_udWallThickness.Value,
			};

			// An index outside 0 to 4, such as -1 for no selection, keeps the Round default set
			// above.
			switch (cmbCornerStyle.SelectedIndex)
			{
				case 0:
					par.CornerStyle = CurveOffsetCornerStyle.None;
					break;
				case 1:
					par.CornerStyle = CurveOffsetCornerStyle.Round;
					break;
				case 2:
					par.CornerStyle = CurveOffsetCornerStyle.Chamfer;
					break;
				case 3:
					par.CornerStyle = CurveOffsetCornerStyle.Sharp;
					break;
				case 4:
					par.CornerStyle = CurveOffsetCornerStyle.Smooth;
					break;
			}

			foreach (ShellCurveObject curve in _mShellCurves)
			{
				curve.Parameters = par.Duplicate();
			}

			// The gumballs are moved last, so they reflect the parameters just stored on the
			// shells.
			DoGumballModificationPlane(par);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// The conduit is hooked before any shells exist, so PreviewBrep and OnCalculateBoundingBox
		/// must handle an empty list.
		/// </summary>
		private void ControlLoad(object sender, EventArgs e)
		{
			GetPreview(true);
			if (!_mbNewObject)
			{
				// On the selection path, preselected geometry is loaded through the selector,
				// which reports through OnGeometrySelected.
				_geomSelect.LoadRhinoPreSelectedGeometry(null, false);
			}
			else
			{
				_geomSelect.Enabled = false;
				// Every loaded shell takes the parameters of the first shell object found; ids
				// that are not shell objects are skipped.
				ShellCurveParameters parToUse = null;
				foreach (Guid id in _mLoteIdS)
				{
					RhinoObject curveObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(id);
					if (curveObj is ShellCurveObject)
					{
						ShellCurveObject editCurveObj = curveObj as ShellCurveObject;

						if (parToUse == null)
							parToUse = editCurveObj.Parameters.Duplicate();

						ShellCurveObject newCurveObj = new ShellCurveObject(editCurveObj.CurveId, editCurveObj.OriginalCurve.DuplicateCurve().ToNurbsCurve(), parToUse.Duplicate());
						_mShellCurves.Add(newCurveObj);
						// The existing shell object, not its source curve, is hidden, and its id
						// is recorded so KillControl can show it again.
						Rhino.RhinoDoc.ActiveDoc.Objects.Hide(editCurveObj.Id, true);
						if (_mListShellCurveIds == null)
							_mListShellCurveIds = new List<Guid>();
						_mListShellCurveIds.Add(editCurveObj.Id);
					}
				}

				if (_mShellCurves.Count > 0)
				{
					PopulateControl();
					ATvaGumBalls();
				}
			}

			// Unless existing shells were loaded, the corner style starts as Round. The handler is
			// called directly because setting an unchanged index raises no SelectedIndexChanged.
			if (!_mbNewObject || _mShellCurves.Count == 0)
			{
				cmbCornerStyle.SelectedIndex = 1;
				cmbCornerStyle_SelectedIndexChanged(null, null);
			}
		}

		/// <summary>
		/// Same pattern as the height drag, but the wall distance limits no other gumball.
		/// </summary>
		private void GumWallDragging(object sender, EventArgs e)
		{
			decimal nextValue = (decimal)_mGumWall.Distance;

			if (nextValue >= _udWallThickness.Maximum)
				return;

			GumballModification myGumballModification = DoGumballModificationWallThickness;
			_udWallThickness.Invoke(myGumballModification);
		}

		private void DoGumballModificationWallThickness()
		{
			_udWallThickness.Value = (decimal)_mGumWall.Distance;
		}

		/// <summary>
		/// Recomputes the gumball planes the same way as ATvaGumBalls, using the first shell. Its
		/// parameters were just set to a duplicate of the argument, so both heights agree. Each
		/// gumball is disabled while its plane and distance change, then re-enabled.
		/// </summary>
		private void DoGumballModificationPlane(ShellCurveParameters parameters)
		{
			if (_mShellCurves == null || _mShellCurves.Count < 1)
				return;

			ShellCurveObject firstCurve = _mShellCurves[0];

			_mbGumBallModifying = true;

			if (_mGumHeight == null)
				return;

			_mGumHeight.Enabled = false;

			Plane planePositive = new Plane(firstCurve.Plane);
			if (firstCurve.Parameters.Flip != true)
				planePositive.Flip();
			_mGumHeight.SetPlane(planePositive);

			_mGumHeight.Distance = parameters.Height;


			_mGumHeight.Enabled = true;

			if (_mGumWall == null)
				return;

			_mGumWall.Enabled = false;
			_mGumWall.Distance = parameters.ThicknessWall;
			_mGumWall.Enabled = true;



			if (_mGumRoof == null)
				return;

			_mGumRoof.Enabled = false;

			Point3d newOriForRoof = firstCurve.Plane.Origin;
			newOriForRoof.Transform(Transform.Translation((planePositive.Normal) * firstCurve.Parameters.Height));

			Plane planeRoof = new Plane(newOriForRoof, -(planePositive.Normal));

			_mGumRoof.SetPlane(planeRoof);

			_mGumRoof.Distance = parameters.ThicknessRoof;
			_mGumRoof.Enabled = true;



			_mbGumBallModifying = false;
		}

		/// <summary>
		/// Unlike ParametersChanged, this skips the height and roof check, leaves the gumballs in
		/// place and assigns the same parameter instance to every shell.
		/// </summary>
		private void cmbCornerStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_mbisChangingThickness)
				return;

			CurveOffsetCornerStyle cornerStyle = CurveOffsetCornerStyle.None;

			switch (cmbCornerStyle.SelectedIndex)
			{
				case 0:
					cornerStyle = CurveOffsetCornerStyle.None;
					break;
				case 1:
					cornerStyle = CurveOffsetCornerStyle.Round;
					break;
				case 2:
					cornerStyle = CurveOffsetCornerStyle.Chamfer;
					break;
				case 3:
					cornerStyle = CurveOffsetCornerStyle.Sharp;
					break;
				case 4:
					cornerStyle = CurveOffsetCornerStyle.Smooth;
					break;
			}

			ShellCurveParameters par = new ShellCurveParameters
			{
				Height = (double)_udHeight.Value,
				CornerStyle = cornerStyle,
				Flip = btnSelectFlip.Value,
				ThicknessRoof = (double)_udRoof.Value,
				ThicknessWall = (double)_udWallThickness.Value,
			};

			foreach (ShellCurveObject curve in _mShellCurves)
			{
				curve.Parameters = par;
			}

			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Adds each valid Brep box to the view's bounds so the preview is not clipped.
		/// </summary>
		private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			foreach (ShellCurveObject flatRing in _mShellCurves)
			{
				if (flatRing.Brep == null)
					continue;

				BoundingBox box = flatRing.Brep.GetBoundingBox(false);
				if (box.IsValid)
					e.IncludeBoundingBox(box);
			}
		}

		/// <summary>
		/// Each shell draws itself through its own conduit method, with a new default material on
		/// every frame.
		/// </summary>
		private void PreviewBrep(object sender, DrawEventArgs e)
		{
			foreach (ShellCurveObject flatRing in _mShellCurves)
			{
				flatRing.OnConduitDraw(e, new DisplayMaterial(), true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three numeric boxes and the flip switch all route ValueChanged to ParametersChanged,
		/// the combo routes to its own handler, and Load runs ControlLoad; the texts set here are
		/// replaced by SetControlsTexts.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblSelectFlip = new DevComponents.DotNetBar.LabelX();
            this.btnSelectFlip = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._udRoof = new System.Windows.Forms.NumericUpDown();
            this.picbRoof = new System.Windows.Forms.PictureBox();
            this._udWallThickness = new System.Windows.Forms.NumericUpDown();
            this.picbWall = new System.Windows.Forms.PictureBox();
            this._udHeight = new System.Windows.Forms.NumericUpDown();
            this.picbHeight = new System.Windows.Forms.PictureBox();
            this.PBAccept = new DevComponents.DotNetBar.ButtonX();
            this.PBCancel = new DevComponents.DotNetBar.ButtonX();
            this.PBHelp = new DevComponents.DotNetBar.ButtonX();
            this.ciListCornerStyle1 = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyle2 = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyle3 = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyle4 = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyle5 = new DevComponents.Editors.ComboItem();
            this._geomSelect = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dorPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.cmbCornerStyle = new System.Windows.Forms.ComboBox();
            this.ciListCornerStyleNone = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyleRound = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyleChamfer = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyleSharp = new DevComponents.Editors.ComboItem();
            this.ciListCornerStyleSmooth = new DevComponents.Editors.ComboItem();
            this.activationPanel = new System.Windows.Forms.TableLayoutPanel();
            this.thicknessPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnBotton = new System.Windows.Forms.Panel();
            this.pnFundo = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._udRoof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbRoof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._udWallThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbWall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._udHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbHeight)).BeginInit();
            this.groupPanelParameters.SuspendLayout();
            this.dorPrincipal.SuspendLayout();
            this.activationPanel.SuspendLayout();
            this.thicknessPanel.SuspendLayout();
            this.labelPanel.SuspendLayout();
            this.pnBotton.SuspendLayout();
            this.pnFundo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSelectFlip
            // 
            this.lblSelectFlip.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSelectFlip.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSelectFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSelectFlip.Location = new System.Drawing.Point(23, 41);
            this.lblSelectFlip.Name = "labelX3";
            this.lblSelectFlip.Size = new System.Drawing.Size(547, 17);
            this.lblSelectFlip.TabIndex = 102;
            this.lblSelectFlip.Text = "Flip";
            this.lblSelectFlip.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSelectFlip
            // 
            this.btnSelectFlip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectFlip.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.btnSelectFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnSelectFlip.Location = new System.Drawing.Point(576, 40);
            this.btnSelectFlip.Name = "btnSelectFlip";
            this.btnSelectFlip.Size = new System.Drawing.Size(65, 20);
            this.btnSelectFlip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectFlip.TabIndex = 101;
            this.btnSelectFlip.Value = true;
            this.btnSelectFlip.ValueObject = "Y";
            this.btnSelectFlip.ValueChanged += new System.EventHandler(this.ParametersChanged);
            // 
            // _udRoof
            // 
            this._udRoof.DecimalPlaces = 2;
            this._udRoof.Dock = System.Windows.Forms.DockStyle.Fill;
            this._udRoof.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._udRoof.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this._udRoof.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._udRoof.Location = new System.Drawing.Point(766, 63);
            this._udRoof.Name = "udThicknessRoof";
            this._udRoof.Size = new System.Drawing.Size(377, 20);
            this._udRoof.TabIndex = 90;
            this._udRoof.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._udRoof.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._udRoof.ValueChanged += new System.EventHandler(this.ParametersChanged);
            this._udRoof.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbFilletSize_KeyUp);
            // 
            // picbRoof
            // 
            this.picbRoof.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picbRoof.BackColor = System.Drawing.Color.Transparent;
            this.picbRoof.Image = global::RhinoGold.Properties.Resources.ico_04_40x40;
            this.picbRoof.Location = new System.Drawing.Point(164, 3);
            this.picbRoof.Name = "picbRoof";
            this.picbRoof.Size = new System.Drawing.Size(53, 54);
            this.picbRoof.TabIndex = 84;
            this.picbRoof.TabStop = false;
            // 
            // _udWallThickness
            // 
            this._udWallThickness.DecimalPlaces = 2;
            this._udWallThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this._udWallThickness.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._udWallThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this._udWallThickness.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._udWallThickness.Location = new System.Drawing.Point(384, 63);
            this._udWallThickness.Name = "udThicknessWall";
            this._udWallThickness.Size = new System.Drawing.Size(376, 20);
            this._udWallThickness.TabIndex = 89;
            this._udWallThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._udWallThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._udWallThickness.ValueChanged += new System.EventHandler(this.ParametersChanged);
            this._udWallThickness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbFilletSize_KeyUp);
            // 
            // picbWall
            // 
            this.picbWall.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picbWall.BackColor = System.Drawing.Color.Transparent;
            this.picbWall.Image = global::RhinoGold.Properties.Resources.ico_05_40x40;
            this.picbWall.Location = new System.Drawing.Point(927, 3);
            this.picbWall.Name = "picbWall";
            this.picbWall.Size = new System.Drawing.Size(54, 54);
            this.picbWall.TabIndex = 86;
            this.picbWall.TabStop = false;
            // 
            // _udHeight
            // 
            this._udHeight.DecimalPlaces = 2;
            this._udHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._udHeight.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._udHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this._udHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._udHeight.Location = new System.Drawing.Point(3, 63);
            this._udHeight.Name = "udHeight";
            this._udHeight.Size = new System.Drawing.Size(375, 20);
            this._udHeight.TabIndex = 88;
            this._udHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._udHeight.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this._udHeight.ValueChanged += new System.EventHandler(this.ParametersChanged);
            this._udHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbFilletSize_KeyUp);
            // 
            // picbHeight
            // 
            this.picbHeight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picbHeight.BackColor = System.Drawing.Color.Transparent;
            this.picbHeight.Image = global::RhinoGold.Properties.Resources.ico_03_40x40;
            this.picbHeight.Location = new System.Drawing.Point(545, 3);
            this.picbHeight.Name = "picbHeight";
            this.picbHeight.Size = new System.Drawing.Size(53, 54);
            this.picbHeight.TabIndex = 85;
            this.picbHeight.TabStop = false;
            // 
            // PBAccept
            // 
            this.PBAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PBAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.PBAccept.Image = global::RhinoGold.Properties.Resources.icoOKGray256;
            this.PBAccept.Location = new System.Drawing.Point(3, 3);
            this.PBAccept.Name = "PBAccept";
            this.PBAccept.Size = new System.Drawing.Size(33, 35);
            this.PBAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PBAccept.TabIndex = 95;
            this.PBAccept.Click += new System.EventHandler(this.PBAccept_Click);
            // 
            // PBCancel
            // 
            this.PBCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PBCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.PBCancel.Image = global::RhinoGold.Properties.Resources.icoCancel16;
            this.PBCancel.Location = new System.Drawing.Point(36, 3);
            this.PBCancel.Name = "PBCancel";
            this.PBCancel.Size = new System.Drawing.Size(33, 35);
            this.PBCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PBCancel.TabIndex = 96;
            this.PBCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PBHelp
            // 
            this.PBHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PBHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.PBHelp.Image = global::RhinoGold.Properties.Resources.icoHelpGray16;
            this.PBHelp.Location = new System.Drawing.Point(75, 3);
            this.PBHelp.Name = "PBHelp";
            this.PBHelp.Size = new System.Drawing.Size(33, 35);
            this.PBHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PBHelp.TabIndex = 97;
            this.PBHelp.Click += new System.EventHandler(this.PBHelp_Click);
            // 
            // ciListCornerStyle1
            // 
            this.ciListCornerStyle1.Text = "Rounded";
            // 
            // ciListCornerStyle2
            // 
            this.ciListCornerStyle2.Text = "Chamfer";
            // 
            // ciListCornerStyle3
            // 
            this.ciListCornerStyle3.Text = "Sharp";
            // 
            // ciListCornerStyle4
            // 
            this.ciListCornerStyle4.Text = "Smooth";
            // 
            // ciListCornerStyle5
            // 
            this.ciListCornerStyle5.Text = "Rounded";
            // 
            // _geomSelect
            // 
            this._geomSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._geomSelect.BackColor = System.Drawing.Color.Transparent;
            this._geomSelect.BackgroundImage = global::RhinoGold.Properties.Resources.FrameCuffbg;
            this._geomSelect.BailCurve = null;
            this._geomSelect.BaseCurve = null;
            this._geomSelect.ChannelProfile = null;
            this._geomSelect.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this._geomSelect.CustomDisplayText = null;
            this._geomSelect.CustomToolTipBottomLeftText = null;
            this._geomSelect.CustomToolTipBottomRightText = null;
            this._geomSelect.CustomToolTipMainText = null;
            this._geomSelect.CustomToolTipTopLeftText = null;
            this._geomSelect.CustomToolTipTopRightText = null;
            this._geomSelect.Flash = true;
            this._geomSelect.Flip = false;
            this._geomSelect.GemTemplate = null;
            this._geomSelect.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this._geomSelect.HideElements = false;
            this._geomSelect.HideMainButton = false;
            this._geomSelect.ImagePath = null;
            this._geomSelect.IsSelecting = false;
            this._geomSelect.LoadDefaultElement = true;
            this._geomSelect.Location = new System.Drawing.Point(3, 3);
            this._geomSelect.LockElements = true;
            this._geomSelect.Material = null;
            this._geomSelect.Name = "_geomSelect";
            this._geomSelect.Profile = null;
            this._geomSelect.QuantityInterval = false;
            this._geomSelect.QuantityToSelect = ((uint)(1u));
            this._geomSelect.Required = true;
            this._geomSelect.RhinoMold = false;
            this._geomSelect.SecondRing = null;
            this._geomSelect.ShankCurve = null;
            this._geomSelect.ShowAddButton = false;
            this._geomSelect.ShowFlipButton = false;
            this._geomSelect.ShowTextInViewport = true;
            this._geomSelect.SideCurve = null;
            this._geomSelect.SignetTopCurve = null;
            this._geomSelect.Size = new System.Drawing.Size(1158, 74);
            this._geomSelect.SubObjectSelection = false;
            this._geomSelect.TabIndex = 100;
            this._geomSelect.Texture = null;
            this._geomSelect.WorkAsButton = false;
            this._geomSelect.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelected);
            // 
            // groupPanelParameters
            // 
            this.groupPanelParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelParameters.Controls.Add(this.dorPrincipal);
            this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelParameters.Location = new System.Drawing.Point(3, 83);
            this.groupPanelParameters.Name = "groupPanelParameters";
            this.groupPanelParameters.Size = new System.Drawing.Size(1158, 243);
            // 
            // 
            // 
            this.groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelParameters.Style.BackColorGradientAngle = 90;
            this.groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderBottomWidth = 1;
            this.groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderLeftWidth = 1;
            this.groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderRightWidth = 1;
            this.groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelParameters.Style.BorderTopWidth = 1;
            this.groupPanelParameters.Style.CornerDiameter = 4;
            this.groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelParameters.TabIndex = 101;
            this.groupPanelParameters.Text = "Parameters";
            // 
            // dorPrincipal
            // 
            this.dorPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.dorPrincipal.ColumnCount = 1;
            this.dorPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dorPrincipal.Controls.Add(this.cmbCornerStyle, 0, 1);
            this.dorPrincipal.Controls.Add(this.activationPanel, 0, 0);
            this.dorPrincipal.Controls.Add(this.thicknessPanel, 0, 2);
            this.dorPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dorPrincipal.Location = new System.Drawing.Point(0, 0);
            this.dorPrincipal.Name = "dorPrincipal";
            this.dorPrincipal.RowCount = 3;
            this.dorPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.dorPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.dorPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dorPrincipal.Size = new System.Drawing.Size(1152, 222);
            this.dorPrincipal.TabIndex = 98;
            // 
            // cmbCornerStyle
            // 
            this.cmbCornerStyle.DisplayMember = "Text";
            this.cmbCornerStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCornerStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCornerStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCornerStyle.FormattingEnabled = true;
            this.cmbCornerStyle.ItemHeight = 14;
            this.cmbCornerStyle.Items.AddRange(new object[] {
            this.ciListCornerStyleNone,
            this.ciListCornerStyleRound,
            this.ciListCornerStyleChamfer,
            this.ciListCornerStyleSharp,
            this.ciListCornerStyleSmooth});
            this.cmbCornerStyle.Location = new System.Drawing.Point(6, 93);
            this.cmbCornerStyle.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.cmbCornerStyle.Name = "cmbCornerStyle";
            this.cmbCornerStyle.Size = new System.Drawing.Size(1140, 20);
            this.cmbCornerStyle.TabIndex = 103;
            this.cmbCornerStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbMaterials_DrawItem);
            this.cmbCornerStyle.SelectedIndexChanged += new System.EventHandler(this.cmbCornerStyle_SelectedIndexChanged);
            // 
            // ciListCornerStyleNone
            // 
            this.ciListCornerStyleNone.Text = "Rounded";
            // 
            // ciListCornerStyleRound
            // 
            this.ciListCornerStyleRound.Text = "Rounded";
            // 
            // ciListCornerStyleChamfer
            // 
            this.ciListCornerStyleChamfer.Text = "Chamfer";
            // 
            // ciListCornerStyleSharp
            // 
            this.ciListCornerStyleSharp.Text = "Sharp";
            // 
            // ciListCornerStyleSmooth
            // 
            this.ciListCornerStyleSmooth.Text = "Smooth";
            // 
            // activationPanel
            // 
            this.activationPanel.BackColor = System.Drawing.Color.Transparent;
            this.activationPanel.ColumnCount = 3;
            this.activationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.activationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.activationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.activationPanel.Controls.Add(this._udRoof, 2, 1);
            this.activationPanel.Controls.Add(this.picbHeight, 1, 0);
            this.activationPanel.Controls.Add(this._udWallThickness, 1, 1);
            this.activationPanel.Controls.Add(this._udHeight, 0, 1);
            this.activationPanel.Controls.Add(this.picbRoof, 0, 0);
            this.activationPanel.Controls.Add(this.picbWall, 2, 0);
            this.activationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activationPanel.Location = new System.Drawing.Point(3, 3);
            this.activationPanel.Name = "activationPanel";
            this.activationPanel.RowCount = 2;
            this.activationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.activationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.activationPanel.Size = new System.Drawing.Size(1146, 84);
            this.activationPanel.TabIndex = 99;
            // 
            // thicknessPanel
            // 
            this.thicknessPanel.BackColor = System.Drawing.Color.Transparent;
            this.thicknessPanel.ColumnCount = 2;
            this.thicknessPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.thicknessPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.thicknessPanel.Controls.Add(this.lblSelectFlip, 0, 0);
            this.thicknessPanel.Controls.Add(this.btnSelectFlip, 1, 0);
            this.thicknessPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thicknessPanel.Location = new System.Drawing.Point(3, 119);
            this.thicknessPanel.Name = "thicknessPanel";
            this.thicknessPanel.RowCount = 1;
            this.thicknessPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.thicknessPanel.Size = new System.Drawing.Size(1146, 100);
            this.thicknessPanel.TabIndex = 99;
            // 
            // labelPanel
            // 
            this.labelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPanel.AutoScroll = true;
            this.labelPanel.BackColor = System.Drawing.Color.Transparent;
            this.labelPanel.ColumnCount = 1;
            this.labelPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.labelPanel.Controls.Add(this._geomSelect, 0, 0);
            this.labelPanel.Controls.Add(this.groupPanelParameters, 0, 1);
            this.labelPanel.Location = new System.Drawing.Point(0, 3);
            this.labelPanel.Name = "labelPanel";
            this.labelPanel.RowCount = 2;
            this.labelPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.labelPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.labelPanel.Size = new System.Drawing.Size(1164, 329);
            this.labelPanel.TabIndex = 102;
            // 
            // pnBotton
            // 
            this.pnBotton.BackColor = System.Drawing.Color.Transparent;
            this.pnBotton.Controls.Add(this.PBAccept);
            this.pnBotton.Controls.Add(this.PBHelp);
            this.pnBotton.Controls.Add(this.PBCancel);
            this.pnBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotton.Location = new System.Drawing.Point(0, 279);
            this.pnBotton.Name = "pnBotton";
            this.pnBotton.Size = new System.Drawing.Size(1184, 39);
            this.pnBotton.TabIndex = 102;
            // 
            // pnFundo
            // 
            this.pnFundo.AutoScroll = true;
            this.pnFundo.Controls.Add(this.labelPanel);
            this.pnFundo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFundo.Location = new System.Drawing.Point(0, 19);
            this.pnFundo.Name = "pnFundo";
            this.pnFundo.Size = new System.Drawing.Size(1184, 260);
            this.pnFundo.TabIndex = 103;
            // 
            // UserControlCurveShell
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnFundo);
            this.Controls.Add(this.pnBotton);
            this.Name = "Shell_Curve";
            this.Size = new System.Drawing.Size(1184, 318);
            this.Load += new System.EventHandler(this.ControlLoad);
            this.Controls.SetChildIndex(this.pnBotton, 0);
            this.Controls.SetChildIndex(this.pnFundo, 0);
            ((System.ComponentModel.ISupportInitialize)(this._udRoof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbRoof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._udWallThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbWall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._udHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbHeight)).EndInit();
            this.groupPanelParameters.ResumeLayout(false);
            this.dorPrincipal.ResumeLayout(false);
            this.activationPanel.ResumeLayout(false);
            this.thicknessPanel.ResumeLayout(false);
            this.labelPanel.ResumeLayout(false);
            this.pnBotton.ResumeLayout(false);
            this.pnFundo.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
