/*
 * Handles animation studio events that keep the camera path in sync with the Rhino document and
 * the chosen mode. When a camera marker object is replaced, the camera at the marker's stored
 * position is moved to the marker's new center. Its thumbnail is then recaptured and the markers,
 * shot list and path curve are rebuilt. The mode handlers switch `animationMode`, rebuild
 * `pathCurve` from it, toggle the two sliders and redraw the active view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Animation;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region manejadores de eventos

        private void OnPlaceholderEvent(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// manejador de replace, actualiza la posición de la cámara reemplazada
        /// </summary>
        /// <param name="sender">emisor del evento</param>
        /// <param name="e">detalles del evento</param>
        private void OnRhinoObjectReplaced(object sender, RhinoReplaceObjectEventArgs e)
        {
            // While suspended, replacements are ignored entirely, so they are not even flagged as
            // pending changes.
            if (this.isSuspended) return;

            // Any replaced object counts as a change, whether or not it is a camera marker.
            hasPendingChanges = true;

            // Null means no markers have been built yet, so neither the shot list nor the curve is
            // rebuilt.
            if (cameraDotPositions == null) return;

            if (cameraDotPositions.ContainsKey(e.ObjectId))
            {
                int id = 0;
                // Walks the cameras until one's location exactly equals the position stored for
                // this marker; for example, a marker stored at camera 2's location gives id 2.
                while (cameraDotPositions[e.ObjectId] != cameras[id].Location)
                {
                    id++;
                }
                // The new camera location is the center of the replaced object's bounding box.
                cameras[id].Location = e.NewRhinoObject.Geometry.GetBoundingBox(true).Center;
                imageListShots.Images[id] = CreatePreviewBitmap();
                // Markers are recreated so their stored positions match the moved camera.
                DeleteCameraDots();
                RebuildCameraDots();
            }

            RebuildShotList();
            pathCurve = BuildTargetCurve(animationMode);
        }
        private Bitmap CreatePreviewBitmap()
        {
            // `isDirty` is true only while the preview is captured, and only when previews are
            // enabled.
            if (isPreviewEnabled)
            {
                this.isDirty = true;
            }
            Bitmap bitmap;
            Graphical.GetPreview(null, PreviewWidth, PreviewHeight, out bitmap, true);
            if (isPreviewEnabled)
            {
                this.isDirty = false;
            }
            return bitmap;
        }

        private void RebuildPreviewCurve(object sender, EventArgs e)
        {
            pathCurve = BuildTargetCurve(animationMode);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// manejador del tipo de modo
        /// </summary>
        /// <param name="sender">emisor del evento</param>
        /// <param name="e">detalles del evento</param>
        private void OnModeChanged2(object sender, EventArgs e)
        {
            // In FreeSteps mode the existing path curve is kept unchanged.
            if (animationMode == EvroTra.Animation.Mode.FreeSteps)
                return;

            pathCurve = BuildTargetCurve(animationMode);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void EnterSimpleMode(object sender, EventArgs e)
        {
            animationMode = EvroTra.Animation.Mode.AltitudeOnly;
            pathCurve = BuildTargetCurve(animationMode);
            primarySlider.Visible = false;
            secondarySlider.Visible = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void EnterFullMode(object sender, EventArgs e)
        {
            // Restores the mode selected in the UI, undoing the AltitudeOnly override set by
            // simple mode.
            animationMode = this.GetSelectedAnimationMode(null);
            pathCurve = BuildTargetCurve(animationMode);
            primarySlider.Visible = true;
            secondarySlider.Visible = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        /// <summary>
        /// limpieza de memoria
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
