/*
 * Rhino command that, after a license check, lets the user pick objects, takes their combined
 * bounding box and translates every picked object by the offset between that box's center and the
 * origin of the active view's construction plane, then redraws the views. The singleton accessor
 * and name properties follow the usual command pattern.
 */
using System;
using System.Linq;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.UI;

namespace RhinoGold.Comandos.Transform.GoToCenter
{
    [System.Runtime.InteropServices.Guid("00868d73-3de6-44b8-97c8-1409d502b3a9")]
    public class GotoCenter : Command
    {
        static GotoCenter _instance;
        public GotoCenter()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently created instance.
            _instance = this;
        }

        ///<summary>The only instance of the CommandName command.</summary>
        public static GotoCenter TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGotoCenter; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comGotoCenter; }
        }

        //Método que ejecuta la ayuda on line
        protected override void OnHelp()
        {
            // The plug-in's own help runs first, then the base help handler.
            EvroTra.Tools.Help.RunHelp();
            base.OnHelp();
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            //Comprobar licencia
            if (RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense() == false)
            {
                // An unlicensed run stops here, before any selection is asked for.
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return
                    Rhino.Commands.Result.Failure;
            }

            Rhino.DocObjects.ObjRef[] ors;
            // The result of the pick is not checked here; only the bounding-box step below decides
            // whether the command goes on.
            Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, Rhino.DocObjects.ObjectType.AnyObject, out ors);
            //Obtine el BoundingBox de los objetos
            BoundingBox objectsBox = new BoundingBox();
            // The command ends with Failure if the helper reports no box or the box it fills is
            // not valid.
            if (!EvroTra.Tools.Geometry.GetBoundingBox(ors, true, ref objectsBox))
                return Rhino.Commands.Result.Failure;
            if (!objectsBox.IsValid)
                return Rhino.Commands.Result.Failure;
            Point3d objectsCenter;

            // Reads the construction plane origin of the active viewport, not a point taken from
            // the selected objects.
            objectsCenter = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().Origin;
            var vector = new Vector3d(objectsBox.Center - objectsCenter);
            var tranform = vector.Reverse();
            // The translation is built from the offset between the box center and the plane
            // origin.
            var xform = Rhino.Geometry.Transform.Translation(vector);
            Guid go;
            foreach (Rhino.DocObjects.ObjRef O in ors)
            {
                // Passing true replaces each original object with its transformed copy. The
                // returned id is overwritten on each pass.
                go = Rhino.RhinoDoc.ActiveDoc.Objects.Transform(O, xform, true);
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
    }
}
