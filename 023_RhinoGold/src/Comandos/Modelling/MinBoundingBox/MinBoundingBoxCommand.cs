/*
 * Finds a tight bounding box for the selected objects by brute-force rotation and adds it to the
 * document as a Brep. The prompt loop offers a precision list and a copy-to-CPlane toggle, and it
 * runs until objects are picked. RunPlugin first rotates a plane about its normal to find the
 * smallest volume, then rotates about the plane's X axis to find the smallest height. It returns
 * the box together with a plane taken from the box corners. When the toggle is on, both the box
 * and the selected objects are mapped from that plane onto the active construction plane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra;

namespace RhinoGold.Comandos.Modelling.MinBoundingBox
{
    using Transform = Rhino.Geometry.Transform;
    [System.Runtime.InteropServices.Guid("dd5f8e72-4a3a-4d51-98dd-594e31ebe6ff")]
    public class MinBoundingBoxCommand : Command
    {
        /// <summary>
        /// Set by the constructor, so TheCommand returns the most recently constructed instance.
        /// </summary>
        static MinBoundingBoxCommand _instance;
        /// <summary>
        /// Holds the ObjRefs of the last selection, exposed through Geom. It is cleared on every
        /// new selection and is later used to move those objects.
        /// </summary>
        List<ObjRef> _objref = new List<ObjRef>();
        public MinBoundingBoxCommand()
        {
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static MinBoundingBoxCommand TheCommand
        {
            get
            {
                return _instance;
            }
        }
        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comMinBoundingBox; }
        }
        public List<ObjRef> Geom
        {
            get { return _objref; }
            set { _objref = value; }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comMinBoundingBox;
            }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.VerificarLicencia())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            
            GetObject go = new GetObject();
            go.SetCommandPrompt(RGLocalization.Localize.sSelectAObject);
            
            // Created outside the loop and passed by ref, so the user's choice survives the
            // re-added options on each pass.
            OptionToggle cplane = new OptionToggle(false, RGLocalization.Localize.sOff, RGLocalization.Localize.sOn);
            
            string[] lista = { RGLocalization.Localize.sLow, RGLocalization.Localize.sMid, RGLocalization.Localize.sHigh };
            // Position in the Low/Mid/High list, cast later to StepPrecision: 0 gives 1° steps, 1
            // gives 0.1° steps and 2 gives 0.025° steps.
            int index = 0;
            while (true)
            {
                // Options are rebuilt on every pass so the precision list shows the current index.
                go.ClearCommandOptions();

                var op_Precision = go.AddOptionList(RGLocalization.Localize.sPrecision, lista, index);

                var op_copy = go.AddOptionToggle(RGLocalization.Localize.sCopyToCPlane, ref cplane);

                GetResult res = go.Get();
                if (go.CommandResult() != Result.Success)
                    return go.CommandResult();

                if (res == GetResult.Object)
                {
                    var list_geom = new List<GeometryBase>();
                    Geom.Clear();
                    foreach (ObjRef  obj in go.Objects())
                    {
                        Geom.Add(obj);
                        var geometry = obj.Geometry();
                        // Null geometry is skipped, so list_geom can be shorter than Geom.
                        if (geometry != null) list_geom.Add(geometry);
                    }

                    var transform = Transform.Identity;
                    Brep box = null;
                    Plane plane = Plane.WorldXY;
                    var list = list_geom.ToArray();
                    // The search always uses both axes. The plane goes in as WorldXY and comes
                    // back as the plane built from the box corners, which is the source plane of
                    // the CPlane mapping below.
                    RunPlugin(list, ref plane, RotationAxis.Both, (StepPrecision)index, ref transform, ref box);
                    if (cplane.CurrentValue)
                    {
                        var cplane2 = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                        var transform2 = Transform.PlaneToPlane(plane, cplane2);
                        // Objects.Transform is called with deleteOriginal true, so the selected
                        // objects are moved rather than copied.
                        var found = box.Transform(transform2);
                        foreach (var obj in Geom)
                        {
                            var doid = RhinoDoc.ActiveDoc.Objects.Transform(obj, transform2, true);
                        }
                    }

                    // The box is added whether or not it was moved to the construction plane.
                    var drawing = RhinoDoc.ActiveDoc.Objects.AddBrep(box);

                    RhinoDoc.ActiveDoc.Views.Redraw();
                    return Result.Success;

                }
                else if (res == GetResult.Option)
                {
                    // Only the precision option needs handling here; the toggle is updated through
                    // its ref.
                    if (go.OptionIndex() == op_Precision)
                        index = go.Option().CurrentListOptionIndex;
                }

                else
                {
                    // Any other result, such as Enter with no selection, ends the command as
                    // Success without adding a box.
                    break;
                }


            }
            return Result.Success;
        }

        private enum RotationAxis
        {
            Both = 0,
            ZAxis = 1,
            XAxis = 2
        }

        private enum StepPrecision
        {
            Coarse = 0,
            Medium = 1,
            Fine = 2,
        }

        /// <summary>
        /// Unions the plane-aligned bounding boxes of all geometry. The result is expressed in the
        /// plane's coordinates, which is why it can be paired with the plane in new Box(plane,
        /// box). An empty array leaves boundingBox unchanged.
        /// </summary>
        private void CurvePoints(GeometryBase[] geometry, Plane plane, ref BoundingBox boundingBox)
        {

            if (geometry.Length < 1)
                return;

            boundingBox = geometry[0].GetBoundingBox(plane);

            for (int i = 1; i < geometry.Length; i++)
            {
                boundingBox.Union(geometry[i].GetBoundingBox(plane));
            }
        }

        private void RunPlugin(GeometryBase[] geometry, ref Plane plane, RotationAxis rotationAxis, StepPrecision stepPrecision, ref Transform transform, ref Brep brep)
        {
            // The 5° default is reached only for a value outside the three enum cases.
            double step = 5;

            switch (stepPrecision)
            {
                case StepPrecision.Coarse:
                    step = 1;
                    break;
                case StepPrecision.Medium:
                    step = 0.1;
                    break;
                case StepPrecision.Fine:
                    step = 0.025;
                    break;
            }

            Plane MyPlane = plane;
            BoundingBox boundingBox = new BoundingBox();
            Plane planeBoundingBox = new Plane();
            double degression = 0;

            Plane plane1 = plane;
            CurvePoints(geometry, plane1, ref boundingBox);
            // The center is in the plane's coordinates; for the WorldXY input these are world
            // coordinates.
            MyPlane.Origin = boundingBox.Center;

            var aux = new List<GeometryBase>();

            if (rotationAxis == RotationAxis.Both || rotationAxis == RotationAxis.ZAxis)
            {
                double minVolume = double.MaxValue;
                // Candidate angles run from step up to just under 360. Coarse tests 359 angles,
                // Medium about 3,599 and Fine about 14,399, each costing one bounding-box pass
                // over all geometry.
                for (double i = step; i < 360; i = i + step)
                {
                    // Resetting to MyPlane makes each rotation an absolute angle i rather than a
                    // cumulative one.
                    plane1 = MyPlane;
                    var found = plane1.Rotate(RhinoMath.ToRadians(i), plane1.Normal, plane1.Origin);
                    BoundingBox boundingBox1 = new BoundingBox();
                    CurvePoints(geometry, plane1, ref boundingBox1);
                    Brep box1 = boundingBox1.ToBrep();
                    // Volumen 
                    VolumeMassProperties vol = VolumeMassProperties.Compute(box1);
                    // The thickness along the normal does not change with this rotation, so a flat box is ranked by its footprint.
                    var Radio = vol != null && vol.Volume > RhinoMath.ZeroTolerance ? vol.Volume : (boundingBox1.Max.X - boundingBox1.Min.X) * (boundingBox1.Max.Y - boundingBox1.Min.Y);
                    //Volumen
                    if (Radio < minVolume)
                    {
                        minVolume = Radio;
                        boundingBox = boundingBox1;
                        degression = i;
                        planeBoundingBox = plane1;

                        Box box = new Box(planeBoundingBox, boundingBox);
                        brep = box.ToBrep();
                    }
                }
                // The winning angle becomes a rotation about the best plane's Z axis through its
                // origin; the second stage multiplies onto this transform.
                transform = Transform.Rotation(RhinoMath.ToRadians(degression), planeBoundingBox.ZAxis, planeBoundingBox.Origin);
                foreach (var curve in geometry)
                {
                    var c = curve.Duplicate();
                    c.Transform(transform);

                    aux.Add(c);
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }

            }

            // The second stage starts from the best Z-rotated plane, recomputes its box and
            // recenters the plane on it.
            if (rotationAxis == RotationAxis.Both || rotationAxis == RotationAxis.ZAxis)
                MyPlane = planeBoundingBox;
            degression = 0;
            boundingBox = new BoundingBox();
            CurvePoints(geometry, MyPlane, ref boundingBox);
            MyPlane.Origin = boundingBox.Center;

            if (aux.Count == 0)
                aux.AddRange(geometry);

            // Here only the extent along the plane's Z is ranked. Because boundingBox starts as
            // the unrotated box, a rotation replaces it only when it is strictly thinner.
            if (rotationAxis == RotationAxis.Both || rotationAxis == RotationAxis.XAxis)
            {
                for (double i = step; i < 360; i = i + step)
                {
                    plane1 = MyPlane;
                    plane1.Rotate(RhinoMath.ToRadians(i), plane1.XAxis, plane1.Origin);
                    BoundingBox boundingBox1 = new BoundingBox();
                    CurvePoints(geometry, plane1, ref boundingBox1);

                    if (Math.Abs(boundingBox1.Max.Z - boundingBox1.Min.Z) < Math.Abs(boundingBox.Max.Z - boundingBox.Min.Z))
                    {

                        boundingBox = boundingBox1;
                        degression = i;
                        planeBoundingBox = plane1;

                        Box box = new Box(planeBoundingBox, boundingBox);
                        brep = box.ToBrep();
                    }
                }
                transform = transform * Transform.Rotation(RhinoMath.ToRadians(degression), MyPlane.ZAxis, MyPlane.Origin);
            }

            // The plane returned to the caller passes through three vertices of the final box,
            // with its origin at the first vertex.
            var corner = brep.DuplicateVertices();
            plane = new Plane(corner[0], corner[4], corner[3]);
        }
    }
}
