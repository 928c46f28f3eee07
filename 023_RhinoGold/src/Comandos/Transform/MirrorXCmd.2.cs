/*
 * Two commands reflect the selected objects across a plane through the origin of the active
 * viewport's construction plane, and they differ only in which plane they use. Each run checks the
 * plugin license and records the command name for analytics. It then collects a selection and
 * builds one mirror transform from the current construction plane. That transform is applied to
 * every selected object through the document's history-aware transform, and the views are redrawn.
 * The only state kept between runs is the static instance field each class sets in its
 * constructor.
 */
using System;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;

using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Geometry;



namespace RhinoGold.Comandos.Transform
{
    [System.Runtime.InteropServices.Guid("cfed5282-7321-4d4e-b4d9-28e09a09b0dd")]
    public class MirrorXCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command object
        /// and is null before one exists.
        /// </summary>
        static MirrorXCmd _instance;

        public MirrorXCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the MirrorXCmd command.</summary>
        public static MirrorXCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMirrorX; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMirrorX; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {


            // The license check runs first, so an unlicensed run fails before any analytics entry,
            // prompt or document change.
            if (!RhinoGoldPlugIn.ThePlugin.evroTra.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // The string.Empty argument blanks any placeholder in the localized prompt. rc is
            // never read; only the returned array decides whether to continue.
            var rc = RhinoGet.GetMultipleObjects(string.Format(RGLocalization.Localize.sSelect__0__Objects, string.Empty), false, ObjectType.AnyObject, out ObjRef[] objrefs);

            // A null or empty selection ends with Result.Nothing rather than Failure, and no
            // transform is built.
            if (objrefs == null || objrefs.Length < 1)
                return Rhino.Commands.Result.Nothing;

            Rhino.DocObjects.ConstructionPlane constructionPlane = doc.Views.ActiveView.ActiveViewport.GetConstructionPlane();
            // Plane(origin, xDir, yDir) has normal xDir × yDir = Z × X, which is the cplane Y
            // axis. The reflection therefore negates cplane Y: a point at cplane (2, 3, 1) goes to
            // (2, -3, 1).
            Rhino.Geometry.Transform m_mirror_xform = Rhino.Geometry.Transform.Mirror(new Rhino.Geometry.Plane(constructionPlane.Plane.Origin, constructionPlane.Plane.ZAxis, constructionPlane.Plane.XAxis));
            foreach (ObjRef item in objrefs)
            {
                Guid new_id = Rhino.RhinoDoc.ActiveDoc.Objects.TransformWithHistory(item, m_mirror_xform);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }
    }


    [System.Runtime.InteropServices.Guid("59d0aa50-2d6e-4c05-a656-78b0410d9b72")]
    public class MirrorYCmd : Command
    {
        static MirrorYCmd _instance;

        public MirrorYCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the MirrorYCmd command.</summary>
        public static MirrorYCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMirrorY; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMirrorY; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {


            if (!RhinoGoldPlugIn.ThePlugin.evroTra.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            var rc = RhinoGet.GetMultipleObjects(string.Format(RGLocalization.Localize.sSelect__0__Objects, string.Empty), false, ObjectType.AnyObject, out ObjRef[] objrefs);
            if (objrefs == null || objrefs.Length < 1)
                return Rhino.Commands.Result.Nothing;

            Rhino.DocObjects.ConstructionPlane constructionPlane = doc.Views.ActiveView.ActiveViewport.GetConstructionPlane();
            // Here the normal is Y × Z, which is the cplane X axis, so cplane X is negated: (2, 3,
            // 1) goes to (-2, 3, 1).
            Rhino.Geometry.Transform m_mirror_xform = Rhino.Geometry.Transform.Mirror(new Rhino.Geometry.Plane(constructionPlane.Plane.Origin, constructionPlane.Plane.YAxis, constructionPlane.Plane.ZAxis));
            foreach (ObjRef item in objrefs)
            {
                Guid new_id = Rhino.RhinoDoc.ActiveDoc.Objects.TransformWithHistory(item, m_mirror_xform);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }
    }
}
