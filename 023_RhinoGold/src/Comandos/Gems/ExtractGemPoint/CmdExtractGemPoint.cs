/*
 * Adds a point object at the placement origin of each picked gem or cabochon. The user picks
 * objects that implement IGem. Each gem's plane is read, and gems whose plane is Plane.Unset are
 * skipped. The selection is then cleared, a point is added for each remaining origin, and the new
 * points are selected and redrawn. Finally the point count is written to the command line.
 */
using Rhino;
using Rhino.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using EvroTra.Objects;
using RhinoGold;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq.Expressions;
using Rhino.Display;
using EvroTra;
using Rhino.Geometry;
using EvroTra.Tools;
using DevComponents.DotNetBar;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Gems.ExtractGemPoint
{
    [System.Runtime.InteropServices.Guid("d1c00bbe-cfc1-4eca-9752-015674934280")]
    public class CmdExtractGemPoint : Rhino.Commands.Command
    {
		/// <summary>
		/// Holds the last constructed instance for TheCommand; it stays null until the constructor
		/// runs.
		/// </summary>
		private static CmdExtractGemPoint _instance;

		/// <summary>
		/// Public constructor
		/// </summary>
		public CmdExtractGemPoint()
        {
            _instance = this;
        }
		
		///<summary>The only instance of the CmdExtractGemPoint command.</summary>
		public static CmdExtractGemPoint TheCommand
		{
            get { return _instance; }
		}

        public override string EnglishName
        {
            get { return RGLocalization.Common.comExtractGemPoint; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comExtractGemPoint; }
        }

        /// <summary>
        /// <see cref="Rhino.Commands.Command.OnHelp(HelpEventArgs)"/>
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("1071");
            base.OnHelp();

        }

        /// <summary>
        /// <see cref="Rhino.Commands.Command.RunCommand"/>
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            List<GemObject> allDocGemsTools;

            bool docGemsExists = GemObject.GetGemsFromDoc(doc, true, out allDocGemsTools);

            ObjRef[] objrefs;
            // The filter accepts any object implementing IGem, and the true argument allows the
            // pick to end empty.
            var res = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems_and_cabochons,
                                          true, new GetObjectGeometryFilter(
                                              (rhObject, geometry, componentIndex) =>
                                              {
                                                  return (rhObject is IGem);
                                              }), out objrefs);

            // A cancelled or unsuccessful pick is returned unchanged, so the caller sees the same
            // result the prompt produced.
            if (res != Result.Success || objrefs == null)
                return res;

            var points = new List<Point3d>();

            foreach (var t in objrefs)
            {
                var obj = t.Object();
                // Skips refs whose object is gone or is not a gem.
                if (obj == null || !(obj is IGem))
                {
                    continue;
                }

                var gem = obj as IGem;
                var plane = gem.GetPlane();
                // Plane.Unset marks a gem with no usable placement. For example, four picked gems
                // with one unset plane yield three points.
                if (plane != Plane.Unset)
                    points.Add(plane.Origin);
            }

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            // ToList adds the points once. The list is then reused both to select them and for the
            // reported count.
            var guids = points.Select(item => RhinoDoc.ActiveDoc.Objects.AddPoint(item)).ToList();
            RhinoDoc.ActiveDoc.Objects.Select(guids);
            RhinoDoc.ActiveDoc.Views.Redraw();
            // The count reflects the points added, which can be fewer than the gems picked.
            RhinoApp.WriteLine(RGLocalization.Localize.s0__points_have_been_extracted, guids.Count);
            return Rhino.Commands.Result.Success;
        }
    }
}
