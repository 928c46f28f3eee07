/*
 * Builds a visual pave report for gem objects. It gathers gems from the current selection, and
 * only if none are preselected does it prompt the user to pick gems. The gem list goes to
 * GemSeatInfo.GetGemsSeatInfo, and for each non-null result the command adds a coloured brep and a
 * text dot showing its size. Everything it adds goes into one new group, so the report can be
 * selected or deleted as a unit. The license check runs first and ends the command with Failure
 * before analytics are recorded or anything is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Gems.GemPaveInfo
{
    [System.Runtime.InteropServices.Guid("5070da81-c71b-4219-a75f-9f709b4122cb")]
    public class RhinoGoldGemPaveInfo : Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the object Rhino created for this command.
        /// </summary>
        static RhinoGoldGemPaveInfo _instance;
        /// <summary>
        /// Built once around CheckGem, so the picker below accepts only GemObject instances.
        /// </summary>
        readonly GetObjectGeometryFilter _geometryFilter;
        public RhinoGoldGemPaveInfo()
        {
            _instance = this;
            _geometryFilter = new GetObjectGeometryFilter(CheckGem);
        }

        ///<summary>The only instance of the Command.</summary>
        public static RhinoGoldGemPaveInfo Instance
        {
            get { return _instance; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comGemPaveInfo;
            }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comGemPaveInfo;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            //validate license
            if (!RhinoGoldPlugIn.ThePlugin._accountManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            var gems = new List<Gem>();
            // Preselected gems are used directly; the picker runs only when this call finds none.
            CollectObjects(doc, gems);

            if (gems.Count == 0)
            {
                var go = new GetObject();
                go.SetCommandPrompt(RGLocalization.Localize.sSelect_gems_to_create_the_gem_info);
                go.SetCustomGeometryFilter(_geometryFilter);
                // At least one object must be picked, with no upper limit.
                var res = go.GetMultiple(1, 0);
                if (res == Rhino.Input.GetResult.Cancel || res == Rhino.Input.GetResult.Nothing)
                {
                    return Result.Failure;
                }
                // The list is still empty at this point, so collecting again after picking adds no
                // duplicates.
                CollectObjects(doc, gems);
            }
            if (gems.Count == 0)
            {
                return Result.Failure;
            }

            var gemSeatesInfo = GemSeatInfo.GetGemsSeatInfo(gems);
            int currentLayerIndex = doc.Layers.CurrentLayerIndex;
            // A single new group shared by every brep and text dot added in the loop.
            int groupIndex = doc.Groups.Add();
            foreach (var gemSeatInfo in gemSeatesInfo)
            {
                if (gemSeatInfo == null)
                    continue;
                var oa = new ObjectAttributes();
                oa.ColorSource = ObjectColorSource.ColorFromObject;
                oa.ObjectColor = gemSeatInfo.GetColor();
                // The breps take their colour from each seat info and go on the layer that was
                // current when the command started.
                oa.LayerIndex = currentLayerIndex;
                oa.AddToGroup(groupIndex);
                var brepId = doc.Objects.AddBrep(gemSeatInfo.GetGeometry(), oa);

                // The text dot gets default attributes instead of oa, so it does not take the
                // brep's colour, but it joins the same group.
                var textOa = Rhino.RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                textOa.AddToGroup(groupIndex);
                var textId = doc.Objects.AddTextDot(string.Format("{0}", gemSeatInfo.GetSize()), gemSeatInfo.GetTopPoint().Origin, textOa);
            }
            return Result.Success;
        }

        private static void CollectObjects(RhinoDoc doc, List<Gem> gems)
        {
            var objects = doc.Objects.GetSelectedObjects(false, false);
            // OfType drops every selected object that is not a GemObject, and each remaining gem
            // is added through DuplicateGem.
            gems.AddRange(objects.OfType<GemObject>().Select(go => go).Select(gemObj => gemObj.DuplicateGem()));
        }

        public bool CheckGem(Rhino.DocObjects.RhinoObject rhObject, Rhino.Geometry.GeometryBase geometry, Rhino.Geometry.ComponentIndex componentIndex)
        {
            return (rhObject is GemObject);
        }


    }
}
