/*
 * Lets the user pick one curve and then draw a rectangle centred on that curve's bounding box. It
 * passes both, with the world XY plane, to EvroTra.Mold.Split.CalculateStandardPartitionSurface.
 * Each non-null Brep that comes back is added to the active document in purple. Failure is
 * detected by checking the out values for null rather than the returned Result codes.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Input;
using Rhino.DocObjects;

using RGLocalization;
using System.Runtime.InteropServices;
using EvroTra.Commands;
using EvroTra.Objects;
using EvroTra.Devices;
using EvroTra;

namespace RhinoGold.Comandos.Mold.Split
{
    [Guid("3d82e7a8-d7d2-458d-a85b-433cbdc54808")]
    public class CreatePartitionSurface : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, so Instance returns null until the
        /// constructor has run.
        /// </summary>
        static CreatePartitionSurface _instance;
        public CreatePartitionSurface()
        {
            _instance = this;
        }

        public static CreatePartitionSurface Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comMoldPartitionSurface; }
        }

        public override string LocalName
        {
            get { return Localize.comMoldPartitionSurface; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            ObjRef obj1;
            var result = RhinoGet.GetOneObject(Localize.sSelect_partition_curve, false,ObjectType.Curve, out obj1);
            if (obj1 == null)
            {
                return Rhino.Commands.Result.Failure;
            }
            Curve curve = null;
            // Only curve geometry fills curve; anything else leaves it null and the command fails
            // just below.
            if(obj1.Geometry() is Curve)
            {
                curve = obj1.Curve();
            }

            if (curve == null)
            {
                return Rhino.Commands.Result.Failure;
            }
            Point3d[] rectPoints;
            // In Center mode the first point defaults to the curve's bounding-box centre, so the
            // rectangle grows outward from the middle of the partition curve; a cancelled pick
            // leaves rectPoints null.
            var result2 = RhinoGet.GetRectangle(GetBoxMode.Center, curve.GetBoundingBox(false).Center, null, out rectPoints);
            if (rectPoints == null)
            {
                return Rhino.Commands.Result.Failure;
            }

            List<Brep> partitionSurfaces;
            // The surfaces come back through the out list, and only that list drives what is added
            // below.
            var splitResult = EvroTra.Mold.Split.CalculateStandardPartitionSurface(curve, Plane.WorldXY, rectPoints, out partitionSurfaces);
            var surfAttr = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            // ColorFromObject makes the purple ObjectColor override the layer colour.
            surfAttr.ColorSource = ObjectColorSource.ColorFromObject;
            surfAttr.ObjectColor = System.Drawing.Color.Purple;

            foreach (var surface in partitionSurfaces)
            {
                // Null entries in the returned list are skipped instead of being added.
                if (surface != null)
                {
                    var id = RhinoDoc.ActiveDoc.Objects.Add(surface);
                    // The attributes are applied after the add, and the true flag makes the change
                    // quiet.
                    var modifyAttResult = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, surfAttr, true);
                }
            }
            
            return Rhino.Commands.Result.Success;
        }
    }
}
