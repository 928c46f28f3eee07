/*
 * Rotates the objects the user picks by half a turn about the normal of the active viewport's
 * construction plane, through that plane's origin, recording history for each one. Within the
 * plane this sends every point through the origin to the opposite side. Without a valid license
 * the command stops with Failure before asking for anything.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using System;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold;
using RhinoGold.UI;
using RhinoGoldLocalization = RGLocalization.Localize;

namespace RhinoGold.Comandos
{
    [System.Runtime.InteropServices.Guid("5f6022f7-ed7b-47e3-955d-b6bc14edb873")]
    public class SymmetryOpposite : Command
    {

        private static SymmetryOpposite _instance;
        public SymmetryOpposite()
        {
            _instance = this;
        }
        public static SymmetryOpposite Instance
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comSymmetryOpposite; }
        }
        public override string LocalName { get { return RGLocalization.Localize.comSymmetryOpposite; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.m_Licence.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            ObjRef[] DocObjects;
            Result getresult = RhinoGet.GetMultipleObjects(string.Format(RhinoGoldLocalization.sSelect__0__Objects, string.Empty), false, ObjectType.AnyObject, out DocObjects);



            // A cancelled or empty pick leaves no objects, and the command then ends with Nothing
            // without changing the document.
            if (DocObjects == null || DocObjects.Length < 1)
                return Result.Nothing;

            ConstructionPlane workingPlane = doc.Views.ActiveView.ActiveViewport.GetConstructionPlane();


            // 180/180·π is π radians; with the plane origin at (0, 0), a point at (1, 0) in the
            // plane lands at (-1, 0).
            Transform xform = Transform.Rotation(
                                    180.0 / 180.0 * Math.PI, workingPlane.Plane.Normal, workingPlane.Plane.Origin);

            foreach (ObjRef DocObject in DocObjects)
            {
                RhinoDoc.ActiveDoc.Objects.TransformWithHistory(DocObject, xform);

            }
            RhinoDoc.ActiveDoc.Views.Redraw();


            return Result.Success;
        }
    }
}
