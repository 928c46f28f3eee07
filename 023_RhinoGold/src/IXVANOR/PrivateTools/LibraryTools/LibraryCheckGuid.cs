/*
 * Hidden Rhino command that repairs the curve libraries. It first gives every curve without an id
 * a new Guid through LibraryCurveUtilities.CheckAllLibraries. It then rebuilds the second-ring
 * library folders from the settings folder.
 */
using System;
using Icons;
using RhinoGold;
using RhinoGold.Comandos;
using EvroTra.Geometry;
using EvroTra.Tools;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Display;

namespace RhinoGold.IXVANOR.PrivateTools.LibraryTools
{
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.Hidden)]
    [System.Runtime.InteropServices.Guid("1c231591-7e94-412e-851e-fd22c159a943")]
   
    public class LibraryCheckGuid : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns whichever object was constructed last, or
        /// null before any construction.
        /// </summary>
        private static LibraryCheckGuid _instance;
        public LibraryCheckGuid()
        {
            _instance = this;
        }

        ///<summary>The only instance of the LibraryCheckGuid command.</summary>
        public static LibraryCheckGuid Instance => _instance;

        public override string EnglishName =>RGLocalization.Common.comLibraryCheckGuid;
        public override string LocalName => RGLocalization.Localize.comLibraryCheckGuid;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The id repair runs before the folder refresh. The refresh must get the second-ring
            // curve type, or it returns without touching disk. Success is returned whatever either
            // step reports.
            LibraryCurveUtilities.CheckAllLibraries();
            LibraryCurveUtilities.RefreshSecondRingFolders(RGCurve.CurveType.SecondRingCurve);
            return Result.Success;
        }

        
    }
}
