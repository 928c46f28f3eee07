/*
 * Edits a ring made from text, either a new ring or an existing document object chosen by id, and
 * draws a live preview in the viewports until the user confirms or cancels. The control's Load
 * event builds the generator (m_Generador) from either the UI defaults or the existing object's
 * parameters, then hooks display-pipeline events that draw the preview and include it in bounding
 * boxes. Each edit handler writes UI values into the generator's parameters, regenerates the
 * preview and redraws the views. Most of them also push a snapshot onto a local undo stack.
 * KillControl unhooks the events and, when confirming, adds the finished object to the document or
 * replaces the edited one inside a single undo record. A shared m_blockEvents flag is raised while
 * the code fills controls itself, so their change events do not feed back into the parameters or
 * the undo stack.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Rhino.Geometry;
using Icons;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Presets;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using RGLocalization;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Command = Rhino.Commands.Command;
using Transform = Rhino.Geometry.Transform;
namespace RhinoGold.Comandos.Jewellery.RingByText
{
	public class TextRingUserControl : MainRhinoGoldUserControl
	{
		/// <summary>
		/// The ring being edited; null when the control creates a new ring, and also when the id
		/// does not resolve to a TextRingObject.
		/// </summary>
		private readonly TextRingObject m_RhinoObject;
		/// <summary>
		/// The preview geometry is kept in WorldXY and mapped onto this plane for drawing, for
		/// bounding boxes and when committing.
		/// </summary>
		private readonly Plane rgPlane;

		/// <summary>
		/// Holds parameter snapshots; the undo and redo buttons move its index and load the current
		/// entry back into the UI and the generator.
		/// </summary>
		private readonly UndooRedoStack<TextRingParameters> m_UndoManager;
		private DisplayMaterial m_Material;
		/// <summary>
		/// Created only in UpdateDialog on Load, so handlers that run earlier would find it null.
		/// </summary>
		private ProngObjectPlaceholder m_Generador;
		/// <summary>
		/// Set while controls are filled in code, so their ValueChanged/Changed handlers return at
		/// once instead of re-applying values and recording undo steps.
		/// </summary>
		private bool m_blockEvents;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
		private System.Windows.Forms.NumericUpDown PercentageNumeric;
		private DevComponents.DotNetBar.ButtonX PresetButton;
		private DevComponents.DotNetBar.ButtonItem SaveAsButtonItem;
		private DevComponents.DotNetBar.ButtonX ButtonHelp;
		private DevComponents.DotNetBar.ButtonX ButtonCancel;
		private DevComponents.DotNetBar.ButtonX ButtonOk;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry SideProfileSelector;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ProfileBottomSelector;
		private System.Windows.Forms.PictureBox ProfileWidthLabel;
		internal System.Windows.Forms.NumericUpDown lateralWidthBox;
		internal System.Windows.Forms.NumericUpDown lateralHeightBox;
		private System.Windows.Forms.PictureBox ProfileHeigtLabel;
		private System.Windows.Forms.PictureBox ColumnPictureBox1;
		internal System.Windows.Forms.NumericUpDown bottomWidthBox;
		internal System.Windows.Forms.NumericUpDown bottomHeightBox;
		private System.Windows.Forms.PictureBox ColumnPictureBox2;
		private UserControlRingSelector RingSelector;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		private TextStyleEditor cUserControlText;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
		private System.Windows.Forms.PictureBox AngleLabel;
		private System.Windows.Forms.TableLayoutPanel mainTableLayout;
		private System.Windows.Forms.TableLayoutPanel sideTableLayout;
		private System.Windows.Forms.TableLayoutPanel sideValuesTableLayout;
		private System.Windows.Forms.TableLayoutPanel bottomTableLayout;
		private System.Windows.Forms.TableLayoutPanel bottomValuesTableLayout;
		private System.Windows.Forms.TableLayoutPanel textTableLayout;
		private System.Windows.Forms.TableLayoutPanel angleTableLayout;
		private System.Windows.Forms.TableLayoutPanel shankTableLayout;
		private System.Windows.Forms.Panel buttonsPanel;
		private System.Windows.Forms.Panel contentPanel;
		private DevComponents.DotNetBar.ButtonX NextButton;
		private DevComponents.DotNetBar.ButtonX PreviousButton;
		private DevComponents.DotNetBar.Controls.Line line1;
		private DevComponents.DotNetBar.Controls.Line line2;
		private System.ComponentModel.IContainer components = null;

		public TextRingUserControl() : base(Common.comRingByText)
		{
			m_UndoManager = new UndooRedoStack<TextRingParameters>();
			rgPlane = Plane.WorldXY;
			InitializeComponent();
			Translate();
		}

		/// <summary>
		/// The chained constructor first sets WorldXY; this one overrides it with the object's
		/// origin plane. If the object is missing or its plane is invalid, WorldXY is kept.
		/// </summary>
		public TextRingUserControl(Guid id)
			: this()
		{
			m_RhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id) as TextRingObject;
			rgPlane = m_RhinoObject?.GetOriginPlane() ?? Plane.Unset;
			if (!rgPlane.IsValid)
				rgPlane = Plane.WorldXY;

			if (m_RhinoObject != null)
			{
				// The original is hidden so that only the live preview is seen while editing;
				// KillControl shows it again.
				RhinoDoc.ActiveDoc.Objects.Hide(m_RhinoObject, true);
			}
		}

		/// <summary>
		/// The conduit handlers are removed first, so the preview stops drawing whether or not the
		/// result is kept.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
			Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;
			Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

			// Default attributes for a new ring use the default metal material; an edited ring
			// instead keeps a duplicate of its own attributes.
			int rhinoMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(Settings.DefaultMetalMaterial, true);
			var atrib = new ObjectAttributes { MaterialSource = ObjectMaterialSource.MaterialFromObject, MaterialIndex = rhinoMaterialIndex };

			if (m_RhinoObject != null)

			{
				RhinoDoc.ActiveDoc.Objects.Show(m_RhinoObject, true);
				atrib = m_RhinoObject.Attributes.Duplicate();
			}


			// Nothing is written when there is no preview, for example when generation failed,
			// even if addToDoc is true.
			if (addToDoc)
			{
				if (m_Generador.PreviewBrep != null)
				{
					Brep bp = m_Generador.PreviewBrep;
					// The preview is built in WorldXY and is moved onto the ring plane here, and
					// the plane is stored in the parameters so a later edit can recover it.
					bp.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, rgPlane));

					m_Generador.Parameters.RingPlane = rgPlane;
					var pulsera = new TextRingObject(m_Generador.Parameters, RingSelector.GetRegion().Name, RingSelector.GetSize(), m_Generador.PreviewBrep);

					// Replace/add and the attribute change share one undo record, so a single undo
					// in Rhino reverts the whole commit.
					uint serial = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sTextRing_edition);

					if (m_RhinoObject != null)
					{
						RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(m_RhinoObject), pulsera);
					}
					else
						RhinoDoc.ActiveDoc.Objects.AddRhinoObject(pulsera, pulsera.BrepGeometry);

					RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pulsera.Id, atrib, true);

					RhinoDoc.ActiveDoc.EndUndoRecord(serial);
				}
			}

			base.KillControl(addToDoc);
		}

		public void Translate()
		{
			System.Windows.Forms.ToolTip tips = new System.Windows.Forms.ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};
			tips.SetToolTip(ButtonOk, Localize.sOK);
			tips.SetToolTip(ButtonHelp, Localize.sHelp);
			tips.SetToolTip(ButtonCancel, Localize.sCancel);
			tips.SetToolTip(ProfileHeigtLabel, Localize.sProfileLateralHeight);
			tips.SetToolTip(ProfileWidthLabel, Localize.sProfileLateralWidth);
			tips.SetToolTip(ColumnPictureBox2, Localize.sProfileLateralHeight);
			tips.SetToolTip(ColumnPictureBox1, Localize.sProfileLateralWidth);
			tips.SetToolTip(AngleLabel, Localize.sText_Angle);

			groupPanel1.Text = Localize.sSide;
			groupPanel2.Text = Localize.sBottom;
			groupPanel3.Text = Localize.sText_Parameters;
			groupPanel4.Text = Localize.sShank_Parameters;
			SetTopic(Localize.sRing_by_Text);
			groupPanel5.Text = Localize.sRegion;
			ThemeColors.SetForegroundColor(groupPanel5);
			ThemeColors.SetForegroundColor(groupPanel2);
			ThemeColors.SetForegroundColor(groupPanel3);
			ThemeColors.SetForegroundColor(groupPanel4);
			ThemeColors.SetForegroundColor(groupPanel2);
			ThemeColors.SetForegroundColor(groupPanel1);
		}

		/// <summary>
		/// Inverse of GetPercentage: turns the stored fraction back into the 10–360 value of
		/// PercentageNumeric, e.g. 0.5 × 360 = 180.
		/// </summary>
		private static double ConvertToPercentage(double value)
		{
			return value * 360;
		}

		/// <summary>
		/// A duplicate is stored so that later in-place edits to m_Generador.Parameters do not
		/// change the recorded entry; the redo button is disabled after a new edit.
		/// </summary>
		private void AddToUndo(TextRingParameters parameters)
		{
			m_UndoManager.Add(parameters.Duplicate());
			PreviousButton.Enabled = true;
			NextButton.Enabled = false;
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void ButtonHelp_Click(object sender, EventArgs e)
		{
			Help.RunHelp(Comandos.Jewellery.RingByText.RingByText.strRingByText);
		}

		/// <summary>
		/// Saves the current parameters as an XML preset named by the user in the text-ring preset
		/// folder, asking before overwriting a file with the same name.
		/// </summary>
		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			TextRingParameters currentParameters = new TextRingParameters(m_Generador.Parameters);

			var value = "";
			if (InputBox.InputBoxTool(Localize.sSave_Text_Ring_preset, Localize.sSave_Text_Ring_preset, ref value) != System.Windows.Forms.DialogResult.OK)
				return;

			string pathFile = Path.Combine(Settings.FolderPresetsTextRing, value + ".xml");
			if (System.IO.File.Exists(pathFile))
				if (System.Windows.Forms.MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_1, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
					return;

			// The thumbnail is taken from the current preview, framed to its bounding box. Without a
			// preview the preset is saved without one.
			Image img = m_Generador.PreviewBrep == null ? null : Graphical.GetConduitObjectsPreview(m_Generador.PreviewBrep.GetBoundingBox(true), true);

			var preset = new TextRingPreset(value, Settings.FolderPresetsTextRing, img, currentParameters);
			preset.Save();
		}

		private void ButtonOk_Click(object sender, EventArgs e)
		{
			KillControl(true);
		}

		/// <summary>
		/// Loads a preset's parameters but keeps the current text and ring radius from the UI;
		/// UpdateControls(false) leaves the text box untouched for the same reason.
		/// </summary>
		private void btnOpenPreset_Click(object sender, EventArgs e)
		{
			var selectorPresetsDlg = new SelectorPresetsDlg(RhinoGoldObjectTypes.PulseraTexto);
			selectorPresetsDlg.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
			var selected = selectorPresetsDlg.Selected as TextRingPreset;
			if (selected == null)
				return;

			m_Generador.Parameters = selected.Parameters;
			m_Generador.Parameters.Word = cUserControlText.SampleText;
			m_Generador.Parameters.RingRadius = RingSelector.GetRadius();
			m_Generador.UpdatePreview();
			UpdateControls(false);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}


		/// <summary>
		/// Returns early when the index is already on the last entry. Otherwise it steps forward,
		/// fills the UI from that entry without firing handlers, and gives the generator its own
		/// copy before it rebuilds profiles and preview.
		/// </summary>
		private void btnRedo_Click(object sender, EventArgs e)
		{
			if (m_UndoManager.Index >= m_UndoManager.Count - 1)
				return;

			m_UndoManager.MoveNext();
			NextButton.Enabled = m_UndoManager.Index < m_UndoManager.Count - 1;
			PreviousButton.Enabled = true;

			UpdateForm(m_UndoManager.Current);
			m_Generador.Parameters = m_UndoManager.Current.Duplicate();

			m_Generador.UpdateProfiles();
			m_Generador.UpdatePreview();
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}


		/// <summary>
		/// The mirror of redo: steps back, and disables the undo button once index 0, the state
		/// recorded on Load, is reached.
		/// </summary>
		private void btnUndo_Click(object sender, EventArgs e)
		{
			if (m_UndoManager.Index < 0)
				return;

			m_UndoManager.MovePrevious();
			PreviousButton.Enabled = m_UndoManager.Index > 0;
			NextButton.Enabled = true;

			UpdateForm(m_UndoManager.Current);
			m_Generador.Parameters = m_UndoManager.Current.Duplicate();

			m_Generador.UpdateProfiles();
			m_Generador.UpdatePreview();
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}


		/// <summary>
		/// Serves both normal and zoom-extents bounding-box events. A duplicate is transformed so
		/// the stored preview stays in WorldXY.
		/// </summary>
		private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			if (m_Generador.PreviewBrep != null)
			{
				Brep brep = m_Generador.PreviewBrep.DuplicateBrep();
				brep.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, rgPlane));
				e.IncludeBoundingBox(brep.GetBoundingBox(true));
			}
		}

		private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
		{
			if (m_Generador.PreviewBrep != null)
				GeometryDrawer.DrawObjects(m_Generador.PreviewBrep, e, m_Material, Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, rgPlane));
		}

		/// <summary>
		/// Maps the 10–360 numeric to a fraction of a full turn, e.g. the default 100 gives about
		/// 0.278 and 360 gives 1.
		/// </summary>
		private double GetPercentage()
		{
			return System.Convert.ToDouble(PercentageNumeric.Value) / 360;
		}

		/// <summary>
		/// Builds a full parameter set from the current UI. A selector with no profile leaves the
		/// profile curve TextRingParameters starts with.
		/// </summary>
		private TextRingParameters GetTextRingParameters()
		{
			var currentParameters = new TextRingParameters
			{
				RingRadius = RingSelector.GetRadius(),
				Word = cUserControlText.SampleText,
				Font = cUserControlText.FontName,
				Style = cUserControlText.Style,
				TextSize = cUserControlText.TextSize,
				Height = cUserControlText.ExtrusionDepth,
				DistanceBetweenLetters = cUserControlText.LetterSpacing,
				TextPercentage = GetPercentage()
			};
			if (SideProfileSelector.Profile != null)
				currentParameters.ProfileLateral.ProfileTemplateCurve = SideProfileSelector.Profile;

			currentParameters.ProfileLateral.Height = (double)lateralHeightBox.Value;
			currentParameters.ProfileLateral.Width = (double)lateralWidthBox.Value;

			if (ProfileBottomSelector.Profile != null)
				currentParameters.ProfileBottom.ProfileTemplateCurve = ProfileBottomSelector.Profile;

			currentParameters.ProfileBottom.Height = (double)bottomHeightBox.Value;
			currentParameters.ProfileBottom.Width = (double)bottomWidthBox.Value;

			return currentParameters;
		}

		private void InitControl()
		{
			m_Generador = new ProngObjectPlaceholder();
			TextRingParameters currentParameters = GetTextRingParameters();
			m_Generador.Parameters = currentParameters;
			m_Generador.UpdatePreview();
		}

		/// <summary>
		/// Shared by the lateral height and width boxes. Only the profiles are rebuilt here, not
		/// the full preview.
		/// </summary>
		private void LateralNumeric_ValueChanged(object sender, EventArgs e)
		{
			if (m_blockEvents)
				return;

			m_Generador.Parameters.ProfileLateral.Height = (double)lateralHeightBox.Value;
			m_Generador.Parameters.ProfileLateral.Width = (double)lateralWidthBox.Value;
			m_Generador.UpdateProfiles();
			AddToUndo(m_Generador.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void BottomNumeric_ValueChanged(object sender, EventArgs e)
		{
			if (m_blockEvents)
				return;

			m_Generador.Parameters.ProfileBottom.Height = (double)bottomHeightBox.Value;
			m_Generador.Parameters.ProfileBottom.Width = (double)bottomWidthBox.Value;
			m_Generador.UpdateProfiles();
			AddToUndo(m_Generador.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// When the extrusion depth drops below the lateral profile height, that height is clamped
		/// to depth − 0.1, e.g. depth 1.0 with lateral 1.25 gives 0.9. Events are blocked while the
		/// box is updated so LateralNumeric_ValueChanged does not also run and record a second undo
		/// step.
		/// </summary>
		private void cUserControlText_Application_Changed_Props(object sender, EventArgs e)
		{
			if (m_blockEvents)
				return;

			m_Generador.Parameters.Style = cUserControlText.Style;
			m_Generador.Parameters.TextSize = cUserControlText.TextSize;
			m_Generador.Parameters.Height = cUserControlText.ExtrusionDepth;
			if (m_Generador.Parameters.Height < m_Generador.Parameters.ProfileLateral.Height)
			{
				m_blockEvents = true;
				m_Generador.Parameters.ProfileLateral.Height = m_Generador.Parameters.Height - 0.1;
				lateralHeightBox.Value = (decimal)m_Generador.Parameters.ProfileLateral.Height;
				m_blockEvents = false;
			}
			m_Generador.Parameters.Word = cUserControlText.SampleText;
			m_Generador.Parameters.Font = cUserControlText.FontName;
			m_Generador.Parameters.DistanceBetweenLetters = cUserControlText.LetterSpacing;
			m_Generador.UpdatePreview();
			AddToUndo(m_Generador.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Updates the text's angular share of the ring and regenerates the preview.
		/// </summary>
		private void PercentageNumeric_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (m_blockEvents)
				return;

			double percentage = GetPercentage();
			m_Generador.Parameters.TextPercentage = percentage;
			m_Generador.UpdatePreview();
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}


		/// <summary>
		/// Load handler. A new ring takes its parameters from the UI defaults. An edited ring
		/// copies the stored parameters and pushes them into every control, including the text.
		/// Handlers are hooked only outside the designer, and the initial state is pushed as the
		/// first undo entry.
		/// </summary>
		private void UpdateDialog(object sender, EventArgs e)
		{
			if (m_RhinoObject == null)
				InitControl();
			else
			{
				m_Generador = new ProngObjectPlaceholder
				{
					Parameters = new TextRingParameters(m_RhinoObject.Parameters)
				};
				m_Generador.UpdatePreview();
				UpdateControls(true);
			}

			if (!DesignMode)
			{
				cUserControlText.Changed += cUserControlText_Application_Changed_Props;
				Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
				Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;
				Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
			}

			ReloadMaterial();
			m_UndoManager.Add(m_Generador.Parameters.Duplicate());
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Used by undo/redo to show a snapshot; it differs from UpdateControls in always writing
		/// the text and in the second argument given to SetRadius.
		/// </summary>
		private void UpdateForm(TextRingParameters parameters)
		{
			m_blockEvents = true;
			RingSelector.SetRadius(parameters.RingRadius, false);

			cUserControlText.SampleText = parameters.Word;
			cUserControlText.FontName = parameters.Font;
			cUserControlText.Style = parameters.Style;
			cUserControlText.TextSize = parameters.TextSize;
			cUserControlText.ExtrusionDepth = parameters.Height;
			cUserControlText.LetterSpacing = parameters.DistanceBetweenLetters;
			PercentageNumeric.Value = System.Convert.ToDecimal(ConvertToPercentage(parameters.TextPercentage));

			SideProfileSelector.Profile = parameters.ProfileLateral.ProfileTemplateCurve;
			if (parameters.ProfileLateral != null)
			{
				lateralHeightBox.Value = System.Convert.ToDecimal(parameters.ProfileLateral.Height);
				lateralWidthBox.Value = System.Convert.ToDecimal(parameters.ProfileLateral.Width);
			}

			ProfileBottomSelector.Profile = parameters.ProfileBottom.ProfileTemplateCurve;
			if (parameters.ProfileBottom != null)
			{
				bottomHeightBox.Value = System.Convert.ToDecimal(parameters.ProfileBottom.Height);
				bottomWidthBox.Value = System.Convert.ToDecimal(parameters.ProfileBottom.Width);
			}
			m_blockEvents = false;
		}

		/// <summary>
		/// Pushes the generator's parameters into the controls. The angle is the fraction × 2π
		/// converted to degrees, i.e. fraction × 360, the same mapping as ConvertToPercentage.
		/// </summary>
		private void UpdateControls(bool updateWord = false)
		{
			m_blockEvents = true;
			RingSelector.SetRadius(m_Generador.Parameters.RingRadius, true);

			if (updateWord)
				cUserControlText.SampleText = m_Generador.Parameters.Word;
			cUserControlText.FontName = m_Generador.Parameters.Font;
			cUserControlText.Style = m_Generador.Parameters.Style;
			cUserControlText.TextSize = m_Generador.Parameters.TextSize;
			cUserControlText.ExtrusionDepth = m_Generador.Parameters.Height;
			cUserControlText.LetterSpacing = m_Generador.Parameters.DistanceBetweenLetters;
			PercentageNumeric.Value = (decimal)Rhino.RhinoMath.ToDegrees(m_Generador.Parameters.TextPercentage * RhinoMath.TwoPI);

			SideProfileSelector.Profile = m_Generador.Parameters.ProfileLateral.ProfileTemplateCurve;
			ProfileBottomSelector.Profile = m_Generador.Parameters.ProfileBottom.ProfileTemplateCurve;
			lateralHeightBox.Value = (decimal)m_Generador.Parameters.ProfileLateral.Height;
			lateralWidthBox.Value = (decimal)m_Generador.Parameters.ProfileLateral.Width;
			bottomHeightBox.Value = (decimal)m_Generador.Parameters.ProfileBottom.Height;
			bottomWidthBox.Value = (decimal)m_Generador.Parameters.ProfileBottom.Width;
			this.Refresh();
			m_blockEvents = false;
		}

		/// <summary>
		/// Changing the ring size updates only the radius and preview; m_Generador is checked
		/// because the selector can fire before Load has created it.
		/// </summary>
		private void RingSelector_Changed(object sender, UserControlRingSelectorEventArgs e)
		{
			if (m_blockEvents) return;

			if (m_Generador != null)
			{
				double radius = RingSelector.GetRadius();
				m_Generador.Parameters.RingRadius = radius;

				m_Generador.UpdatePreview();
				Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}

		/// <summary>
		/// A newly picked bottom profile replaces the template curve and rebuilds the profiles
		/// before an undo snapshot is taken.
		/// </summary>
		private void ProfileBottomSelector_SelectedGeometry(object sender, GeometryArgs e)
		{
			if (m_blockEvents) return;
			m_Generador.Parameters.ProfileBottom.ProfileTemplateCurve = ProfileBottomSelector.Profile;

			m_Generador.UpdateProfiles();
			AddToUndo(m_Generador.Parameters);


			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Same flow as the bottom profile, for the side (lateral) profile.
		/// </summary>
		private void SideProfileSelector_SelectedGeometry(object sender, GeometryArgs e)
		{
			if (m_blockEvents) return;
			m_Generador.Parameters.ProfileLateral.ProfileTemplateCurve = SideProfileSelector.Profile;

			m_Generador.UpdateProfiles();
			AddToUndo(m_Generador.Parameters);


			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}


		#region Materials

		/// <summary>
		/// Reloads the material used to preview the model
		/// </summary>
		private void ReloadMaterial()
		{
			// An edited ring's material is used only when its index is within the document's
			// material table; otherwise m_Material keeps its previous value.
			if (m_RhinoObject != null)
			{
				int rhinoMaterialIndex = m_RhinoObject.Attributes.MaterialIndex;
				if (rhinoMaterialIndex > -1 && rhinoMaterialIndex < RhinoDoc.ActiveDoc.Materials.Count)
					m_Material = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[rhinoMaterialIndex]);
			}
			else
			{
				m_Material = Settings.DefaultMetalMaterial.GetDisplayMaterial();
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires each control event to its handler, with Load going to
		/// UpdateDialog. Decimal literals use the int[] form, where the fourth element holds the
		/// scale in bits 16–23. For example {25,0,0,131072} has scale 2 and gives 0.25 (the numeric
		/// increment), {1,0,0,65536} gives 0.1 (the minimum) and {125,0,0,131072} gives 1.25.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextRingUserControl));
			this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.RingSelector = new UserControlRingSelector();
			this.PercentageNumeric = new System.Windows.Forms.NumericUpDown();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.sideTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.sideValuesTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.ProfileWidthLabel = new System.Windows.Forms.PictureBox();
			this.lateralWidthBox = new System.Windows.Forms.NumericUpDown();
			this.ProfileHeigtLabel = new System.Windows.Forms.PictureBox();
			this.lateralHeightBox = new System.Windows.Forms.NumericUpDown();
			this.SideProfileSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.bottomTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.bottomValuesTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.ColumnPictureBox1 = new System.Windows.Forms.PictureBox();
			this.bottomWidthBox = new System.Windows.Forms.NumericUpDown();
			this.ColumnPictureBox2 = new System.Windows.Forms.PictureBox();
			this.bottomHeightBox = new System.Windows.Forms.NumericUpDown();
			this.ProfileBottomSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.PresetButton = new DevComponents.DotNetBar.ButtonX();
			this.SaveAsButtonItem = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonHelp = new DevComponents.DotNetBar.ButtonX();
			this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
			this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.textTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.angleTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.AngleLabel = new System.Windows.Forms.PictureBox();
			this.cUserControlText = new TextStyleEditor();
			this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.shankTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.mainTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.buttonsPanel = new System.Windows.Forms.Panel();
			this.line1 = new DevComponents.DotNetBar.Controls.Line();
			this.NextButton = new DevComponents.DotNetBar.ButtonX();
			this.PreviousButton = new DevComponents.DotNetBar.ButtonX();
			this.line2 = new DevComponents.DotNetBar.Controls.Line();
			this.contentPanel = new System.Windows.Forms.Panel();
			this.groupPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PercentageNumeric)).BeginInit();
			this.groupPanel1.SuspendLayout();
			this.sideTableLayout.SuspendLayout();
			this.sideValuesTableLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ProfileWidthLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lateralWidthBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProfileHeigtLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lateralHeightBox)).BeginInit();
			this.groupPanel2.SuspendLayout();
			this.bottomTableLayout.SuspendLayout();
			this.bottomValuesTableLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomWidthBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomHeightBox)).BeginInit();
			this.groupPanel3.SuspendLayout();
			this.textTableLayout.SuspendLayout();
			this.angleTableLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AngleLabel)).BeginInit();
			this.groupPanel4.SuspendLayout();
			this.shankTableLayout.SuspendLayout();
			this.mainTableLayout.SuspendLayout();
			this.buttonsPanel.SuspendLayout();
			this.contentPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupPanel5
			// 
			this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel5.Controls.Add(this.RingSelector);
			this.groupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel5.Location = new System.Drawing.Point(3, 3);
			this.groupPanel5.Name = StringTable2.ReadString(158088);
			this.groupPanel5.Size = new System.Drawing.Size(124, 119);
			this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel5.Style.BackColorGradientAngle = 90;
			this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderBottomWidth = 1;
			this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderLeftWidth = 1;
			this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderRightWidth = 1;
			this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderTopWidth = 1;
			this.groupPanel5.Style.CornerDiameter = 4;
			this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel5.TabIndex = 10;
			this.groupPanel5.Text = StringTable2.ReadString(158109);
			// 
			// RingSelector
			// 
			this.RingSelector.AutoSize = true;
			this.RingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RingSelector.BackColor = System.Drawing.Color.Transparent;
			this.RingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RingSelector.Location = new System.Drawing.Point(0, 0);
			this.RingSelector.Margin = new System.Windows.Forms.Padding(4);
			this.RingSelector.Name = StringTable2.ReadString(117229);
			this.RingSelector.ShowExtended = true;
			this.RingSelector.Size = new System.Drawing.Size(118, 98);
			this.RingSelector.TabIndex = 0;
			this.RingSelector.OnChanged += new System.EventHandler<UserControlRingSelectorEventArgs>(this.RingSelector_Changed);
			// 
			// PercentageNumeric
			// 
			this.PercentageNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PercentageNumeric.Location = new System.Drawing.Point(43, 10);
			this.PercentageNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.PercentageNumeric.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.PercentageNumeric.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.PercentageNumeric.Name = StringTable2.ReadString(158128);
			this.PercentageNumeric.Size = new System.Drawing.Size(66, 20);
			this.PercentageNumeric.TabIndex = 160;
			this.PercentageNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.PercentageNumeric.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.PercentageNumeric.ValueChanged += new System.EventHandler(this.PercentageNumeric_ValueChanged);
			// 
			// groupPanel1
			// 
			this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.sideTableLayout);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.Location = new System.Drawing.Point(5, 5);
			this.groupPanel1.Margin = new System.Windows.Forms.Padding(5);
			this.groupPanel1.Name = StringTable2.ReadString(158157);
			this.groupPanel1.Size = new System.Drawing.Size(108, 101);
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
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 161;
			this.groupPanel1.Text = StringTable2.ReadString(158220);
			// 
			// sideTableLayout
			// 
			this.sideTableLayout.ColumnCount = 2;
			this.sideTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.sideTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.sideTableLayout.Controls.Add(this.sideValuesTableLayout, 1, 0);
			this.sideTableLayout.Controls.Add(this.SideProfileSelector, 0, 0);
			this.sideTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sideTableLayout.Location = new System.Drawing.Point(0, 0);
			this.sideTableLayout.Name = StringTable2.ReadString(45746);
			this.sideTableLayout.RowCount = 1;
			this.sideTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.sideTableLayout.Size = new System.Drawing.Size(106, 84);
			this.sideTableLayout.TabIndex = 124;
			// 
			// sideValuesTableLayout
			// 
			this.sideValuesTableLayout.ColumnCount = 2;
			this.sideValuesTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.sideValuesTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.sideValuesTableLayout.Controls.Add(this.ProfileWidthLabel, 0, 1);
			this.sideValuesTableLayout.Controls.Add(this.lateralWidthBox, 1, 1);
			this.sideValuesTableLayout.Controls.Add(this.ProfileHeigtLabel, 0, 0);
			this.sideValuesTableLayout.Controls.Add(this.lateralHeightBox, 1, 0);
			this.sideValuesTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sideValuesTableLayout.Location = new System.Drawing.Point(103, 3);
			this.sideValuesTableLayout.Name = StringTable2.ReadString(47065);
			this.sideValuesTableLayout.RowCount = 2;
			this.sideValuesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.sideValuesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.sideValuesTableLayout.Size = new System.Drawing.Size(1, 78);
			this.sideValuesTableLayout.TabIndex = 125;
			// 
			// ProfileWidthLabel
			// 
			this.ProfileWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProfileWidthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProfileWidthLabel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(158231))));
			this.ProfileWidthLabel.Location = new System.Drawing.Point(3, 42);
			this.ProfileWidthLabel.Name = StringTable2.ReadString(158296);
			this.ProfileWidthLabel.Size = new System.Drawing.Size(34, 33);
			this.ProfileWidthLabel.TabIndex = 179;
			this.ProfileWidthLabel.TabStop = false;
			// 
			// lateralWidthBox
			// 
			this.lateralWidthBox.DecimalPlaces = 2;
			this.lateralWidthBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lateralWidthBox.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lateralWidthBox.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
			this.lateralWidthBox.InterceptArrowKeys = false;
			this.lateralWidthBox.Location = new System.Drawing.Point(43, 49);
			this.lateralWidthBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.lateralWidthBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.lateralWidthBox.Name = StringTable2.ReadString(158349);
			this.lateralWidthBox.Size = new System.Drawing.Size(1, 20);
			this.lateralWidthBox.TabIndex = 176;
			this.lateralWidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lateralWidthBox.Value = new decimal(new int[] { 25, 0, 0, 65536 });
			this.lateralWidthBox.ValueChanged += new System.EventHandler(this.LateralNumeric_ValueChanged);
			// 
			// ProfileHeigtLabel
			// 
			this.ProfileHeigtLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProfileHeigtLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProfileHeigtLabel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(158402))));
			this.ProfileHeigtLabel.Location = new System.Drawing.Point(3, 3);
			this.ProfileHeigtLabel.Name = StringTable2.ReadString(158457);
			this.ProfileHeigtLabel.Size = new System.Drawing.Size(34, 33);
			this.ProfileHeigtLabel.TabIndex = 178;
			this.ProfileHeigtLabel.TabStop = false;
			// 
			// lateralHeightBox
			// 
			this.lateralHeightBox.DecimalPlaces = 2;
			this.lateralHeightBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lateralHeightBox.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lateralHeightBox.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
			this.lateralHeightBox.Location = new System.Drawing.Point(43, 10);
			this.lateralHeightBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.lateralHeightBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.lateralHeightBox.Name = StringTable2.ReadString(158500);
			this.lateralHeightBox.Size = new System.Drawing.Size(1, 20);
			this.lateralHeightBox.TabIndex = 177;
			this.lateralHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lateralHeightBox.Value = new decimal(new int[] { 125, 0, 0, 131072 });
			this.lateralHeightBox.ValueChanged += new System.EventHandler(this.LateralNumeric_ValueChanged);
			// 
			// SideProfileSelector
			// 
			this.SideProfileSelector.BackColor = System.Drawing.Color.Transparent;
			this.SideProfileSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(158555))));
			this.SideProfileSelector.BailCurve = null;
			this.SideProfileSelector.BaseCurve = null;
			this.SideProfileSelector.ChannelProfile = null;
			this.SideProfileSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.SideProfileSelector.CustomDisplayText = StringTable2.ReadString(8943);
			this.SideProfileSelector.CustomToolTipBottomLeftText = null;
			this.SideProfileSelector.CustomToolTipBottomRightText = null;
			this.SideProfileSelector.CustomToolTipMainText = null;
			this.SideProfileSelector.CustomToolTipTopLeftText = null;
			this.SideProfileSelector.CustomToolTipTopRightText = null;
			this.SideProfileSelector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SideProfileSelector.Flash = true;
			this.SideProfileSelector.Flip = false;
			this.SideProfileSelector.GemTemplate = null;
			this.SideProfileSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
			this.SideProfileSelector.HideElements = false;
			this.SideProfileSelector.HideMainButton = true;
			this.SideProfileSelector.ImagePath = null;
			this.SideProfileSelector.IsSelecting = false;
			this.SideProfileSelector.LoadDefaultElement = true;
			this.SideProfileSelector.Location = new System.Drawing.Point(4, 4);
			this.SideProfileSelector.LockElements = false;
			this.SideProfileSelector.Margin = new System.Windows.Forms.Padding(4);
			this.SideProfileSelector.Material = null;
			this.SideProfileSelector.Name = StringTable2.ReadString(158644);
			this.SideProfileSelector.Profile = null;
			this.SideProfileSelector.QuantityInterval = false;
			this.SideProfileSelector.QuantityToSelect = 0u;
			this.SideProfileSelector.Required = true;
			this.SideProfileSelector.RhinoMold = false;
			this.SideProfileSelector.SecondRing = null;
			this.SideProfileSelector.ShankCurve = null;
			this.SideProfileSelector.ShowAddButton = false;
			this.SideProfileSelector.ShowFlipButton = false;
			this.SideProfileSelector.ShowTextInViewport = true;
			this.SideProfileSelector.SideCurve = null;
			this.SideProfileSelector.SignetTopCurve = null;
			this.SideProfileSelector.Size = new System.Drawing.Size(92, 76);
			this.SideProfileSelector.SubObjectSelection = false;
			this.SideProfileSelector.TabIndex = 159;
			this.SideProfileSelector.Texture = null;
			this.SideProfileSelector.WorkAsButton = false;
			this.SideProfileSelector.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.SideProfileSelector_SelectedGeometry);
			// 
			// groupPanel2
			// 
			this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel2.Controls.Add(this.bottomTableLayout);
			this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel2.Location = new System.Drawing.Point(5, 116);
			this.groupPanel2.Margin = new System.Windows.Forms.Padding(5);
			this.groupPanel2.Name = StringTable2.ReadString(158701);
			this.groupPanel2.Size = new System.Drawing.Size(108, 102);
			this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel2.Style.BackColorGradientAngle = 90;
			this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderBottomWidth = 1;
			this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderLeftWidth = 1;
			this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderRightWidth = 1;
			this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderTopWidth = 1;
			this.groupPanel2.Style.CornerDiameter = 4;
			this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.TabIndex = 161;
			this.groupPanel2.Text = StringTable2.ReadString(158762);
			// 
			// bottomTableLayout
			// 
			this.bottomTableLayout.ColumnCount = 2;
			this.bottomTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.bottomTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.bottomTableLayout.Controls.Add(this.bottomValuesTableLayout, 1, 0);
			this.bottomTableLayout.Controls.Add(this.ProfileBottomSelector, 0, 0);
			this.bottomTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bottomTableLayout.Location = new System.Drawing.Point(0, 0);
			this.bottomTableLayout.Name = StringTable2.ReadString(47368);
			this.bottomTableLayout.RowCount = 1;
			this.bottomTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.bottomTableLayout.Size = new System.Drawing.Size(106, 85);
			this.bottomTableLayout.TabIndex = 124;
			// 
			// bottomValuesTableLayout
			// 
			this.bottomValuesTableLayout.ColumnCount = 2;
			this.bottomValuesTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.bottomValuesTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.bottomValuesTableLayout.Controls.Add(this.ColumnPictureBox1, 0, 1);
			this.bottomValuesTableLayout.Controls.Add(this.bottomWidthBox, 1, 1);
			this.bottomValuesTableLayout.Controls.Add(this.ColumnPictureBox2, 0, 0);
			this.bottomValuesTableLayout.Controls.Add(this.bottomHeightBox, 1, 0);
			this.bottomValuesTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bottomValuesTableLayout.Location = new System.Drawing.Point(103, 3);
			this.bottomValuesTableLayout.Name = StringTable2.ReadString(47030);
			this.bottomValuesTableLayout.RowCount = 2;
			this.bottomValuesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.bottomValuesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.bottomValuesTableLayout.Size = new System.Drawing.Size(1, 79);
			this.bottomValuesTableLayout.TabIndex = 125;
			// 
			// ColumnPictureBox1
			// 
			this.ColumnPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.ColumnPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ColumnPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(158775))));
			this.ColumnPictureBox1.Location = new System.Drawing.Point(3, 42);
			this.ColumnPictureBox1.Name = StringTable2.ReadString(158844);
			this.ColumnPictureBox1.Size = new System.Drawing.Size(34, 34);
			this.ColumnPictureBox1.TabIndex = 183;
			this.ColumnPictureBox1.TabStop = false;
			// 
			// bottomWidthBox
			// 
			this.bottomWidthBox.DecimalPlaces = 2;
			this.bottomWidthBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bottomWidthBox.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bottomWidthBox.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
			this.bottomWidthBox.InterceptArrowKeys = false;
			this.bottomWidthBox.Location = new System.Drawing.Point(43, 49);
			this.bottomWidthBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.bottomWidthBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.bottomWidthBox.Name = StringTable2.ReadString(158901);
			this.bottomWidthBox.Size = new System.Drawing.Size(1, 20);
			this.bottomWidthBox.TabIndex = 180;
			this.bottomWidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.bottomWidthBox.Value = new decimal(new int[] { 12, 0, 0, 65536 });
			this.bottomWidthBox.ValueChanged += new System.EventHandler(this.BottomNumeric_ValueChanged);
			// 
			// ColumnPictureBox2
			// 
			this.ColumnPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.ColumnPictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ColumnPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(158952))));
			this.ColumnPictureBox2.Location = new System.Drawing.Point(3, 3);
			this.ColumnPictureBox2.Name = StringTable2.ReadString(159017);
			this.ColumnPictureBox2.Size = new System.Drawing.Size(34, 33);
			this.ColumnPictureBox2.TabIndex = 182;
			this.ColumnPictureBox2.TabStop = false;
			// 
			// bottomHeightBox
			// 
			this.bottomHeightBox.DecimalPlaces = 2;
			this.bottomHeightBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bottomHeightBox.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bottomHeightBox.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
			this.bottomHeightBox.Location = new System.Drawing.Point(43, 10);
			this.bottomHeightBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.bottomHeightBox.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.bottomHeightBox.Name = StringTable2.ReadString(159070);
			this.bottomHeightBox.Size = new System.Drawing.Size(1, 20);
			this.bottomHeightBox.TabIndex = 181;
			this.bottomHeightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.bottomHeightBox.Value = new decimal(new int[] { 125, 0, 0, 131072 });
			this.bottomHeightBox.ValueChanged += new System.EventHandler(this.BottomNumeric_ValueChanged);
			// 
			// ProfileBottomSelector
			// 
			this.ProfileBottomSelector.BackColor = System.Drawing.Color.Transparent;
			this.ProfileBottomSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(159123))));
			this.ProfileBottomSelector.BailCurve = null;
			this.ProfileBottomSelector.BaseCurve = null;
			this.ProfileBottomSelector.ChannelProfile = null;
			this.ProfileBottomSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.ProfileBottomSelector.CustomDisplayText = StringTable2.ReadString(8943);
			this.ProfileBottomSelector.CustomToolTipBottomLeftText = null;
			this.ProfileBottomSelector.CustomToolTipBottomRightText = null;
			this.ProfileBottomSelector.CustomToolTipMainText = null;
			this.ProfileBottomSelector.CustomToolTipTopLeftText = null;
			this.ProfileBottomSelector.CustomToolTipTopRightText = null;
			this.ProfileBottomSelector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProfileBottomSelector.Flash = true;
			this.ProfileBottomSelector.Flip = false;
			this.ProfileBottomSelector.GemTemplate = null;
			this.ProfileBottomSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
			this.ProfileBottomSelector.HideElements = false;
			this.ProfileBottomSelector.HideMainButton = true;
			this.ProfileBottomSelector.ImagePath = null;
			this.ProfileBottomSelector.IsSelecting = false;
			this.ProfileBottomSelector.LoadDefaultElement = true;
			this.ProfileBottomSelector.Location = new System.Drawing.Point(4, 4);
			this.ProfileBottomSelector.LockElements = false;
			this.ProfileBottomSelector.Margin = new System.Windows.Forms.Padding(4);
			this.ProfileBottomSelector.Material = null;
			this.ProfileBottomSelector.Name = StringTable2.ReadString(159210);
			this.ProfileBottomSelector.Profile = null;
			this.ProfileBottomSelector.QuantityInterval = false;
			this.ProfileBottomSelector.QuantityToSelect = 0u;
			this.ProfileBottomSelector.Required = true;
			this.ProfileBottomSelector.RhinoMold = false;
			this.ProfileBottomSelector.SecondRing = null;
			this.ProfileBottomSelector.ShankCurve = null;
			this.ProfileBottomSelector.ShowAddButton = false;
			this.ProfileBottomSelector.ShowFlipButton = false;
			this.ProfileBottomSelector.ShowTextInViewport = true;
			this.ProfileBottomSelector.SideCurve = null;
			this.ProfileBottomSelector.SignetTopCurve = null;
			this.ProfileBottomSelector.Size = new System.Drawing.Size(92, 77);
			this.ProfileBottomSelector.SubObjectSelection = false;
			this.ProfileBottomSelector.TabIndex = 159;
			this.ProfileBottomSelector.Texture = null;
			this.ProfileBottomSelector.WorkAsButton = false;
			this.ProfileBottomSelector.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.ProfileBottomSelector_SelectedGeometry);
			// 
			// PresetButton
			// 
			this.PresetButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.PresetButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.PresetButton.Dock = System.Windows.Forms.DockStyle.Left;
			this.PresetButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(159265))));
			this.PresetButton.Location = new System.Drawing.Point(166, 0);
			this.PresetButton.Name = StringTable2.ReadString(159312);
			this.PresetButton.Size = new System.Drawing.Size(36, 34);
			this.PresetButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.PresetButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.SaveAsButtonItem });
			this.PresetButton.TabIndex = 124;
			this.PresetButton.Click += new System.EventHandler(this.btnOpenPreset_Click);
			// 
			// SaveAsButtonItem
			// 
			this.SaveAsButtonItem.GlobalItem = false;
			this.SaveAsButtonItem.Name = StringTable2.ReadString(157789);
			this.SaveAsButtonItem.Text = StringTable2.ReadString(41075);
			this.SaveAsButtonItem.Click += new System.EventHandler(this.btnSaveAs_Click);
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonHelp.Dock = System.Windows.Forms.DockStyle.Left;
			this.ButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(121262))));
			this.ButtonHelp.Location = new System.Drawing.Point(60, 0);
			this.ButtonHelp.Name = StringTable2.ReadString(107934);
			this.ButtonHelp.Size = new System.Drawing.Size(30, 34);
			this.ButtonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonHelp.TabIndex = 123;
			this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonCancel.Dock = System.Windows.Forms.DockStyle.Left;
			this.ButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(23300))));
			this.ButtonCancel.Location = new System.Drawing.Point(30, 0);
			this.ButtonCancel.Name = StringTable2.ReadString(23337);
			this.ButtonCancel.Size = new System.Drawing.Size(30, 34);
			this.ButtonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonCancel.TabIndex = 122;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonOk
			// 
			this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonOk.Dock = System.Windows.Forms.DockStyle.Left;
			this.ButtonOk.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(23362))));
			this.ButtonOk.Location = new System.Drawing.Point(0, 0);
			this.ButtonOk.Name = StringTable2.ReadString(23391);
			this.ButtonOk.Size = new System.Drawing.Size(30, 34);
			this.ButtonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ButtonOk.TabIndex = 121;
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
			// 
			// groupPanel3
			// 
			this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel3.Controls.Add(this.textTableLayout);
			this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel3.Location = new System.Drawing.Point(3, 128);
			this.groupPanel3.Name = StringTable2.ReadString(6325);
			this.groupPanel3.Size = new System.Drawing.Size(124, 224);
			this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 4;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.TabIndex = 125;
			this.groupPanel3.Text = StringTable2.ReadString(6325);
			// 
			// textTableLayout
			// 
			this.textTableLayout.ColumnCount = 1;
			this.textTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.textTableLayout.Controls.Add(this.angleTableLayout, 0, 1);
			this.textTableLayout.Controls.Add(this.cUserControlText, 0, 0);
			this.textTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textTableLayout.Location = new System.Drawing.Point(0, 0);
			this.textTableLayout.Name = StringTable2.ReadString(47298);
			this.textTableLayout.RowCount = 2;
			this.textTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.textTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.textTableLayout.Size = new System.Drawing.Size(118, 203);
			this.textTableLayout.TabIndex = 124;
			// 
			// angleTableLayout
			// 
			this.angleTableLayout.ColumnCount = 2;
			this.angleTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.angleTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.angleTableLayout.Controls.Add(this.AngleLabel, 0, 0);
			this.angleTableLayout.Controls.Add(this.PercentageNumeric, 1, 0);
			this.angleTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.angleTableLayout.Location = new System.Drawing.Point(3, 161);
			this.angleTableLayout.Name = StringTable2.ReadString(47333);
			this.angleTableLayout.RowCount = 1;
			this.angleTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.angleTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
			this.angleTableLayout.Size = new System.Drawing.Size(112, 39);
			this.angleTableLayout.TabIndex = 125;
			// 
			// AngleLabel
			// 
			this.AngleLabel.BackColor = System.Drawing.Color.Transparent;
			this.AngleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AngleLabel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(140850))));
			this.AngleLabel.Location = new System.Drawing.Point(3, 3);
			this.AngleLabel.Name = StringTable2.ReadString(140885);
			this.AngleLabel.Size = new System.Drawing.Size(34, 33);
			this.AngleLabel.TabIndex = 127;
			this.AngleLabel.TabStop = false;
			// 
			// cUserControlText
			// 
			this.cUserControlText.BackColor = System.Drawing.Color.Transparent;
			this.cUserControlText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cUserControlText.Location = new System.Drawing.Point(3, 3);
			this.cUserControlText.Name = StringTable2.ReadString(159347);
			this.cUserControlText.Padding = new System.Windows.Forms.Padding(4);
			this.cUserControlText.Size = new System.Drawing.Size(112, 152);
			this.cUserControlText.TabIndex = 164;
			this.cUserControlText.ExtrusionDepth = 1D;
			this.cUserControlText.TextSize = 5D;
			this.cUserControlText.TextWidth = 0D;
			this.cUserControlText.WidthVisible = true;
			this.cUserControlText.SampleText = StringTable2.ReadString(45080);
			// 
			// groupPanel4
			// 
			this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel4.Controls.Add(this.shankTableLayout);
			this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel4.Location = new System.Drawing.Point(3, 358);
			this.groupPanel4.Name = StringTable2.ReadString(6171);
			this.groupPanel4.Size = new System.Drawing.Size(124, 244);
			this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel4.Style.BackColorGradientAngle = 90;
			this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderBottomWidth = 1;
			this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderLeftWidth = 1;
			this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderRightWidth = 1;
			this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderTopWidth = 1;
			this.groupPanel4.Style.CornerDiameter = 4;
			this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.TabIndex = 126;
			this.groupPanel4.Text = StringTable2.ReadString(6171);
			// 
			// shankTableLayout
			// 
			this.shankTableLayout.ColumnCount = 1;
			this.shankTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.shankTableLayout.Controls.Add(this.groupPanel2, 0, 1);
			this.shankTableLayout.Controls.Add(this.groupPanel1, 0, 0);
			this.shankTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.shankTableLayout.Location = new System.Drawing.Point(0, 0);
			this.shankTableLayout.Name = StringTable2.ReadString(45711);
			this.shankTableLayout.RowCount = 2;
			this.shankTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.shankTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.shankTableLayout.Size = new System.Drawing.Size(118, 223);
			this.shankTableLayout.TabIndex = 124;
			// 
			// mainTableLayout
			// 
			this.mainTableLayout.AutoScroll = true;
			this.mainTableLayout.BackColor = System.Drawing.Color.Transparent;
			this.mainTableLayout.ColumnCount = 1;
			this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.mainTableLayout.Controls.Add(this.groupPanel5, 0, 0);
			this.mainTableLayout.Controls.Add(this.groupPanel4, 0, 2);
			this.mainTableLayout.Controls.Add(this.groupPanel3, 0, 1);
			this.mainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainTableLayout.Location = new System.Drawing.Point(0, 0);
			this.mainTableLayout.Name = StringTable2.ReadString(35717);
			this.mainTableLayout.RowCount = 3;
			this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
			this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.mainTableLayout.Size = new System.Drawing.Size(147, 443);
			this.mainTableLayout.TabIndex = 127;
			// 
			// buttonsPanel
			// 
			this.buttonsPanel.Controls.Add(this.PresetButton);
			this.buttonsPanel.Controls.Add(this.line1);
			this.buttonsPanel.Controls.Add(this.NextButton);
			this.buttonsPanel.Controls.Add(this.PreviousButton);
			this.buttonsPanel.Controls.Add(this.line2);
			this.buttonsPanel.Controls.Add(this.ButtonHelp);
			this.buttonsPanel.Controls.Add(this.ButtonCancel);
			this.buttonsPanel.Controls.Add(this.ButtonOk);
			this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonsPanel.Location = new System.Drawing.Point(0, 462);
			this.buttonsPanel.Name = StringTable2.ReadString(7420);
			this.buttonsPanel.Size = new System.Drawing.Size(147, 34);
			this.buttonsPanel.TabIndex = 127;
			// 
			// line1
			// 
			this.line1.Dock = System.Windows.Forms.DockStyle.Left;
			this.line1.ForeColor = System.Drawing.Color.Silver;
			this.line1.Location = new System.Drawing.Point(158, 0);
			this.line1.Name = StringTable2.ReadString(41084);
			this.line1.Size = new System.Drawing.Size(8, 34);
			this.line1.TabIndex = 165;
			this.line1.Text = StringTable2.ReadString(41084);
			this.line1.VerticalLine = true;
			// 
			// NextButton
			// 
			this.NextButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.NextButton.BackColor = System.Drawing.Color.Transparent;
			this.NextButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.NextButton.Dock = System.Windows.Forms.DockStyle.Left;
			this.NextButton.Enabled = false;
			this.NextButton.FocusCuesEnabled = false;
			this.NextButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(41095))));
			this.NextButton.Location = new System.Drawing.Point(128, 0);
			this.NextButton.Name = StringTable2.ReadString(41130);
			this.NextButton.Size = new System.Drawing.Size(30, 34);
			this.NextButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.NextButton.TabIndex = 163;
			this.NextButton.Click += new System.EventHandler(this.btnRedo_Click);
			// 
			// PreviousButton
			// 
			this.PreviousButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.PreviousButton.BackColor = System.Drawing.Color.Transparent;
			this.PreviousButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.PreviousButton.Dock = System.Windows.Forms.DockStyle.Left;
			this.PreviousButton.Enabled = false;
			this.PreviousButton.FocusCuesEnabled = false;
			this.PreviousButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(117646))));
			this.PreviousButton.Location = new System.Drawing.Point(98, 0);
			this.PreviousButton.Name = StringTable2.ReadString(117681);
			this.PreviousButton.Size = new System.Drawing.Size(30, 34);
			this.PreviousButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.PreviousButton.TabIndex = 162;
			this.PreviousButton.Click += new System.EventHandler(this.btnUndo_Click);
			// 
			// line2
			// 
			this.line2.Dock = System.Windows.Forms.DockStyle.Left;
			this.line2.ForeColor = System.Drawing.Color.Silver;
			this.line2.Location = new System.Drawing.Point(90, 0);
			this.line2.Name = StringTable2.ReadString(41207);
			this.line2.Size = new System.Drawing.Size(8, 34);
			this.line2.TabIndex = 164;
			this.line2.Text = StringTable2.ReadString(41207);
			this.line2.VerticalLine = true;
			// 
			// contentPanel
			// 
			this.contentPanel.AutoScroll = true;
			this.contentPanel.Controls.Add(this.mainTableLayout);
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentPanel.Location = new System.Drawing.Point(0, 19);
			this.contentPanel.Name = StringTable2.ReadString(7450);
			this.contentPanel.Size = new System.Drawing.Size(147, 443);
			this.contentPanel.TabIndex = 128;
			// 
			// TextRingUserControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.contentPanel);
			this.Controls.Add(this.buttonsPanel);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = StringTable2.ReadString(159372);
			this.Size = new System.Drawing.Size(147, 496);
			this.Load += new System.EventHandler(this.UpdateDialog);
			this.Controls.SetChildIndex(this.buttonsPanel, 0);
			this.groupPanel5.ResumeLayout(false);
			this.groupPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PercentageNumeric)).EndInit();
			this.groupPanel1.ResumeLayout(false);
			this.sideTableLayout.ResumeLayout(false);
			this.sideValuesTableLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ProfileWidthLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lateralWidthBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProfileHeigtLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lateralHeightBox)).EndInit();
			this.groupPanel2.ResumeLayout(false);
			this.bottomTableLayout.ResumeLayout(false);
			this.bottomValuesTableLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomWidthBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumnPictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomHeightBox)).EndInit();
			this.groupPanel3.ResumeLayout(false);
			this.textTableLayout.ResumeLayout(false);
			this.angleTableLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AngleLabel)).EndInit();
			this.groupPanel4.ResumeLayout(false);
			this.shankTableLayout.ResumeLayout(false);
			this.mainTableLayout.ResumeLayout(false);
			this.buttonsPanel.ResumeLayout(false);
			this.contentPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
