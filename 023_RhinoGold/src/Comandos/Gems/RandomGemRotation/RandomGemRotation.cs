/*
 * Toggles a random tilt on the selected gem objects after a license check and a prompt for the
 * largest tilt angle in degrees. A gem without a stored tilt gets two random rotations about its
 * plane's X and Y axes and a shift along the plane normal. That combined transform is saved on the
 * gem. A gem that already has one is transformed by its inverse and cleared, so running the
 * command twice restores it.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Rhino.Input;
using System.Collections.Generic;
using EvroTra.Objects;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.RandomGemRotation
{
    using Transform = Rhino.Geometry.Transform;
    [System.Runtime.InteropServices.Guid("f1275e7a-7aba-45a9-8716-faf4e3b42fcc")]
    public class RandomGemRotation : Command
    {
        public RandomGemRotation()
        {
            Instance = this;
            // Default of 5 degrees; because GetNumber takes this field by ref, the value typed in
            // one run becomes the default of the next.
            maxAngle = 5;
        }

        public static RandomGemRotation Instance { get; private set; }
        public override string EnglishName => Common.comGemsRandomRotation;

        public override string LocalName => Localize.comGemsRandomRotation;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseChecker.IsActive())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            List<GemObject> gemObjs;
            GemObject.GetGemsFromDoc(doc, true, out gemObjs);

            ObjRef[] objRefs;
            RhinoGet.GetMultipleObjects(Localize.sSelect_gems, true, ObjectType.Mesh, out objRefs);

            // The angle is asked for before the selection is checked, so it is prompted even when
            // nothing was picked.
            Result result = RhinoGet.GetNumber(Localize.sType_the_max_angle, false, ref maxAngle);
            if (result != Result.Success)
                return result;

            if (objRefs == null)
                return Result.Nothing;

            Random rnd = new Random();
            foreach (ObjRef objRef in objRefs)
            {
                RhinoObject rhinoObject = objRef.Object();
                // Selected meshes that are not GemObject are skipped.
                if (!(rhinoObject is GemObject))
                    continue;
                GemObject gemObjc = rhinoObject as GemObject;
                // A valid stored transform marks a gem that is already tilted, so this branch
                // undoes the tilt instead of adding another.
                if (gemObjc.RandomGemRotatedTransform.IsValid)
                {
                    Transform invertedTransform;
                    if (gemObjc.RandomGemRotatedTransform.TryGetInverse(out invertedTransform))
                    {
                        // Passing true for deleteOriginal replaces the gem with a new object under
                        // the returned id, so that object is looked up to clear its stored
                        // transform.
                        var objId = RhinoDoc.ActiveDoc.Objects.Transform(gemObjc.Id, invertedTransform, true);
                        var newGemlObjc = (GemObject)RhinoDoc.ActiveDoc.Objects.Find(objId);
                        newGemlObjc.RandomGemRotatedTransform = Transform.Unset; ;
                    }
                }
                else
                {
                    // Maps NextDouble's [0,1) onto [-maxAngle, maxAngle); for example, with
                    // maxAngle 5 a draw of 0.25 gives 0.25*10-5 = -2.5 degrees.
                    double minus = RhinoMath.ToRadians((rnd.NextDouble() * (maxAngle - (-maxAngle))) + (-maxAngle));
                    double minus1 = RhinoMath.ToRadians((rnd.NextDouble() * (maxAngle - (-maxAngle))) + (-maxAngle));

                    var plane = gemObjc.GetPlane();
                    var translationMatrixRotZ = Transform.Rotation(minus, plane.XAxis, plane.Origin)
                        * Transform.Rotation(minus1, plane.YAxis, plane.Origin);
                    if (translationMatrixRotZ.IsValid)
                    {
                        Curve distanceMin = (Curve)gemObjc.GetCurve().Duplicate();
                        distanceMin.Transform(translationMatrixRotZ);
                        // The box is measured in the gem plane's coordinates, so Min.Z is how far
                        // the tilted curve's lowest point lies along the plane normal.
                        BoundingBox bbTranslatedGem = distanceMin.GetBoundingBox(plane);
                        double distance = Math.Abs(bbTranslatedGem.Min.Z - 0);
                        Vector3d a = plane.Normal;
                        a.Unitize();
                        a *= distance;
                        Transform translation = Transform.Translation(a);
                        // The rotation is applied first, then the shift along the normal by
                        // |Min.Z|.
                        Transform last_op = translation * translationMatrixRotZ;
                        gemObjc.RandomGemRotatedTransform = last_op;
                        Guid objId = RhinoDoc.ActiveDoc.Objects.Transform(gemObjc.Id, last_op, true);
                    }

                }
            }



            return Result.Success;

        }

        double maxAngle;

    }
    
}
