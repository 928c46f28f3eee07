using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Gems.RandomGemRotation
{
    [System.Runtime.InteropServices.Guid("f1275e7a-7aba-45a9-8716-faf4e3b42fcc")]
    public class RandomGemRotation : Command
    {
        static RandomGemRotation instance;
        double angleRotation;
        public RandomGemRotation()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            instance = this;
            // The default maximum is 5 degrees. GetNumber writes through the ref, so the last
            // entered maximum becomes the next run's default.
            this.angleRotation = 5;
        }

        ///<summary>The only instance of this command.</summary>
        public static RandomGemRotation Instance
        {
            get { return instance; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string LocalName
        {
            get { return (RGLocalization.Localize.comGemsRandomRotation); }
        }
        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return (RGLocalization.Common.comGemsRandomRotation); }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {

            if (!RhinoGoldPlugIn.ThePlugin.klicensia.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            List<GemObject> gems = null;
            bool b  = GemObject.GetGemsFromDoc(doc, true, out gems);

            ObjRef[] ors = null;
            Result rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, true, ObjectType.Mesh, out ors);

            Result rc2 = RhinoGet.GetNumber(RGLocalization.Localize.sType_the_max_angle, false, ref this.angleRotation);

            // A cancelled selection ends here with Nothing. A cancelled number prompt ends with its
            // own result.
            if (ors == null) return Result.Nothing;
            if (rc2 != Result.Success) return rc2;
            
            Random r = new Random();

            foreach (ObjRef or in ors)
            {
                Rhino.DocObjects.RhinoObject ob = or.Object();
                // Selected meshes that are not gems are left untouched.
                if (ob is GemObject)
                {
                    
                    GemObject gem = ob as GemObject;
                    // A valid stored transform marks a gem this command already tilted. That run
                    // undoes the tilt instead of adding a new one.
                    if (gem.RandomGemRotatedTransform.IsValid)
                    {
                        Transform trans;
                        if (gem.RandomGemRotatedTransform.TryGetInverse(out trans))
                        {
                            // Transform with deleteOriginal true replaces the object. The returned
                            // id is used to find the replacement and clear its stored transform,
                            // so the next run tilts it again.
                            Guid entId = RhinoDoc.ActiveDoc.Objects.Transform(gem.Id, trans, true);
                            ((GemObject)RhinoDoc.ActiveDoc.Objects.Find(entId)).RandomGemRotatedTransform = Transform.Unset;
                        }
                    }
                    else
                    {
                        //angles with min and max
                        double angle = RhinoMath.ToRadians((r.NextDouble() * ((this.angleRotation) - (-this.angleRotation)) + (-this.angleRotation)));
                        double angle2 = RhinoMath.ToRadians((r.NextDouble() * ((this.angleRotation) - (-this.angleRotation)) + (-this.angleRotation)));
                        Plane plane = gem.GetPlane();
                        // The matrices compose right to left, so the Y-axis rotation is applied
                        // before the X-axis rotation. Both pivot on the gem plane origin.
                        Transform xform = Transform.Rotation(angle, plane.XAxis, plane.Origin) * Transform.Rotation(angle2, plane.YAxis, plane.Origin);
                        if (xform.IsValid)
                        {
                            Curve tempCurve = (Curve)gem.GetCurve().Duplicate();

                            tempCurve.Transform(xform);

                            // The box is measured in the gem plane's coordinates, so Min.Z is the
                            // lowest point's height along the plane normal.
                            BoundingBox tempBox = tempCurve.GetBoundingBox(plane);

                            //We need to know how far it sits from the gem plane so that we can move it by that much
                            //in order for it to always remain above the gem plane
                            double distanceToPlane = Math.Abs( tempBox.Min.Z);
                            Vector3d dir = plane.Normal;
                            bool unit = dir.Unitize();

                            dir *= distanceToPlane; //Scale the normal to the proper length

                            // The lift is applied after the rotation. The whole product is stored
                            // so its inverse undoes both steps in one transform.
                            Transform xform2 = Transform.Translation(dir) * xform;

                            gem.RandomGemRotatedTransform = xform2;
                            Guid entId = RhinoDoc.ActiveDoc.Objects.Transform(gem.Id, xform2, true);
                        }
                    }
                }

            }

            return Rhino.Commands.Result.Success;
        }

    }

}
