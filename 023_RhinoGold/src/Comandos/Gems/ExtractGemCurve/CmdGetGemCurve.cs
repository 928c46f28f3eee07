/*
 * Pulls the curve from each picked gem or cabochon and adds it to the document as a new curve
 * object. The user picks any objects that implement IGem. Each gem is asked for its curve, and
 * gems without one are skipped. The selection is then cleared, the curves are added and only the
 * new curves are selected. Finally the views are redrawn and the number of extracted curves is
 * reported.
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

namespace RhinoGold.Comandos.Gems.ExtractGemCurve
{
    [System.Runtime.InteropServices.Guid("d06034a9-ba11-4fa1-8515-998cb0b95e0f")]
    public class CmdGetGemCurve : Rhino.Commands.Command
    {
        /// <summary>
        /// Public constructor
        /// </summary>
        public CmdGetGemCurve()
        {
            
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comExtractGemCurve; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comExtractGemCurve; }
        }

        /// <summary>
        /// <see cref="Rhino.Commands.Command.OnHelp(HelpEventArgs)"/>
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("1072");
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

            bool docGemsExists = GemObject.GetGemsFromDoc(
                doc, true, out allDocGemsTools);

            ObjRef[] objrefs;
            // The filter admits only objects implementing IGem, whatever their geometry or
            // component. The true argument lets the user finish without picking anything.
            var rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems_and_cabochons,
                                          true, new GetObjectGeometryFilter(
                                              (rhObject, geometry, componentIndex) =>
                                              {
                                                  return (rhObject is IGem);
                                              }), out objrefs);
           
            // A null result ends the command with Nothing rather than Failure, so nothing is added
            // or reported.
            if (objrefs == null)
                return Rhino.Commands.Result.Nothing;
            
            List<Curve> finallist = new List<Curve>();
            foreach (var t in objrefs)
            {
                var obj = t.Object();
                // Refs whose object is missing or is not a gem are skipped instead of stopping the
                // loop.
                if (obj == null || !(obj is IGem))
                {
                    continue;
                }

                var gem = obj as IGem;
                // GetCurve can yield null, and such gems add no curve to the result.
                Curve curve = gem.GetCurve();
                if (curve != null)
                    finallist.Add(curve);
            }


            // Clearing the selection first means only the curves added below end up selected.
            var areSelectedObjects = RhinoDoc.ActiveDoc.Objects.UnselectAll() > 0;

            // ToList runs the AddCurve calls once, right here. A lazy query would add the curves
            // again each time it was enumerated by Select and Count.
            var guids = finallist.Select(item => RhinoDoc.ActiveDoc.Objects.AddCurve(item))
                .ToList();

            var anyAdd = RhinoDoc.ActiveDoc.Objects.Select(guids) > 0;

            RhinoDoc.ActiveDoc.Views.Redraw();

            // The count is the number of curves added, not the number of picks. For example, five
            // picked gems with one null curve report 4.
            RhinoApp.WriteLine(RGLocalization.Localize.s0__curve_s_has_have_been_extracted, guids.Count);
            return Rhino.Commands.Result.Success;
        }
    }
}
