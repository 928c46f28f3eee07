/*
 * Groups document objects by material as a Rhino command. After a license check and an analytics
 * record, it takes the selected objects, or every object in the active document when nothing is
 * selected. `GroupByMaterials.CreateGroupsIds` buckets their ids under string keys, and each key
 * becomes one new Rhino group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Tools;
using EvroTra;

namespace RhinoGold.Comandos.Drawing.GroupByMaterials
{
    [System.Runtime.InteropServices.Guid("f42f7fa3-5b55-4726-bd79-b54efffe3d66")]
    public class GroupByMaterial : Rhino.Commands.Command
    {
        static GroupByMaterial _instance;
		public GroupByMaterial()
        {
            // Each construction overwrites the stored reference, so `Instance` returns the most
            // recently created command.
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static GroupByMaterial Instance
        {
            get { return _instance; }
        } 

        public override string LocalName
        {
            get { return RGLocalization.Localize.comGroupByMaterial; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGroupByMaterial; }
        }

        protected override void OnHelp()
        {
            Help.RunHelp("f42f7fa3-5b55-4726-bd79-b54efffe3d66");
            base.OnHelp();
        }
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // An invalid license stops the command before analytics or any document change.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            var allObjs = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject).ToList();
            // An empty document returns `Nothing`, and no groups are created.
            if (!allObjs.Any())
            {
                return Result.Nothing;
            }

            // The arguments leave lights and grips out of the selection.
            List<RhinoObject> selexScene = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

            Dictionary<string, List<Guid>> groupsIds;

            // A non-empty selection takes precedence, so selecting three objects groups only those
            // three.
            EvroTra.Tools.GroupByMaterials.CreateGroupsIds(selexScene.Any()? selexScene : allObjs, out groupsIds);

            foreach (KeyValuePair<string, List<Guid>> material in groupsIds)
            {
                // Every key gets a fresh group index, so running the command again creates new
                // groups rather than reusing earlier ones.
                var idx = RhinoDoc.ActiveDoc.Groups.Add();
                foreach (var guid in material.Value)
                {
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(idx, guid);
                }
            }
           
            return Result.Success;
        }


    }
}
