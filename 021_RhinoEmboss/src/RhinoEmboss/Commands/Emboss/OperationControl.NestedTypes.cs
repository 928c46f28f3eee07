/*
 * Nested helpers for OperationControl: a background inflate-offset calculation with a progress
 * dialog, a handler that gives focus back to Rhino, and a shaded brep preview drawn while a point
 * is picked. CalculationProgressState holds the worker, the dialog and the owning control, and its
 * handlers share them. DoWork samples bitmap pixels inside each nested curve and writes offsets
 * and inflated curves onto the current EmbossOperationByProfile. ProgressChanged drives the
 * dialog. Closing the dialog cancels the work and resets the inflate settings, while completion
 * closes and disposes everything and refreshes the brush curve and views. Worker, ProgressDialog
 * and Owner must be assigned before any handler fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;

using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino;
using Rhino.Commands;
using Rhino.Render;

using Resources;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using RhinoEmboss.UI.Dialogs;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class OperationControl : UserControl, IDisposable
    {
        #region Delegates

        private delegate void HideSettingsDelegate();

        private delegate void EnableControlDelegate( bool val );

        #endregion

        #region Events handler

        private sealed class EventHandlerCache
        {
            public static FormClosedEventHandler FocusRestoreHandler;
            /// <summary>
            /// Single shared instance, so RestoreMainWindowFocus can be subscribed and later
            /// unsubscribed through the same target object.
            /// </summary>
            public static readonly EventHandlerCache Instance = new EventHandlerCache();

            /// <summary>
            /// Gives the focus back to the Rhino main window when the progress dialog is closed.
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            internal void RestoreMainWindowFocus( object sender, FormClosedEventArgs e )
            {
                Rhino.RhinoApp.SetFocusToMainWindow();
            }
        }
        #endregion

        private sealed class CalculationProgressState
        {
            /// <summary>
            /// Cleared when the user closes the progress dialog; nothing in this class sets it to
            /// true.
            /// </summary>
            public bool IsRunning;
            public BackgroundWorker Worker;
            public ProgressDlg ProgressDialog;
            public OperationControl Owner;

            #region Cancel

            /// <summary>
            /// The order matters: the cancel request and dialog close come first, then the inflate
            /// fields are reset so partial results from the aborted run are discarded, and only
            /// then is the settings UI refreshed from them.
            /// </summary>
            internal void OnProgressDialogClosed( object sender, System.EventArgs e )
            {
                IsRunning = false;
                //Cancels background operation
                Worker.CancelAsync();
                ProgressDialog.ProgressSetClose();

                EmbossOperationByProfile operation = Owner.currentOperation as EmbossOperationByProfile;
                if( operation != null ) {
                    operation.Inflate = false;
                    // Replaced with an empty dictionary rather than null, so readers can enumerate
                    // it after a cancel.
                    operation.InflateDistances = new Dictionary<NestedCurvesOneLevel, Double>();
                    operation.InflateUniform = false;
                }
                if ( Owner.settingsDialog != null ) {
                    Owner.settingsDialog.SetValuesUI();
                }
            }
            #endregion

            #region ProgressChanged

            /// <summary>
            /// Report operation progress to ProgresBar
            /// </summary>
            /// <param name="sender">
            /// The BackgroundWorker object.
            /// </param>
            /// <param name="e">
            /// Additional event arguments.
            /// </param>
            internal void OnWorkerProgressChanged( object sender, ProgressChangedEventArgs e )
            {
                // Two string tags share this event: PROGRESS_MAX_VALUE carries the total step
                // count in ProgressPercentage, and PROGRESS_CHANGE_VALUE advances the bar by one
                // step; any other state is ignored.
                if( e.UserState != null ) {
                    string userState = e.UserState as string;
                    if( userState != null ) {
                        if( userState == EMB.PROGRESS_MAX_VALUE ) {
                            ProgressDialog.SetProgresMaxValue( e.ProgressPercentage );
                        }
                        else if( userState == EMB.PROGRESS_CHANGE_VALUE ) {
                            ProgressDialog.SetProgresIncrement();
                        }
                    }
                }            
            }
            #endregion

            #region RunWorkerCompleted

            /// <summary>
            /// Runs when operation is completed or cancelled
            /// </summary>
            /// <param name="sender">
            /// The BackgroundWorker object.
            /// </param>
            /// <param name="e">
            /// Additional event arguments.
            /// </param>
            internal void OnWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
            {
                // Runs after both normal completion and cancellation, so after a cancel the
                // dialog's close is requested a second time before it is disposed.
                ProgressDialog.ProgressSetClose();
                Owner.UpdateBrushCurve();
                RhinoDoc.ActiveDoc.Views.Redraw();
                ProgressDialog.Dispose();
                Worker.Dispose();
                if ( Owner.settingsDialog != null ) {
                    Owner.settingsDialog.SetValuesUI();
                }
            }
            #endregion

            #region DoWork

            /// <summary>
            /// Computes the inflate offsets of the nested curves in the background
            /// </summary>
            /// <param name="sender">
            /// The BackgroundWorker object.
            /// </param>
            /// <param name="e">
            /// Additional event arguments.
            /// </param>
            internal void OnWorkerDoWork( object sender, DoWorkEventArgs e )
            {
                EmbossOperationByProfile operation = Owner.currentOperation as EmbossOperationByProfile;
                if ( operation == null ) return;

                List<NestedCurvesOneLevel> nestedCurves = operation.GetNestedCurves();
                if ( nestedCurves == null || !nestedCurves.Any() ) return;

                // Previous results are cleared up front, so a run that returns early leaves empty
                // collections rather than stale offsets.
                operation.InflateDistances = new Dictionary<NestedCurvesOneLevel, double>();
                operation.InflateCurves = new List<Curve>();

                // -1 is the sentinel for no interior sample found yet; later checks compare
                // against it with a small tolerance.
                double maxDist = -1.0;
                int maxDistIndex = -1;

                if ( Worker.WorkerReportsProgress ) {
                    List<Point3d[]> limits2d = new List<Point3d[]>();
                    //Calculate pixels in curves' bounding boxes
                    foreach ( NestedCurvesOneLevel curve in nestedCurves ) {
                        Polyline polyline;
                        if ( curve.TopCurve.TryGetPolyline(out polyline )) {
                            BoundingBox bbox = polyline.BoundingBox;
                            Point3d boxMin2d = SessionState.Instance.Project.GetPoint2DOnBitmapFromPoint3D(bbox.Min);
                            Point3d boxMax2d = SessionState.Instance.Project.GetPoint2DOnBitmapFromPoint3D( bbox.Max);

                            limits2d.Add( new Point3d[] { boxMin2d, boxMax2d } );
                        }
                    }
                    // The total approximates the number of 5-pixel grid samples per bounding box.
                    // For example, a 100 by 50 pixel box gives 100/5 * 50/5 = 200 steps. It is
                    // taken from the projected 3D box, so it can differ slightly from the loop's
                    // real count.
                    Worker.ReportProgress( limits2d.Sum( lim => Convert.ToInt32( (lim[1].X - lim[0].X) / 5 * (lim[1].Y - lim[0].Y) / 5 ) ), EMB.PROGRESS_MAX_VALUE );
                }

                for ( int i = 0; i < nestedCurves.Count; i++ ) {
                    NestedCurvesOneLevel nestedCurve = nestedCurves[ i ];
                    Polyline polyline;
                    // Curves that cannot be read as a polyline get no samples, no offset and no
                    // inflated curve.
                    if ( !nestedCurve.TopCurve.TryGetPolyline( out polyline ) ) continue;
                    Point3d[] crvPoints = polyline.ToArray();
                    //Select the centre of every pixel located in current curve bbox to speed up
                    Polyline polyline2d = new Polyline();
                    foreach ( Point3d point3D in polyline ) {
                        Point3d pnt = SessionState.Instance.Project.GetPoint2DOnBitmapFromPoint3D( point3D );
                        polyline2d.Add( new Point3d( pnt.X, pnt.Y, 0.0 ) );
                    }

                    BoundingBox bounds = polyline2d.BoundingBox;
                    // Convert.ToInt32 rounds to nearest even, so the box edges land on whole pixel
                    // indices.
                    int i3DMinX = Convert.ToInt32( bounds.Min.X );
                    int i3DMaxX = Convert.ToInt32( bounds.Max.X );
                    int i3DMinY = Convert.ToInt32( bounds.Min.Y );
                    int i3DMaxY = Convert.ToInt32( bounds.Max.Y );

                    // The linear indices of the box corners are clamped into the bounds of
                    // HeightsDataForShader.
                    int iMinPosX = SessionState.Instance.Project.Get1DPositionFrom2D( i3DMinX, i3DMinY );
                    if ( iMinPosX < 0 ) iMinPosX = 0;
                    int iMaxPosX = SessionState.Instance.Project.Get1DPositionFrom2D( i3DMaxX, i3DMaxY );

                    if ( iMaxPosX >= SessionState.Instance.Project.HeightsDataForShader.Length )
                        iMaxPosX = SessionState.Instance.Project.HeightsDataForShader.Length - 1;

                    // Pixels are sampled on a 5-pixel grid in both directions, matching the step
                    // estimate above. Cancellation is checked per row and again per sample.
                    for ( int j = i3DMinY; j < i3DMaxY; j += 5 ) {
                        if ( j >= i3DMaxY ) break;
                        if ( Worker.WorkerSupportsCancellation ) {
                            if ( Worker.CancellationPending ) {
                                return;
                            }
                        }
                        for ( int k = i3DMinX; k < i3DMaxX; k += 5 ) {
                            if ( k >= i3DMaxX ) break;

                            if ( Worker.WorkerSupportsCancellation ) {
                                if ( Worker.CancellationPending ) {
                                    return;
                                }
                            }
                            if ( Worker.WorkerReportsProgress )
                                Worker.ReportProgress( 0, EMB.PROGRESS_CHANGE_VALUE );

                            // Each sample is mapped back to Rhino space and tested against the 3D
                            // polyline. Only interior points can raise the maximum.
                            Point3d pnt = SessionState.Instance.Project.GetPoint3DRhinoFromArrayPos( k, j );
                            if ( Geometry.IsInPolygon( crvPoints, pnt ) ) {
                                double dist = Geometry.MinDistancePointPoligon( pnt, crvPoints, true );
                                // maxDist is not reset between curves here, so outside uniform
                                // mode it ends as the maximum over all curves, and maxDistIndex
                                // records which curve holds it.
                                if ( dist > maxDist ) {
                                    maxDist = dist;
                                    maxDistIndex = i;
                                }
                            }
                        }
                    }
                    // Uniform mode gives each curve its own offset: the square root of that
                    // curve's largest sampled value. maxDist is then reset to -1 so the next curve
                    // starts fresh.
                    if ( operation.InflateUniform ) {
                        if( Math.Abs( maxDist - (-1.0) ) > 0.0001 ) {
                            double offset = Math.Sqrt( maxDist );
                            // Si 2 curvas están al mismo nivel se 
                            // cogería la primera curva de Rhino como offset
                            // pero no sería la que se encuentra el la posición del mayor offset
                            if ( nestedCurve == nestedCurves[ 0 ] ) {
                                operation.Offset = offset;
                            }
                            // The inflated curve is added only when one could be built, but the
                            // distance is recorded for the curve regardless.
                            Curve crvTmp = Owner.CreateInflatedCurve( nestedCurve.TopCurve, offset );
                            if ( crvTmp != null ) {
                                operation.InflateCurves.Add( crvTmp );
                            }
                            operation.InflateDistances.Add( nestedCurve, offset );
                            maxDist = -1;
                        }
                    }
                }
                // In non-uniform mode one global offset is used, and the curve holding the largest
                // distance is swapped to index 0. For example, a maximum found in curve 2 swaps
                // curves[0] and curves[2]; a maximum in curve 0 needs no swap.
                if( !operation.InflateUniform ) {
                    if( Math.Abs( maxDist - (-1.0) ) > 0.0001 ) {
                        operation.Offset = Math.Sqrt( maxDist );
                        if ( maxDistIndex > 0 ) {
                            var curves = Owner.currentOperation.GetNestedCurves();
                            if ( curves != null ) {
                                if ( curves.Count > maxDistIndex ) {
                                    NestedCurvesOneLevel tmp = curves[ 0 ];
                                    curves[ 0 ] = curves[ maxDistIndex ];
                                    curves[ maxDistIndex ] = tmp;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #region RhinoDocDrawOverlay
        /// <summary>
        /// Per-frame preview state for a GetPoint: the brep follows the cursor and is drawn shaded.
        /// </summary>
        private sealed class BrepPreviewContext
        {
            public Brep PreviewBrep;
            public DisplayMaterial PreviewMaterial;

            internal void OnDynamicDraw( object sender, GetPointDrawEventArgs e )
            {
                // Translate moves the brep in place. Because the shift is measured from the brep's
                // current bounding box centre, repeated frames do not add up. For example, a
                // centre at (0,0,0) and a cursor at (5,2,0) shift the brep by (5,2,0), and the
                // next frame starts from that new centre.
                PreviewBrep.Translate( e.CurrentPoint - PreviewBrep.GetBoundingBox( false ).Center );
                // Without a material the brep is still moved but not drawn.
                if ( PreviewMaterial != null) {
                    e.Display.DrawBrepShaded( PreviewBrep, PreviewMaterial );
                }
            }
        }
        #endregion
    }
}
