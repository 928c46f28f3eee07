/*
 * Helpers for Rhino commands that measure soles and pick curves. GetNewColor draws random colors
 * until one is not within ColorComparer's tolerance of any color in the shared list, then records
 * it there. GetSoleHeight measures a curve or a set of geometry along Y. SelectCurves shows
 * candidate curves and lets the user pick curves in the active document. It returns copies of the
 * chosen curves and hides the shown curves again afterwards.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace EvroTra.RhinoShoe
{
    public static class Tools
    {
        public static Color GetRandomColor()
        {
            Random randomGen = new Random();
            // The upper bound of Next is exclusive, so each channel lies in 0 to 254.
            return Color.FromArgb(randomGen.Next(0, 255), randomGen.Next(0, 255), randomGen.Next(0, 255));
        }

        public static double GetSoleHeight(NurbsCurve sole)
        {
            var bounds = sole.GetBoundingBox(true);
            // The two corners differ only in the Y choice, so the length is the bounding box's
            // extent along Y.
            return (bounds.Corner(true, true, true) - bounds.Corner(true, false, true)).Length;
        }

        public static double GetSoleHeight(List<GeometryBase> sole)
        {
            // Starts empty, so the union covers only the given geometry.
            BoundingBox bounds = BoundingBox.Empty;
            foreach (var a in sole)
            {
                bounds.Union(a.GetBoundingBox(true));
            }

            return (bounds.Corner(true, true, true) - bounds.Corner(true, false, true)).Length;
        }

        public class ColorComparer : IEqualityComparer<Color>
        {
            const int errorTolerance = 20;

            public bool Equals(Color x, Color y)
            {
                // Colors whose hash codes differ by at most 20 count as equal; Enumerable.Contains
                // with this comparer calls only Equals.
                if (Math.Abs(x.GetHashCode() - y.GetHashCode()) > errorTolerance)
                {
                    return false;
                }

                return true;
            }

            public int GetHashCode(Color obj)
            {
                return obj.GetHashCode();
            }
        }

        public static Color GetNewColor(ref List<Color> usedColors)
        {
            if (usedColors == null)
            {
                usedColors = new List<Color>();
            }

            Color randomColor = GetRandomColor();

            ColorComparer comparer = new ColorComparer();

            // Keeps drawing until no used color is within tolerance; there is no cap on attempts.
            while (usedColors.Contains(randomColor, comparer))
            {
                randomColor = GetRandomColor();
            }

            usedColors.Add(randomColor);

            return randomColor;
        }

        /// <summary>
        /// curveSelector carries the chosen curve ids between calls; those curves are shown and
        /// preselected, so the user starts from the previous choice.
        /// </summary>
        public static void SelectCurves(string prompt, List<Guid> curvesToShow, ref List<Guid> curveSelector, out List<Curve> curves, out bool working, bool hide = true)
        {
            if (curveSelector == null)
            {
                curveSelector = new List<Guid>();
            }

            foreach (var pre in curvesToShow)
            {
                RhinoDoc.ActiveDoc.Objects.Show(pre, true);
            }

            foreach (var pre in curveSelector)
            {
                RhinoDoc.ActiveDoc.Objects.Show(pre, true);
            }

            RhinoDoc.ActiveDoc.Objects.Select(curveSelector, true);
            RhinoDoc.ActiveDoc.Views.Redraw();

            curves = new List<Curve>();

            GetObject rc = new GetObject();
            rc.GeometryFilter = ObjectType.Curve;
            rc.AcceptNothing(true);
            rc.SetCommandPrompt(prompt);

            rc.AlreadySelectedObjectSelect = true;
            rc.DeselectAllBeforePostSelect = false;
            rc.GroupSelect = true;
            rc.EnableSelPrevious(true);
            rc.DisablePreSelect();
            rc.EnablePostSelect(true);
            rc.EnableUnselectObjectsOnExit(false);
            
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();

            // Any number of curves may be picked, and pressing Enter with nothing picked returns
            // Nothing because of AcceptNothing.
            var result = rc.GetMultiple(0, 0);

            if (result == GetResult.Object)
            {
                // The stored ids are rebuilt from what is selected now. The returned curves are
                // duplicates, so later edits to them leave the document objects unchanged.
                curveSelector.Clear();
                List<Guid> createdCurves = new List<Guid>();

                // Curves already selected are gathered first, then the ones picked now; a curve in
                // both groups is added once.
                foreach (var obj in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
                {
                    if (obj.ObjectType == ObjectType.Curve)
                    {
                        curveSelector.Add(obj.Id);
                        Curve a = ((Curve)obj.Geometry).DuplicateCurve();
                        curves.Add(a);
                        if (hide)
                        {
                            createdCurves.Add(obj.Id);
                            RhinoDoc.ActiveDoc.Objects.Hide(obj.Id, true);
                        }
                    }
                }

                foreach (var obj in rc.Objects())
                {
                    if (curveSelector.Contains(obj.ObjectId))
                    {
                        continue;
                    }
                    curveSelector.Add(obj.ObjectId);
                    createdCurves.Add(obj.ObjectId);
                    curves.Add(obj.Curve().DuplicateCurve());
                    if (hide)
                    {
                        RhinoDoc.ActiveDoc.Objects.Hide(obj.ObjectId, true);
                    }
                }
            }

            // Enter keeps whatever is selected, which includes the previous choice selected before
            // the prompt.
            if (result == GetResult.Nothing)
            {
                curveSelector.Clear();

                foreach (var obj in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
                {
                    if (obj.ObjectType == ObjectType.Curve)
                    {
                        curveSelector.Add(obj.Id);
                        Curve a = ((Curve)obj.Geometry).DuplicateCurve();
                        curves.Add(a);
                        if (hide)
                        {
                            RhinoDoc.ActiveDoc.Objects.Hide(obj.Id, true);
                        }
                    }
                }
            }

            // On cancel the previous choice is hidden again, curveSelector keeps its ids and
            // curves stays empty.
            if (result == GetResult.Cancel)
            {
                foreach (var pre in curveSelector)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(pre, true);
                }
            }

            // The helper curves are hidden whatever the result, and working is cleared on every
            // path.
            foreach (var pre in curvesToShow)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(pre, true);
            }

            working = false;
        }
    }
}
