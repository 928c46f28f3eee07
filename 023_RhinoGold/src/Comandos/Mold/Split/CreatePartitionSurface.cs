/*
 * Adds the RhinoGold command that builds partition surfaces for a mold split. The user picks one
 * curve and then draws a rectangle centred on the centre of that curve's bounding box. The curve
 * and the rectangle corners go to CalculateStandardPartitionSurface with the world XY plane. Each
 * non-null brep it returns is added to the active document and coloured purple by object colour. A
 * cancelled pick ends the command with Cancel before anything is added.
 */
using System;
using System.Collections.Generic;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino;
using Rhino.Display;
using Rhino.Geometry.Collections;


namespace RhinoGold.Comandos.Mold.Split
{
    /// <summary>
    /// The CreatePartitionSurface command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3d82e7a8-d7d2-458d-a85b-433cbdc54808")]
    public class CreatePartitionSurface : Rhino.Commands.Command
    {
        /// <summary>
        /// Assigned in the constructor and returned by Instance, which stays null until the command
        /// has been constructed.
        /// </summary>
        static CreatePartitionSurface _instance;

        public CreatePartitionSurface()
        {
            _instance = this;

        }

        /// <summary>
        /// The only instance of the CreatePartitionSurface command.
        /// </summary>
        public static CreatePartitionSurface Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMoldPartitionSurface; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMoldPartitionSurface; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ObjRef objRef;
            // The ObjectType.Curve filter allows only curves to be picked, and objRef stays null
            // when the user cancels.
            RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_partition_curve, false, ObjectType.Curve, out objRef);

            if (objRef == null)
                return Result.Cancel;

            Curve curve = null;

            // The type test on Geometry() guards objRef.Curve(), so any other geometry leaves
            // curve null and the command cancels.
            if (objRef.Geometry() is Curve)
                curve = objRef.Curve();

            if (curve == null)
                return Result.Cancel;

            Point3d[] pointd;

            // GetBoxMode.Center with the bounding-box centre as the first point draws the
            // rectangle around the curve. The returned corner array decides whether the command
            // goes on.
            Result result = RhinoGet.GetRectangle(GetBoxMode.Center, curve.GetBoundingBox(false).Center, null, out pointd);

            if (pointd == null)
                return Result.Cancel;

            List<Brep> breps;
            EvroTra.Mold.Split.CalculateStandardPartitionSurface(curve, Plane.WorldXY, pointd, out breps);

            // One attribute set is reused for every brep, and ModifyAttributes applies the purple
            // object colour right after each Add.
            ObjectAttributes ob_att = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            ob_att.ColorSource = ObjectColorSource.ColorFromObject;
            ob_att.ObjectColor = System.Drawing.Color.Purple;

            foreach (var brep in breps)
            {
                if (brep == null)
                    continue;

                Guid id = RhinoDoc.ActiveDoc.Objects.Add(brep);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, ob_att, true);
            }

            return Rhino.Commands.Result.Success;

        }
    }
}
