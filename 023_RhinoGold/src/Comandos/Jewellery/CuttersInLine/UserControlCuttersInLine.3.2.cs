/*
 * Turns the dialog's cutter settings into finished cutter objects and keeps a shared preview
 * manager, `_managerCutters`, in step with the controls. `ValueFeedback` reads the active tab,
 * builds parameters from the selected gems and either creates the manager or passes it new values.
 * `OkFinish` then clears temporary objects, optionally replaces the chosen surface with its cut
 * version and adds one grouped `CutterInLineObject` per generated brep. `_surfaceGuid` links the
 * surface picker, the manager and the final replace step; the plane helpers supply the per-gem or
 * between-gem frames both paths share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Input;
using Rhino.UI;
using RhinoGold;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry;
using EvroTra.Objects;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using DevComponents.DotNetBar;
using EvroTra;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine : MainRhinoGoldUserControl
    {
        private void OkFinish()
        {
            // Everything below goes into one undo record, so a single undo removes the new group,
            // the cutters and the surface replacement together. The record must be ended at the
            // bottom of the method.
            uint record = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCutter_in_Line);
            // Objects in `_listObjectsToDelete` are deleted first, before any final geometry is
            // added to the document.
            foreach (Guid guid in _listObjectsToDelete)
                RhinoDoc.ActiveDoc.Objects.Delete(guid, true);

            if (_surfaceGuid != Guid.Empty)
            {
                // The surface is replaced by the manager's cut brep only when a surface was
                // picked, `checkLave` is on and the manager returned a brep. Otherwise the
                // original surface is left as it is.
                if (this.checkLave.Value)
                {
                    if (_managerCutters != null)
                    {
                        Brep brep = _managerCutters.GetBrepCut();  
                        if (brep != null)
                        {
                            bool ok = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_surfaceGuid), brep); 
                        }
                    }
                }
            }

            //Attributes
            ObjectAttributes att = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            // `Groups.Add` returns -1 when it cannot add the group. The loop then retries with a
            // numeric suffix until one succeeds. For example, if the base name is rejected, it
            // tries the name plus "1", then plus "2", and so on.
            int group = RhinoDoc.ActiveDoc.Groups.Add
                (Localize.comCuttersInLine);
            if (group == -1)
            {
                int count = 1;
                while (group == -1)
                {
                    group = RhinoDoc.ActiveDoc.Groups.Add(
                                Localize.comCuttersInLine + count.ToString());
                    count++;
                }
            }
            // Every cutter added below shares these attributes, so all of them land in the same
            // new group on the current layer.
            att.AddToGroup(group);
            att.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

            //Parameters
            CutterInLineTransversalParameters parametersTransversal = null;
            // The transversal parameters stay null unless that switch is on. The null is passed
            // as-is into each cutter object.
            if (swTransversal.Value)
            {
                parametersTransversal = new CutterInLineTransversalParameters(
                    ctrTransverval.BaseCurve.Curve,
                    (double)nHeight.Value,
                    (double)nWidth.Value,
                    (double)nMoveX.Value,
                    (double)nMoveY.Value,
                    (double)nWidth.Value);

                parametersTransversal.Closed = swCloseTr.Value;
            }

            // `planes` and `dist` are filled here even when `swBetween` is off. In that case the
            // helper returns empty collections and `parametersBetween` stays null.
            var planes = Get_Between_PlanesAndDist(out var dist);
            CuttersInLineParameters parametersBetween = null;

            if (swBetween.Value)
            {
                if (ctrBetween.BaseCurve != null)
                {
                    // The between parameters pair each midpoint plane with its averaged X value
                    // from `dist`, both in the same order, plus the profile curve chosen in
                    // `ctrBetween`.
                    parametersBetween = new CuttersInLineParameters(
                   planes,
                   dist,
                   ctrBetween.BaseCurve.Curve)
                    {
                        GemLenght = (double)nLenghtIn.Value,
                        GemMoveZ = (double)nMoveZIn.Value,
                        HeightEnd = (double)nHeightOut.Value,
                        HeightStart = (double)nHeightIn.Value,
                        WidthEnd = (double)nWidthOut.Value,
                        WidthStart = (double)nWidthIn.Value,
                        GemRotation = (double)nRotationIn.Value,
                        GemOrient = checkGemOrientIn.Value
                     };
                }    
            }

            // The same locals are reused for the per-gem planes and X values. The between
            // parameters above were already built from the earlier values.
            planes = Get_Gem_Planes_Dist(out dist);
            CuttersInLineParameters parametersGem = null;
            if (swGem.Value)
            {
                if (ctrGem.BaseCurve != null)
                {
                    parametersGem = new CuttersInLineParameters(
                     planes,
                     dist,
                     ctrGem.BaseCurve.Curve )
                    {
                        GemLenght = (double)nLenghtGem.Value,
                        GemMoveZ = (double)nMoveZGem.Value,
                        HeightEnd = (double)nHeightEndGem.Value,
                        HeightStart = (double)nHeightBeginGem.Value,
                        WidthEnd = (double)nWidthEndGem.Value,
                        WidthStart = (double)nWidthStartGem.Value,
                        GemRotation = (double)nRotationGem.Value,
                        GemOrient = checkOrientGem.Value
                    };
                }

            }

            // One cutter object is created per non-null gem brep. Each object stores all three
            // parameter sets (null for any disabled mode) and the gem IDs, so any cutter carries
            // the full settings it was built from.
            if (_managerCutters != null)
            {
                if (swGem.Value)
                {
                    var breps = _managerCutters.GetGemBrep();
                    if (breps != null)
                    {
                        foreach (var brep in breps)
                        {
                            if (brep != null)
                            {
                                CutterInLineObject cutterObj = new CutterInLineObject(brep,
                                    parametersGem,
                                    parametersBetween,
                                    parametersTransversal,
                                    geoGem.IGemsID);

                                // `ModifyAttributes` is applied after the object is in the
                                // document, because it acts on a document object.
                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cutterObj);
                                bool ok = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(cutterObj, att, true);
                            }
                        }
                    }
                }
            }

            // Between cutters are added the same way as gem cutters, one object per non-null brep
            // from the manager.
            if (_managerCutters != null)
            {
                if (swBetween.Value)
                {
                    var breps = _managerCutters.GetBetweenBrep();
                    if (breps != null)
                    {
                        foreach (var brep in breps)
                        {
                            if (brep != null)
                            {
                                CutterInLineObject cutterObj = new CutterInLineObject(brep,
                                    parametersGem,
                                    parametersBetween,
                                    parametersTransversal,
                                    geoGem.IGemsID);

                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cutterObj);
                                bool ok = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(cutterObj, att, true);
                            }
                        }
                    }
                }
            }

            // Unlike the other two modes, the transversal result is added as a single cutter
            // object built from the manager's transversal brep.
            if (_managerCutters != null)
            {
                if (swTransversal.Value)
                {
                    var transBreps = _managerCutters.GetTranBrep();
                    if (transBreps != null && transBreps != null)
                    {
                        CutterInLineObject cutterObj = new CutterInLineObject(_managerCutters.GetTranBrep(),
                            parametersGem,
                            parametersBetween,
                            parametersTransversal,
                            geoGem.IGemsID);

                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cutterObj);
                        bool ok = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(cutterObj, att, true);
                    }
                }
            }
              // This closes the undo record opened at the top of the method.
              RhinoDoc.ActiveDoc.EndUndoRecord(record);
        }

        /// <summary>
        /// Builds one frame per selected object that implements `IGem`, in selection order, and
        /// fills `posX` with each gem's `GetX()` value at the same index. Objects that are not gems
        /// are skipped. If the gem switch is off, both collections come back empty.
        /// </summary>
        private IEnumerable<Plane> Get_Gem_Planes_Dist(out List<double> posX)
        {
            List<Plane> planes = new List<Plane>();
            posX = new List<double>();

            if (!swGem.Value)
                return planes;

            foreach (var rhinoObj in geoGem.RhinoObjects)
            {
                if (rhinoObj is IGem)
                {
                    IGem gem = rhinoObj as IGem;
                    Plane plane = gem.GetPlane();

                    // With orientation on, each frame is turned 90 degrees about its own normal at
                    // its origin. This swaps which in-plane axis lies along the gem.
                    if (this.checkOrientGem.Value)
                    {
                        plane.Transform(
                            Transform.Rotation(
                                Rhino.RhinoMath.ToRadians(90),
                                plane.Normal, plane.Origin));
                    }

                    planes.Add(plane);
                    posX.Add(gem.GetX());
                }
            }

            return planes;
        }

        /// <summary>
        /// Builds one frame between each consecutive pair of selected gems. If the row looks
        /// closed, it adds one more frame between the last and first gems. `posX` receives the
        /// averaged `GetX()` values in matching order. With fewer than two objects, or the switch
        /// off, the results are empty.
        /// </summary>
        private IEnumerable<Plane> Get_Between_PlanesAndDist(out List<double> posX)
        {
            List<Plane> planes = new List<Plane>();
            posX = new List<double>();

            if (!swBetween.Value)
                return planes;

            if (geoGem.RhinoObjects.Count < 2)
                return planes;

            // `maxDist` ends as the largest origin-to-origin gap between neighbouring gems. It is
            // used later to decide whether the row closes on itself.
            double maxDist = double.MinValue;
            for (int i = 0; i < geoGem.RhinoObjects.Count - 1; i++)
            {
                var obj = geoGem.RhinoObjects[i];
                var nextObj = geoGem.RhinoObjects[i + 1];
                if (obj is IGem && nextObj is IGem)
                {
                    IGem gem = obj as IGem;
                    IGem gemNext = nextObj as IGem;
                    Plane planeCurrent = gem.GetPlane();
                    Plane planeNext = gemNext.GetPlane();
                    double dist = planeCurrent.Origin.DistanceTo(planeNext.Origin);
                    if (dist > maxDist)
                    {
                        maxDist = dist;
                    }

                    // `Plane` is a struct, so `Transform` rotates these local copies in place. The
                    // returned bool is only whether the transform succeeded.
                    if (this.checkGemOrientIn.Value)
                    {
                        var result2 = planeCurrent.Transform(Transform.Rotation(
                           Rhino.RhinoMath.ToRadians(90),
                           planeCurrent.Normal,
                           planeCurrent.Origin));

                        var result = planeNext.Transform(Transform.Rotation(
                          Rhino.RhinoMath.ToRadians(90),
                          planeNext.Normal,
                          planeNext.Origin));
                    }

                    // The midpoint frame averages origins and axes. For example, origins (0,0,0)
                    // and (2,0,0) give an origin of (1,0,0). The averaged axes are not unit
                    // length, and the `Plane` constructor builds its frame from the directions it
                    // is given.
                    Plane planeAvg = new Plane(
                        (planeCurrent.Origin + planeNext.Origin) / 2,
                        (planeCurrent.XAxis + planeNext.XAxis) / 2,
                        (planeCurrent.YAxis + planeNext.YAxis) / 2
                    );
                    planes.Add(planeAvg);
                    posX.Add((gem.GetX() + gemNext.GetX()) / 2);
                }
            }

            //Close option
            Point3d point = geoGem.RhinoObjects[0].Geometry.GetBoundingBox(false).Center;
            double farDist = point.DistanceTo(
                geoGem.RhinoObjects[geoGem.RhinoObjects.Count - 1].Geometry.GetBoundingBox(false).Center);
            // The row counts as closed when the first-to-last distance exceeds the largest
            // neighbour gap by no more than the model tolerance. For example, gems around a ring
            // spaced 2 apart, with first and last 2 apart, close. Three gems in a straight line
            // spaced 2 apart have first-to-last 4, and 2 - 4 = -2, so they do not close. First and
            // last are measured by bounding-box centres here, while the gaps use plane origins.
            if (maxDist - farDist > -RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                var currentObj = geoGem.RhinoObjects[0];
                var lastObj = geoGem.RhinoObjects[geoGem.RhinoObjects.Count - 1];
                if (currentObj is IGem && lastObj is IGem)
                {
                    IGem gem = currentObj as IGem;
                    IGem gemNext = lastObj as IGem;

                    Plane planeCurrent = gem.GetPlane();
                    Plane planeNext = gemNext.GetPlane();
                    if (this.checkGemOrientIn.Value)
                    {
                        var result2 = planeCurrent.Transform(Transform.Rotation(
                           Rhino.RhinoMath.ToRadians(90),
                           planeCurrent.Normal,
                           planeCurrent.Origin));

                        var result = planeNext.Transform(Transform.Rotation(
                          Rhino.RhinoMath.ToRadians(90),
                          planeNext.Normal,
                          planeNext.Origin));
                    }

                    // The closing frame is built the same way as the neighbour frames, but from
                    // the last and first gems.
                    Plane planeAvg = new Plane(
                        (planeCurrent.Origin + planeNext.Origin) / 2,
                        (planeCurrent.XAxis + planeNext.XAxis) / 2,
                        (planeCurrent.YAxis + planeNext.YAxis) / 2
                    );

                    planes.Add(planeAvg);
                    posX.Add((gem.GetX() + gemNext.GetX()) / 2);
                }
            }

            return planes;
        }

        /// <summary>
        /// Runs the same closed-row test as above, but uses bounding-box centres for the neighbour
        /// gaps as well. It indexes the first object, so at least one selected object is required.
        /// With exactly one object, `maxDist` stays at `double.MinValue` and the result is false.
        /// </summary>
        private bool CloseValue()
        {
            double maxDist = double.MinValue;
            for (int i = 0; i < geoGem.RhinoObjects.Count - 1; i++)
            {
                var bbox = geoGem.RhinoObjects[i].Geometry.GetBoundingBox(false);
                Point3d point = bbox.Center;
                bbox = geoGem.RhinoObjects[i + 1].Geometry.GetBoundingBox(false);
                double dist = point.DistanceTo(bbox.Center);
                if (dist > maxDist)
                {
                    maxDist = dist;
                }
            }

            var box = geoGem.RhinoObjects[0].Geometry.GetBoundingBox(false);
            Point3d pt = box.Center;
            box = geoGem.RhinoObjects[geoGem.RhinoObjects.Count - 1].Geometry.GetBoundingBox(false);
            double farDist = pt.DistanceTo(box.Center);

            return (maxDist - farDist > -RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
        }

        /// <summary>
        /// Clearing the base-curve choice gives the hidden surface back: it is shown again,
        /// `_surfaceGuid` is reset, and the manager is told there is no brep to cut.
        /// </summary>
        private void CtrTransverval_BaseCurveChecked(object sender, GeometryArgs e)
        {
            if (_surfaceGuid != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(_surfaceGuid, true);
            }

            _surfaceGuid = Guid.Empty;

            if (_managerCutters != null)
            {
                // `_surfaceGuid` is `Guid.Empty` at this point, which passes "no surface" to the
                // manager.
                _managerCutters.SetBrepToCut(_surfaceGuid); 
            }
        }

        /// <summary>
        /// Takes only the first object picked in `ctrSurface`. That object becomes the surface to
        /// cut only if its geometry can be expressed as a brep. It is hidden so the cut preview is
        /// seen in its place.
        /// </summary>
        private void ctrGem_BaseCurveChecked(object sender, EventArgs e)
        {
            if (!ctrSurface.ObjectsID.Any())
                return;

            RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(ctrSurface.ObjectsID[0]);
            if (rhinoObject.Geometry.HasBrepForm)
            {
                _surfaceGuid = this.ctrSurface.ObjectsID[0];
                // The surface is hidden here and shown again by the transversal handler above.
                // `OkFinish` replaces it when the cut is applied.
                RhinoDoc.ActiveDoc.Objects.Hide(_surfaceGuid, true);

                if (_managerCutters != null)
                {
                    _managerCutters.SetBrepToCut(_surfaceGuid);
                }
            }
        }

        /// <summary>
        /// Only the selected tab's settings are sent to the manager. The first call creates the
        /// manager with that tab's mode and subscribes its two events once. Later calls only pass
        /// new parameters through `ChangeParameters`, so the manager keeps the mode it was created
        /// with.
        /// </summary>
        private void ValueFeedback()
        {
            if (this.superTabControl1.SelectedTab == this.superTabControlPanel1)
            {
                List<double> x;
                CuttersInLineParameters params1 = new CuttersInLineParameters(
                    Get_Between_PlanesAndDist(out x),
                    x,
                    ctrBetween.BaseCurve.Curve)
                {
                    GemLenght = (double)this.nLenghtIn.Value,
                    GemMoveZ = (double)this.nMoveZIn.Value,
                    HeightEnd = (double)this.nHeightOut.Value,
                    HeightStart = (double)this.nHeightIn.Value,
                    WidthEnd = (double)this.nWidthOut.Value,
                    WidthStart = (double)this.nWidthIn.Value,
                    GemRotation = (double)this.nRotationIn.Value
                };

                // Subscribing only on creation keeps the handlers from being attached again on
                // every value change.
                if (_managerCutters == null)
                {
                    _managerCutters = new CuttersInLineMaganer(params1, this.geoGem.IGems,
                        TypeCutters.Between);

                    _managerCutters.OnChangedValue +=  ManagerCutters_OnChangedValue;
                    _managerCutters.OnUpdateValues += _managerCutters_OnUpdateValues;
                }
                else
                {
                    _managerCutters.ChangeParameters(params1); 
                }

                return;
            }

            // This gem tab mirrors the between tab, but uses one frame per gem instead of one per
            // neighbouring pair.
            if (this.superTabControl1.SelectedTab == this.superTabControlPanel3)
            {
                List<double> x;
                CuttersInLineParameters params1 = new CuttersInLineParameters(
                  Get_Gem_Planes_Dist(out x),
                  x,
                  ctrGem.BaseCurve.Curve)
                {
                    GemLenght = (double)this.nLenghtGem.Value,
                    GemMoveZ = (double)this.nMoveZGem.Value,
                    HeightEnd = (double)this.nHeightEndGem.Value,
                    HeightStart = (double)this.nHeightBeginGem.Value,
                    WidthEnd = (double)this.nWidthEndGem.Value,
                    WidthStart = (double)this.nWidthStartGem.Value,
                    GemRotation = (double)this.nRotationGem.Value
                };

                if (_managerCutters == null)
                {
                    _managerCutters = new CuttersInLineMaganer(params1, this.geoGem.IGems,
                        TypeCutters.Gem);
                    _managerCutters.OnChangedValue += ManagerCutters_OnChangedValue;
                    _managerCutters.OnUpdateValues += _managerCutters_OnUpdateValues;
                }
                else
                {
                    _managerCutters.ChangeParameters(params1);
                }
                return;
            }

            if (this.superTabControl1.SelectedTab == this.superTabControlPanel2)
            {
                // The transversal preview is only updated when its switch is on. With the switch
                // off, nothing is sent to the manager.
                if (!this.swTransversal.Value)
                    return;

                CutterInLineTransversalParameters transParams = new CutterInLineTransversalParameters(
                    ctrTransverval.BaseCurve.Curve,
                    (double)nHeight.Value,
                    (double)nWidth.Value,
                    (double)nMoveX.Value,
                    (double)nMoveY.Value,
                    (double)nWidth.Value)
                {
                    Closed = swCloseTr.Value
                };

                if (_managerCutters == null)
                {
                    // This constructor takes no cutter type, unlike the other two tabs.
                    _managerCutters = new CuttersInLineMaganer(transParams, this.geoGem.IGems);
                    _managerCutters.OnChangedValue += ManagerCutters_OnChangedValue;
                    _managerCutters.OnUpdateValues += _managerCutters_OnUpdateValues;
                }
                else
                {
                    _managerCutters.ChangeParameters(transParams);
                }
            }
        }

        private void ASurfaceBtn_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, EventArgs e)
        {

        }

        private void panelEx1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// This is the standard designer dispose. The `components` container is released only on an
        /// explicit dispose, and the base class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
