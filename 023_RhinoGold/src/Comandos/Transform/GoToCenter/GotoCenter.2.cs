using System;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold.Utilities;


namespace RhinoGold.Comandos.Transform.GoToCenter
{
    [System.Runtime.InteropServices.Guid("00868d73-3de6-44b8-97c8-1409d502b3a9")]
    public class GotoCenter : Command
    {
        // Variables

        /// <summary>
        /// Stores the current instance of the class.
        /// </summary>
        private static GotoCenter _instance;

        // Methods

        /// <summary>
        /// Initializes a new instance and stores its pointer inside the _instance variable.
        /// </summary>
        public GotoCenter()
        {
            _instance = this;
        }

        /// <summary>
        /// Gets the current instance (singleton) of the <see cref="GotoCenter"/>.
        /// </summary>
        public static GotoCenter TheCommand
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gets the command name in english.
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comGotoCenter; }
        }

        /// <summary>
        /// Gets the localized command name.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comGotoCenter; }
        }

        /// <summary>
        /// Code to run everytime the Help of the command is called.
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("goto_center");
            base.OnHelp();
        }

        // run
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            //validate license
            if (!RhinoGoldPlugIn.ThePlugin.License.LicenseIsValid())
            {
                // The licence is checked before analytics, so usage is recorded only for valid
                // licences.
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            //Add Analytics 
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ObjRef[] objectGems;
            Result getOption = RhinoGet.GetMultipleObjects(Localize.sSelect_Objects, false, ObjectType.AnyObject, out objectGems);
            var bboxFiles = new BoundingBox();
            // The bounding box covers every selected object, so its centre is the combined centre
            // that gets moved.
            if (!EvroTra.Tools.Geometry.GetBoundingBox(objectGems, true, ref bboxFiles)) { return Result.Cancel; }
            if (!bboxFiles.IsValid) { return Result.Cancel; }

            Point3d cplane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().Origin;
            // This vector points from the plane origin to the box centre. For example, centre
            // (10,4,0) and origin (0,0,0) give (10,4,0).
            Vector3d translate = new Vector3d(bboxFiles.Center - cplane);
            // Reversing the vector in place makes it point from the centre to the origin, giving
            // (-10,-4,0) in the example.
            bool correctVector = translate.Reverse();
            var transform = Rhino.Geometry.Transform.Translation(translate);
            // Every object gets the same translation, so their positions relative to each other
            // are kept.
            foreach (ObjRef _objRef in objectGems)
            {
                // Passing true replaces the original object instead of adding a moved copy.
                Guid guid = RhinoDoc.ActiveDoc.Objects.Transform(_objRef, transform, true);
            }

            // The views are redrawn so the moved objects show without waiting for another refresh.
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }
}
