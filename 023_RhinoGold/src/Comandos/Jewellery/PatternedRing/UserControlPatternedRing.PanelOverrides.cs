/*
 * Handles the panel's preset, undo/redo and viewport callbacks for the patterned ring. Applying a
 * preset puts its parameters on the form and the basket, records the change and recomputes. Undo
 * and redo step through parameterHistory, show that entry and give the basket its duplicate before
 * recomputing. The display handlers draw the preview mesh and widen the view bounds to include it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;


//RhinoGold Kernel
using EvroTra;
using EvroTra.Geometry.Basket;
using EvroTra.Tools;
using EvroTra.Presets;
using EvroTra.Libraries;

//RhinoGold
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    public partial class UserControlPatternedRing : RhinoGoldPresetsUserControl
    {
        #region Overrides

        /// <summary>
        /// Gives the preset at PresetPath a main curve built from the height input. It stops
        /// without changes if there is no basket, an update is already running, the preset has no
        /// parameters, or the parameters fail validation.
        /// </summary>
        protected override void PresetClick()
        {
            //Initialize
            if (basket == null)
                return;

            if (isUpdating)
                return;

            BasketPreset pset = new BasketPreset(PresetPath);
            Curve cCurveMain = CreateMainCurve(Convert.ToDouble(heightInput.Value));

            if (pset.Parameters == null)
                return;

            //Set the curve as the main one
            pset.Parameters.SetMainCurve(cCurveMain);

            //Validate!
            if (pset.Parameters == null || !pset.Parameters.IsValid(false))
                return;

            //Update form parameters with custom ring parameters
            ShowParameters(pset.Parameters);

            //Set new parameters to geometry
            basket.Parameters = pset.Parameters;

            // Only a pattern name found in the solid pattern library updates the selector. An
            // unknown name leaves the selector as it was.
            if (!string.IsNullOrEmpty(basket.Parameters.GeometryPatternName))
            {
                LibraryItem<GeometryBase> item_geometry = EvroTra.Kernel.LibrarySolidPatterns.FindItemByName(basket.Parameters.GeometryPatternName);
                if (item_geometry != null)
                    geometrySelector.SolidPatternItem = item_geometry;
            }

            //Record change
            RecordChange();

            //Recompute ring
            RecomputeBasket();
        }

        #endregion

        #region Undo/Redo actions

        protected override void OnRedoClick()
        {
            // At the last history entry there is nothing to redo. For example, with Count 3 and
            // Index 2 it returns here.
            if (parameterHistory.Index >= parameterHistory.Count - 1)
                return;

            parameterHistory.MoveNext();

            if (parameterHistory.Current == null)
                return;

            // Redo stays enabled only while a later entry exists. Undo is enabled because an
            // earlier entry now exists.
            redoButton.Enabled = parameterHistory.Index < parameterHistory.Count - 1;
            undoButton.Enabled = true;

            ShowParameters(parameterHistory.Current);

            // The basket gets the result of Duplicate, not the stored history entry object.
            basket.Parameters = parameterHistory.Current.Duplicate();

            RecomputeBasket();
        }

        protected override void OnUndoClick()
        {
            if ((parameterHistory.Index < 0) || (parameterHistory.Current == null))
                return;

            parameterHistory.MovePrevious();
            // Undo turns off once the first entry, Index 0, is reached.
            undoButton.Enabled = parameterHistory.Index > 0;
            redoButton.Enabled = true;

            ShowParameters(parameterHistory.Current);

            basket.Parameters = parameterHistory.Current.Duplicate();

            RecomputeBasket();
        }
        #endregion


        #region Events

        /// <summary>
        /// For Bounding Box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // With no preview mesh, nothing is added to the view's bounds.
            if (previewMesh != null)
            {
                // Passing false asks for the fast, non-exact box, which is enough for view
                // clipping.
                e.IncludeBoundingBox(previewMesh.GetBoundingBox(false));
            }
        }

        /// <summary>
        /// For Drawing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Drawing needs both initialization and a preview mesh.
            if (isInitialized && previewMesh != null)
            {
                e.Display.DrawMeshShaded(previewMesh, displayMaterial);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, not on a finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
