/*
 * Converts a string in a chosen system font into Rhino geometry, either flat outline curves or
 * solids extruded along Z, and can lay either kind along a rail curve. Each character is added
 * alone to a GDI+ GraphicsPath, whose points are walked to rebuild line and cubic Bezier pieces
 * that are then joined, mirrored in Y and closed into loops; for solids, the loops get extruded
 * walls and planar caps. GetTextCurve and GetTextBrep place the characters left to right with a
 * fixed gap, apply the optional mirrors and move the block's minimum corner to the origin.
 * GetTextCurveByCurve and GetTextBrepByCurve call those, size and shift a base line from the
 * text's box and the alignment settings, and pass it with the rail to Geometry.FlowByCurve.
 * Tolerances are read from RhinoDoc.ActiveDoc.
 */
namespace RhinoEmboss.Kernel.Tools
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using Rhino;
    using Rhino.Commands;
    using Rhino.Display;
    using Rhino.Geometry;
    using Rhino.Input;
    using Rhino.Input.Custom;
    using Rhino.UI;
    using LocalizationGlobal.Localization;
    using System.Globalization;
    /// <summary>
    /// Has no fields; each method works only on its arguments and the active document, hands
    /// geometry back through a ref parameter, and where it returns a bool, that reports whether it
    /// ran through without an exception.
    /// </summary>
    public static class TextTools
    {
        /// <summary>
        /// Picks where the base line given to Geometry.FlowByCurve sits relative to text that spans
        /// x = 0 to its width; Justify makes the base line exactly as long as the text.
        /// </summary>
        public enum HorizontalAlign
        {
            Left,
            Center,
            Right,
            Justify
        }

        /// <summary>
        /// Picks the height of the base line and flow origin against text that spans y = 0 to its
        /// height; Bottom is served by the default branch and leaves both at y = 0.
        /// </summary>
        public enum VerticalAlign
        {
            Top,
            Center,
            Bottom
        }

        /// <summary>
        /// Turns one character into planar loops in the XY plane: the glyph is added to a path at
        /// (0, 0), its points are walked to rebuild lines and cubic pieces, and those are rebuilt,
        /// joined, mirrored in Y and closed. For a size at or below the model tolerance, or on any
        /// exception, it returns without assigning resultCurves, so the caller's list stays as it
        /// was passed in.
        /// </summary>
        private static void GetTextAsRhinoCurve(char c, string fontName, double textSize, FontStyle fontStyle, ref List<Curve> resultCurves)
        {
            try
            {
                // A size no larger than the document's absolute tolerance yields no curves at all.
                if (textSize <= RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    return;
                }
                // Using GraphicsPath and a Font the text, is created or displayed.
                GraphicsPath graphicsPath = new GraphicsPath();
                // Create a font.
                Font font = new Font(fontName, (float)textSize, fontStyle);
                // Create a default StringFormat.
                StringFormat stringFormat = new StringFormat();
                // The character is laid out at the origin with the font's family, style and size,
                // so path coordinates scale with textSize and follow GDI+'s Y axis, which points
                // down.
                graphicsPath.AddString(c.ToString(CultureInfo.InvariantCulture), font.FontFamily, (int)font.Style, font.Size, new PointF(0f, 0f), stringFormat);
                // ptList holds the points of the segment being built; after each finished segment
                // it is reset to just that segment's end, which becomes the next segment's start.
                // startPt keeps the first point of the current figure so a closing edge can return
                // to it.
                var ptList = new List<Point3d>();
                Point3d startPt = new Point3d();

                var crvs = new List<Curve>();
                // PathPoints and PathTypes are read in step; the type of each point decides
                // whether it starts a figure, ends a line, or is one of the control points of a
                // cubic piece.
                for (var i = 0; i <= graphicsPath.PathPoints.Length - 1; i++)
                {
                    // get each point
                    PointF currPnt = graphicsPath.PathPoints[i]; // current point
                    // convert point to Point3d
                    Point3d pp = new Point3d(currPnt.X, currPnt.Y, 0);
                    switch (graphicsPath.PathTypes[i])
                    {
                    // A new figure starts, so pending points from the previous figure are dropped.
                    case (int)PathPointType.Start:
                    {
                        ptList.Clear();
                        ptList.Add(pp);
                        startPt.X = currPnt.X;
                        startPt.Y = currPnt.Y;
                    }
                    break;
                    // The previous end point is already in the list, so one new point completes a
                    // two-point line.
                    case (int)PathPointType.Line: // 1
                    {
                        ptList.Add(pp);
                        if (ptList.Count == 2)
                        {
                            LineCurve lc = new LineCurve(ptList[0], ptList[1]);
                            crvs.Add(lc);
                            
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                    }
                    break;
                    // Bezier points follow the current start point in threes; the fourth point in
                    // the list completes a cubic piece, and a degree-3 curve on four control
                    // points has the same shape as that Bezier.
                    case 3:
                    {
                        ptList.Add(pp); // C1 - beginning of Bezier curve
                        if (ptList.Count == 4)
                        {
                            Curve c2 = Curve.CreateControlPointCurve(ptList, 3);
                            crvs.Add(c2);
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                    }
                    break;
                    // Point types carrying extra flag bits land here. The point is first taken as
                    // the next Bezier or line point, whichever count the pending list reaches;
                    // then, for the three listed closing codes, the current end is duplicated at
                    // the front so that, when a segment has just finished and only its end
                    // remains, the list holds two entries and a closing line to startPt is added.
                    default:
                    {
                        ptList.Add(pp); // C2 - the midterm of Bezier curve
                        if (ptList.Count == 4)
                        {
                            Curve c2 = Curve.CreateControlPointCurve(ptList, 3);
                            crvs.Add(c2);
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                        if (ptList.Count == 2)
                        {
                            LineCurve lc = new LineCurve(ptList[0], ptList[1]);
                            crvs.Add(lc);
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                        // Example: a square figure Start (0,0), lines to (1,0) and (1,1), last
                        // point (0,1) with a closing code. At (0,1) the list [(1,1),(0,1)] gives a
                        // line and is reset to [(0,1)]; the insert makes two entries, so the line
                        // from (0,1) to (0,0) closes the figure.
                        if (graphicsPath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "129" || graphicsPath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "131" || graphicsPath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "163")
                        {
                            ptList.Insert(0, ptList[0]);
                            if (ptList.Count == 2)
                            {
                                LineCurve lc = new LineCurve(ptList[0], startPt);
                                crvs.Add(lc);
                                ptList.Clear();
                                ptList.Add(pp);
                            }
                        }
                    }
                    break;
                    }
                }
                // Each piece is rebuilt to 15 control points of degree 3 keeping its end tangents;
                // rebuilds that return null are dropped, and the rest are joined into as few
                // curves as their shared ends allow.
                var crvsJoined = Curve.JoinCurves(crvs.Select(n => n.Rebuild(15, 3, true)).Where(n => n != null).Select(n => n.DuplicateCurve()).ToList());
                crvs.Clear();
                var temp1 = new List<Curve>();
                // A null join result leaves temp1 empty, so no loops go on to the next step.
                if (crvsJoined != null)
                {
                    temp1.AddRange(crvsJoined);
                }
                var temp2 = new List<Curve>();
                foreach (var c2 in temp1)
                {
                    // Mirroring across the plane through the origin with normal +Y negates every
                    // Y, turning GDI+'s downward Y into Rhino's upward Y so the glyph reads
                    // upright in the XY plane.
                    Transform mirror = Transform.Mirror(new Point3d(0,0,0), new Vector3d(0,1,0));
                    Curve changedCrv = c2.DuplicateCurve();
                    changedCrv.Transform(mirror);
                    // A curve still open after joining gets a straight edge from its end back to
                    // its start; the second join below merges edge and curve, so each outline
                    // comes back closed where that join succeeds.
                    if (!changedCrv.IsClosed)
                    {
                        LineCurve closeEdge = new LineCurve(changedCrv.PointAtEnd, changedCrv.PointAtStart);
                        temp2.Add(closeEdge);
                    }
                    temp2.Add(changedCrv);
                }

                Curve[] crvs2 = Curve.JoinCurves(new List<Curve>(temp2));
                var result = new List<Curve>();
                result.AddRange(crvs2);
                resultCurves = result;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the same closed outlines as GetTextAsRhinoCurve and turns them into solids of
        /// height depth above the XY plane. It tries, in order, one loop extruded, joined and
        /// capped; two side-by-side loops each made solid on its own; and a general build of walls
        /// plus planar bottom and top faces in which inner loops can become holes. resultBreps
        /// stays as passed in when no branch succeeds, and exceptions are shown in a warning box
        /// instead of reaching the caller.
        /// </summary>
        private static void GetTextAsRhinoBrep(char c, double depth, string fontName, double textSize, FontStyle fontStyle, ref Brep[] resultBreps)
        {
            try
            {
                if (textSize <= RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    return;
                }
                // Using GraphicsPath and a Font the text, is created or displayed.
                GraphicsPath graphicsPath = new GraphicsPath();
                // Create a font.
                Font font = new Font(fontName, (float)textSize, fontStyle);
                // Create a default StringFormat.
                StringFormat stringFormat = new StringFormat();
                graphicsPath.AddString(c.ToString(CultureInfo.InvariantCulture), font.FontFamily, (int)font.Style, font.Size, new PointF(0f, 0f), stringFormat);
                // The outline walk and the mirror-and-close steps below repeat those of
                // GetTextAsRhinoCurve point for point; keeping the two in step keeps curve and
                // solid output matching.
                var ptList = new List<Point3d>();
                Point3d startPt = new Point3d();

                var crvs = new List<Curve>();
                for (var i = 0; i <= graphicsPath.PathPoints.Length - 1; i++)
                {
                    // get each point
                    PointF currPnt = graphicsPath.PathPoints[i]; // current point
                    // convert point to Point3d
                    Point3d pp = new Point3d(currPnt.X, currPnt.Y, 0);
                    switch (graphicsPath.PathTypes[i])
                    {
                    case (int)PathPointType.Start:
                    {
                        ptList.Clear();
                        ptList.Add(pp);
                        startPt.X = currPnt.X;
                        startPt.Y = currPnt.Y;
                    }
                    break;
                    case (int)PathPointType.Line: // 1
                    {
                        ptList.Add(pp);
                        if (ptList.Count == 2)
                        {
                            LineCurve lc = new LineCurve(ptList[0], ptList[1]);

                            crvs.Add(lc);
                            
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                    }
                    break;
                    case 3:
                    {
                        ptList.Add(pp); // C1 - beginning of Bezier curve
                        if (ptList.Count == 4)
                        {
                            Curve c2 = Curve.CreateControlPointCurve(ptList, 3);
                            crvs.Add(c2);
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                    }
                    break;
                    default:
                    {
                        ptList.Add(pp); // C2 - the midterm of Bezier curve
                        if (ptList.Count == 4)
                        {
                            Curve c2 = Curve.CreateControlPointCurve(ptList, 3);
                            crvs.Add(c2);
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                        if (ptList.Count == 2)
                        {
                            LineCurve lc = new LineCurve(ptList[0], ptList[1]);
                            crvs.Add(lc);
                            ptList.Clear();
                            ptList.Add(pp);
                        }
                        if (graphicsPath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "129" || graphicsPath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "131" || graphicsPath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "163")
                        {
                            ptList.Insert(0, ptList[0]);
                            if (ptList.Count == 2)
                            {
                                LineCurve lc = new LineCurve(ptList[0], startPt);
                                crvs.Add(lc);
                                ptList.Clear();
                                ptList.Add(pp);
                            }
                        }
                    }
                    break;
                    }
                }
                // Rebuilt and joined as in the curve version; a null join leaves no loops.
                var crvsJoined = Curve.JoinCurves(crvs.Select(n => n.Rebuild(15, 3, true)).Where(n => n != null).Select(n => n.DuplicateCurve()).ToList());
                crvs.Clear();
                var temp1 = new List<Curve>();
                if (crvsJoined != null)
                {
                    temp1.AddRange(crvsJoined);
                }

                var temp2 = new List<Curve>();
                foreach (var c2 in temp1)
                {
                    Transform mirror = Transform.Mirror(new Point3d(0,0,0), new Vector3d(0,1,0));
                    Curve changedCrv = c2.DuplicateCurve();
                    changedCrv.Transform(mirror);

                    // Same closing step as the curve version, written with an explicit else.
                    if (!changedCrv.IsClosed)
                    {
                        LineCurve closeEdge = new LineCurve(changedCrv.PointAtEnd, changedCrv.PointAtStart);
                        temp2.Add(closeEdge);
                        temp2.Add(changedCrv);
                    }
                    else
                    {
                        temp2.Add(changedCrv);
                    }
                }
                // resultCrvs holds the closed loops in join order; all three solid-building
                // branches read from it or from crvs2.
                var crvs2 = Curve.JoinCurves(new List<Curve>(temp2));
                var resultCrvs = new List<Curve>();
                resultCrvs.AddRange(crvs2);
                // Character outlines may be composed of multiple closed loops, 
                // and there may be holes in each character.
                if (crvs2.Length == 1)
                {
                    // One loop: each segment is extruded along +Z by depth into a wall strip, the
                    // strips are joined, and the open rims are capped. Example: a bar outline of
                    // four line segments gives four walls that join into one open box, and capping
                    // makes it one closed solid.
                    var segCrvs = crvs2[0].DuplicateSegments();
                    var extCrvs = new List<Brep>();
                    foreach (var crv in segCrvs)
                    {
                        var loopSrf = Surface.CreateExtrusion(crv, Vector3d.ZAxis * depth);
                        if (loopSrf != null)
                        {
                            extCrvs.Add(loopSrf.ToBrep());
                        }
                    }

                    var joinedExtCrvs = Brep.JoinBreps(extCrvs, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                    if (joinedExtCrvs != null)
                    {
                        // Only a single joined brep is capped; if the walls join into several
                        // pieces, this branch gives up and the general build below runs.
                        if (joinedExtCrvs.Length == 1)
                        {
                            var capped = joinedExtCrvs[0].CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                            if (capped != null)
                            {
                                var l = new List<Brep>();
                                l.Add(capped.DuplicateBrep());
                                resultBreps = l.ToArray();
                                // Success ends the method here, so the later branches cannot
                                // replace this solid.
                                return;
                            }
                        }
                    }
                }

                // Two loops that neither touch nor contain each other are separate parts of the
                // glyph, so each becomes its own capped solid. Nested loops, such as an outer
                // outline around a hole, are left to the general build below.
                if (crvs2.Length == 2)
                {
                    if (Curve.PlanarClosedCurveRelationship(resultCrvs[0], resultCrvs[1], Plane.WorldXY, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) == RegionContainment.Disjoint)
                    {
                        var crvList = new List<Brep>();
                        foreach (var crv2 in resultCrvs)
                        {
                            var segCrvs = crv2.DuplicateSegments();
                            var extCrvs = new List<Brep>();
                            foreach (var crv in segCrvs)
                            {
                                var loopSrf = Surface.CreateExtrusion(crv, Vector3d.ZAxis * depth);
                                if (loopSrf != null)
                                {
                                    extCrvs.Add(loopSrf.ToBrep());
                                }
                            }

                            var joinedExtCrvs = Brep.JoinBreps(extCrvs, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                            if (joinedExtCrvs != null)
                            {
                                if (joinedExtCrvs.Length == 1)
                                {
                                    var capped = joinedExtCrvs[0].CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                                    if (capped != null)
                                    {
                                        // A loop whose walls fail to join or cap is simply missing
                                        // from the array.
                                        crvList.Add(capped.DuplicateBrep());
                                    }
                                }
                            }
                        }
                        // No return follows, so the general build below still runs and replaces
                        // this array when its own join passes the count check.
                        resultBreps = crvList.ToArray();
                    }
                }
                
                // General build: walls from every segment of every loop, however the earlier
                // branches went.
                var srfs = new List<Brep>();
                foreach (var crv in resultCrvs)
                {
                    var segCrv = crv.DuplicateSegments();
                    foreach (var srfCrv in segCrv)
                    {
                        var loopSrf = Surface.CreateExtrusion(srfCrv, Vector3d.ZAxis * depth);
                        if (loopSrf != null)
                        {
                            srfs.Add(loopSrf.ToBrep());
                        }
                    }
                }
                // Planar faces are made from the loops, with a loop inside another forming a hole
                // in the outer face, so a letter with a closed counter gets one face with a hole.
                // A null or empty result ends the method with resultBreps keeping any earlier
                // value.
                var capBreps = Brep.CreatePlanarBreps(resultCrvs);
                if (capBreps == null || capBreps.Length == 0)
                {
                    return;
                }
                // Each face is used twice: one copy stays at z = 0 and the copy named
                // capBrepBottom is moved up by depth, closing the walls at both ends.
                foreach (var capBrep in capBreps)
                {
                    var capBrepTop = capBrep.DuplicateBrep();
                    var capBrepBottom = capBrep.DuplicateBrep();
                    capBrepBottom.Translate(0, 0, depth);
                    srfs.Add(capBrepTop);
                    srfs.Add(capBrepBottom);
                }
                // Example: a glyph with one outer and one inner loop has one cap face; if its
                // walls and both face copies join into one brep, the counts match at 1 and that
                // brep is taken.
                var joinedBreps = Brep.JoinBreps(srfs, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                if (joinedBreps != null)
                {
                    // resultBreps is set here only when everything joins into one brep per cap.
                    // Otherwise it keeps whatever an earlier branch assigned.
                    if (joinedBreps.Length == capBreps.Length)
                    {
                        var l = new List<Brep>();
                        foreach (var joinedBrep in joinedBreps) l.Add(joinedBrep.DuplicateBrep());
                        resultBreps = l.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in this method is shown as a warning with the exception text, after
                // which the method returns normally and resultBreps keeps whatever it held.
                DialogResult dialogResult = MessageBox.Show(
                    string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, e.ToString()),
                    Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Gets the text curve by curve.
        /// </summary>
        /// <param name="str">The string to get the curve.</param>
        /// <param name="railCrv">The rail curve.</param>
        /// <param name="fontName">Name of the font.</param>
        /// <param name="textSize">Size of the text.</param>
        /// <param name="distanceBetweenLetters">The distance between letters.</param>
        /// <param name="fontStyle">The font style.</param>
        /// <param name="vAlign">The vertical align.</param>
        /// <param name="hAlign">The horizontal align.</param>
        /// <param name="verticalFlip">if set to <c>true</c> [vertical flip].</param>
        /// <param name="horizontalFlip">if set to <c>true</c> [horizontal flip].</param>
        /// <param name="previewFast">if set to <c>true</c> [preview fast].</param>
        /// <param name="orientationSurface">The orientation surface.</param>
        /// <param name="rotationAngle">The rotation angle.</param>
        /// <param name="resultCrv">The result CRV.</param>
        /// <returns>
        ///   <c>true</c> if successful, otherwise <c>false</c>.
        /// </returns>
        public static bool GetTextCurveByCurve(string str, Curve railCrv, string fontName, double textSize, double distanceBetweenLetters, FontStyle fontStyle, VerticalAlign vAlign, HorizontalAlign hAlign, bool verticalFlip, bool horizontalFlip, bool previewFast, Surface orientationSurface, double rotationAngle, ref List<Curve> resultCrv)
        {
            try
            {
                if (railCrv == null)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(str))
                {
                    return false;
                }

                // The text is first built flat, spaced and moved so its bounding box starts at the
                // origin; only the box's size feeds the alignment below.
                var dummyCurves = new List<Curve>();
                var f1 = GetTextCurve(str, fontName, textSize, distanceBetweenLetters, fontStyle, verticalFlip, horizontalFlip, ref dummyCurves);
                BoundingBox bbox = default(BoundingBox);
                var f2 = Geometry.GetBoundingBox(dummyCurves.ToArray(), true, ref bbox);
                // rCrvLength is the rail length; bboxX and bboxY are the text block's width and
                // height.
                var rCrvLength = railCrv.GetLength();
                var bboxX = Math.Abs(bbox.Max.X - bbox.Min.X);
                var bboxY = Math.Abs(bbox.Max.Y - bbox.Min.Y);
                LineCurve trimmedLineCrv = null;
                // Left, Center and Right give the base line the rail's length, with the text at a
                // different place along it. Example with rail length 100 and text width 20: Left
                // runs 0 to 100 with the text at its start; Center runs -40 to 60, whose middle 10
                // is the text's middle; Right runs -80 to 20, ending where the text ends. Justify
                // runs 0 to 20, so the text covers the whole base line.
                switch (hAlign)
                {
                case HorizontalAlign.Left:
                    trimmedLineCrv = new LineCurve(new Point3d(0, 0, 0), new Point3d(rCrvLength, 0, 0));
                    break;
                case HorizontalAlign.Center:
                    trimmedLineCrv = new LineCurve(new Point3d(-(rCrvLength / 2) + (bboxX / 2), 0, 0), new Point3d((rCrvLength / 2) + (bboxX / 2), 0, 0));
                    break;
                case HorizontalAlign.Right:
                    trimmedLineCrv = new LineCurve(new Point3d(-rCrvLength + bboxX, 0, 0), new Point3d(bboxX, 0, 0));
                    break;
                case HorizontalAlign.Justify:
                    trimmedLineCrv = new LineCurve(new Point3d(0, 0, 0), new Point3d(bboxX, 0, 0));
                    break;
                }

                // Reached only for a value outside the four named alignments.
                if (trimmedLineCrv == null)
                {
                    return false;
                }
                
                // Origin and base line move together: Top puts both at y = bboxY, the text's upper
                // edge, Center at half the height, and any other value, including Bottom, leaves
                // both at y = 0, the text's lower edge.
                Point3d origin = Point3d.Origin;
                switch (vAlign)
                {

                    case VerticalAlign.Top:
                        Transform moveTop = Transform.Translation(0, bboxY, 0);
                        origin = new Point3d(0, bboxY, 0);
                        trimmedLineCrv.Transform(moveTop);
                        break;

                    case VerticalAlign.Center:
                        Transform moveCenter = Transform.Translation(0, bboxY / 2, 0);
                        origin = new Point3d(0, bboxY / 2, 0);
                        trimmedLineCrv.Transform(moveCenter);
                        break;

                    default:
                        break;
                }

                resultCrv.Clear();
                var textCrvList = new List<Curve>();
                textCrvList.AddRange(dummyCurves);

                List<Plane> pl;
                // The flat text, the base line and the rail go to Geometry.FlowByCurve with a
                // 0.001 tolerance, the preview flag, the rotation angle and the aligned origin,
                // and its returned list becomes the result.
                resultCrv = Geometry.FlowByCurve(textCrvList, trimmedLineCrv.ToNurbsCurve(), railCrv.ToNurbsCurve(), 0.001, RhinoDoc.ActiveDoc, previewFast, rotationAngle, origin, out pl);

                // With an orientation surface, each flowed curve is pulled onto the first face of
                // that surface's brep; one curve may come back as several pieces or as none, and
                // the list is rebuilt from whatever the pulls return.
                if (orientationSurface != null)
                {
                    var newResultCrv = new List<Curve>();
                    foreach (var crv in resultCrv)
                    {
                        var pulledCrv = crv.PullToBrepFace(orientationSurface.ToBrep().Faces[0], 0.001);
                        newResultCrv.AddRange(pulledCrv);
                    }
                    resultCrv.Clear();
                    resultCrv.AddRange(newResultCrv);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the text brep by curve.
        /// </summary>
        /// <param name="str">The string to get the Brep.</param>
        /// <param name="railCrv">The rail curve.</param>
        /// <param name="fontName">Name of the font.</param>
        /// <param name="textSize">Size of the text.</param>
        /// <param name="extrudeDistance">The extrude distance.</param>
        /// <param name="distanceBetweenLetters">The distance between letters.</param>
        /// <param name="fontStyle">The font style.</param>
        /// <param name="vAlign">The vertical align.</param>
        /// <param name="hAlign">The horizontal align.</param>
        /// <param name="verticalFlip">if set to <c>true</c> [vertical flip].</param>
        /// <param name="horizontalFlip">if set to <c>true</c> [horizontal flip].</param>
        /// <param name="previewFast">if set to <c>true</c> [preview fast].</param>
        /// <param name="orientationSurface">The orientation surface.</param>
        /// <param name="bothsides">if set to <c>true</c> [bothsides].</param>
        /// <param name="rotationAngle">The rotation angle.</param>
        /// <param name="resultBrep">The result brep.</param>
        /// <returns>
        ///   <c>true</c> if successful, otherwise <c>false</c>.
        /// </returns>
        public static bool GetTextBrepByCurve(string str, Curve railCrv, string fontName, double textSize, double extrudeDistance, double distanceBetweenLetters, FontStyle fontStyle, VerticalAlign vAlign, HorizontalAlign hAlign, bool verticalFlip, bool horizontalFlip, bool previewFast, Surface orientationSurface, bool bothsides, double rotationAngle, ref List<Brep> resultBrep)
        {
            try
            {
                if (railCrv == null)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(str))
                {
                    return false;
                }

                // The flat solids come from GetTextBrep with spacing, flips and origin placement
                // applied; their box gives the width and height that size the base line, as in
                // GetTextCurveByCurve.
                var dummyBreps = new List<Brep>();

                TextTools.GetTextBrep(str, extrudeDistance, fontName, textSize, distanceBetweenLetters, fontStyle, verticalFlip, horizontalFlip, rotationAngle, ref dummyBreps);
                BoundingBox bbox = default(BoundingBox);
                var f2 = Geometry.GetBoundingBox(dummyBreps.ToArray(), true, ref bbox);
                var rCrvLength = railCrv.GetLength();
                var bboxX = Math.Abs(bbox.Max.X - bbox.Min.X);
                var bboxY = Math.Abs(bbox.Max.Y - bbox.Min.Y);
                LineCurve trimmedLineCrv = null;
                // Same base-line rules as GetTextCurveByCurve; for example, a 100-long rail and
                // 20-wide text give -40 to 60 for Center.
                switch (hAlign)
                {
                case HorizontalAlign.Left:
                    trimmedLineCrv = new LineCurve(new Point3d(0, 0, 0), new Point3d(rCrvLength, 0, 0));
                    break;
                case HorizontalAlign.Center:
                    trimmedLineCrv = new LineCurve(new Point3d(-(rCrvLength / 2) + (bboxX / 2), 0, 0), new Point3d((rCrvLength / 2) + (bboxX / 2), 0, 0));
                    break;
                case HorizontalAlign.Right:
                    trimmedLineCrv = new LineCurve(new Point3d(-rCrvLength + bboxX, 0, 0), new Point3d(bboxX, 0, 0));
                    break;
                case HorizontalAlign.Justify:
                    trimmedLineCrv = new LineCurve(new Point3d(0, 0, 0), new Point3d(bboxX, 0, 0));
                    break;
                }

                if (trimmedLineCrv == null)
                {
                    return false;
                }

                Transform moveTop;
                Point3d origin = Point3d.Origin;
                // Same vertical rule: base line and origin rise together by the full or half text
                // height, or stay at y = 0.
                switch (vAlign)
                {

                    case VerticalAlign.Top:
                        moveTop = Transform.Translation(0, bboxY, 0);
                        origin = new Point3d(0, bboxY, 0);
                        trimmedLineCrv.Transform(moveTop);
                        break;

                    case VerticalAlign.Center:
                        moveTop = Transform.Translation(0, bboxY / 2, 0);
                        origin = new Point3d(0, bboxY / 2,0);
                        trimmedLineCrv.Transform(moveTop);
                        break;

                    default:
                        break;
                }

                resultBrep.Clear();
                var textCrvList = new List<Brep>();
                textCrvList.AddRange(dummyBreps);

                // With bothsides the solids, which run from z = 0 to extrudeDistance, move down by
                // half that distance; extrudeDistance 4 makes them span z = -2 to 2, centred on
                // the XY plane. The box was measured before this shift, but only its X and Y sizes
                // are read, so the alignment is unchanged.
                if (bothsides)
                {
                    Transform t = Transform.Translation(-Vector3d.ZAxis * extrudeDistance / 2);
                        
                    var resultBreps = new List<Brep>();
                    foreach (var dummyBrep in dummyBreps)
                    {
                        var brep = dummyBrep.DuplicateBrep();
                        brep.Transform(t);
                        resultBreps.Add(brep);
                    }

                    dummyBreps.Clear();
                    dummyBreps.AddRange(resultBreps);
                }

                List<Plane> pl;
                // The solids are flowed along the rail with the same tolerance, preview flag,
                // rotation and origin as in the curve version.
                resultBrep = Geometry.FlowByCurve(dummyBreps, trimmedLineCrv.ToNurbsCurve(), railCrv.ToNurbsCurve(), 0.001, RhinoDoc.ActiveDoc, previewFast, rotationAngle, origin, out pl);
                return true;
            }
            catch
            {
                // resultBrep may already have been cleared when an exception lands here.
                return false;
            }
        }

        /// <summary>
        /// Gets the text curve.
        /// </summary>
        /// <param name="str">The string to get the curve.</param>
        /// <param name="fontName">Name of the font.</param>
        /// <param name="textSize">Size of the text.</param>
        /// <param name="distanceBetweenLetters">The distance between letters.</param>
        /// <param name="fontStyle">The font style.</param>
        /// <param name="verticalFlip">if set to <c>true</c> [vertical flip].</param>
        /// <param name="horizontalFlip">if set to <c>true</c> [horizontal flip].</param>
        /// <param name="resultCrv">The result CRV.</param>
        /// <returns>
        ///   <c>true</c> if successful otherwise <c>false</c>.
        /// </returns>
        public static bool GetTextCurve(string str, string fontName, double textSize, double distanceBetweenLetters, FontStyle fontStyle, bool verticalFlip, bool horizontalFlip, ref List<Curve> resultCrv)
        {
            try
            {
                // An empty string gives an empty array and returns false; a null string throws
                // here and is caught, also giving false.
                var chs = str.ToCharArray(); // Get character array of the string.
                if (chs.Length < 1)
                {
                    return false;
                }

                // The caller's list is replaced by a new one, so anything it held is not part of
                // the result.
                resultCrv = new List<Curve>();
                // offset is where the next character's left edge goes: each character is moved so
                // its box's minimum X lands on offset, then offset grows by the gap plus that
                // width. Example: widths 5 and 7 with gap 1 put the first at 0 to 5 and the second
                // at 6 to 13, leaving offset at 14.
                var offset = 0.0;
                foreach (var ch in chs)
                {
                    List<Curve> outputCrvList = new List<Curve>();
                    // A character that yields no curves leaves outputCrvList empty and adds
                    // nothing to the result.
                    TextTools.GetTextAsRhinoCurve(ch, fontName, textSize, fontStyle, ref outputCrvList);

                    BoundingBox bbox = BoundingBox.Unset;
                    Geometry.GetBoundingBox(outputCrvList.ToArray(), true, ref bbox);

                    Transform moveToOffset = Transform.Translation(new Vector3d((offset - bbox.Min.X), 0, 0));
                    foreach (Curve c222 in outputCrvList)
                    {
                        c222.Transform(moveToOffset);
                        resultCrv.Add(c222);
                    }
                    offset = (offset + distanceBetweenLetters) + (bbox.Max.X - bbox.Min.X);
                }

                // The whole line's box is taken once, before any flip; both mirrors pass through
                // its center, so the flipped text keeps the same box and the final move still
                // brings its minimum corner to the origin.
                var bbox2 = default(BoundingBox);
                var f = Geometry.GetBoundingBox(resultCrv.ToArray(), true, ref bbox2);

                // verticalFlip mirrors across the plane through the center with normal X,
                // reversing the text left to right; horizontalFlip below uses normal Y, turning it
                // upside down.
                if (verticalFlip)
                {
                    for (int i = 0; i < resultCrv.Count; i++)
                    {
                        // Each curve is duplicated before it is transformed, and the copy takes
                        // its slot in the list.
                        Curve c333 = resultCrv[i].DuplicateCurve();
                        c333.Transform(Transform.Mirror(bbox2.Center, new Vector3d(1, 0, 0)));
                        resultCrv[i] = c333;
                    }
                }
                if (horizontalFlip)
                {
                    for (int i = 0; i < resultCrv.Count; i++)
                    {
                        Curve c444 = resultCrv[i].DuplicateCurve();
                        c444.Transform(Transform.Mirror(bbox2.Center, new Vector3d(0, 1, 0)));
                        resultCrv[i] = c444;
                    }
                }
                // Moving by minus the minimum corner puts the block's lower-left corner at the
                // origin, the placement the by-curve methods' alignment math relies on.
                var translateOrigin = Transform.Translation(-new Vector3d(bbox2.Min));
                for (int i = 0; i < resultCrv.Count; i++)
                {
                    Curve c555 = resultCrv[i].DuplicateCurve();
                    c555.Transform(translateOrigin);
                    resultCrv[i] = c555;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the text brep.
        /// </summary>
        /// <param name="str">The string to get the Brep.</param>
        /// <param name="distance">The distance.</param>
        /// <param name="fontName">Name of the font.</param>
        /// <param name="textSize">Size of the text.</param>
        /// <param name="distanceBetweenLetters">The distance between letters.</param>
        /// <param name="fontStyle">The font style.</param>
        /// <param name="verticalFlip">if set to <c>true</c> [vertical flip].</param>
        /// <param name="horizontalFlip">if set to <c>true</c> [horizontal flip].</param>
        /// <param name="rotationAngle">The rotation angle.</param>
        /// <param name="resultBreps">The result breps.</param>
        /// <returns>
        ///   <c>true</c> if successful; otherwise <c>false</c>.
        /// </returns>
        public static bool GetTextBrep(string str, double distance, string fontName, double textSize, double distanceBetweenLetters, FontStyle fontStyle, bool verticalFlip, bool horizontalFlip, double rotationAngle, ref List<Brep> resultBreps)
        {
            try
            {
                // Empty and null strings give false, as in GetTextCurve.
                var chs = str.ToCharArray(); // Get character array of the string.
                if (chs.Length < 1)
                {
                    return false;
                }

                // Solids are spaced as curves are in GetTextCurve, by each character's box and the
                // gap.
                resultBreps = new List<Brep>();
                var offset = 0.0;
                foreach (var ch in chs)
                {
                    Brep[] outputBrepList = null;
                    GetTextAsRhinoBrep(ch, distance, fontName, textSize, fontStyle, ref outputBrepList);
                    // A character for which no solid was made adds only the gap. Example: with gap
                    // 1, a first character 5 wide and a second that gives no solid, the third
                    // starts at 5 + 1 + 1 = 7.
                    if (outputBrepList == null)
                    {
                        offset += distanceBetweenLetters;
                        continue;
                    }

                    BoundingBox bbox = BoundingBox.Empty;
                    // The box spans all solids of this character, so a glyph in two parts is moved
                    // and measured as one unit.
                    bool f = Geometry.GetBoundingBox(outputBrepList, true, ref bbox);

                    Transform moveToOffset = Transform.Translation(new Vector3d((offset - bbox.Min.X), 0, 0));
                    List<Brep> temp = new List<Brep>();
                    foreach (Brep c222 in outputBrepList)
                    {
                        Brep c333 = c222.DuplicateBrep();
                        c333.Transform(moveToOffset);
                        temp.Add(c333);
                    }
                    outputBrepList = temp.ToArray();
                    offset = (offset + distanceBetweenLetters) + (bbox.Max.X - bbox.Min.X);

                    resultBreps.AddRange(outputBrepList);
                }

                // As in GetTextCurve, the whole line's box is taken before the flips, so the
                // mirrors keep the box in place.
                BoundingBox bbox2 = BoundingBox.Unset;
                Geometry.GetBoundingBox(resultBreps.ToArray(), true, ref bbox2);

                if (verticalFlip)
                {
                    for (int i = 0; i < resultBreps.Count; i++)
                    {
                        Brep c555 = resultBreps[i].DuplicateBrep();
                        c555.Transform(Transform.Mirror(bbox2.Center, new Vector3d(1, 0, 0)));
                        resultBreps[i] = c555;
                    }
                }
                if (horizontalFlip)
                {
                    for (int i = 0; i < resultBreps.Count; i++)
                    {
                        Brep c666 = resultBreps[i].DuplicateBrep();
                        c666.Transform(Transform.Mirror(bbox2.Center, new Vector3d(0, 1, 0)));
                        resultBreps[i] = c666;
                    }
                }
                // Brings the block's minimum corner to the origin; for a positive extrude distance
                // the minimum Z is already 0, so only X and Y change.
                var translateOrigin = Transform.Translation(-new Vector3d(bbox2.Min));
                for (int i = 0; i < resultBreps.Count; i++)
                {
                    Brep c777 = resultBreps[i].DuplicateBrep();
                    c777.Transform(translateOrigin);
                    resultBreps[i] = c777;
                }
                return true;
            }
            catch
            {
                // Any exception gives false; resultBreps may then hold a partly built list.
                return false;
            }
        }
    }
}
