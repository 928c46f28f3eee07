/*
 * Hidden command that, with no license check, calls the plugin's CheckLibraryObjectTags and then
 * SetLibraryObjectAsSave with RGCurve.CurveType.Vector, in that order. It returns Success without
 * looking at anything those calls produce, so a failure inside them is not reported through the
 * command result.
 */
using System;
using RhinoGoldLocalization = RGLocalization.Localize;
using Rhino;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Commands;
using EvroTra.Geometry;

namespace RhinoGold.IXVANOR.PrivateTools.LibraryTools
{
    [System.Runtime.InteropServices.Guid("1c231591-7e94-412e-851e-fd22c159a943")]
    [Rhino.Commands.CommandStyle(Style.Hidden)]
    public class LibraryCheckGuid : Command
    {
        private static LibraryCheckGuid _instance;
        public LibraryCheckGuid()
        {
            _instance = this;
        }
        public static LibraryCheckGuid Instance
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comLibraryCheckGuid; }
        }
        public override string LocalName { get { return RGLocalization.Localize.comLibraryCheckGuid; } }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            RhinoGoldPlugIn.ThePlugin.CheckLibraryObjectTags();
            RhinoGoldPlugIn.ThePlugin.SetLibraryObjectAsSave(RGCurve.CurveType.Vector);
            return Result.Success;

        }
    }
}
