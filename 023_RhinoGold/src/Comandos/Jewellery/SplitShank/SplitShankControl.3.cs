/*
 * Wires the split-shank editor's controls to its undo history, live preview, viewport drawing,
 * curve files and presets. Editor events record a parameter snapshot in a list with a current
 * index, then rebuild the preview through `UpdatePreview`. Undo and Redo reapply a stored snapshot
 * through `SetParameters` while a shared flag is set, so the change events that follow return
 * early. Curve selectors feed NURBS copies into the curve holders, and the draw handlers render
 * the geometry object's gems, metal breps and guide curves. Curve saving rotates the curves into
 * WorldXY only for the moment they are written, then rotates them back.
 */
#region Using directives

using RhinoGold.Comandos.Jewellery.SplitShankAdvanced;
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Data;
using Rhino;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.SplitShank;
using EvroTra.UI.Controls;
using EvroTra.UI.Dialogs;
using RhinoGold;
using RGLocalization;
using EvroTra;
using Extension_Library;
using RhinoGold.IXVANOR.Controls.MultipleCurveSelector;
using EvroTra.Objects;
using EvroTra.Geometry.SplitShankAdvanced;
using EvroTra.Geometry;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using static EvroTra.Tools.Files;
using RhinoGold.UI.SelectorDialogs;

