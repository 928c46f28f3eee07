/*
 * Loads a saved shank parameter set into the dialog's controls, draws the shank, gems, prongs and
 * frame curves as a viewport preview, and moves through an undo/redo history. LoadParameters sets
 * isUpdating while it writes the controls and then puts back the flag's earlier value, so a caller
 * that has already raised the flag keeps it raised. Undo and redo move the stack index and update
 * the two buttons. They then call RefreshShank, which loads the current stack entry into the
 * controls, rebuilds the shank with every builder option and passes its materials to the preview
 * conduit. The draw and bounding-box handlers read shankBrep and frameModel.
 */
using Icons;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Geometry.Shank;
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.Shank
{
    public partial class ShankUserControl : RhinoGoldPresetsUserControl
    {
        #region UI Methods
        private void LoadParameters(ShankParameters2 parameters)
        {
            // A null parameter set leaves every control as it was.
            if (parameters == null)
                return;

            //Flag
            bool prev = isUpdating;
            // The earlier value is kept because RefreshShank raises the flag itself before calling
            // here, and it must still be raised when this method returns.
            isUpdating = true;

            //Shank
            LoadShankParameters(parameters.Shank);

            // The radius is written only when it differs from the selector's current value, and
            // the comfort value below follows the same rule.
            if (parameters.Shank != null && Math.Abs(ringSelector.GetRadius() - parameters.Shank.Radius) > double.Epsilon)
                ringSelector.SetRadius(parameters.Shank.Radius, false);

            if (parameters.Shank != null && Math.Abs(this.GetComfort() - parameters.Shank.Comfort) > double.Epsilon)
                this.SetComfort(parameters.Shank.Comfort);

            //Gems By Curve - Update switch
            SetGemsEnabled(parameters.Gems?.GemSizes != null && parameters.Gems.GemSizes?.Count > 0);

            //Gems By Curve - Set Distance
            GemDistanceBetween.Value = Convert.ToDecimal(parameters.Gems?.DistanceBetween);

            //Gems By Curve - Set Height
            GemMoveInNormalDistance.Value = Convert.ToDecimal(parameters.Gems?.MoveInNormalDistance);

            //Gems By Curve - Gems per Diameter
            if (parameters.Gems?.GemSizes != null && parameters.Gems.GemSizes.Any())
            {
                //Switch
                gemsSwitch.Value = true;

                // Consecutive gems with the same girdle diameter, rounded to two decimals, are
                // merged into one (diameter, count) pair. For example, diameters 1.004, 1.0, 1.2,
                // 1.0 give (1.00, 2), (1.20, 1), (1.00, 1). Only neighbouring gems merge, so a
                // diameter that comes back later starts a new pair.
                GemSize gemSize = parameters.Gems.GemSizes.First();
                double? diam = Math.Round(gemSize.XGirdle, 2);
                int countDiam = 1;
                List<KeyValuePair<double, int>> gems = new List<KeyValuePair<double, int>>();
                for (int i = 1; i < parameters.Gems.GemSizes.Count; i++)
                {
                    GemSize gem = parameters.Gems.GemSizes[i];
                    double? nextDiam = Math.Round(gem.XGirdle, 2);
                    // Both values are already rounded, so this test is in effect exact equality.
                    if (Math.Abs(nextDiam.Value - diam.Value) < double.Epsilon)
                    {
                        countDiam++;
                    }
                    else
                    {
                        gems.Add(new KeyValuePair<double, int>(diam.Value, countDiam));
                        diam = nextDiam;
                        countDiam = 1;
                    }
                }
                // The loop adds a pair only when the diameter changes, so the last run is added
                // here.
                gems.Add(new KeyValuePair<double, int>(diam.Value, countDiam));

                gemsGrid.SetGems(gems, false);

                //Prongs Inline
                if (parameters.ProngsInline?.Gems != null && parameters.ProngsInline.Gems.Count > 0)
                {
                    // Prong values are loaded only when gems exist and the inline prongs list at
                    // least one gem. Otherwise the prong controls keep whatever they held before.
                    prongsSwitch.Value = true;

                    //Set Switch
                    SetPlacementEnabled(true);

                    //Base curves
                    baseCurveSelector.BaseCurve = parameters.ProngsInline.Shape;

                    //Intersection Tolerance
                    angleSlider.Value = (int)(parameters.ProngsInline.IntersectionTolerance * 100);

                    //Set Values
                    Extension_Library.Controls.EnsureInterval(capHeightInput, Convert.ToDecimal(parameters.ProngsInline?.CapHeight));
                    Extension_Library.Controls.EnsureInterval(depthInput, Convert.ToDecimal(parameters.ProngsInline?.Depth));
                    Extension_Library.Controls.EnsureInterval(columnNumeric, Convert.ToDecimal(parameters.ProngsInline?.Height));
                    // The control shows a diameter, so the stored radius is doubled; a radius of
                    // 0.4 shows as 0.8.
                    Extension_Library.Controls.EnsureInterval(prongDiameter, Convert.ToDecimal(parameters.ProngsInline?.Radius * 2));
                    baseCurveSelector.BaseCurve = parameters.ProngsInline?.Shape;
                }
            }
            else
            {
                // With no gems, both switches are turned off and the prong settings are not read.
                gemsSwitch.Value = false;
                prongsSwitch.Value = false;
            }

            //Channel cutter
            if (parameters.ChannelCutter != null)
            {
                channelCutterSwitch.Value = parameters.ChannelCutter.ChannelCutter;
                SetProngsEnabled(parameters.ChannelCutter.ChannelCutter);
                // The channel depth and distances are loaded only when the cutter is on. When it
                // is off, those controls keep their earlier values.
                if (parameters.ChannelCutter.ChannelCutter)
                {
                    channelGemCuttersSwitch.Value = parameters.ChannelCutter.GemCutters;
                    channelDepth.Value = (decimal)parameters.ChannelCutter.Depth;
                    channelDistanceInitial.Value = (decimal)parameters.ChannelCutter.DistanceInitial;
                    channelDistanceFinal.Value = (decimal)parameters.ChannelCutter.DistanceFinal;
                    channelDistanceLateral.Value = (decimal)parameters.ChannelCutter.DistanceLateral;
                }
            }
            else channelCutterSwitch.Value = false;

            //Reset flag
            isUpdating = prev;
        }

        private double GetComfort()
        {
            // When this is called from another thread, the call is sent to the control's thread
            // with Invoke. There it runs again, InvokeRequired is false, and the value is read
            // directly.
            if (this.InvokeRequired)
            {
                var result = this.Invoke(new Func<double>(GetComfort));
                return Convert.ToDouble(result);
            }
            return Convert.ToDouble(comfortInput.Value);
        }
        /// <summary>
        /// Unlike GetComfort, this writes to the control without switching threads.
        /// </summary>
        private void SetComfort(double value)
        {
            comfortInput.Value = Convert.ToDecimal(value);
        }

        #endregion
        #region Special Functions

        private void DrawCurvePreview(object sender, DrawEventArgs e)
        {
            // The frame curves are drawn only while the advanced tab is active.
            if (isAdvancedTabActive && frameModel != null)
                GeometryDrawer.DrawObjects(frameModel.Curves, e, System.Drawing.Color.DarkBlue, 1);
        }
        private void DrawShank(object sender, DrawEventArgs e)
        {
            GemDrawContext gemContext = new GemDrawContext();
            gemContext.DrawArgs = e;
            // The shank surface is drawn even when there is no frame model. Gems and prongs need
            // one.
            if (shankBrep != null)
                GeometryDrawer.DrawObjects(shankBrep, e, metalMaterial.GetDisplayMaterial());
            if (frameModel == null)
                return;
            // The plane uses the frame plane's Z axis as its X direction and the frame's X axis as
            // its Y direction. Its normal is therefore Z × X, which is the frame plane's Y axis.
            Plane mirrorPlane = new Plane(frameModel.Parameters.Plane.Origin, frameModel.Parameters.Plane.ZAxis, frameModel.Parameters.Plane.XAxis);
            if (frameModel.Gems != null && frameModel.Gems.Any())
            {
                frameModel.Gems.ForEach(gemContext.DrawGem);
            }
            DrawProngPlanes(e, mirrorPlane);
        }
        private void DrawProngPlanes(DrawEventArgs e, Plane point)
        {
            ProngDrawContext prongContext = new ProngDrawContext();
            prongContext.Owner = this;
            prongContext.DrawArgs = e;
            prongContext.MirrorPlane = point;
            // Planes from prongsNode take priority. The frame model's prongs are drawn only when
            // that node or its plane list is null.
            if (prongsNode != null && prongsNode.ProngPlanes != null)
            {
                prongsNode.ProngPlanes?.ForEach(prongContext.DrawPlanes);
            }
            else if (frameModel.Prongs != null && frameModel.Prongs.Any())
            {
                // Only the first entry of the first prong group is checked. If it has no mesh,
                // meshes are computed for every group before drawing.
                if (frameModel.Prongs[0][0].ProngMesh == null)
                    frameModel.Prongs.ForEach(ObjectActions.Instance.ComputeMeshes);
                frameModel.Prongs.ForEach(prongContext.DrawProngs);
            }
        }
        private void CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {

            // The box is built from shankBrep, but nothing is added while frameModel is null.
            if (frameModel == null)
                return;
            GeometryDrawer.CalculateBoundingBox(shankBrep, e);
        }

        #endregion
        #region Undo / Redo

        /// <summary>
        /// The Index &lt; 0 guard lets one undo step run at index 0, which moves below the first
        /// entry. The button, however, is disabled as soon as the index reaches 0.
        /// </summary>
        protected override void OnUndoClick()
        {
            // Verificar si es posible hacer Undo
            if (undoRedoStack.Index < 0) return; // No hay más operaciones en el historial

            // Ir al índice anterior
            undoRedoStack.MovePrevious();

            // Actualizar los botones de Undo y Redo
            this.undoButton.Enabled = undoRedoStack.Index > 0; // Desactivar el botón de deshacer si estamos en el primer elemento
            this.redoButton.Enabled = true; // Activar el botón de rehacer

            // Llamar a RefreshShank para aplicar el estado actual
            RefreshShank();
        }
        protected override void OnRedoClick()
        {
            // Verificar si es posible hacer Redo
            if (undoRedoStack.Index >= undoRedoStack.Count - 1) return; // No hay más operaciones en el futuro

            // Ir al siguiente índice
            undoRedoStack.MoveNext();

            // Actualizar los botones de Undo y Redo
            this.redoButton.Enabled = undoRedoStack.Index < undoRedoStack.Count - 1; // Desactivar el botón de rehacer si estamos en el último elemento
            this.undoButton.Enabled = true; // Activar el botón de deshacer

            // Llamar a RefreshShank para aplicar el estado actual
            RefreshShank();
        }
        private void RefreshShank()
        {
            // The current stack entry replaces the working parameters before they are loaded, so
            // later edits start from this state.
            shankParameters = undoRedoStack.Current;

            // Cargar los parámetros en la interfaz
            isUpdating = true;
            LoadParameters(shankParameters);
            isUpdating = false;

            // Every part of the shank is rebuilt, not only the parts that changed between entries.
            GenerateShank(ShankBuilder.ShankBuilderArgs.All);
            previewConduit.SetShankMaterial(shankParameters, frameModel.ShankMaterialObject, frameModel.ProngsMaterialObject);
        }
        /// <summary>
        /// Works the same way as CalculateBoundingBox: it uses shankBrep and skips the work while
        /// frameModel is null.
        /// </summary>
        private void CalculateCurveBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (frameModel == null)
                return;

            GeometryDrawer.CalculateBoundingBox(shankBrep, e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose and not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
