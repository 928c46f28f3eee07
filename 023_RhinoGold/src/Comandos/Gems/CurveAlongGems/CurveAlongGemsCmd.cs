/*
 * Builds a curve object that runs along a set of gems and adds it to the active document. Gems
 * come first from the current selection. If fewer than two gems are selected, the user is asked to
 * pick objects, and any gems among them are appended. The command fails when fewer than two gems
 * remain. Otherwise it builds a CurveAlongGemsObject from the gems and adds it to the document
 * with its MyCurve geometry.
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

namespace RhinoGold.Comandos.Gems.CurveAlongGems
{
    [System.Runtime.InteropServices.Guid("34275053-be16-433a-b5e9-a25b2bc69b77")]
    public class CurveAlongGemsCmd : Rhino.Commands.Command
    {
		/// <summary>
		/// Holds the most recently constructed instance, which TheCommand returns; it stays null
		/// until the constructor has run.
		/// </summary>
		private static CurveAlongGemsCmd _instance;

		/// <summary>
		/// Public constructor
		/// </summary>
		public CurveAlongGemsCmd()
        {
               _instance = this;
         }
		
		///<summary>The only instance of the CmdCurveAlongGems command.</summary>
		public static CurveAlongGemsCmd TheCommand
		{
            get { return _instance; }
		}

        public override string EnglishName
        {
            get { return RGLocalization.Common.comCurveAlongGems; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comCurveAlongGems; }
        }

        protected override void OnHelp()
        {
            // Opens help topic "1070" and then lets the base command run its own help handling.
            EvroTra.Tools.Help.RunHelp("1070");
            base.OnHelp();
        }
        
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The license check comes first, so without a valid license nothing is prompted for or
            // added.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            var selectedObjs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            // Only GemObject instances are kept, so any other selected objects are silently
            // ignored.
            List<GemObject> gems = selectedObjs.Where(rhObject => rhObject is GemObject).Select(rhObject => rhObject as GemObject).ToList();

            // With zero or one preselected gem, the user is prompted, and the gems already found
            // stay in the list.
            if (gems.Count < 2)
            {
                ObjRef[] objrefs;
                // The prompt only offers mesh objects, and the false argument means an empty pick
                // is not accepted as an answer.
                var rc = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, false, ObjectType.Mesh, out objrefs);
                
                if (objrefs == null || !objrefs.Any())
                    return Rhino.Commands.Result.Failure;

                // Picked objects that are not gems are dropped; for example, three picked meshes
                // of which two are gems add two entries.
                gems.AddRange(objrefs.Where(item => item.Object() is GemObject).Select(item => item.Object() as GemObject));

            }
            // Checked again because the picks may hold too few gems.
            if (gems.Count < 2)
                return Rhino.Commands.Result.Failure;

            //get new curve along gems
            CurveAlongGemsObject crvAlongGems = new CurveAlongGemsObject(gems);

            //add it to the document so that we can see it in the layout
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(crvAlongGems, crvAlongGems.MyCurve);
            return Rhino.Commands.Result.Success;
        }
    }
}
