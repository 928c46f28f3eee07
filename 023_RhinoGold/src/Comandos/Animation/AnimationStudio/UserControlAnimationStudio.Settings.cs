/*
 * Moves the animation panel's settings between its fields, its controls, the active Rhino
 * document's string table and preset files. All members share the same fields, among them
 * durationMilliseconds, animationMode, targetMode, the path and target curves, and the cameras and
 * cameraBackup lists. SaveSettingsToDocument writes those fields as text under the sPrefix
 * section, and SavePreset writes them to an .rga file through BuildAnimationParameters. Loading
 * goes the other way: ShowPresetSelector hands the chosen preset to ApplyAnimationParameters, then
 * calls RefreshControlsFromParameters so the controls show the new field values.
 * InitializeTooltips sets the hover texts and several captions.
 */
#region Usings

using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Animation;
using EvroTra.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Document = Rhino.RhinoDoc;

#endregion Usings

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
	public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
	{
		#region Metodos

		#region RefreshControlsFromParameters

		/// <summary>
		/// Pushes the current field values into the controls, so it must run after the fields
		/// change, for example after a preset is applied.
		/// </summary>
		private void RefreshControlsFromParameters()
		{
			// Clears the mode buttons first so the switch below leaves just the matching one
			// checked.
			buttonAnimationCircle.Checked = false;
			buttonAnimation3.Checked = false;
			buttonAnimation5.Checked = false;
			buttonFreeStepAdd.Checked = false;
			switch (animationMode)
			{
				case Mode.Circle: buttonAnimationCircle.Checked = true; break;
				case Mode.Eye8: buttonAnimation3.Checked = true; break;
				case Mode.Sq8: buttonAnimation5.Checked = true; break;
				case Mode.u8: buttonAnimation4.Checked = true; break;
				case Mode.FreeStep: buttonFreeStepAdd.Checked = true; break;
				default:
					break;
			}

			SetFpsMode(fpsMode);
			UpdateResolutionChecks();
			// Converts milliseconds to seconds for display, so 5000 is shown as "5" and the
			// duration button reads "5" plus the localized seconds suffix; the invariant culture
			// keeps the digits independent of the user's locale.
			var durationText = (durationMilliseconds / 1000).ToString(CultureInfo.InvariantCulture);
			textBoxDurationSeconds.Text = durationText;
			ButtonXDuration.Text = durationText + Localize.s_sec;
			// The two shot buttons show isPreviewing and isBusy, which SaveSettingsToDocument
			// stores as ReverseTravelling and GoAndBackTravelling.
			buttonShotDown.Checked = isPreviewing;
			buttonShotUp.Checked = isBusy;
			UpdateTargetModeChecks(targetMode);
			// The logo switch mirrors isRecording, which is saved under the RenderAnimation key.
			switchLogoEnabled.Value = isRecording;
			textBoxDurationUnit.Text = (exportDelay / 1000).ToString(CultureInfo.InvariantCulture);
		}

		#endregion RefreshControlsFromParameters

		#region InitializeTooltips

		/// <summary>
		/// One ToolTip instance serves every control registered below; the localized texts are read
		/// from Localize each time this runs.
		/// </summary>
		private void InitializeTooltips()
		{
			// A tip appears after half a second, stays for five seconds, and also shows when the
			// form is not the active window.
			var t = new ToolTip();
			t.AutoPopDelay = 5000;
			t.InitialDelay = 500;
			t.ReshowDelay = 500;
			t.ShowAlways = true;
			SetTopic(Localize.sAnimation_Studio);
			t.SetToolTip(buttonPlay, Localize.sOK);
			t.SetToolTip(buttonPause, Localize.sCancel);
			t.SetToolTip(buttonStop, Localize.sHelp);
			t.SetToolTip(buttonSaveAnimation, Localize.toolButtonXSelectPreset);
			t.SetToolTip(buttonShotDown, Localize.sReverse_Travelling);
			t.SetToolTip(buttonShotUp, Localize.sGo_Back_Travelling);
			t.SetToolTip(buttonCameraRemove, Localize.sPreview);
			t.SetToolTip(progressSlider, Localize.sPreview_Position);
			t.SetToolTip(primarySlider, Localize.sScale_Curve);
			t.SetToolTip(secondarySlider, Localize.sMove_Curve_in_Z);
			tabItemExport.Tooltip = Localize.sPresets;
			t.SetToolTip(buttonAnimationCircle, Localize.sCircle);
			t.SetToolTip(buttonAnimationEllipse, Localize.sEllipse);
			t.SetToolTip(buttonAnimationSquare, Localize.sSquare);
			t.SetToolTip(buttonAnimation4, Localize.sCustom);
			t.SetToolTip(buttonAnimation2, Localize.sCustom);
			t.SetToolTip(buttonAnimation8, Localize.sCustom);
			t.SetToolTip(buttonAnimation7, Localize.sCustom);
			t.SetToolTip(buttonAnimation6, Localize.sCustom);
			t.SetToolTip(buttonAnimation1, Localize.sCustom);
			t.SetToolTip(buttonAnimation5, Localize.sCustom);
			t.SetToolTip(buttonAnimation3, Localize.sCustom);
			t.SetToolTip(buttonAnimationCustom, Localize.sYour_Custom_Curve);
			tabItemTarget.Tooltip = Localize.sBy_Shots;
			t.SetToolTip(buttonFreeStepAdd, Localize.toolButtonXFreeStepRecord);
			t.SetToolTip(buttonFreeStepsDeleteOne, Localize.sDelete_selected_step);
			t.SetToolTip(buttonExport, Localize.sDelete_all_steps);
			t.SetToolTip(buttonClearShots, Localize.sShow_Hide_Curve);
			tabItemPath.Tooltip = Localize.sSettings;
			t.SetToolTip(buttonXfps, Localize.toolButtonXfps);
			menuItemFps30.Text = Localize.sHigh;
			menuItemFps10.Text = Localize.sLow;
			menuItemFps24.Text = Localize.sMedium;
			textBoxFps.Caption = Localize.sCustom;
			t.SetToolTip(buttonXResolution, Localize.sResolution);
			labelFps.Text = Localize.s16_9_Wide_Screen;
			labelSpeed.Text = Localize.s4_3_Squared_Screen;
			labelDurationUnit.Text = Localize.sCustom_Resolution;
			t.SetToolTip(ButtonXDuration, Localize.toolButtonXDuration);
			textBoxDurationSeconds.Caption = Localize.sSeconds;
			textBoxDurationUnit.Caption = Localize.sDelay;
			panelOptions.Text = Localize.sLogo;
			t.SetToolTip(buttonXLogo, Localize.sLogo);
			panelShots.Text = Localize.sRender;
			labelStatus.Text = Localize.sPasses;
			panelCameraList.Text = Localize.sTarget_Points;
			buttonMoveUp.Tooltip = Localize.sAuto;
			buttonMoveDown.Tooltip = Localize.sSelect_a_curve;
			buttonPreview.Tooltip = Localize.sSelectAObject;
			buttonClearCameras.Tooltip = Localize.sSelect_Point;
			labelFrames.Text = string.Empty;
			t.SetToolTip(buttonFreeStepAdd, Localize.sAdd_current_camera_position);
		}

		#endregion InitializeTooltips

		#region SaveSettingsToDocument

		/// <summary>
		/// Writes every setting as a string entry in the active document under the sPrefix section,
		/// so the values are stored with the document.
		/// </summary>
		private void SaveSettingsToDocument()
		{
			var sValue = "";

			// Numbers use the invariant culture so the stored text has the same decimal format on
			// any locale.
			Document.ActiveDoc.Strings.SetString(sPrefix, "Duration", durationMilliseconds.ToString(CultureInfo.InvariantCulture));
			Document.ActiveDoc.Strings.SetString(sPrefix, "Delay", exportDelay.ToString(CultureInfo.InvariantCulture));
			Document.ActiveDoc.Strings.SetString(sPrefix, "FPS", framesPerSecond.ToString(CultureInfo.InvariantCulture));
			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, "FpsMode", ((int)fpsMode).ToString(CultureInfo.InvariantCulture));
			// Booleans are stored as "True" or "False".
			Document.ActiveDoc.Strings.SetString(sPrefix, "GoAndBackTravelling", isBusy.ToString(CultureInfo.InvariantCulture));

			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, "Mode", ((int)animationMode).ToString(CultureInfo.InvariantCulture));
			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, "ResolutionX", frameWidth.ToString(CultureInfo.InvariantCulture));
			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, "ResolutionY", frameHeight.ToString(CultureInfo.InvariantCulture));
			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, "ReverseTravelling", isPreviewing.ToString(CultureInfo.InvariantCulture));

			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, "TargetMode", ((int)targetMode).ToString(CultureInfo.InvariantCulture));

			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, ResourceStrings.StringTable2.ReadString(300127), lastObjectId.ToString());

			// Points are written as "[x, y, z]"; a focus point at (1.5, 0, 2) is stored as "[1.5,
			// 0, 2]".
			sValue = Document.ActiveDoc.Strings.SetString(
				sPrefix, "TargetPoint", string.Format(CultureInfo.InvariantCulture, "[{0}, {1}, {2}]", focusPoint.X, focusPoint.Y, focusPoint.Z));

			sValue = Document.ActiveDoc.Strings.SetString(sPrefix, "RenderAnimation", isRecording.ToString(CultureInfo.InvariantCulture));

			// Only each free step camera's location is stored, one key per step numbered from
			// zero, such as FreeStepsRecords_Index_0, FreeStepsRecords_Index_1; null or empty
			// lists write nothing.
			if (cameras != null && cameras.Any())
			{
				int index = 0;
				foreach (Camera rec in cameras)
				{
					var point = rec.Location;
					var sValueKey = Document.ActiveDoc.Strings.SetString(sPrefix, $"FreeStepsRecords_Index_{index}", string.Format(CultureInfo.InvariantCulture, "[{0}, {1}, {2}]", point.X, point.Y, point.Z));
					index++;
				}
			}

			// Each backup camera gets four keys that share its index, such as _0_CameraLocation,
			// _0_CameraUp, _0_CameraTarget and _0_CameraLensAngle.
			if (cameraBackup != null && cameraBackup.Any())
			{
				for (var i = 0; i < cameraBackup.Count; i++)
				{
					var cameraRec = cameraBackup[i];
					// The value stored as the lens angle is the vector from location to target: a
					// camera at (0, 0, 0) aimed at (0, 10, 0) stores "[0, 10, 0]".
					var cameraLensAngle = cameraRec.Target - cameraRec.Location;

					var cameraLocationKeyString = $"_{i}_CameraLocation";
					var cameraUpKeyString = $"_{i}_CameraUp";
					var cameraTargetKeyString = $"_{i}_CameraTarget";
					var cameraLensAngleKeyString = $"_{i}_CameraLensAngle";

					Document.ActiveDoc.Strings.SetString(sPrefix, cameraLensAngleKeyString, string.Format(CultureInfo.InvariantCulture, "[{0}, {1}, {2}]", cameraLensAngle.X, cameraLensAngle.Y, cameraLensAngle.Z));
					Document.ActiveDoc.Strings.SetString(sPrefix, cameraLocationKeyString, string.Format(CultureInfo.InvariantCulture, "[{0}, {1}, {2}]", cameraRec.Location.X, cameraRec.Location.Y, cameraRec.Location.Z));
					Document.ActiveDoc.Strings.SetString(sPrefix, cameraUpKeyString, string.Format(CultureInfo.InvariantCulture, "[{0}, {1}, {2}]", cameraRec.Up.X, cameraRec.Up.Y, cameraRec.Up.Z));
					Document.ActiveDoc.Strings.SetString(sPrefix, cameraTargetKeyString, string.Format(CultureInfo.InvariantCulture, "[{0}, {1}, {2}]", cameraRec.Target.X, cameraRec.Target.Y, cameraRec.Target.Z));
				}
			}
		}

		#endregion SaveSettingsToDocument

		#region SavePreset

		/// <summary>
		/// Asks for a preset name and saves the current settings to that name with an .rga
		/// extension in the animation presets folder.
		/// </summary>
		private void SavePreset()
		{
			string defaultName = string.Empty;
			var dlgResult = InputBox.InputBoxTool(Localize.sAnimation_Preset, Localize.sPreset_name, ref defaultName);

			// Nothing is saved when the dialog is cancelled or the name is blank.
			if (dlgResult != DialogResult.OK) { return; }

			if (string.IsNullOrEmpty(defaultName) || string.IsNullOrWhiteSpace(defaultName))
				return;

			// A name such as "Orbit" becomes "Orbit.rga" inside the presets folder.
			string nombrePreset = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsAnimation, defaultName) + ".rga";

			// Creates the presets folder on first use so the save does not fail on a missing
			// directory.
			if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsAnimation))
			{
				Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsAnimation);
			}

			// An existing preset is overwritten only if the user answers Yes.
			if (System.IO.File.Exists(nombrePreset))
			{
				var result = MessageBox.Show(Localize.sThe_File_already_exist_do_you_want_to_overide,
											 Localize.sAnimation_Preset, MessageBoxButtons.YesNo);
				if (result == DialogResult.No) return;
			}

			AnimationParameters ap = BuildAnimationParameters();
			ap.Save(nombrePreset);
		}

		/// <summary>
		/// Copies the panel fields into a new AnimationParameters; the curves are duplicated so the
		/// preset holds its own geometry.
		/// </summary>
		private AnimationParameters BuildAnimationParameters()
		{
			AnimationParameters ap = new AnimationParameters();

			if (pathCurve != null)
			{
				ap.CurveMain = pathCurve.DuplicateCurve();
			}
			ap.DurationInMillis = durationMilliseconds;
			ap.Delay = exportDelay;
			ap.Fps = framesPerSecond;
			ap.FpsMode = fpsMode;
			ap.GoAndBack = isBusy;
			ap.Mode = animationMode;
			ap.ResolutionX = frameWidth;
			ap.ResolutionY = frameHeight;
			ap.ReverseTravelling = isPreviewing;

			ap.TargetMode = targetMode;
			// The target curve id is stored only together with a target curve;
			// ApplyAnimationParameters restores the curve only when both are present.
			if (targetCurve != null)
			{
				ap.TargetCurve = targetCurve.DuplicateCurve();
				ap.TargetCurveId = lastObjectId;
			}

			ap.TargetPoint = focusPoint;
			ap.RenderAnimation = isRecording;
			// The camera lists are copied into new lists, so later adds or removals in the panel
			// do not change the preset's lists; null or empty lists are left unset.
			if (cameras != null && cameras.Any())
				ap.FreeStepsRecords = new List<Camera>(cameras);
			if (cameraBackup != null && cameraBackup.Any())
				ap.CameraRecs = new List<Camera>(cameraBackup);

			return ap;
		}

		#endregion SavePreset

		#region ShowPresetSelector

		/// <summary>
		/// The dialog result is not checked: settings are loaded whenever the dialog exposes a
		/// preset, then the controls are refreshed to show them.
		/// </summary>
		private void ShowPresetSelector()
		{
			var dlg = new SelectorPresetsDlg();
			var result = dlg.ShowDialog();
			if (dlg.Preset != null) { ApplyAnimationParameters(dlg.Preset); RefreshControlsFromParameters(); }
		}

		#endregion ShowPresetSelector

		#region ApplyAnimationParameters

		private void ApplyAnimationParameters(AnimationParameters ap)
		{
			// A preset with a curve restores it as the path curve; without one the current path
			// curve stays. A curve saved with an id is added back to the document only when that
			// id is no longer found there, so loading the same preset twice does not duplicate it.
			// The panel saves no id, as its path curve is not a document object.
			if (ap.CurveMain != null)
			{
				var originalLine = Document.ActiveDoc.Objects.Find(ap.CurveMainId);
				if (originalLine == null && ap.CurveMainId != Guid.Empty)
					ap.CurveMainId = Document.ActiveDoc.Objects.AddCurve(ap.CurveMain);
				pathCurve = ap.CurveMain.DuplicateCurve();
			}
			// Every scalar setting is overwritten by the preset's value, unlike the curves and
			// camera lists, which change only when the preset has them.
			durationMilliseconds = ap.DurationInMillis;
			exportDelay = ap.Delay;
			framesPerSecond = ap.Fps;
			fpsMode = ap.FpsMode;
			isBusy = ap.GoAndBack;
			animationMode = ap.Mode;
			frameWidth = ap.ResolutionX;
			frameHeight = ap.ResolutionY;
			isPreviewing = ap.ReverseTravelling;
			targetMode = ap.TargetMode;
			// A target curve whose id is missing from the document is added back, and lastObjectId
			// takes the new id that AddCurve returns, so later saves point at the restored object.
			if (ap.TargetCurve != null && ap.TargetCurveId != Guid.Empty)
			{
				var originalLine = Document.ActiveDoc.Objects.Find(ap.TargetCurveId);
				if (originalLine == null)
					ap.TargetCurveId = Document.ActiveDoc.Objects.AddCurve(ap.TargetCurve);
				targetCurve = ap.TargetCurve.DuplicateCurve();
				lastObjectId = ap.TargetCurveId;
			}
			focusPoint = ap.TargetPoint;
			isRecording = ap.RenderAnimation;
			// Camera lists are replaced only when the preset has entries; an empty or missing list
			// in the preset keeps the panel's current cameras.
			if (ap.FreeStepsRecords != null && ap.FreeStepsRecords.Any())
				cameras = new List<Camera>(ap.FreeStepsRecords);
			if (ap.CameraRecs != null && ap.CameraRecs.Any())
				cameraBackup = new List<Camera>(ap.CameraRecs);
		}

		#endregion ApplyAnimationParameters

		#endregion Metodos
	}
}
