/*
 * Rotates every selected object half a turn about the normal of the active view's construction
 * plane, through that plane's origin. Within the plane this mirrors each object through the origin
 * onto the opposite side. The command checks the license first, then asks for the objects, then
 * builds the single rotation that is applied to each of them.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos
{
    /// <summary>
    /// Command to create mirror figures on opposite.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5f6022f7-ed7b-47e3-955d-b6bc14edb873")]
    public class SymmetryOpposite : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, which Instance returns; it stays null
        /// until the command object is created.
        /// </summary>
        private static SymmetryOpposite _instance;
        public SymmetryOpposite()
        {
            _instance = this;
        }
        public static SymmetryOpposite Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// The command name as it appears on the Rhino command line.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comSymmetryOpposite; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comSymmetryOpposite; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The license is checked before any prompt, so an unlicensed session never reaches
            // object selection.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.Load())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }
            ObjRef[] objs;
            var res = RhinoGet.GetMultipleObjects(string.Format(RGLocalization.Localize.sSelect__0__Objects, ""), false, ObjectType.AnyObject, out objs);
            // No selection ends in Failure rather than Cancel.
            if (objs == null || objs.Length < 1)
                return Result.Failure;
            var plane = doc.Views.ActiveView.ActiveViewport.GetConstructionPlane();
            // A rotation of π about the plane normal negates in-plane offsets from the origin:
            // plane coordinates (2, 3) become (-2, -3). Offsets along the normal are unchanged.
            var transform = Rhino.Geometry.Transform.Rotation(Math.PI, plane.Plane.Normal, plane.Plane.Origin);
            foreach (var objr in objs)
                RhinoDoc.ActiveDoc.Objects.TransformWithHistory(objr, transform);
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }
}
