/*
 * Event handlers for the basket editing panel write control values into basket.Parameters and
 * refresh the preview. Most handlers share one sequence: return early when no basket is loaded or
 * isKilled is set, store the control's value, mirror it to the opposite edge when linkEdgesButton
 * is checked, then call basketBuilder.AssignBasketParameters, FinishEditing and
 * ComputePreviewGeometry. isKilled is the shared re-entrancy flag: it is raised while a handler
 * writes into the mirrored control, so that control's own change event stops at its guard.
 * Choosing the main geometry sets the main curve and restarts the undo stack. Other handlers
 * delete the created basket or store a polysurface as a library pattern.
 */
using RhinoGold;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using EvroTra.Geometry;
using Rhino.Display;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.Comandos.Jewellery.Basket;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        #region Event handlers

        /// <summary>
        /// Profile top height value changed
        /// </summary>
        private void OnEdgeTopHeightChanged(object sender, EventArgs e)
        {
            // The isKilled check stops this handler from running while another handler is
            // mirroring a value into edgeTopHeightBox. Without it, a linked edit would bounce
            // between the top and bottom controls and rebuild twice.
            if (basket == null || isKilled) return;
            basket.Parameters.EdgeTop.Height = Convert.ToDouble(edgeTopHeightBox.Value);
            // When linked, the top value is copied to the bottom control and the bottom parameter.
            // isKilled wraps only the control write, so the bottom handler returns at its guard.
            // The bottom parameter is set directly instead of through that handler.
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomHeightInput.Value = edgeTopHeightBox.Value;
                basket.Parameters.EdgeBottom.Height = basket.Parameters.EdgeTop.Height;
                isKilled = false;
            }

            // The builder receives the parameters after both edges are updated, so a linked edit
            // reaches it as one consistent state. The same three calls end every edge handler, in
            // this order.
            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Profile top offset value changed
        /// </summary>
        private void OnEdgeTopOffsetCurveChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            basket.Parameters.EdgeTop.OffsetCurve = Convert.ToDouble(edgeTopOffsetCurveBox.Value);
            // Same linking as the height handler: the top curve offset goes to bottomCurveInput
            // and EdgeBottom.OffsetCurve.
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomCurveInput.Value = edgeTopOffsetCurveBox.Value;
                basket.Parameters.EdgeBottom.OffsetCurve = basket.Parameters.EdgeTop.OffsetCurve;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        ///  Profile top offset 
        /// </summary>
        private void OnEdgeTopOffsetProfileChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            basket.Parameters.EdgeTop.OffsetProfile = Convert.ToDouble(edgeTopOffsetProfileBox.Value);
            // The top profile offset is mirrored into bottomProfileInput and
            // EdgeBottom.OffsetProfile when linked.
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomProfileInput.Value = edgeTopOffsetProfileBox.Value;
                basket.Parameters.EdgeBottom.OffsetProfile = basket.Parameters.EdgeTop.OffsetProfile;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Profile top overlap value changed
        /// </summary>
        private void OnEdgeTopOverlapChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            basket.Parameters.EdgeTop.Overlap = Convert.ToDouble(edgeTopOverlapBox.Value);
            // The overlap is mirrored to the bottom edge under the same isKilled guard.
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomOverlapInput.Value = edgeTopOverlapBox.Value;
                basket.Parameters.EdgeBottom.Overlap = basket.Parameters.EdgeTop.Overlap;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Profile top rotation value changed
        /// </summary>
        private void OnEdgeTopRotationChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            basket.Parameters.EdgeTop.Rotation = Convert.ToDouble(edgeTopRotationBox.Value);
            // The rotation is mirrored to bottomRotationInput and EdgeBottom.Rotation when linked.
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomRotationInput.Value = edgeTopRotationBox.Value;
                basket.Parameters.EdgeBottom.Rotation = basket.Parameters.EdgeTop.Rotation;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Profile top width in value changed
        /// </summary>
        private void OnEdgeTopWidthInChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            basket.Parameters.EdgeTop.WidthIn = Convert.ToDouble(edgeTopWidthInBox.Value);
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomWidthInInput.Value = edgeTopWidthInBox.Value;
                basket.Parameters.EdgeBottom.WidthIn = basket.Parameters.EdgeTop.WidthIn;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            // Only the two width handlers and the thickness handler refresh the width labels. Here
            // it runs after the builder has the new widths.
            UpdateWidthLabels();
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Profile top width out value changed
        /// </summary>
        private void OnEdgeTopWidthOutChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            basket.Parameters.EdgeTop.WidthOut = Convert.ToDouble(edgeTopWidthOutBox.Value);
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomWidthOutInput.Value = edgeTopWidthOutBox.Value;
                basket.Parameters.EdgeBottom.WidthOut = basket.Parameters.EdgeTop.WidthOut;
                isKilled = false;
            }

            // WidthOut follows the same path as WidthIn, including the label refresh.
            basketBuilder.AssignBasketParameters(basket.Parameters);
            UpdateWidthLabels();
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Height valur changed
        /// </summary>
        private void OnHeightChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // Height goes through the SetHeight method, with no edge linking and no
            // AssignBasketParameters call. The next three handlers follow this same shorter path.
            basket.Parameters.SetHeight(Convert.ToDouble(heightBox.Value));
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Bottom offset changed
        /// </summary>
        private void OnBottomOffsetChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            basket.Parameters.SetBottomOffset(Convert.ToDouble(bottomOffsetBox.Value));
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Top offset changed
        /// </summary>
        private void OnTopOffsetChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // The value read from spacingInput becomes the top offset.
            basket.Parameters.SetTopOffset(Convert.ToDouble(spacingInput.Value));
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Smooth changed
        /// </summary>
        private void OnSmoothChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // The value read from gapInput is passed to SetSmooth.
            basket.Parameters.SetSmooth(Convert.ToDouble(gapInput.Value));
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Thickness changed
        /// </summary>
        private void OnThicknessChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // The value from scaleInput is stored directly as Thickness. The width labels are then
            // refreshed, as in the width handlers.
            basket.Parameters.Thickness = Convert.ToDouble(scaleInput.Value);
            UpdateWidthLabels();
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Distance from edge changed
        /// </summary>
        private void OnZDistanceChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // The value of distanceToGirdleNumeric goes to SetZDistance, with no linking or
            // builder call.
            basket.Parameters.SetZDistance(Convert.ToDouble(distanceToGirdleNumeric.Value));
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Profile Bottom changed
        /// </summary>
        private void OnEdgeBottomProfileSelected(object sender, GeometryArgs e)
        {
            if (basket == null || isKilled) return;
            // Here the bottom edge is the source. When linked, the bottom selector's BaseCurve is
            // pushed into the top selector, with isKilled set so the top profile handler does not
            // echo it back.
            basket.Parameters.EdgeBottom.Profile = bottomEdgeSelector.BaseCurve;
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopProfileSelector.BaseCurve = bottomEdgeSelector.BaseCurve;
                basket.Parameters.EdgeTop.Profile = basket.Parameters.EdgeBottom.Profile;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Profile top changed
        /// </summary>
        private void OnEdgeTopProfileSelected(object sender, GeometryArgs e)
        {
            if (basket == null || isKilled) return;
            // This mirrors the bottom-profile handler in the opposite direction: top is the source
            // and the bottom selector is updated.
            basket.Parameters.EdgeTop.Profile = edgeTopProfileSelector.BaseCurve;
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomEdgeSelector.BaseCurve = edgeTopProfileSelector.BaseCurve;
                basket.Parameters.EdgeBottom.Profile = basket.Parameters.EdgeTop.Profile;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Select object changed
        /// </summary>
        private void OnMainGeometrySelected(object sender, GeometryArgs e)
        {
            // Before anything else, the handler returns if the selector holds no objects, so an
            // empty or cleared selection leaves the parameters untouched.
            if (geometrySelector.RhinoObjects == null ||
                !geometrySelector.RhinoObjects.Any() ||
                isKilled ||
                basket == null) return;

            // Only the first selected object is used, even when several are selected.
            var item = geometrySelector.RhinoObjects[0];
            Curve onCurve;
            // A curve object supplies its geometry as the main curve. A gem supplies its own curve
            // through GetCurve and is also remembered in the gem field. Any other object type
            // clears the selector and returns without changing anything.
            if (item is CurveObject)
                onCurve = item.Geometry as Curve;
            else if (item is IGem)
            {
                onCurve = (item as IGem).GetCurve();
                gem = item as IGem;
            }
            else
            {
                geometrySelector.SetObjectsIDs(null);
                return;
            }

            // A new main curve starts a new editing session.
            basket.Parameters.SetMainCurve(onCurve);

            // The undo stack is cleared and seeded with a duplicate of the parameters, not the
            // live object, so later edits do not alter this first entry.
            undoRedoStack.Reset();
            undoRedoStack.Add(basket.Parameters.Duplicate());
            // Unlike the other handlers, this one computes the preview before assigning parameters
            // to the builder, and it skips FinishEditing.
            ComputePreviewGeometry();
            UpdateWidthLabels();
            basketBuilder.AssignBasketParameters(basket.Parameters);
        }

        /// <summary>
        /// Remove the created basket and reset its parameters
        /// </summary>
        private void ResetGeometry(object sender, EventArgs e)
        {
            // Nothing happens unless a basket object has been created. With quiet set to true,
            // Rhino deletes that object without a warning if the deletion fails. Clearing the id
            // afterwards keeps a second reset from deleting again.
            if (createdObjectId != Guid.Empty)
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(createdObjectId, true);
                createdObjectId = Guid.Empty;
                // Fresh parameters from BuildBasketParameters replace the edited ones. The result
                // geometry and the selector are cleared so no stale preview or selection remains.
                basket.Parameters = BuildBasketParameters();
                basket.GeometryResult = null;
                geometrySelector.SetObjectsIDs(new List<Guid>());
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Create a solid pattern from a selected polysurface
        /// </summary>
        private void SavePattern(object sender, EventArgs e)
        {
            // Mouse capture is released so the user can pick an object in the viewport from within
            // the panel.
            Rhino.RhinoApp.ReleaseMouseCapture();
            ObjRef objRef;
            // Only polysurfaces can be picked. A cancel, a failure or an empty pick ends the
            // method with nothing saved.
            if (RhinoGet.GetOneObject(Localize.sPlease_select_objects, false, ObjectType.PolysrfFilter, out objRef) != Rhino.Commands.Result.Success ||
                objRef == null)
                return;

            // The picked geometry is used as a Brep for the library entry.
            var brep = objRef.Geometry() as Brep;
            var patternName = Localize.sPattern;
            // The name box starts with a default name. Cancelling the dialog or clearing the name
            // aborts the save.
            if (InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref patternName) != DialogResult.OK ||
                String.IsNullOrEmpty(patternName))
                return;

            // If the name is already taken, a Yes/No prompt appears. No aborts; Yes continues and
            // stores the pattern under that same name.
            if (Kernel.LibrarySolidPatterns.CheckNameExist(patternName))
            {
                var dialogResult1 = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                    Localize.sThe_File_already_exist_do_you_want_to_overide,
                    MessageBoxButtons.YesNo);

                if (dialogResult1 == DialogResult.No)
                    return;
            }

            // isInitializing is set to false only for the library call and is set to true
            // afterwards, whatever its value was before.
            isInitializing = false;
            int index = Kernel.LibrarySolidPatterns.AddToLibrary(brep, patternName, new List<Guid> { objRef.ObjectId });
            isInitializing = true;

            // AddToLibrary reports failure with a negative index. For example, 3 produces the
            // success message with the pattern name, and -1 produces the error message.
            var message = (index >= 0)
                ? string.Format(Localize.File___0___saved_successful, patternName)
                : Localize.sError_saving_the_presets;
            MessageBox.Show(message);
            // The selector is pointed at the stored item first, and only then is the basket guard
            // checked. As a result, the pattern is saved to the library even when no basket is
            // loaded.
            patternSelector.SolidPatternItem = Kernel.LibrarySolidPatterns.GetLibraryItemByIndex(index);
            if (basket == null || isKilled) return;
            // The new pattern is applied under the name the user typed.
            basket.Parameters.SetPattern(patternSelector.SolidPattern, patternName);
            FinishEditing();
            ComputePreviewGeometry();
        }


        /// <summary>
        /// Pattern changed
        /// </summary>
        private void OnPatternSelected(object sender, GeometryArgs e)
        {
            if (basket == null || isKilled) return;
            // Picking a library pattern applies both the solid and its name from the selector.
            basket.Parameters.SetPattern(patternSelector.SolidPattern, patternSelector.SolidPatternName);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Show/Hide bottom
        /// </summary>
        private void OnEdgeBottomEnabledChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // When linked, the visibility switch is mirrored to the top edge. isKilled keeps the
            // top switch's handler from firing back.
            basket.Parameters.EdgeBottom.Enabled = bottomSwitch.Value;
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                edgeTopSwitch.Value = bottomSwitch.Value;
                basket.Parameters.EdgeTop.Enabled = basket.Parameters.EdgeBottom.Enabled;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Show/Hide top
        /// </summary>
        private void OnEdgeTopEnabledChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // The top visibility switch drives the bottom switch in the same guarded way when the
            // edges are linked.
            basket.Parameters.EdgeTop.Enabled = edgeTopSwitch.Value;
            if (linkEdgesButton.Checked)
            {
                isKilled = true;
                bottomSwitch.Value = edgeTopSwitch.Value;
                basket.Parameters.EdgeBottom.Enabled = basket.Parameters.EdgeTop.Enabled;
                isKilled = false;
            }

            basketBuilder.AssignBasketParameters(basket.Parameters);
            FinishEditing();
            ComputePreviewGeometry();
        }

        /// <summary>
        /// Interpolate changed
        /// </summary>
        private void OnInterpolateXChanged(object sender, EventArgs e)
        {
            if (basket == null || isKilled) return;
            // InterpolateX is updated without a builder call or any linking, as in the other
            // single-value handlers.
            basket.Parameters.InterpolateX = interpolateSwitch.Value;
            FinishEditing();
            ComputePreviewGeometry();
        }


        #endregion
    }
}
