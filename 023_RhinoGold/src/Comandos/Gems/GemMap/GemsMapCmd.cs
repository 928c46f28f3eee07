/*
 * Registers a Rhino command that builds a map of gems. In scripted mode it gathers each document
 * object that casts to IGem, passes them and their ids to a GemsMap on the world XY plane, adds
 * the map and a legend to the document, then redraws. Other run modes hand a GemsMapControl to the
 * command manager instead.
 */
using Rhino.Commands;
using RGLocalization;
using EvroTra.GemsMap;
using EvroTra.Objects;
using System;
using System.Linq;
using System.Collections.Generic;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Gems.GemMap
{
    [System.Runtime.InteropServices.Guid("6f793c1e-6c4c-4430-8692-d643e82e7505")]
    [CommandTrackingInfo(HasUI = true)]
    public class GemsMapCmd : Command
    {

        private static GemsMapCmd instance;
        public GemsMapCmd()
        {
            // Each construction overwrites the shared static, so Instance returns the most
            // recently created command.
            instance = this;
        }

        public static GemsMapCmd Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemsMap; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comGemsMap;
            }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            if (mode == RunMode.Scripted)
            {
                var objects = doc.Objects.GetObjectList(typeof(IGem));
                List<IGem> gems = new List<IGem>();
                List<Guid> ids = new List<Guid>();
                foreach (var item in objects)
                {
                    var _gem = item as IGem;
                    // Objects that fail the cast are skipped, keeping gems and ids in the same
                    // order.
                    if (_gem != null)
                    {
                        gems.Add(_gem);
                        ids.Add(_gem.GetId());
                    }
                }
                var gemsMap = new GemsMap(Plane.WorldXY);
                gemsMap.AddGems(gems.ToArray());
                gemsMap.GemsIds = ids;
                BoundingBox box;
                gemsMap.AddMapToDoc(true, out box);
                // A default Point3d is (0,0,0), so the legend is placed at the world origin.
                gemsMap.AddLegendToDoc(new Point3d());
                doc.Views.Redraw();
                return Rhino.Commands.Result.Success;
            }

            // The command manager's boolean result becomes Success when true and Failure when
            // false.
            return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new GemsMapControl(), false) ? Result.Success : Result.Failure;
        }
    }
}