#endregion

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    public partial class SplitShankControl : MainRhinoGoldUserControl
    {
        private void _paramEditor_ChannelParamsChanged(object sender, EventArgs e)
        {
            // While Undo or Redo applies a snapshot, this flag is true, so the event is ignored
            // and no duplicate snapshot is pushed onto the history.
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            // The snapshot is recorded before the preview is rebuilt, so the history holds the
            // state the user has just set.
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }
      
        private void _paramEditor_ParametersChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }
        private void _paramEditor_ChannelOnOff(object sender, EventArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }
        private void _paramEditor_ParamsChanged(object sender, EventArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }
        private void _innerChannelOutChangeControl_OuterDiameterModified(object sender, EventArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }

        private void _paramEditor_ChannelDepthChanged(object sender, EventArgs e)
        {
            // Only the preview is refreshed here; no undo snapshot is stored for this change.
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.UpdatePreview();
        }

        private void _paramEditor_ParamsChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // This overload, which takes `GeometryArgs`, refreshes the preview without recording a
            // snapshot, unlike the `_paramEditor_ParametersChanged` handler above.
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.UpdatePreview();
        }

        private void _paramEditor_HorizontalOffsetChanged(object sender, EventArgs e)
        {
            // The same guard applies, but a horizontal offset change does not add an undo entry.
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.UpdatePreview();
        }

        private void _paramEditor_VerticalOffsetChanged(object sender, EventArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }

        private void _paramEditor_InnerChannelOutDiameterModifiedChanged(object sender, EventArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }

        private void _paramEditor_ChannelWidthChanged(object sender, EventArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }

        private void _paramEditor_ChannelPositionChanged(object sender, EventArgs e)
        {
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }

        private void _paramEditor_GaugeCurve2DChanged(object sender, EventArgs e)
        {
            // A gauge 2D curve change only rebuilds the preview and leaves the undo history
            // unchanged.
            if (this.c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;
            this.UpdatePreview();
        }

        private void _drawable_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            // A fixed cube from -100 to 100 on each axis is added to the display bounds, so the
            // preview geometry stays inside the view's clipping range without measuring it.
            e.IncludeBoundingBox(new Rhino.Geometry.BoundingBox(new Rhino.Geometry.Point3d(-100, -100, -100), new Rhino.Geometry.Point3d(100, 100, 100)));
        }

        private void _drawable_DrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {
            // Nothing is drawn until a geometry object exists. Metal breps are drawn only when gem
            // positions are also available.
            if (this.c128007b89003fc5cf61fcaffdc745d1d != null)
            {
                if (this.c128007b89003fc5cf61fcaffdc745d1d.GemPositions != null)
                {
                    foreach (var dp in this.c128007b89003fc5cf61fcaffdc745d1d.GemPositions)
                    {
                        var plane = dp.Key;
                        // Each entry pairs a placement plane with a size value. The unit gem shape
                        // is scaled by twice that value about the origin.
                        var sca = (double)dp.Value;
                        var Scale = Rhino.Geometry.Transform.Scale(Rhino.Geometry.Point3d.Origin, sca * 2);
                        var Moves = Rhino.Geometry.Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, plane);
                        // Because `Moves * Scale` applies the scale first and the plane move
                        // second, the gem is sized at the origin before it is placed. For example,
                        // a value of 0.5 gives a scale factor of 1, so the unit shape is placed on
                        // the plane at its own size.
                        var MoveScale = Moves * Scale;
                        var md = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial.GetDisplayMaterial();
                        // Every gem is drawn with the default gem display material from the
                        // settings.
                        ca062f74fbcb7303f8587eaa234495f88.DrawOverlay(md, MoveScale, e);
                    }
                    (c128007b89003fc5cf61fcaffdc745d1d.Breps).DrawOverlay(e, EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial());
                }
            }
            return;
        }

        private void _drawable_DrawForeground(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (this.c128007b89003fc5cf61fcaffdc745d1d != null)
            {
                // The three guide curves are drawn with a width of 2 so they can be told apart:
                // gauge in yellow, front in dodger blue and sides in dark cyan.
                this.c128007b89003fc5cf61fcaffdc745d1d.GaugeCurve.DrawOverlay(e, Color.Yellow, 2);
                this.c128007b89003fc5cf61fcaffdc745d1d.FrontCurveTodraw.DrawOverlay(e, Color.DodgerBlue, 2);
                this.c128007b89003fc5cf61fcaffdc745d1d.SideCurvesTodraw.DrawOverlay(e, Color.DarkCyan, 2);
            }
        }

        private void _drawable_GetBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            // This matches the fixed 200-unit cube used by `_drawable_CalculateBoundingBox`.
            e.IncludeBoundingBox(new Rhino.Geometry.BoundingBox(new Rhino.Geometry.Point3d(-100, -100, -100),
                                                   new Rhino.Geometry.Point3d(100, 100, 100)));
        }

        private void _curveMultipleModified(object sender, CurveMultipleEventArgs e)
        {
            // The current front curves are copied so the restore button can later return to them.
            // Because duplicates are kept, later edits to the live curves do not change these
            // copies.
            this.c12ac931fff93f2786fed4bdd3196fc89 = Extension_Library.RhinoObjects.Duplicate(this.c4dad8d3950a0e98efec4a7edbc974c77.RhinoCurves).ToList();
            // The selector is hidden once curves come from this source.
            // `_restoreInitialPosition_Click` shows it again.
            this.c695783ba07383ef468fac1ca75de8b1d.Visible = false;

        }

        private void _restoreInitialPosition_Click(object sender, EventArgs e)
        {
            // With no stored copy, nothing is restored, but the selector is still made visible
            // below.
            if (this.c12ac931fff93f2786fed4bdd3196fc89 != null)
            {
                // The stored copies are duplicated again so they stay intact and can be restored
                // more than once.
                var restored = this.c12ac931fff93f2786fed4bdd3196fc89.Select(c => c.DuplicateCurve()).ToList();
                foreach (var curve in restored)
                {
                    // Each curve is mapped from the plane spanned by X and Z onto WorldXY, and is
                    // then moved so its start point sits at the origin. For example, a curve whose
                    // start point lands at (3, 2, 0) after the rotation is shifted by (-3, -2, 0).
                    curve.Transform(Rhino.Geometry.Transform.PlaneToPlane(new Rhino.Geometry.Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis), Rhino.Geometry.Plane.WorldXY));
                    curve.Translate(new Vector3d(-curve.PointAtStart));
                }
                // The cast succeeds only if every duplicated curve is a `NurbsCurve`. The `true`
                // argument is passed through to the holder unchanged.
                this.c4dad8d3950a0e98efec4a7edbc974c77.SetRhinoCurves(restored.Cast<NurbsCurve>(), true);
                this.UpdatePreview();
            }
            this.c695783ba07383ef468fac1ca75de8b1d.Visible = true;

        }

        private void buttonItem9_Click(object sender, EventArgs e)
        {
            // Saving goes to the curve's existing file when there is one, and asks for a name only
            // when no file exists yet.
            SaveCurve(this.c695783ba07383ef468fac1ca75de8b1d, false);
        }

        /// <summary>
        /// The flag `c` forces a name prompt even when the curve already has a file on disk.
        /// Cancelling the prompt returns before any curve is transformed.
        /// </summary>
        private void SaveCurve(RGMultipleCurveSelector selector, bool c)
        {
            selector.Visible = true;
            var curveToSave = selector.SelectedMultipleCurve;
            if (curveToSave == null) return;
            var zxPlane = new Plane(Rhino.Geometry.Point3d.Origin, Rhino.Geometry.Vector3d.XAxis, Rhino.Geometry.Vector3d.ZAxis);
            // The front curve selector's curves lie in the XZ plane and any other selector's
            // curves lie in WorldYZ. Either way they are rotated into WorldXY for the file.
            var rotPlane = selector == this.c695783ba07383ef468fac1ca75de8b1d ? zxPlane : Plane.WorldYZ;
            var reoriented = Transform.PlaneToPlane(rotPlane, Plane.WorldXY);

            var fileName = curveToSave.Path;
            // A new file name is needed when the current path is empty, when it points to a
            // missing file, or when the caller forces a prompt.
            if (String.IsNullOrEmpty(fileName) || !File.Exists(fileName) || c)
            {
                string name = string.Empty;
                if (InputBox.InputBoxTool(Localize.sSave_Curve, Localize.sCurve_Name_, ref name) != DialogResult.OK) return;
                // New front curves go into the configured split-shank front-curve folder with the
                // `.rgsfc` extension.
                fileName = Path.Combine(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves, name + ".rgsfc");
            }
            foreach (var curve in curveToSave.Curves)
            {
                // The curves are transformed in place, so the inverse transform below is needed to
                // return them to their editing orientation.
                curve.Transform(reoriented);
            }
            if (!String.IsNullOrEmpty(fileName) || File.Exists(fileName))
                this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve.Save(fileName);
            // This reverses the earlier mapping, so the curves shown in the editor keep their
            // original plane after the save.
            var restore = Transform.PlaneToPlane(Plane.WorldXY, rotPlane);
            foreach (var curve in curveToSave.Curves)
            {
                curve.Transform(restore);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Always asks for a name, so the curve is saved as a new file.
            SaveCurve(this.c695783ba07383ef468fac1ca75de8b1d, true);
        }

        private void _frontCurveSaveCurve_Modified(object sender, CurveMultipleEventArgs e)
        {
            // Nothing happens when the selector has no curve. Otherwise the curves are converted
            // to NURBS, recorded for undo and previewed.
            if (this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve == null) return;
            this.c4dad8d3950a0e98efec4a7edbc974c77.SetRhinoCurves(this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(c => c.ToNurbsCurve()), true);
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }

        private void _channelCurve_Click(object sender, CurveMultipleEventArgs e)
        {
            // The channel curve selector is hidden here, and `_frontCurveSaveCurve_Click` shows it
            // again.
            this.cc216a08d873ec30814357775cca60dbd.Visible = false;
        }

        private void _channelCurveSaveCurve_Modified(object sender, CurveMultipleEventArgs e)
        {
            // Both the selection and its curve list must exist before the channel curve holder is
            // replaced.
            if (this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve == null || this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve.Curves == null) return;
            this.c772152161ea48508e93726ecbc6dbfdf.SetRhinoCurves(this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(c => c.ToNurbsCurve()), true);
            this.SaveUndoMemento(this.GetChangedParameters());
            this.UpdatePreview();
        }

        private void _frontCurveSaveCurve_Click(object sender, EventArgs e)
        {
            this.cc216a08d873ec30814357775cca60dbd.Visible = true;
        }

        private void _frontCurve_Modified(object sender, CurveMultipleEventArgs e)
        {
            // This variant refreshes the preview without recording an undo snapshot.
            if (this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve == null || this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve.Curves == null) return;
            this.c4dad8d3950a0e98efec4a7edbc974c77.SetRhinoCurves(this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(c => c.ToNurbsCurve()), true);
            this.UpdatePreview();
        }

        private void _frontCurve_Modified_1(object sender, CurveMultipleEventArgs e)
        {
            if (this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve == null || this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve.Curves == null) return;
            this.c4dad8d3950a0e98efec4a7edbc974c77.SetRhinoCurves(this.c695783ba07383ef468fac1ca75de8b1d.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(c => c.ToNurbsCurve()), true);
            // The 2D curves are pushed straight into the geometry object and the views are
            // redrawn, with no full preview rebuild. The geometry object must exist, and the front
            // holder must contain at least one curve because index 0 is read.
            this.c128007b89003fc5cf61fcaffdc745d1d.SetSplitShank2DCurves(this.c772152161ea48508e93726ecbc6dbfdf.RhinoCurves, this.c4dad8d3950a0e98efec4a7edbc974c77.RhinoCurves[0]);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _gauge_Modified(object sender, CurveMultipleEventArgs e)
        {
            if (this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve == null || this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve.Curves == null) return;
            this.c772152161ea48508e93726ecbc6dbfdf.SetRhinoCurves(this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(c => c.ToNurbsCurve()), true);
            this.UpdatePreview();
        }

        private void _gauge_Modified_1(object sender, CurveMultipleEventArgs e)
        {
            // This mirrors `_frontCurve_Modified_1` for the channel or gauge curves. It also needs
            // the geometry object and a first front curve.
            if (this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve == null || this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve.Curves == null) return;
            this.c772152161ea48508e93726ecbc6dbfdf.SetRhinoCurves(this.cc216a08d873ec30814357775cca60dbd.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(c => c.ToNurbsCurve()), true);
            this.c128007b89003fc5cf61fcaffdc745d1d.SetSplitShank2DCurves(this.c772152161ea48508e93726ecbc6dbfdf.RhinoCurves, this.c4dad8d3950a0e98efec4a7edbc974c77.RhinoCurves[0]);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // A preset can only be saved after a geometry object has been built, because its
            // parameters and a preview image are taken from it.
            if (this.c128007b89003fc5cf61fcaffdc745d1d == null) return;

            string name = "This Channel';";
            // If the user clears the suggested name, an empty name aborts the save in the next
            // check.
            if (InputBox.InputBoxTool(Localize.sSave_Channel_preset, Localize.sAdd_Preset, ref name) != DialogResult.OK)
                return;
            if (String.IsNullOrEmpty(name))
                return;

            // Presets are stored as `.gp` files in the advanced split-shank preset folder.
            // Answering No to the overwrite prompt keeps the existing file.
            if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsSplitShankAdvanced, name + ".gp")))
            {
                DialogResult answer = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_1, MessageBoxButtons.YesNo);
                if (answer == DialogResult.No)
                    return;
            }

            SplitShankAdvancedParameters parameters = this.c128007b89003fc5cf61fcaffdc745d1d.Parameters;
            // The thumbnail is rendered from the bounding box of the current breps.
            Image p = EvroTra.Tools.Graphical.GetPreview(this.c128007b89003fc5cf61fcaffdc745d1d.Breps.GetBoundingBox());
            var preset = new  EvroTra.Presets.SplitShankAdvancedPreset(name, RhinoGoldSettings.Settings.FolderPresetsSplitShankAdvanced, p, parameters);
            preset.Save();
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        private void _presetLibrary_Click(object sender, EventArgs e)
        {
            var selector = new SelectorPresetsDlg(RhinoGoldObjectTypes.SplitShankAdvancedParameters);
            // The dialog result is not checked. A preset is loaded only when the selection is a
            // split-shank advanced preset, so cancelling or picking another type does nothing.
            DialogResult result = selector.ShowDialog(RhinoApp.MainWindow());
            var splitPres = selector.Selected as EvroTra.Presets.SplitShankAdvancedPreset;
            if (splitPres != null)
                this.LoadParametersFromPrest(splitPres);
        }

        private void LoadParametersFromPrest(EvroTra.Presets.SplitShankAdvancedPreset preset)
        {
            // Without a geometry object the preset is ignored, so its parameters are not applied.
            if (this.c128007b89003fc5cf61fcaffdc745d1d == null) return;
            this.SetParameters(preset.Parameters);
            this.UpdatePreview();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The history is a list with a current index. Adding a snapshot after some undos first
        /// drops every entry past the index, so redo is no longer possible. For example, with 5
        /// entries and index 2, entries 3 and 4 are removed, the snapshot is added as entry 3 and
        /// the index becomes 3.
        /// </summary>
        private void SaveUndoMemento(SplitShankAdvancedParameters memento)
        {
            int lastIndex = ce8935dbeca016b4a543472794b4c9971.Count - 1;
            if (c0e3232703fcb507a00cb6d1ae0a153d8 < lastIndex)
            {
                int from = c0e3232703fcb507a00cb6d1ae0a153d8 + 1;
                int numberToremove = lastIndex - from + 1;
                ce8935dbeca016b4a543472794b4c9971.RemoveRange(from, numberToremove);
            }
            this.ce8935dbeca016b4a543472794b4c9971.Add(memento);
            this.c0e3232703fcb507a00cb6d1ae0a153d8 = ce8935dbeca016b4a543472794b4c9971.Count - 1;
            // The control that depends on an earlier snapshot is enabled only when one exists. The
            // control that depends on a later snapshot is always disabled, because the new entry
            // is now the last one.
            this.c83afa9afa836064eeb51f3f5d1dd7d89.Enabled = this.c0e3232703fcb507a00cb6d1ae0a153d8 > 0;
            this.c78c7341894d7582406791239dc3c294a.Enabled = false;
        }

        void Undo()
        {
            // Index 0 holds the oldest snapshot, so there is nothing to go back to below index 1.
            if (c0e3232703fcb507a00cb6d1ae0a153d8 < 1) return;
            this.c0e3232703fcb507a00cb6d1ae0a153d8--;
            // The flag is set only around `SetParameters`, so change events raised while the
            // controls are refilled return early and the history is not changed by its own replay.
            this.c4f4c84c46f9024edb7e1d901ff1ecce1 = true;
            this.SetParameters(this.ce8935dbeca016b4a543472794b4c9971[this.c0e3232703fcb507a00cb6d1ae0a153d8]);
            this.c4f4c84c46f9024edb7e1d901ff1ecce1 = false;
            // The preview is rebuilt once, after the flag is cleared, instead of once for each
            // changed control.
            this.UpdatePreview();
            int lastIndex = ce8935dbeca016b4a543472794b4c9971.Count - 1;
            this.c83afa9afa836064eeb51f3f5d1dd7d89.Enabled = this.c0e3232703fcb507a00cb6d1ae0a153d8 > 0;
            this.c78c7341894d7582406791239dc3c294a.Enabled = this.c0e3232703fcb507a00cb6d1ae0a153d8 < lastIndex;
        }
        void Redo()
        {
            int lastIndex = ce8935dbeca016b4a543472794b4c9971.Count - 1;
            // When the index is already at the last entry, there is no later snapshot to reapply.
            if (c0e3232703fcb507a00cb6d1ae0a153d8 >= lastIndex)
                return;
            this.c0e3232703fcb507a00cb6d1ae0a153d8++;
            // The same guard as in `Undo` keeps the controls being refilled from adding new
            // snapshots.
            this.c4f4c84c46f9024edb7e1d901ff1ecce1 = true;
            this.SetParameters(this.ce8935dbeca016b4a543472794b4c9971[this.c0e3232703fcb507a00cb6d1ae0a153d8]);
            this.c4f4c84c46f9024edb7e1d901ff1ecce1 = false;
            this.UpdatePreview();
            this.c83afa9afa836064eeb51f3f5d1dd7d89.Enabled = this.c0e3232703fcb507a00cb6d1ae0a153d8 > 0;
            // The list length does not change during a redo, so the `lastIndex` computed before
            // the move is still correct for the button states.
            this.c78c7341894d7582406791239dc3c294a.Enabled = this.c0e3232703fcb507a00cb6d1ae0a153d8 < lastIndex;
        }
    }
}
