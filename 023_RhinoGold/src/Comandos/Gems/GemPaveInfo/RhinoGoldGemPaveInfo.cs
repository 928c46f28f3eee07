/*
 * Draws the seat geometry and a size label for each selected gem, after a license check. Gems come
 * from the current selection; if none are selected, the user is asked to pick them through a
 * filter that accepts only gem objects. Seat information for the whole list is built in one call.
 * Each non-null entry adds a coloured brep on the current layer and a text dot, all in one new
 * group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

using EvroTra.Geometry;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Gems.GemPaveInfo
{
    [System.Runtime.InteropServices.Guid("5070da81-c71b-4219-a75f-9f709b4122cb")]
    public class RhinoGoldGemPaveInfo : Command
    {
        static RhinoGoldGemPaveInfo _instance;

        /// <summary>
        /// Bound once to CheckGem in the constructor so the same filter delegate is passed to every
        /// pick prompt.
        /// </summary>
        private readonly GetObjectGeometryFilter _filter;

        public RhinoGoldGemPaveInfo()
        {
            _instance = this;
            _filter = CheckGem;
        }

        /// <summary>
        /// The only instance of the RhinoGoldGemPaveInfo command.
        /// </summary>
        public static RhinoGoldGemPaveInfo Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comGemPaveInfo;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comGemPaveInfo;
            }
        }

        #region Filter
        /// <summary>
        /// Accepts a picked object only when it is a GemObject; the geometry and component index
        /// are ignored.
        /// </summary>
        public bool CheckGem(RhinoObject rhObject, GeometryBase geometry, ComponentIndex componentIndex)
        {
            return rhObject is GemObject;
        }
        #endregion

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A failed license check ends the command before anything is read or added.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            List<Gem> gems = new List<Gem>();
            GetGems(doc, gems);

            if (gems.Count == 0)
            {
                GetObject gp = new GetObject();
                gp.SetCommandPrompt(RGLocalization.Localize.sSelect_gems_to_create_the_gem_info);
                gp.SetCustomGeometryFilter(_filter);

                // At least one object must be picked, and a maximum of 0 leaves the count open.
                GetResult rc1 = gp.GetMultiple(1, 0);
                if (rc1 == GetResult.Nothing || rc1 == GetResult.Cancel)
                    return Result.Failure;

                // Reads the document selection again instead of using the picked references. The
                // list is still empty here, so no gem is added twice.
                GetGems(doc, gems);
            }

            if (gems.Count == 0)
                return Result.Failure;

            // All gems are passed together. Entries in the returned list may be null and are
            // skipped below.
            List<GemSeatInfo> gemSeatInfoList = GemSeatInfo.GetGemsSeatInfo(gems);

            int currentLayerIndex = doc.Layers.CurrentLayerIndex;

            // One group per run ties every brep and text dot from this call together.
            int groupId = doc.Groups.Add();

            foreach (GemSeatInfo seatInfo in gemSeatInfoList)
            {
                if (seatInfo == null)
                    continue;

                // The colour comes from the seat entry itself, not from the layer, and the object
                // goes on the layer current when the command began.
                ObjectAttributes attr = new ObjectAttributes()
                {
                    ColorSource = ObjectColorSource.ColorFromObject,
                    ObjectColor = seatInfo.GetColor(),
                    LayerIndex = currentLayerIndex
                };
                attr.AddToGroup(groupId);

                Guid brepId = doc.Objects.AddBrep(seatInfo.GetGeometry(), attr);

                // The dot sits at the origin of the seat's top plane, and its text is the
                // localized size format filled with the seat size.
                ObjectAttributes txtDotAttr = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                txtDotAttr.AddToGroup(groupId);
                Guid dotId = doc.Objects.AddTextDot(string.Format(RGLocalization.Localize.sGemSize__, seatInfo.GetSize()), seatInfo.GetTopPoint().Origin, txtDotAttr);
            }

            return Result.Success;
        }

        private static void GetGems(RhinoDoc doc, List<Gem> gems)
        {
            IEnumerable<RhinoObject> sel = doc.Objects.GetSelectedObjects(false, false);
            // Appends one DuplicateGem result for each selected GemObject. Lights and grips are
            // excluded from the selection query, and the list is not cleared first.
            gems.AddRange(from rhObject in sel.OfType<GemObject>() select rhObject into gemObj select gemObj.DuplicateGem());
        }
    }
}
