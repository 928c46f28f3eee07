using Extension_Library;
using RGLocalization;
using RhinoGold.Comandos.Jewellery.SplitShankAdvanced;
using RhinoGold.IXVANOR.Controls;
using EvroTra;
using EvroTra.Geometry.RGCurves;
using EvroTra.Geometry.SplitShankAdvanced;
using EvroTra.Presets;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.MultipleCurveSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    public partial class SplitShankControl2
    {
        #region Parameter events

        private void ValueChanged1(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void RadioButtonOption1_CheckedChanged(object sender, EventArgs e)
        {
            _numericUpDownOption2.Enabled = false;
            _numericUpDownOption1.Enabled = true;
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void RadioButtonOption2_CheckedChanged(object sender, EventArgs e)
        {
            _numericUpDownOption2.Enabled = true;
            _numericUpDownOption1.Enabled = false;
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void ValueChanged2(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void PreviewChanged1(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            CalculateBreps();
        }

        private void PreviewChanged2(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            CalculateBreps();
        }

        private void ValueChanged3(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void GeometrySelected1(object sender, GeometryArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void ValueChanged4(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void ValueChanged5(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void ValueChanged6(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void PreviewChanged3(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            CalculateBreps();
        }

        private void GeometrySelected2(object sender, GeometryArgs e)
        {
            if (_loading)
            {
                return;
            }
            CalculateBreps();
        }

        private void PreviewChanged4(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            CalculateBreps();
        }

        private void ValueChanged7(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void ValueChanged8(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void ValueChanged9(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void ValueChanged10(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void PreviewChanged5(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            CalculateBreps();
        }

        private void RedrawOnChange1(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void RedrawOnChange2(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion Parameter events

        #region RhinoGoldPresets

        private void PresetControlOnAdd(object sender, EventArgs eventArgs)
        {
            if (_seg == null)
            {
                return;
            }

            string name = "PRESET_NAME";
            if (InputBox.InputBoxTool(Localize.sSave_Channel_preset, Localize.sAdd_Preset, ref name) != DialogResult.OK)
            {
                return;
            }

            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            if (File.Exists(Path.Combine(Settings.FolderPresetsSplitShankAdvanced, name + ".PRESET_EXTENSION")))
            {
                if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_1, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            SplitShankAdvancedParameters parameters = _seg.Parameters;
            Image preview = Graphical.GetPreview(RhinoObjects.GetBoundingBox((IEnumerable<GeometryBase>) _seg.Breps));
            bool save = new SplitShankAdvancedPreset(name, Settings.FolderPresetsSplitShankAdvanced, preview, parameters).Save();
            LoadPresets();
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        private void PresetControlOnSelectPreset(SplitShankAdvancedPreset preset)
        {
            if (_seg == null) { return; }
            LoadParameters(preset.Parameters);
            CalculateBreps();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion RhinoGoldPresets

        #region Undo/Redo

        /// <summary>
        /// Adds parameters to the undo-list
        /// </summary>
        /// <param name="parameters">parameters</param>
        private void AddUndo(SplitShankAdvancedParameters parameters)
        {
            int index = _undoParameters.Count - 1;
            int min = _undoCounter + 1;
            int count = index - min + 1;
            if (_undoCounter < index)
            {
                _undoParameters.RemoveRange(min, count);
            }
            _undoParameters.Add(parameters);
            _undoCounter = _undoParameters.Count - 1;
            buttonUndo.Enabled = _undoCounter > 0;
            buttonXRedo.Enabled = false;
        }

        /// <summary>
        /// Undo
        /// </summary>
        private void Undo()
        {
            if (_undoCounter < 1) return;
            _undoCounter--;
            _loading = true;
            LoadParameters(_undoParameters[_undoCounter]);
            _loading = false;
            CalculateBreps();
            int max = _undoParameters.Count - 1;
            buttonUndo.Enabled = _undoCounter > 0;
            buttonXRedo.Enabled = _undoCounter < max;
        }

        /// <summary>
        /// Redo
        /// </summary>
        private void Redo()
        {
            int max = _undoParameters.Count - 1;
            if (_undoCounter >= max) return;
            _undoCounter++;
            _loading = true;
            LoadParameters(_undoParameters[_undoCounter]);
            _loading = false;
            CalculateBreps();
            buttonUndo.Enabled = _undoCounter > 0;
            buttonXRedo.Enabled = _undoCounter < max;
        }

        #endregion Undo/Redo

        #region RGMultipleSelectorControl

        private void MultipleCurveSelector_SaveCurve(RGMultipleCurveSelector selector, bool edit)
        {
            selector.Visible = true;
            RgMultipleCurve multicurve = selector.SelectedMultipleCurve;
            if (multicurve == null)
            {
                return;
            }

            Plane p = new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis);
            Transform t = Transform.PlaneToPlane(selector == _multipleCurveSelectorFrontCurve ? p : Plane.WorldYZ, Plane.WorldXY);
            Transform back;
            t.TryGetInverse(out back);
            foreach (Curve crv in multicurve.Curves)
            {
                crv.Transform(t);
            }

            string path = multicurve.Path;
            if (string.IsNullOrEmpty(path) || !File.Exists(path) || edit)
            {
                string name = string.Empty;
                if (InputBox.InputBoxTool(Localize.sSave_Curve, Localize.sCurve_Name_, ref name) != DialogResult.OK)
                {
                    foreach (Curve crv in multicurve.Curves)
                    {
                        crv.Transform(back);
                    }
                    return;
                }

                path = Path.Combine(Settings.FolderSplitShankFrontCurves, name + ".crvbnd");
            }

            if (!string.IsNullOrEmpty(path) || File.Exists(path))
            {
                bool save = _multipleCurveSelectorFrontCurve.SelectedMultipleCurve.Save(path);
            }

            foreach (Curve crv in multicurve.Curves)
            {
                crv.Transform(back);
            }
        }

        #region FrontCurve

        private void _multipleCurveSelectorFrontCurve_SaveCurve(object sender, EventArgs e)
        {
            MultipleCurveSelector_SaveCurve(_multipleCurveSelectorFrontCurve, false);
        }

        private void _multipleCurveSelectorFrontCurve_EditCurve(object sender, EventArgs e)
        {
            MultipleCurveSelector_SaveCurve(_multipleCurveSelectorFrontCurve, true);
        }

        private void _multipleCurveSelectorFrontCurve_MultipleCurveSelection(object sender, CurveMultipleEventArgs e)
        {
            if (_multipleCurveSelectorFrontCurve.SelectedMultipleCurve == null || _multipleCurveSelectorFrontCurve.SelectedMultipleCurve.Curves == null)
            {
                return;
            }
            _rgSegControl2D1.SetRhinoCurves(_multipleCurveSelectorFrontCurve.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve) x), true);
            _seg.SetCurves(_rgSegControl2DSide.RhinoCurves, _rgSegControl2D1.RhinoCurves[0]);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _multipleCurveSelectorFrontCurve_CurveEdited(object sender, CurveMultipleEventArgs e)
        {
            if (_multipleCurveSelectorFrontCurve.SelectedMultipleCurve == null || _multipleCurveSelectorFrontCurve.SelectedMultipleCurve.Curves == null)
            {
                return;
            }
            _rgSegControl2D1.SetRhinoCurves(_multipleCurveSelectorFrontCurve.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve) x), true);

            CalculateBreps();
        }

        private void _multipleCurveSelectorFrontCurve_StartSelection(object sender, CurveMultipleEventArgs e)
        {
            if (_multipleCurveSelectorFrontCurve.SelectedMultipleCurve == null)
            {
                return;
            }
            _rgSegControl2D1.SetRhinoCurves(_multipleCurveSelectorFrontCurve.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve) x), true);
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void _multipleCurveSelectorFrontCurve_RequestEdit(object sender, CurveMultipleEventArgs e)
        {
            _advancetabControl.SelectedPanel = _advancedtabItem;
            _mainabControl.SelectedPanel = _mainPanel;
        }

        #endregion FrontCurve

        #region SideCurve

        private void _multipleCurveSelectorSideCurve_MultipleCurveSelection(object sender, CurveMultipleEventArgs e)
        {
            if (_multipleCurveSelectorSideCurve.SelectedMultipleCurve == null || _multipleCurveSelectorSideCurve.SelectedMultipleCurve.Curves == null)
            {
                return;
            }
            _rgSegControl2DSide.SetRhinoCurves(_multipleCurveSelectorSideCurve.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve) x), true);
            _seg.SetCurves(_rgSegControl2DSide.RhinoCurves, _rgSegControl2D1.RhinoCurves[0]);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _multipleCurveSelectorSideCurve_CurveEdited(object sender, CurveMultipleEventArgs e)
        {
            if (_multipleCurveSelectorSideCurve.SelectedMultipleCurve == null || _multipleCurveSelectorSideCurve.SelectedMultipleCurve.Curves == null)
            {
                return;
            }
            _rgSegControl2DSide.SetRhinoCurves(_multipleCurveSelectorSideCurve.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve) x), true);
            CalculateBreps();
        }

        private void _multipleCurveSelectorSideCurve_StartSelection(object sender, CurveMultipleEventArgs e)
        {
            if (_multipleCurveSelectorSideCurve.SelectedMultipleCurve == null || _multipleCurveSelectorSideCurve.SelectedMultipleCurve.Curves == null)
            {
                return;
            }
            _rgSegControl2DSide.SetRhinoCurves(_multipleCurveSelectorSideCurve.SelectedMultipleCurve.Curves.ConvertAll(x => (NurbsCurve) x), true);
            _rgSegControl2DSide.CustomMirrorX = _multipleCurveSelectorSideCurve.SelectedMultipleCurve.Mirror;
            AddUndo(GetParameters());
            CalculateBreps();
        }

        private void _multipleCurveSelectorSideCurve_RequestEdit(object sender, CurveMultipleEventArgs e)
        {
            _advancetabControl.SelectedPanel = _advancedtabItem;
            _mainabControl.SelectedPanel = _sideCurvePanel;
        }

        #endregion SideCurve

        #endregion RGMultipleSelectorControl

        private void buttonUndo_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void buttonRedo_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void LocalizeControls()
        {
            ControlLocalizer.Localize(_groupPanel1);
            ControlLocalizer.Localize(_groupPanel2);
            ControlLocalizer.Localize(_groupPanel3);
            ControlLocalizer.Localize(_groupPanel4);
            ControlLocalizer.Localize(_groupPanel5);
            ControlLocalizer.Localize(_radioButtonOption1);
            ControlLocalizer.Localize(_radioButtonOption2);
            ControlLocalizer.Localize(_radioButtonOption3);
            ControlLocalizer.Localize(_radioButtonOption4);
        }
    }
}
