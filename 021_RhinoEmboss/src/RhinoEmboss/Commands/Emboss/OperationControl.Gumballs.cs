/*
 * Updates how this operation control looks for its current operation, and turns the operation's
 * interactive gumballs on or off in the Rhino viewport. RefreshOperationView runs itself on the UI
 * thread. It then picks the label colour and the button images by testing the operation's runtime
 * type. SetShowGumballs stores the ShowGumballs flag and detaches the preview handlers. When
 * enabling, it builds gumball planes from the operation's first nested top curve, or else from its
 * first open curve, and then creates or reuses the gumball fields, hooks their drag and change
 * handlers, and attaches the preview handlers. When disabling, it detaches and drops the gumballs;
 * both paths end with a viewport redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Resources;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Gumballs;
using RhinoEmboss.Kernel.Operations;

/// <summary>
/// Namespace that define commands
/// </summary>
namespace RhinoEmboss.Commands.Emboss
{
    /// <summary>
    /// Cotrol that represent every "operation" in the command list of RhinoEmboss
    /// </summary>
    public partial class OperationControl : UserControl
    {
        /// <summary>
        /// If necesary change the invoke of the UI to reflect the current state of the control
        /// </summary>
        void RefreshOperationView()
        {
            // Invoke runs this same method synchronously on the thread that owns the control's
            // handle, and the return stops the body from also running on the calling thread.
            if (InvokeRequired)
            {
                Invoke(new Action(RefreshOperationView));
                return;
            }
            try
            {
                // A red number marks an operation whose NeedToBeCalculate flag is set; every other
                // operation shows a black number.
                labelNumOperation.ForeColor = currentOperation.NeedToBeCalculate ? Color.Red : Color.Black; //Color base
                // The invariant culture makes the position number look the same whatever the
                // user's locale is.
                labelNumOperation.Text = currentOperation.Position.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                // Operations that give a curve-selection bitmap for the button's size, mouse
                // operations excepted, show that bitmap and hide the on/off button. The second
                // call to BitmapSelectionCurves below builds the image that is actually assigned.
                if (currentOperation.BitmapSelectionCurves(buttonCurve.Size) != null && !(currentOperation is EmbossOperationMouse))
                {
                    buttonCurve.Image = currentOperation.BitmapSelectionCurves(buttonCurve.Size);
                    buttonOnOff.Visible = false;
                }
                else if (currentOperation is EmbossOperationMouse)
                {
                    // Mouse operations show the on/off and curve buttons and the settings key
                    // icon; the curve button keeps whatever image it already had.
                    buttonOnOff.Visible = true;
                    buttonCurve.Visible = true;
                    buttonSettings.Image = ImageResources2.ReliefSettingsKey;
                }
                else
                {
                    // With no selection bitmap, the curve button falls back to the generic
                    // select-curves icon.
                    buttonOnOff.Visible = false;
                    buttonCurve.Visible = true;
                    buttonCurve.Image = ImageResources.ReliefSelectCurves;
                }
                // The visibility icon follows the Enable flag, and the colour panel shows the
                // operation's colour.
                buttonVisible.Image = currentOperation.Enable ? ImageResources2.ReliefVisibleOn16p : ImageResources2.ReliefVisibleOff16p;
                colorPanel.Style.BackColor1.Color = currentOperation.Color;

                // Only the first matching type test runs, so if one listed type derives from
                // another listed later, the later branch is never reached for it.
                if (currentOperation is EmbossOperationByProfile)
                {
                    EmbossOperationByProfile t1a = currentOperation as EmbossOperationByProfile;
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_BYPROFILE;
                    // A null brush bitmap leaves the settings button with its previous image.
                    var bitmap = t1a.Brush.GetBitmap(buttonSettings.Size);
                    if (bitmap != null)
                    {
                        buttonSettings.Image = bitmap;
                    }
                }
                else if (currentOperation is EmbossOperationExtrude)
                {
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_EXTRUDE;
                    buttonSettings.Image = ImageResources2.ReliefSettingsKey;
                }
                else if (currentOperation is RevolveOutlineOperation)
                {
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_REVOLVE;
                    buttonSettings.Image = ImageResources2.ReliefSettingsKey;
                }
                else if (currentOperation is UnionHighestOperation)
                {
                    UnionHighestOperation t1a = currentOperation as UnionHighestOperation;
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_BASEONGEOMETRY;
                    buttonSettings.Image = ImageResources2.ReliefSettingsKey;
                    // With no source curves the generic select icon is restored, so a preview left
                    // from an earlier selection does not stay visible.
                    if (t1a.SourceCurveIds == null || t1a.SourceCurveIds.Count < 1) // If there is nothing selected set the "Unselect" icon
                    {
                        buttonCurve.Image = ImageResources.ReliefSelectCurves;
                    }
                    else if (t1a.SourceCurveIds != null) // Otherwise
                    {
                        if (t1a.SourceCurveIds.Any())
                        {
                            // Paint the preview of the selecte geometry
                            Bitmap operationBmp;
                            // The preview is drawn at the size of the button's current image, and
                            // a null result leaves that image unchanged.
                            RhinoEmboss.Kernel.Tools.Graphical.GetPreviewImage(t1a.SourceCurveIds, buttonCurve.Image.Width, buttonCurve.Image.Height, out operationBmp);
                            if (null != operationBmp)
                            {
                                buttonCurve.Image = operationBmp;
                            }
                        }
                    }
                }
                else if (currentOperation is EmbossOperationHeightField)
                {
                    EmbossOperationHeightField t1a = currentOperation as EmbossOperationHeightField;
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_TEXTURE;
                    Bitmap bitmapImageInBitmap = t1a.BitmapInput;
                    // A scaled copy of the input bitmap is shown; with no input bitmap the
                    // settings image is cleared.
                    buttonSettings.Image = bitmapImageInBitmap != null
                        ? new Bitmap(bitmapImageInBitmap, buttonSettings.Size) as Image
                        : null;
                }
                else if (currentOperation is EmbossOperationSculpt)
                {
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_BRUSH;
                }
                else if (currentOperation is EmbossOperationSmooth)
                {
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_SMOOTH;
                }
                else if (currentOperation is EmbossOperationByHeight)
                {
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_CARBONCOPY;
                    // This branch and the carbon-brush branch both show the project's placed
                    // original image, not an image held by the operation.
                    Bitmap bitmapOriginal = SessionState.Instance.Project.PlaceImageBitmapOriginal;
                    buttonSettings.Image = bitmapOriginal != null ? new Bitmap(bitmapOriginal, buttonSettings.Size) as Image : null;
                }
                else if (currentOperation is EmbossOperationCarbonBrush)
                {
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_CARBONCOPYBYBRUSH;
                    Bitmap bitmapOriginal = SessionState.Instance.Project.PlaceImageBitmapOriginal;
                    buttonSettings.Image = bitmapOriginal != null ? new Bitmap(bitmapOriginal, buttonSettings.Size) as Image : null;
                }
                else if (currentOperation is StampOperation)
                {
                    radialMenu1.Image = ImageResources2.ICO_OPERATION_STAMP;
                    buttonSettings.Image = ImageResources2.ReliefSettingsKey;
                    // A stamp thumbnail is shown when one can be built; otherwise the select-stamp
                    // icon is used.
                    Bitmap bitmapOriginal = CreateStampThumbnail();
                    buttonCurve.Image = bitmapOriginal != null ? bitmapOriginal : ImageResources2.ICO_SELECT_STAMP;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the refresh is reported in a message box with its full text
                // instead of leaving this method.
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Show the gumballs of the operation
        /// </summary>
        /// <param name="enable">True - enable gumballs, False - to disable</param>
        void SetShowGumballs(bool enable)
        {
            // The flag is stored first, before any gumball or handler changes, whichever way it is
            // set.
            currentOperation.ShowGumballs = enable;
            // Removing these handlers up front means the later += calls leave one subscription
            // each when the method is called repeatedly with true. When disabling, they stay
            // removed.
            DisplayPipeline.DrawOverlay -= DrawPreview;
            DisplayPipeline.CalculateBoundingBox -= OnPreviewBoundingBoxRecalculated;
            if (enable)
            {
                // Nested curves take priority. Open curves are used only when there are no nested
                // curves and the operation is by-profile.
                List<NestedCurvesOneLevel> lncOneLevelList = currentOperation.GetNestedCurves();
                List<PolylineCurve> curveOpen = currentOperation.GetOpenCurves();
                if (lncOneLevelList != null && lncOneLevelList.Count > 0)
                {
                    if (currentOperation is EmbossOperationByProfile)
                    {
                        EmbossOperationByProfile t1a = currentOperation as EmbossOperationByProfile;
                        #region Loading Plane and Max Heigth Plane
                        Plane newPlane;
                        // newPlane is the first top curve's frame at the middle of its domain, and
                        // its axes seed the offset gumball's direction below.
                        bool xNI = lncOneLevelList[0].TopCurve.FrameAt(lncOneLevelList[0].TopCurve.Domain.Mid, out newPlane);
                        Plane planeGumball = new Plane(newPlane);
                        Vector3d yAxis = new Vector3d(newPlane.YAxis);
                        Vector3d xAxis = new Vector3d(newPlane.XAxis);
                        Vector3d zAxis = new Vector3d(newPlane.ZAxis);

                        // For a closed top curve, points 0.1 units from the frame origin are
                        // tested along +Y, −Y, +X, −X, +Z and −Z in that order. The first point
                        // that lies inside the curve gives the normal of planeGumball. For
                        // example, if +Y falls outside and −Y inside, the normal is −yAxis.
                        if (lncOneLevelList[0].TopCurve.IsClosed)
                        {
                            Point3d origin = planeGumball.Origin;
                            origin.Transform(Transform.Translation(yAxis * 0.1));
                            if (lncOneLevelList[0].TopCurve.Contains(origin) != PointContainment.Inside)
                            {
                                origin = planeGumball.Origin;
                                origin.Transform(Transform.Translation(-yAxis * 0.1));
                                if (lncOneLevelList[0].TopCurve.Contains(origin) != PointContainment.Inside)
                                {
                                    origin = planeGumball.Origin;
                                    origin.Transform(Transform.Translation(xAxis * 0.1));
                                    if (lncOneLevelList[0].TopCurve.Contains(origin) != PointContainment.Inside)
                                    {
                                        origin = planeGumball.Origin;
                                        origin.Transform(Transform.Translation(-xAxis * 0.1));
                                        if (lncOneLevelList[0].TopCurve.Contains(origin) != PointContainment.Inside)
                                        {
                                            origin = planeGumball.Origin;
                                            origin.Transform(Transform.Translation(zAxis * 0.1));
                                            if (lncOneLevelList[0].TopCurve.Contains(origin) != PointContainment.Inside)
                                            {
                                                origin = planeGumball.Origin;
                                                origin.Transform(Transform.Translation(-zAxis * 0.1));
                                                if (lncOneLevelList[0].TopCurve.Contains(origin) != PointContainment.Inside)
                                                {
                                                    Point3d t1 = planeGumball.Origin;
                                                    var boundBox = lncOneLevelList[0].TopCurve.GetBoundingBox(true);
                                                    // When no probe point lies inside, the normal points
                                                    // from the frame origin toward the centre of the
                                                    // curve's bounding box.
                                                    planeGumball = new Plane(t1, (boundBox.Center - planeGumball.Origin));
                                                }
                                                else
                                                {
                                                    planeGumball = new Plane(newPlane.Origin, -zAxis);
                                                }
                                            }
                                            else
                                            {
                                                planeGumball = new Plane(newPlane.Origin, zAxis);
                                            }
                                        }
                                        else
                                        {
                                            planeGumball = new Plane(newPlane.Origin, -xAxis);
                                        }
                                    }
                                    else
                                    {
                                        planeGumball = new Plane(newPlane.Origin, xAxis);
                                    }
                                }
                                else
                                {
                                    planeGumball = new Plane(newPlane.Origin, -yAxis);
                                }
                            }
                            else
                            {
                                planeGumball = new Plane(newPlane.Origin, yAxis);
                            }
                        }
                        else
                        {
                            // An open top curve has no inside to test, so +Y is used directly.
                            planeGumball = new Plane(newPlane.Origin, yAxis);
                        }
                        
                        var orientacionRelieve = newPlane.Normal;
                        var planoGeneral = Plane.WorldXY;
                        if (orientacionRelieve.IsParallelTo(planoGeneral.Normal) == -1)
                        {
                            newPlane.Flip();
                        }
                        // When ZStart differs from zero by more than 0.001, the gumball origin is
                        // raised along world Z by ZStart. For example, ZStart = 2 moves an origin
                        // at z = 0 to z = 2.
                        if (Math.Abs(Operation.ZStart - 0.0) > 0.001)
                        {
                            global :: Rhino.Geometry.Vector3d moveToOrigin = Plane.WorldXY.Normal;
                            newPlane.Translate(moveToOrigin * Operation.ZStart);
                            planeGumball.Translate(moveToOrigin * Operation.ZStart);
                        }

                        // The height gumball's plane keeps world XY orientation and takes only
                        // the, possibly raised, origin of planeGumball.
                        newPlane = Plane.WorldXY;
                        newPlane.Origin = planeGumball.Origin;

                        if (Operation.OperationType == EmbossOperation.OperationTypeEnum.Substract)
                        {
                            // Flip swaps the X and Y axes, which reverses the normal, so a
                            // subtract operation gets the opposite height direction.
                            newPlane.Flip();
                        }

                        #endregion

                        #region Height Gumball configuration
                        // An existing instance is reused, so the plane above is applied only when
                        // the gumball is first created.
                        if (heightGumball == null)
                        {
                            heightGumball = new Gumball1D(newPlane, Gumball1D.Gumball1DMode.Length);
                        }
                        // Handlers are attached only while the gumball is disabled, so repeated
                        // enabling does not add duplicate handlers.
                        if (!heightGumball.EnableGumball)
                        {
                            heightGumball.Color = Color.Blue;
                            heightGumball.Distance = t1a.Height;
                            heightGumball.OnDragging += OnHeightGumballDragged;
                            heightGumball.OnChange += OnGumballChanged;
                            heightGumball.EnableGumball = true;
                        }
                        #endregion

                        #region Offset Gumball configuration
                        if (offsetGumball == null)
                        {
                            offsetGumball = new Gumball1D(planeGumball, Gumball1D.Gumball1DMode.Length);
                        }
                        if (!offsetGumball.EnableGumball)
                        {
                            // The offset gumball is set up only when neither Inflate nor
                            // InflateUniform is set.
                            if (!t1a.Inflate)
                            {
                                if (!t1a.InflateUniform)
                                {
                                    offsetGumball.Distance = t1a.Offset;
                                    offsetGumball.OnDragging += OnOffsetGumballDragged;
                                    offsetGumball.OnChange += OnGumballChanged;
                                    offsetGumball.EnableGumball = true;
                                }
                            }
                        }
                        #endregion

                        // These handlers are reattached again after this branch; removing them
                        // before each += keeps a single subscription.
                        DisplayPipeline.DrawOverlay -= DrawPreview;
                        DisplayPipeline.CalculateBoundingBox -= OnPreviewBoundingBoxRecalculated;
                        DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnPreviewBoundingBoxCalculated;
                        DisplayPipeline.DrawOverlay += DrawPreview;
                        DisplayPipeline.CalculateBoundingBox += OnPreviewBoundingBoxRecalculated;
                        DisplayPipeline.CalculateBoundingBoxZoomExtents += OnPreviewBoundingBoxCalculated;
                    }
                    else if (currentOperation is EmbossOperationExtrude)
                    {
                        // The extrude gumball sits at the top curve's mid-domain point and uses a
                        // world-Z normal.
                        Point3d origin = lncOneLevelList[0].TopCurve.PointAt(lncOneLevelList[0].TopCurve.Domain.Mid);
                        Plane newPlane = new Plane(origin, Plane.WorldXY.Normal);

                        if (heightGumball == null)
                        {
                            heightGumball = new Gumball1D(newPlane, Gumball1D.Gumball1DMode.Length);
                        }
                        // Unlike the by-profile branch, the colour, distance and handlers here are
                        // set on every call without checking EnableGumball.
                        heightGumball.Color = Color.Red;
                        heightGumball.Distance = (currentOperation as EmbossOperationExtrude).Height;
                        heightGumball.OnDragging += OnHeightGumballDragged;
                        heightGumball.OnChange += OnGumballChanged;
                        heightGumball.EnableGumball = true;
                    }
                    else if (currentOperation is EmbossOperationHeightField)
                    {
                        EmbossOperationHeightField t1a = currentOperation as EmbossOperationHeightField;

                        BoundingBox bbox = BoundingBox.Unset;
                        // A valid stored box is used as is; otherwise the bounding boxes of all
                        // non-null top curves are merged.
                        if (t1a.BoundingBox.IsValid)
                        {
                            bbox = t1a.BoundingBox;
                        }
                        else
                        {
                            foreach (NestedCurvesOneLevel lnc in t1a.GetNestedCurves())
                            {
                                if (lnc.TopCurve != null)
                                {
                                    bbox.Union(lnc.TopCurve.GetBoundingBox(true));
                                }
                            }
                        }

                        // A copy of the operation plane is moved to the box centre and written
                        // back, so the operation's plane becomes centred on its box.
                        Plane plane = new Plane(t1a.Plane);
                        plane.Origin = bbox.Center;
                        t1a.Plane = plane;

                        if (boxGumball == null)
                        {
                            boxGumball = new Gumball2Points(t1a.Plane, bbox);
                        }
                        // The plane is reassigned because a reused instance would otherwise keep
                        // its earlier plane.
                        boxGumball.CurrentPlane = t1a.Plane;
                        boxGumball.EnableGumball = true;
                        boxGumball.Color = currentOperation.Color;
                        boxGumball.OnDragging += OnBoundingBoxDragged;
                        boxGumball.OnChange += OnGumballChanged;
                        
                        if (angleGumball == null)
                        {
                            // The angle gumball shares the centred operation plane. Angle changes
                            // go to OnAngleChanged, and the end of a drag goes to the common
                            // change handler.
                            angleGumball = new AngleGumball(t1a.Plane);
                        }
                        angleGumball.WorkPlane = t1a.Plane;
                        angleGumball.EnableCircle = true;
                        angleGumball.CircleColor = currentOperation.Color;
                        angleGumball.AngleChanged += OnAngleChanged;
                        angleGumball.DragEnded += OnGumballChanged;
                    }

                    // All branches that build gumballs from nested curves reach this point, and
                    // the same remove-then-add pattern leaves one subscription each.
                    DisplayPipeline.DrawOverlay -= DrawPreview;
                    DisplayPipeline.CalculateBoundingBox -= OnPreviewBoundingBoxRecalculated;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnPreviewBoundingBoxCalculated;
                    DisplayPipeline.DrawOverlay += DrawPreview;
                    DisplayPipeline.CalculateBoundingBox += OnPreviewBoundingBoxRecalculated;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += OnPreviewBoundingBoxCalculated;
                } // There is no curves on operation
                else if (currentOperation is EmbossOperationByProfile  && curveOpen != null && curveOpen.Any())
                {
                    EmbossOperationByProfile t1a = currentOperation as EmbossOperationByProfile;
                    PolylineCurve polyCurve = curveOpen[0];
                    Plane rectPlane;
                    // The offset gumball uses the X axis of the curve's perpendicular frame at
                    // mid-domain as its normal. The height gumball uses world XY at the same
                    // origin.
                    bool bbox = polyCurve.PerpendicularFrameAt(polyCurve.Domain.Mid, out rectPlane);
                    Plane plane = new Plane(rectPlane.Origin, rectPlane.XAxis);
                    Plane gumballPlane = Plane.WorldXY;
                    gumballPlane.Origin = rectPlane.Origin;

                    #region Offset Gumball configuration
                    if (offsetGumball == null)
                    {
                        offsetGumball = new Gumball1D(plane, Gumball1D.Gumball1DMode.Length);
                    }
                    // In this branch the distance and handlers are set every time, without the
                    // EnableGumball check used above.
                    offsetGumball.Distance = t1a.Offset;
                    offsetGumball.OnDragging += OnOffsetGumballDragged;
                    offsetGumball.OnChange += OnGumballChanged;
                    offsetGumball.EnableGumball = true;
                    #endregion

                    #region Height Gumball configuration                    
                    if (heightGumball == null)
                    {
                        heightGumball = new Gumball1D(gumballPlane, Gumball1D.Gumball1DMode.Length);
                    }
                    heightGumball.Color = Color.Blue;
                    heightGumball.Distance = t1a.Height;
                    heightGumball.OnDragging += OnHeightGumballDragged;
                    heightGumball.OnChange += OnGumballChanged;
                    heightGumball.EnableGumball = true;
                    #endregion

                    DisplayPipeline.DrawOverlay -= DrawPreview;
                    DisplayPipeline.CalculateBoundingBox -= OnPreviewBoundingBoxRecalculated;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnPreviewBoundingBoxCalculated;
                    DisplayPipeline.DrawOverlay += DrawPreview;
                    DisplayPipeline.CalculateBoundingBox += OnPreviewBoundingBoxRecalculated;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += OnPreviewBoundingBoxCalculated;
                }

                // The brush and inflated curves are updated on every enable, even when no branch
                // above matched the operation.
                UpdateBrushCurve();
                UpdateInflatedCurves();
            }
            else
            {
                // On disable, the height and offset gumballs are switched off, have their handlers
                // removed, and are disposed and cleared, so the next enable builds new instances
                // from fresh planes.
                if (GumballHeigth != null)
                {
                    heightGumball.EnableGumball = false;
                    heightGumball.OnDragging -= OnHeightGumballDragged;
                    heightGumball.OnChange -= OnGumballChanged;
                    heightGumball.Dispose();
                    heightGumball = null;
                }
                if (GumballOffset != null)
                {
                    offsetGumball.EnableGumball = false;
                    offsetGumball.OnDragging -= OnOffsetGumballDragged;
                    offsetGumball.OnChange -= OnOffsetGumballDragged;
                    offsetGumball.Dispose();
                    offsetGumball = null;
                }
                // The box and angle gumballs are switched off and cleared, so the next enable
                // constructs new ones.
                if (boxGumball != null)
                {
                    boxGumball.EnableGumball = false;
                    boxGumball.OnDragging -= OnBoundingBoxDragged;
                    boxGumball = null;
                }
                if ( angleGumball != null)
                {
                    angleGumball.EnableCircle = false;
                    angleGumball.AngleChanged -= OnAngleChanged;
                    angleGumball = null;
                }
            }
            // The active document's views are redrawn on both paths, so added or removed overlays
            // show at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
