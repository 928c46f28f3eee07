/*
 * Sets localized tooltips and radial-menu captions, and runs the interactive Rhino steps for the
 * control's current emboss operation: placing a stamp image, picking input curves filtered by
 * operation kind, and building the profile and inflate preview curves. Most methods read the
 * shared currentOperation field, and the curve and gumball steps also read offsetGumball,
 * heightGumball and boxGumball, returning early when a needed one is null. PickCurves stores curve
 * IDs on the operation. UpdateOperationPlanes places the gumballs on the first nested top curve,
 * or else the first open curve. UpdateBrushCurve reads the gumball end points back to position
 * profileCurve, and UpdateInflatedCurves rebuilds InflateCurves through CreateInflatedCurve.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LocalizationGlobal.Localization;
using Resources;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.UI;

namespace RhinoEmboss.Commands.Emboss
{
    public partial class OperationControl : UserControl
    {
        private void ApplyLocalizedText()
        {
            // Tooltips are registered on the shared ToolTip from ToolTipMaker. Each radial item
            // takes the caption of the Localize key on its line, so the caption, not the field
            // name, shows what the entry means.
            ToolTip tooltip = ToolTipMaker.GetToolTip();
            tooltip.SetToolTip(labelNumOperation, Localize.sPosition);
            tooltip.SetToolTip(radialMenu1, Localize.sOperation_type);
            tooltip.SetToolTip(buttonSettings, Localize.sOperation_settings);
            tooltip.SetToolTip(buttonCurve, Localize.sOpearation_Curve);
            tooltip.SetToolTip(buttonVisible, Localize.sEnableDisble_operation);
            tooltip.SetToolTip(buttonShowGumballs, Localize.sShowHide_Gumball);
            tooltip.SetToolTip(buttonDelete, Localize.sDelete_Current_operation);
            tooltip.SetToolTip(buttonDuplicate, Localize.sDuplicate_operation);

            radialItemCurve.Text = Localize.sBy_Brush;
            radialItemSettings.Text = Localize.sExtrude;
            radialItemDelete.Text = Localize.sBased_on_Geometry;
            radialItemVisible.Text = Localize.sRevolution;
            radialItemDuplicate.Text = Localize.sHeightfield;
            radialItemUndo.Text = Localize.sCarbon_Copy;
            radialItemNumber.Text = Localize.sBrush;
            radialItemSculpt.Text = Localize.sSmooth;
            radialItemOnOff.Text = Localize.sCarbon_Copy_by_Brush;
            radialItemShowGumballs.Text = Localize.sStamps;
        }

        /// <summary>
        /// Does nothing unless the operation is a StampOperation. If the document already holds a
        /// stamp area for this operation, only the textures of the operation's parent objects are
        /// reapplied. Otherwise the user places a new image-sized area, which is added as a
        /// StampBrepObject. Both paths notify labelNumClickHandler and redraw.
        /// </summary>
        private void RefreshStampObject()
        {
            StampOperation stampOperation = currentOperation as StampOperation;

            if (stampOperation == null)
                return;
            // Filtering by the StampBrepObject type returns only custom objects of that class, and
            // ToList takes a snapshot of them before the scan.
            List<RhinoObject> stampObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(StampBrepObject)).ToList();

            List<StampBrepObject> stampAreaObjects = new List<StampBrepObject>();

            if (stampObjects.Any())
                foreach (var rhinoObject in stampObjects)
                {
                    // The casts to object force reference equality, so only areas whose Source is
                    // this exact operation instance are collected.
                    if (rhinoObject is StampBrepObject)
                        if ((rhinoObject as StampBrepObject).Source != null)
                            if ((object)(rhinoObject as StampBrepObject).Source == (object)stampOperation)
                                stampAreaObjects.Add(rhinoObject as StampBrepObject);
                }

            // An existing area means no new placement prompt: only the stamp texture is refreshed
            // on each parent object.
            if (stampAreaObjects.Any())
                foreach (var stampObject in stampOperation.GetParentObjects())
                {
                    stampObject.ApplyStampTexture();
                }
            else
            {
                // The four corners trace a closed 20 by 20 loop centred on the origin, so
                // CreateEdgeSurface receives four edges that meet end to end.
                var startPoint = new Rhino.Geometry.Point3d(-10, 10, 0);
                var pointTop = new Rhino.Geometry.Point3d(10, 10, 0);
                var stopPoint = new Rhino.Geometry.Point3d(10, -10, 0);
                var pointBottom = new Rhino.Geometry.Point3d(-10, -10, 0);

                var crv1 = new Rhino.Geometry.Line(startPoint, pointTop).ToNurbsCurve();
                var crv2 = new Rhino.Geometry.Line(pointTop, stopPoint).ToNurbsCurve();
                var crv3 = new Rhino.Geometry.Line(stopPoint, pointBottom).ToNurbsCurve();
                var crv4 = new Rhino.Geometry.Line(pointBottom, startPoint).ToNurbsCurve();

                var stampAreaBrep = Rhino.Geometry.Brep.CreateEdgeSurface(new Rhino.Geometry.NurbsCurve[] {crv1, crv2, crv3, crv4});

                // A quarter turn about Z through the origin leaves the square's outline where it
                // was. Only the surface's parameter directions turn, and the texture follows them.
                stampAreaBrep.Transform(Rhino.Geometry.Transform.Rotation(Math.PI/2, Rhino.Geometry.Vector3d.ZAxis,
                    new Point3d(0, 0, 0)));

                // Aspect ratio of the stamp image as width over height. For example, a 300 by 150
                // image gives 2, so the scale below stretches the 20 by 20 square to 40 by 20.
                double ratio = Convert.ToDouble(stampOperation.StampData.Image.Width)/
                               Convert.ToDouble(stampOperation.StampData.Image.Height);

                var plane = Rhino.Geometry.Plane.WorldXY;

                // Scaling about the bounding-box centre, which is the origin here, stretches only
                // X and keeps the area centred.
                BoundingBox bb = stampAreaBrep.GetBoundingBox(true);
                plane.Origin = bb.Center;

                stampAreaBrep.Transform(Rhino.Geometry.Transform.Scale(plane, ratio, 1, 1));


                // World XY with its origin forced to Z = 0. It serves as the picking constraint
                // and as the fallback location when no point is picked.
                Rhino.Geometry.Plane worldXYPlane = new Rhino.Geometry.Plane(Rhino.Geometry.Plane.WorldXY)
                {
                    Origin = new Rhino.Geometry.Point3d(Rhino.Geometry.Plane.WorldXY.Origin.X,
                        Rhino.Geometry.Plane.WorldXY.Origin.Y, 0)
                };

                var getPoint = new GetPoint();

                // The false argument constrains picking to the plane without elevator mode.
                var restrictResult = getPoint.Constrain(worldXYPlane, false);
                getPoint.AcceptPoint(true);

                Rhino.Geometry.Brep imageBrep;

                var mat = new Material();

                // SetBitmapTexture takes a file path, so a copy of the image is saved under a
                // unique GUID name in the temp folder, with the resolved resource string appended.
                // The file is deleted once the object has been added.
                var imageFileTempName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString()) + StringResolver.GetString(20120);
                var bmpCopy = new Bitmap(stampOperation.StampData.Image);
                bmpCopy.Save(imageFileTempName);

                var successTextureMap = mat.SetBitmapTexture(imageFileTempName);

                var displayMaterial = new DisplayMaterial(mat);

                // The preview draws this duplicate, and the same duplicate is moved and handed to
                // the new object, so the placed geometry matches what was shown.
                imageBrep = stampAreaBrep.DuplicateBrep();
                // While the point is being picked, each dynamic redraw paints imageBrep shaded
                // with the stamp's material.
                getPoint.DynamicDraw += (sender, e) =>
                {
                    e.Display.DrawBrepShaded(imageBrep, displayMaterial);
                };

                GetResult result = getPoint.Get(true);
                Rhino.Geometry.Point3d stampPoint = getPoint.Point();

                // A cancelled or empty pick places the stamp at the plane origin instead of
                // aborting.
                if (result != GetResult.Point || stampPoint == Rhino.Geometry.Point3d.Unset)
                    stampPoint = worldXYPlane.Origin;

                // Moves the box centre, dropped to Z = 0, onto the picked point. For example, a
                // centre at (0,0,0) and a pick at (5,3,0) translate the brep by (5,3,0).
                BoundingBox bbb = imageBrep.GetBoundingBox(false);
                Rhino.Geometry.Point3d bbbCenter = bbb.Center;
                bbbCenter.Z = 0;
                var translateResult = imageBrep.Translate(stampPoint - bbbCenter);

                // The new object keeps stampOperation as its Source, which is what the scan above
                // matches on the next call.
                var stampBrepObject = new StampBrepObject(stampOperation, imageBrep);
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(stampBrepObject);


                // The bitmap copy, display material and material are disposed only after the
                // object is in the document.
                bmpCopy.Dispose();
                displayMaterial.Dispose();
                mat.Dispose();
                File.Delete(imageFileTempName);
                // Only the placement path clears isHighlighted and calls EnablePipeline.
                isHighlighted = false;
                EnablePipeline();
            }

            // The click handler receives the operation as sender and null arguments.
            if (labelNumClickHandler != null)
                labelNumClickHandler(currentOperation, null);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Nothing happens for a UnionHighestOperation. GetMultiple(0, 0) allows any number of
        /// curves. Each operation kind keeps a different subset: revolve outlines keep open curves,
        /// height fields and extrudes keep closed curves, carbon brushes keep closed curves that do
        /// not cross themselves, and all other kinds keep every curve. If none pass, the operation
        /// keeps its previous curves.
        /// </summary>
        private void PickCurves()
        {
            if (currentOperation is UnionHighestOperation) return;
            GetObject getObject = new GetObject();
            getObject.SetCommandPrompt(Localize.sSelect_Curves);
            getObject.GroupSelect = true;
            getObject.GeometryFilter = ObjectType.Curve;
            getObject.GetMultiple(0, 0);

            ObjRef[] objRef = getObject.Objects();

            // A cancelled or empty selection leaves the operation untouched.
            if (getObject.ObjectCount < 1)
                return;

            var guids = new List<Guid>();

            // A null array restores the default select-curves image on the button.
            if (objRef == null)
            {
                buttonCurve.Image = ImageResources.ReliefSelectCurves;
                return;
            }

            // Revolve outlines accept only open curves. Geometry is rebuilt once the new IDs are
            // set below.
            if (currentOperation is RevolveOutlineOperation)
            {
                foreach (var objectRef in objRef)
                {
                    if (objectRef.Object().ObjectType == ObjectType.Curve)
                    {
                        Curve curve = objectRef.Geometry() as Curve;
                        if (curve != null)
                            if (!curve.IsClosed)
                                guids.Add(objectRef.ObjectId);
                    }
                }
            }
            else if (currentOperation is EmbossOperationHeightField)
            {
                // Only the first accepted closed curve is meshed, looked up by ID in the active
                // document. The mesh is a planar boundary mesh built with minimal meshing
                // parameters. Any other accepted curves are only stored as IDs.
                var operation = currentOperation as EmbossOperationHeightField;
                var meshingParams = MeshingParameters.Minimal;

                foreach (var objectRef in objRef)
                {
                    if (objectRef.Object().ObjectType == ObjectType.Curve)
                    {
                        Curve curve = objectRef.Geometry() as Curve;
                        if (curve != null)
                            if (curve.IsClosed)
                                guids.Add(objectRef.ObjectId);
                    }
                }

                if (guids.Count > 0)
                {
                    var curveFiltered = RhinoDoc.ActiveDoc.Objects.Find(guids[0]);
                    if (curveFiltered != null)
                        operation.Mesh =
                            Mesh.CreateFromPlanarBoundary(curveFiltered.Geometry as Curve, meshingParams);
                }
            }
            else if (currentOperation is EmbossOperationExtrude)
            {
                foreach (var objectRef in objRef)
                {
                    if (objectRef.Object().ObjectType == ObjectType.Curve)
                    {
                        Curve curve = objectRef.Geometry() as Curve;
                        if (curve != null)
                            if (curve.IsClosed)
                                guids.Add(objectRef.ObjectId);
                    }
                }
            }
            else if (currentOperation is EmbossOperationCarbonBrush)
            {
                foreach (var objectRef in objRef)
                {
                    if (objectRef.Object().ObjectType == ObjectType.Curve)
                    {
                        Curve curve = objectRef.Geometry() as Curve;
                        if (curve != null)
                        {
                            if (curve.IsClosed)
                            {
                                // Self-intersection is tested at the model's absolute tolerance.
                                // Any event means the curve crosses or touches itself, and the
                                // curve is skipped.
                                CurveIntersections cirves = Rhino.Geometry.Intersect.Intersection.CurveSelf(curve,
                                    RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                                if (cirves != null)
                                    if (cirves.Any())
                                        continue;

                                guids.Add(objectRef.ObjectId);
                            }
                        }

                    }
                }
            }
            else
            {
                // Every other operation kind accepts both open and closed curves.
                foreach (var objectRef in objRef)
                {
                    if ((objectRef.Object().ObjectType == Rhino.DocObjects.ObjectType.Curve) &&
                        objectRef.Geometry() is Curve)
                        guids.Add(objectRef.ObjectId);
                }
            }

            if (guids.Count > 0)
            {
                // IDs are set before BuildGeometry, so the revolve geometry is built from the
                // newly picked curves.
                currentOperation.SetCurvesID(guids);
                if (currentOperation is RevolveOutlineOperation)
                    (currentOperation as RevolveOutlineOperation).BuildGeometry();

                // Hiding and then showing the gumballs lets them be set up again for the new
                // curves.
                SetShowGumballs(false);
                SetShowGumballs(true);

                // Flags the operation for recalculation.
                currentOperation.NeedToBeCalculate = true;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Rebuilds profileCurve. The brush curve is scaled in X by Offset and in Y by Height, then
        /// mapped onto a plane at the midpoint of the base curve, whose axes follow the offset and
        /// height gumballs. For example, Offset 2 and Height 5 turn a unit brush into a 2 by 5
        /// profile before mapping. Any missing operation, gumball, brush or base curve returns
        /// early and leaves profileCurve as it was.
        /// </summary>
        private void UpdateBrushCurve()
        {
            if (currentOperation == null)
                return;

            if (!(currentOperation is EmbossOperationByProfile))
                return;

            if (offsetGumball == null)
                return;

            if (heightGumball == null)
                return;

            var operation = currentOperation as EmbossOperationByProfile;
            if (operation.Brush == null)
                return;

            if (operation.Brush.Curve == null)
                return;

            Curve brushTransformedCurve = operation.Brush.Curve.DuplicateCurve();
            brushTransformedCurve.Transform(Transform.Scale(Rhino.Geometry.Plane.WorldXY, operation.Offset,
                operation.Height, 1.0));

            Rhino.Geometry.Curve relevantCurve;

            // The base curve is the first nested top curve, or else the first open curve.
            var nestedCurves = currentOperation.GetNestedCurves();
            var openCurves = currentOperation.GetOpenCurves();
            if (nestedCurves != null && nestedCurves.Any())
                relevantCurve = nestedCurves[0].TopCurve;
            else if (openCurves != null && openCurves.Any())
                relevantCurve = openCurves[0];
            else
                return;

            // Each gumball's GetValues gives a pair of points, and the direction runs from Key to
            // Value.
            var pointLine = offsetGumball.GetValues();

            var modelLine = heightGumball.GetValues();

            var middlePoint = relevantCurve.PointAt(relevantCurve.Domain.Mid);

            Vector3d up = pointLine.Value - pointLine.Key;
            Vector3d right = modelLine.Value - modelLine.Key;
            // When the offset gumball has no length, up is taken as the perpendicular frame's
            // normal crossed with right. For a closed curve, a point four tolerances along up is
            // tested, and up is reversed unless that point lies inside, so the profile points into
            // the region.
            if (up.SquareLength < Double.Epsilon)
            {
                Rhino.Geometry.Plane frame;
                relevantCurve.PerpendicularFrameAt(relevantCurve.Domain.Mid, out frame);

                up = Vector3d.CrossProduct(frame.Normal, right);
                if (relevantCurve.IsClosed)
                {
                    var testPoint = new Point3d(middlePoint);
                    testPoint.Transform(Transform.Translation(up * (RhinoDoc.ActiveDoc.ModelAbsoluteTolerance * 4)));
                  
                    if (relevantCurve.Contains(testPoint) != Rhino.Geometry.PointContainment.Inside)
                        up *= -1;
                }
                
            }

            up.Unitize();
            right.Unitize();

            // The new plane takes up as its X axis and right as its Y axis, so brush X (offset)
            // runs along up and brush Y (height) runs along right.
            var targetPlane = new Rhino.Geometry.Plane(middlePoint, up, right);

            profileCurve = brushTransformedCurve.DuplicateCurve();

            profileCurve.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, targetPlane));

            // For open curves, the mapped profile is turned half a turn about world Z around the
            // midpoint of its chord.
            if (!relevantCurve.IsClosed)
            {
                profileCurve.Transform(Transform.Rotation(Math.PI, Rhino.Geometry.Plane.WorldXY.Normal,
                    (profileCurve.PointAtStart + profileCurve.PointAtEnd)/2));
            }

            // The ZStart shift along the height direction is applied only when it differs from
            // zero by more than 0.001.
            if (Math.Abs(Operation.ZStart - 0) > 0.001)
                profileCurve.Translate(right*Operation.ZStart);
        }

        /// <summary>
        /// Runs only for a by-profile operation with InflateUniform set and at least one stored
        /// distance. It then replaces InflateCurves with one curve per distance and drops null
        /// results, so the list can be shorter than the distances. Otherwise the existing
        /// InflateCurves stay as they are.
        /// </summary>
        private void UpdateInflatedCurves()
        {
            if (currentOperation is EmbossOperationByProfile)
            {
                var byProfileOperation = currentOperation as EmbossOperationByProfile;

                if (byProfileOperation.InflateUniform)
                    if (byProfileOperation.InflateDistances != null)
                        if (byProfileOperation.InflateDistances.Any())
                        {
                            byProfileOperation.InflateCurves = new List<Curve>();
                            foreach (var curveDistance in byProfileOperation.InflateDistances)
                            {
                                var costumPlane = CreateInflatedCurve(curveDistance.Key.TopCurve, curveDistance.Value);
                                if (costumPlane != null)
                                    byProfileOperation.InflateCurves.Add(costumPlane);
                            }
                        }
            }
        }

        /// <summary>
        /// Returns null when the operation is not by-profile, when the distance is zero or
        /// negative, or when the brush or its curve is missing. The brush is scaled in X by
        /// distance and in Y by Height, then mapped onto the perpendicular frame at the target
        /// curve's mid-parameter.
        /// </summary>
        private Curve CreateInflatedCurve(Curve curveTarget, double distance)
        {
            if (currentOperation == null)
                return null;

            if (!(currentOperation is EmbossOperationByProfile))
                return null;

            if (distance <= 0)
                return null;

            var operation = currentOperation as EmbossOperationByProfile;
            if (operation.Brush == null)
                return null;

            if (operation.Brush.Curve == null)
                return null;

            Curve brushTransformedCurve = operation.Brush.Curve.DuplicateCurve();

            brushTransformedCurve.Transform(Transform.Scale(Rhino.Geometry.Plane.WorldXY, distance,
                operation.Height, 1.0));

            Rhino.Geometry.Plane targetPlane;
            curveTarget.PerpendicularFrameAt(curveTarget.Domain.Mid, out targetPlane);

            // A probe four tolerances along the frame's X axis decides the side. If the probe is
            // not inside the closed curve, the plane is turned half a turn about its normal, so
            // the profile faces inward.
            if (curveTarget.IsClosed)
            {
                var testPoint = new Point3d(curveTarget.PointAt(curveTarget.Domain.Mid));
                testPoint.Transform(Transform.Translation(targetPlane.XAxis * RhinoDoc.ActiveDoc.ModelAbsoluteTolerance * 4));
                if (curveTarget.Contains(testPoint) != Rhino.Geometry.PointContainment.Inside)
                    targetPlane.Rotate(Math.PI, targetPlane.Normal);
            }


            var brushPlaneCurve = brushTransformedCurve.DuplicateCurve();

            brushPlaneCurve.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, targetPlane));

            if (!curveTarget.IsClosed)
            {
                brushPlaneCurve.Transform(Transform.Rotation(Math.PI, Rhino.Geometry.Plane.WorldXY.Normal,
                    (brushPlaneCurve.PointAtStart + brushPlaneCurve.PointAtEnd) / 2));
            }

            // The ZStart shift here follows the frame's Y axis and applies to any nonzero value,
            // with no 0.001 threshold.
            if (Operation.ZStart != 0)
                brushPlaneCurve.Translate(targetPlane.YAxis * Operation.ZStart);

            // For subtract operations, the profile is turned half a turn about the frame's X axis
            // through its origin, which flips it to the opposite side.
            if (operation.OperationType == EmbossOperation.OperationTypeEnum.Substract)
                brushPlaneCurve.Rotate(Math.PI, targetPlane.XAxis, targetPlane.Origin);

            return brushPlaneCurve;
        }

        /// <summary>
        /// Only hides the settings dialog, without disposing it, so it can be shown again.
        /// </summary>
        private void HideOperationPreview()
        {
            if (settingsDialog != null)
                if (settingsDialog.Visible)
                    settingsDialog.Visible = false;
        }

        /// <summary>
        /// Places the gumballs from the first nested top curve, or else the first open curve, and
        /// returns when neither exists. Extrude and by-profile operations orient the frame at the
        /// curve's mid-parameter. Height-field operations only refit the box gumball to the
        /// operation's bounding box.
        /// </summary>
        private void UpdateOperationPlanes()
        {
            Rhino.Geometry.Curve baseCurve = null;
            if (currentOperation == null)
                return;

            var nestedCurves = currentOperation.GetNestedCurves();
            if (nestedCurves != null)
                if (nestedCurves.Any())
                    baseCurve = nestedCurves[0].TopCurve;

            if (baseCurve == null)
            {
                var openCurves = currentOperation.GetOpenCurves();
                if (openCurves != null)
                    if (openCurves.Any())
                        baseCurve = openCurves[0];
            }

            if (baseCurve == null)
                return;

            if (currentOperation is EmbossOperationExtrude)
            {
                Rhino.Geometry.Plane framePlane;


                // IsParallelTo returns 1 for parallel, -1 for antiparallel and 0 otherwise.
                // Flipping therefore points the normal toward world +Z for adding and toward -Z
                // for subtracting, and frames that are not vertical are left unflipped.
                baseCurve.FrameAt(baseCurve.Domain.Mid, out framePlane);

                if (Operation.OperationType != EmbossOperation.OperationTypeEnum.Substract)
                {
                    if (framePlane.Normal.IsParallelTo(Rhino.Geometry.Plane.WorldXY.Normal) == -1)
                        framePlane.Flip();
                }
                else
                {
                    if (framePlane.Normal.IsParallelTo(Rhino.Geometry.Plane.WorldXY.Normal) == 1)
                        framePlane.Flip();
                }

                // The height gumball starts at the operation's current Height along the oriented
                // normal.
                if (heightGumball != null)
                {
                    heightGumball.SetPlane(framePlane);
                    var extrudeOperation = currentOperation as EmbossOperationExtrude;
                    heightGumball.Distance = extrudeOperation.Height;
                }
            }

            if (currentOperation is EmbossOperationByProfile)
            {
                var operation = currentOperation as EmbossOperationByProfile;

                if (heightGumball != null)
                {
                    Rhino.Geometry.Plane plane;
                    baseCurve.FrameAt(baseCurve.Domain.Mid, out plane);

                    if (plane.IsValid)
                    {
                        // The offset gumball's plane uses the frame's Y axis as its normal.
                        var yDir = new Vector3d(plane.YAxis);

                        var testPlane = new Rhino.Geometry.Plane(plane);
                        if (baseCurve.IsClosed)
                        {
                            // A probe 0.01 units along Y tests the side. If the probe lands
                            // outside the closed curve, the direction is negated so the offset
                            // gumball points into the region.
                            var middlePoint = testPlane.Origin;
                            middlePoint.Transform(Transform.Translation(yDir*0.01));
                            testPlane = baseCurve.Contains(middlePoint) == Rhino.Geometry.PointContainment.Outside
                                ? new Rhino.Geometry.Plane(plane.Origin, -yDir)
                                : new Rhino.Geometry.Plane(plane.Origin, yDir);
                        }
                        else
                            testPlane = new Rhino.Geometry.Plane(plane.Origin, yDir);

                        if (Operation.OperationType != EmbossOperation.OperationTypeEnum.Substract)
                        {
                            if (plane.Normal.IsParallelTo(Rhino.Geometry.Plane.WorldXY.Normal) == -1)
                                plane.Flip();

                        }
                        else
                        {
                            if (plane.Normal.IsParallelTo(Rhino.Geometry.Plane.WorldXY.Normal) == 1)
                                plane.Flip();
                        }

                        // Both planes shift by the same vector: ZStart along the normal after it
                        // has been flipped.
                        if (Operation.ZStart != 0)
                        {
                            plane.Translate(plane.Normal * Operation.ZStart);
                            testPlane.Translate(plane.Normal * Operation.ZStart);
                        }

                        // Both gumballs take the operation's current Height and Offset as their
                        // distances, and the method returns, skipping the height-field branch.
                        heightGumball.SetPlane(plane);
                        heightGumball.Distance = operation.Height;
                        offsetGumball.SetPlane(testPlane);
                        offsetGumball.Distance = operation.Offset;
                        return;
                    }
                }
            }
            else if (currentOperation is EmbossOperationHeightField)
            {
                var operation = currentOperation as EmbossOperationHeightField;
                if (boxGumball != null)
                    boxGumball.SetBoundingBox(operation.BoundingBox);
            }
        }

        private void OnPreviewBoundingBoxCalculated(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
        }

        private void OnPreviewBoundingBoxRecalculated(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
        }
    }
}
