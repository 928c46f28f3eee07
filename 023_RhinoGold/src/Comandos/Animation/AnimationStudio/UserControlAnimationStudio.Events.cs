/*
 * Saves, loads and displays the settings of an animation panel. Values live in the panel's
 * properties. Three places share them: the document's user strings under one section, preset files
 * built as AnimationParameters objects, and the panel's controls. Loading a preset fills the
 * properties first and then calls sUpdateInterface to bring the controls in line. sSetProgressBar
 * lets a worker thread move the progress bar without touching the control from the wrong thread.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.DotNetBar;
using EvroTra.Animation;
using EvroTra.UI.Dialogs;
using EvroTra;
using RhinoGold.UI.Controls;
using System.IO;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    using Create.Diagram.Forms;
    using RGLocalization;
    using EvroTra.Render;

    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Sets the progress bar from any thread; a value written from a background thread would
        /// cross the WinForms thread rule.
        /// </summary>
        private void sSetProgressBar(int value)
        {
            // When called off the UI thread, the method re-enters itself through Invoke with the
            // same value. Invoke blocks the caller until the UI thread has applied it.
            if (InvokeRequired)
            {
                sChangeProgressBar ld = new sChangeProgressBar(sSetProgressBar);
                object r = this.Invoke(ld, new object[] { value });

            }
            else
            {
                progressBarItem1.Value = value;

            }
        }
        /// <summary>
        /// Update the user interface to se all parameters
        /// </summary>
        private void sUpdateInterface()
        {
            // Clears the shape buttons first so that only the button matching the current Mode
            // ends up checked. A Mode with no case below leaves none of them checked.
            buttonAnimationCircle.Checked = false;
            buttonAnimation3.Checked = false;
            buttonAnimation5.Checked = false;
            buttonFreeStepAdd.Checked = false;
            string cad;
            switch (Mode)
            {
                case EvroTra.Animation.Mode.Circle:
                    buttonAnimationCircle.Checked = true;
                    break;
                case EvroTra.Animation.Mode.Polyline:
                    buttonAnimation3.Checked = true;
                    break;
                case EvroTra.Animation.Mode.Polyline4:
                    buttonAnimation5.Checked = true;
                    break;
                case EvroTra.Animation.Mode.Spline:
                    buttonAnimation4.Checked = true;
                    break;
                case EvroTra.Animation.Mode.FreeStepSteps:
                    buttonFreeStepAdd.Checked = true;
                    break;
            }



            // Resolution and fps controls are refreshed from FpsMode and Fps before the timing
            // fields.
            sChekResolution(FpsMode);
            sChecFPS();
            // Duration is in milliseconds and integer division drops the fraction, so 7500 shows
            // as "7" and 999 shows as "0".
            int duracion = Duration / 1000;
            cad = duracion.ToString(CultureInfo.InvariantCulture);
            rptSeconds.Text = cad;
            ButtonXDuration.Text = cad + Localize.s_sec;
            reverseTab.Checked = ReverseTravelling;
            goAndBackCheck.Checked = GoAndBack;
            // Refreshes the target-mode controls from the stored TargetMode.
            sChangeTargetMode(TargetMode);
            switchButtonRenderBefore.Value = RenderAnimation;
            // Delay is also stored in milliseconds and shown in whole seconds, for example 2000
            // becomes "2".
            rptDelay.Text = (Delay / 1000).ToString(CultureInfo.InvariantCulture);

        }

        private void sCeateToolTips()
        {
            // One ToolTip instance serves every control in the panel. A second SetToolTip on the
            // same control replaces the earlier text.
            ToolTip toolTip1 = new ToolTip
            {

                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            SetTopic(Localize.sAnimation_Studio);

            toolTip1.SetToolTip(buttonXOk, Localize.sOK);
            toolTip1.SetToolTip(buttonXCancel, Localize.sCancel);
            toolTip1.SetToolTip(buttonXHelp, Localize.sHelp);

            //Tab Animations
            toolTip1.SetToolTip(toolButtonXSelectPreset, Localize.toolButtonXSelectPreset);
            toolTip1.SetToolTip(reverseTab, Localize.sReverse_Travelling);
            toolTip1.SetToolTip(goAndBackCheck, Localize.sGo_Back_Travelling);

            toolTip1.SetToolTip(xtraScrollableButtonPreview, Localize.sPreview);

            toolTip1.SetToolTip(buttonXCamUpTarAxis, Localize.sPreview_Position);
            toolTip1.SetToolTip(buttonXRightUp, Localize.sScale_Curve);
            toolTip1.SetToolTip(buttonXMoveInZ, Localize.sMove_Curve_in_Z);

            // DotNetBar items take their tip through their own Tooltip or Text property rather
            // than the shared ToolTip.
            buttonItemPresets.Tooltip = Localize.sPresets;
            toolTip1.SetToolTip(buttonAnimationCircle, Localize.sCircle);
            toolTip1.SetToolTip(buttonAnimationEllipse, Localize.sEllipse);
            toolTip1.SetToolTip(buttonAnimationSquare, Localize.sSquare);
            toolTip1.SetToolTip(buttonAnimation4, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimation2, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimation8, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimation7, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimation6, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimation1, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimation5, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimation3, Localize.sCustom);
            toolTip1.SetToolTip(buttonAnimationCustom, Localize.sYour_Custom_Curve);

            //Tab Free Step Animations
            buttonItemFreeSteps.Tooltip = Localize.sBy_Shots;
            toolTip1.SetToolTip(buttonFreeStepAdd, Localize.toolButtonXFreeStepRecord);
            toolTip1.SetToolTip(buttonFreeStepsDeleteOne, Localize.sDelete_selected_step);
            toolTip1.SetToolTip(buttonFreeStepDeleteSelection, Localize.sDelete_all_steps);
            toolTip1.SetToolTip(buttonFreeStepShowCurve, Localize.sShow_Hide_Curve);

            buttonItemSettings.Tooltip = Localize.sSettings;
            toolTip1.SetToolTip(buttonXfps, Localize.toolButtonXfps);
            buttonItem36.Text = Localize.sHigh;
            buttonItem37.Text = Localize.sLow;
            buttonItem38.Text = Localize.sMedium;
            rptFps.Caption = Localize.sCustom;


            toolTip1.SetToolTip(buttonXResolution, Localize.sResolution);
            buttonItem30.Text = Localize.s16_9_Wide_Screen;
            buttonItem32.Text = Localize.s4_3_Squared_Screen;
            buttonItem34.Text = Localize.sCustom_Resolution;

            toolTip1.SetToolTip(ButtonXDuration, Localize.toolButtonXDuration);
            rptSeconds.Caption = Localize.sSeconds;
            rptDelay.Caption = Localize.sDelay;

            labelX1.Text = Localize.sLogo;
            toolTip1.SetToolTip(buttonXLogo, Localize.sLogo);

            labelX2.Text = Localize.sRender;
            labelX3.Text = Localize.sPasses;
            labelXTargetPoint.Text = Localize.sTarget_Points;
            buttonItemAutoDesition.Tooltip = Localize.sAuto;
            buttonXSelectCurve.Tooltip = Localize.sSelect_a_curve;
            buttonXSelectObject.Tooltip = Localize.sSelectAObject;
            buttonXSelectPoint.Tooltip = Localize.sSelect_Point;
            // The info item starts with no text.
            buttonItemInfo.Text = string.Empty;

            // Runs after the call that set a tip for buttonFreeStepAdd higher up, so this text is
            // the one shown.
            toolTip1.SetToolTip(buttonFreeStepAdd, Localize.sAdd_current_camera_position);

        }

        /// <summary>
        /// Se almacenan todos los parámetros de animación en el documento
        /// </summary>
        private void sSaveParametersInDocument()
        {
            // Every value goes into the document's user strings under the section Animation.name,
            // with one key per setting. Numbers and booleans are written with the invariant
            // culture, so a reader on another locale can parse them back.
            string resul = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.duracion, Duration.ToString(CultureInfo.InvariantCulture));
            resul = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.delay, Delay.ToString(CultureInfo.InvariantCulture));
            RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.fps, Fps.ToString(CultureInfo.InvariantCulture));


            // Enums are stored as their integer value, for example the Mode with value 2 is
            // written as "2".
            RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.ModoCaptura, ((int)FpsMode).ToString(CultureInfo.InvariantCulture));


            resul = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.IdaVuelta, GoAndBack.ToString(CultureInfo.InvariantCulture));
            RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.MododeAnimation, ((int)Mode).ToString(CultureInfo.InvariantCulture));

            string resul2 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.resolutionX, ResolutionX.ToString(CultureInfo.InvariantCulture));
            string resul3 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.resolutionY, ResolutionY.ToString(CultureInfo.InvariantCulture));

            string resul4 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.ReverseTravelling, ReverseTravelling.ToString(CultureInfo.InvariantCulture));

            string resul5 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.TargetMode, ((int)TargetMode).ToString(CultureInfo.InvariantCulture));

            // The Guid is written in its default string form.
            string resul7 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.CurvePathId, TargetCurveId.ToString());

            // Points and vectors are written as "x,y,z" with invariant formatting, so the comma
            // separates components and never appears as a decimal mark.
            string resul8 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.TargetCurve, string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", TargetPoint.X, TargetPoint.Y, TargetPoint.Z));
            string resul9 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, Animation.TargetPass, RenderAnimation.ToString(CultureInfo.InvariantCulture));

            // Guardadno los steps de movimiento libre
            if (FreeStepsRecords != null)
            {
                if (FreeStepsRecords.Any())
                {
                    // Each record gets its own key, made by formatting the key pattern with its
                    // index i. Records 0, 1 and 2 therefore land under three numbered keys.
                    for (int i = 0; i < FreeStepsRecords.Count; i++)
                    {
                        Point3d p = FreeStepsRecords[i].Location;
                        string resul10 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, string.Format(Animation.FreeStepsLocation, i), string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", p.X, p.Y, p.Z));

                    }
                }
            }
            if (CameraRecs != null)
            {
                if (CameraRecs.Any())
                {
                    for (int i = 0; i < CameraRecs.Count; i++)
                    {
                        Camera camera = CameraRecs[i];
                        // The view direction is stored as target minus location. For a camera at
                        // (0,0,10) aimed at the origin that gives "0,0,-10". Location, up and
                        // target are also written out in full.
                        Vector3d v = camera.Target - camera.Location;
                        Point3d l = camera.Location;
                        Vector3d u = camera.Up;
                        Point3d t = camera.Target;

                        string resul10 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, string.Format(Animation.direction, i), string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", v.X, v.Y, v.Z));
                        string resul11 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, string.Format(Animation.location, i), string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", l.X, l.Y, l.Z));
                        string resul12 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, string.Format(Animation.up, i), string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", u.X, u.Y, u.Z));
                        string resul13 = RhinoDoc.ActiveDoc.Strings.SetString(Animation.name, string.Format(Animation.target, i), string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", t.X, t.Y, t.Z));
                    }
                }
            }
        }
        /// <summary>
        /// Asks for a preset name and writes the current settings to a file named after it in the
        /// presets folder.
        /// </summary>
        private void sCrearPreset()
        {
            string inputString = string.Empty;
            if (InputBox.InputBoxTool(Localize.sAnimation_Preset, Localize.sPreset_name, ref inputString) != DialogResult.OK)
            {
                return;
            }

            // An empty or blank name ends the method without writing anything.
            if (string.IsNullOrEmpty(inputString) || string.IsNullOrWhiteSpace(inputString))
            {
                return;
            }

            // For a name "Orbit" the file is Orbit.PresetA inside the presets folder.
            string path = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsAnimation, inputString) + @".PresetA";

            // Creates the folder on first use so that Save has a directory to write into.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsAnimation))
            {
                Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsAnimation);
            }

            if (File.Exists(path))
            {
                // An existing preset is overwritten only if the user answers Yes.
                if (MessageBox.Show(Localize.sThe_File_already_exist_do_you_want_to_overide, Localize.sAnimation_Preset, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            AnimationParameters aniumacionParametros = sObtenerParametrosAnimacion();

            aniumacionParametros.Save(path);
        }

        /// <summary>
        /// Builds an AnimationParameters snapshot of the panel's current settings for a preset
        /// file.
        /// </summary>
        private AnimationParameters sObtenerParametrosAnimacion()
        {
            AnimationParameters config = new AnimationParameters();

            if (this.mainCurve != null)
            {
                // The curves are duplicated so that the preset does not share geometry with the
                // panel. A later change to the panel's curves then leaves the snapshot unchanged.
                config.CurveMain = this.mainCurve.DuplicateCurve();
            }
            config.DurationInMillis = Duration;
            config.Delay = Delay;
            config.Fps = Fps;
            config.FpsMode = FpsMode;
            config.GoAndBack = GoAndBack;
            config.Mode = Mode;
            config.ResolutionX = ResolutionX;
            config.ResolutionY = ResolutionY;
            config.ReverseTravelling = ReverseTravelling;

            config.TargetMode = TargetMode;
            // The target curve id is copied only together with the curve itself. Without a curve,
            // config keeps its default for both.
            if (this.curveTarget != null)
            {
                config.TargetCurve = this.curveTarget.DuplicateCurve();
                config.TargetCurveId = TargetCurveId;
            }

            config.TargetPoint = TargetPoint;
            config.RenderAnimation = RenderAnimation;

            if (FreeStepsRecords != null)
            {
                if (FreeStepsRecords.Any())
                {
                    // Empty or null record lists are left at the config's default. Non-empty ones
                    // go into a new list holding the same elements, so adding or removing items in
                    // the panel does not change the preset's list.
                    config.FreeStepsRecords = new List<Camera>(FreeStepsRecords);
                }
            }

            if (CameraRecs != null)
            {
                if (CameraRecs.Any())
                {
                    config.CameraRecs = new List<Camera>(CameraRecs);
                }
            }

            return config;
        }

        /// <summary>
        /// Shows the preset chooser modally. Nothing changes unless it returns a preset.
        /// </summary>
        private void sSelectPreset()
        {
            SelectorPresetsDlg aSelectPre = new SelectorPresetsDlg();
            aSelectPre.ShowDialog();
            if (aSelectPre.Preset != null)
            {
                // The properties are filled before the controls are refreshed, so sUpdateInterface
                // reads the preset's values.
                sFillAnimationParameters(aSelectPre.Preset);
                sUpdateInterface();
            }
        }

        /// <summary>
        /// Copies a loaded preset into the panel's properties. Curves whose id no longer matches an
        /// object in the active document are added to it again.
        /// </summary>
        private void sFillAnimationParameters(AnimationParameters AniP)
        {
            if (AniP.CurveMain != null)
            {
                // The main curve is restored whenever the preset carries its geometry (the panel
                // saves no id with it). Otherwise mainCurve keeps its current value.
                if (AniP.CurveMainId != Guid.Empty)
                {
                    // A missing object is added again and its new id is written back into the
                    // preset object.
                    if (RhinoDoc.ActiveDoc.Objects.Find(AniP.CurveMainId) == null)
                    {
                        AniP.CurveMainId = RhinoDoc.ActiveDoc.Objects.AddCurve(AniP.CurveMain);
                    }
                }
                this.mainCurve = AniP.CurveMain.DuplicateCurve();
            }

            // Scalar settings are always overwritten, even when the preset holds defaults.
            Duration = AniP.DurationInMillis;
            Delay = AniP.Delay;
            Fps = AniP.Fps;
            FpsMode = AniP.FpsMode;
            GoAndBack = AniP.GoAndBack;
            Mode = AniP.Mode;
            ResolutionX = AniP.ResolutionX;
            ResolutionY = AniP.ResolutionY;
            ReverseTravelling = AniP.ReverseTravelling;

            TargetMode = AniP.TargetMode;
            // The target curve is applied only when the preset holds both the curve and a
            // non-empty id. Otherwise curveTarget and TargetCurveId keep their current values.
            if (AniP.TargetCurve != null)
            {
                if (AniP.TargetCurveId != Guid.Empty)
                {
                    // Re-adds the target curve if the document no longer has it and keeps the new
                    // id. The panel then points to an object that exists.
                    if (RhinoDoc.ActiveDoc.Objects.Find(AniP.TargetCurveId) == null)
                    {
                        AniP.TargetCurveId = RhinoDoc.ActiveDoc.Objects.AddCurve(AniP.TargetCurve);
                    }

                    this.curveTarget = AniP.TargetCurve.DuplicateCurve();
                    TargetCurveId = AniP.TargetCurveId;
                }
            }

            TargetPoint = AniP.TargetPoint;
            RenderAnimation = AniP.RenderAnimation;


            // An empty or missing record list in the preset leaves the panel's current records in
            // place instead of clearing them.
            if (AniP.FreeStepsRecords != null)
            {
                if (AniP.FreeStepsRecords.Any())
                {
                    FreeStepsRecords = new List<Camera>(AniP.FreeStepsRecords);
                }
            }
            if (AniP.CameraRecs != null)
            {
                if (AniP.CameraRecs.Any())
                {
                    // Takes a new list with the preset's cameras, so later edits to the panel's
                    // list leave the preset's list as it was.
                    CameraRecs = new List<Camera>(AniP.CameraRecs);
                }
            }
        }
    }
}
