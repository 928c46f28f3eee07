/*
 * Twists a list of geometry about an axis with Rhino's TwistSpaceMorph, using settings from
 * DynamicTwistParameters. ComputeTwistGeometry edits the caller's list in place: it replaces
 * extrusions with Breps, then either morphs each item or, in rigid mode, only moves each item by
 * how far the morph shifts its bounding-box center. In rigid mode the translations are kept in
 * Transforms; otherwise Transforms keeps its previous value.
 */
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Morphs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvroTra.Geometry
{
    public class DynamicTwist
    {
        public DynamicTwist() { }

        public List<Transform> Transforms { get; private set; }

        public void ComputeTwistGeometry(List<GeometryBase> input, DynamicTwistParameters param)
        {
            // Created before the empty-input check, so a rigid call on null or empty input still
            // leaves an empty list.
            if (param.Rigid)
                Transforms = new List<Transform>(input == null ? 0 : input.Count);

            if (input == null || !input.Any())
                return;

            var mm = new Rhino.Geometry.Morphs.TwistSpaceMorph()
            {
                TwistAxis = new Line(param.AxisEnd, param.AxisStart), //invertion for corrent direction
                TwistAngleRadians = RhinoMath.ToRadians(param.Flip ? -param.Angle : param.Angle),
                InfiniteTwist = param.Infinite,
                PreserveStructure = param.Preserve,
                QuickPreview = false
            };


            for (int j = 0; j < input.Count; j++)
            {
                if (input[j] is Extrusion)
                {
                    var extrusion = input[j] as Extrusion;
                    // The Brep is written back into the caller's list in place of the extrusion.
                    input[j] = extrusion.ToBrep();
                }

                if (param.Rigid)
                {
                    // Move the geometry by the resulting displacement.
                    Point3d center = input[j].GetBoundingBox(false).Center;
                    Point3d newCenter = mm.MorphPoint(center);
                    // E.g. a center at (1,0,0) that morphs to (0,1,0) gives a move of (-1,1,0);
                    // the shape is not rotated.
                    Transform xform = Transform.Translation(newCenter - center);
                    input[j].Transform(xform);


                    // One entry per input item, in input order.
                    Transforms.Add(xform);
                }
                else
                {
                    mm.Morph(input[j]);
                }
            }
        }
    }

    public class DynamicTwistParameters
    {
        public Point3d AxisStart;
        public Point3d AxisEnd;
        public double Angle;
        public bool Flip;
        public bool Infinite;
        public bool Preserve;
        public bool Rigid;

        public DynamicTwistParameters() { }
    }
}
