/*
 * Turns strings into Rhino geometry: each character's GDI+ glyph outline becomes Rhino curves, can
 * be extruded into closed breps, and is laid out side by side before being flowed along a rail
 * curve. The private per-character builders walk a GraphicsPath point by point. They group the
 * points into line and cubic Bezier segments, join them, mirror the result across the XZ plane so
 * the y-down GDI+ glyph reads upright, and close any loop left open. GetTextCurve and GetTextBrep
 * call those builders once per character, advance an x cursor by glyph width plus spacing, apply
 * the optional mirrors and move the block's minimum corner to the origin. GetTextCurveByCurve and
 * GetTextBrepByCurve measure that block, build a straight X-axis reference line positioned by the
 * alignment options, and pass it with the rail to Tools.Geometry.FlowByCurve. The public methods
 * log exceptions through Kernel.Log and return false instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Reflection;

using Rhino;
using Rhino.Geometry;

using EvroTra.Properties;
using EvroTra.Tools;
using static EvroTra.Tools.Enumeration;

// 文字系
namespace EvroTra
{
    /// <summary>
    /// Stateless helper class: every member is static and no fields are shared, so each call
    /// depends only on its arguments and on RhinoDoc.ActiveDoc, which supplies most tolerances.
    /// </summary>
    public static class Artistics
    {

        #region Text
        /// <summary>
        /// 建立文字曲線
        /// </summary>
        /// <param name="character">字元</param>
        /// <param name="fontName">字型</param>
        /// <param name="textSize">字高</param>
        /// <param name="fontStyle">字型樣式</param>
        /// <param name="resultCrv">輸出曲線</param>
        internal static void CreateCharacterCurveByFont(Char character, String fontName, double textSize, System.Drawing.FontStyle fontStyle, ref System.Collections.Generic.List<Curve> resultCrv)
        {
            // Any exception while extracting the outline or building curves is caught below and
            // logged; resultCrv then keeps the list the caller passed in, because it is assigned
            // only as the last step.
            try
            {
                // A text size at or below the document's absolute tolerance returns without
                // touching resultCrv, so the character contributes no curves to GetTextCurve.
                if (textSize <= RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    return;
                }

                System.Drawing.Drawing2D.GraphicsPath graphicspath = new System.Drawing.Drawing2D.GraphicsPath();
                System.Drawing.Font gdifont = new System.Drawing.Font(fontName, (float)textSize, fontStyle);
                StringFormat stringformat = new StringFormat();

                // The glyph is added at the path origin with an em height equal to textSize, so
                // path coordinates come out in the same units as textSize, with y growing downward
                // as in GDI+.
                graphicspath.AddString(character.ToString(CultureInfo.InvariantCulture), gdifont.FontFamily, (int)(gdifont.Style), gdifont.Size, new PointF(0, 0), stringformat);

                // pointList holds the points of the segment being built and always restarts with
                // the previous segment's end point, so consecutive segments share endpoints;
                // startPoint keeps the current subpath's first point for the closing line.
                System.Collections.Generic.List<Point3d> pointList = new System.Collections.Generic.List<Point3d>();
                Point3d startPoint = new Point3d();

                System.Collections.Generic.List<Curve> curveList = new System.Collections.Generic.List<Curve>();


                // PathPoints and PathTypes are parallel arrays of equal length; each type byte
                // says how its point relates to the points before it.
                for (int i = 0; i <= graphicspath.PathPoints.Length - 1; i++)
                {
                    PointF Point = graphicspath.PathPoints[i];
                    Point3d CurrentPoint = new Point3d(Point.X, Point.Y, 0);

                    // Among the GDI+ path point types, 0 starts a subpath, 1 ends a straight line
                    // and 3 is a Bezier point; codes that carry extra flag bits fall to the
                    // default branch.
                    switch (graphicspath.PathTypes[i])
                    {
                        // A new subpath discards any leftover buffered points and records its
                        // first point so the subpath can be closed later.
                        case 0:
                            pointList.Clear();
                            pointList.Add(CurrentPoint);
                            startPoint.X = Point.X;
                            startPoint.Y = Point.Y;
                            break;

                        // The buffered point plus this one form a straight segment; the buffer is
                        // then reset to this point alone, which becomes the start of the next
                        // segment.
                        case 1:
                            pointList.Add(CurrentPoint);

                            if (pointList.Count == 2)
                            {
                                LineCurve line = new LineCurve(pointList[0], pointList[1]);
                                curveList.Add(line);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            break;

                        // Bezier points arrive in threes after a shared start point, so a segment
                        // is emitted once four points are buffered. Example: start P0 followed by
                        // P1, P2, P3 of type 3 gives a degree-3 curve with P1 and P2 as control
                        // points, and P3 stays in the buffer as the next start.
                        case 3:
                            pointList.Add(CurrentPoint);

                            if (pointList.Count == 4)
                            {
                                Curve bezie = Curve.CreateControlPointCurve(pointList, 3);
                                curveList.Add(bezie);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            break;

                        // Flagged codes are classified only by buffer size: four points finish a
                        // cubic and two points finish a line. After either emission the buffer
                        // holds one point, so the two checks never both fire for the same point.
                        default:
                            pointList.Add(CurrentPoint);

                            if (pointList.Count == 4)
                            {
                                Curve bezie = Curve.CreateControlPointCurve(pointList, 3);
                                curveList.Add(bezie);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            if (pointList.Count == 2)
                            {
                                LineCurve line = new LineCurve(pointList[0], pointList[1]);
                                curveList.Add(line);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            // For these three codes the subpath ends at this point. If the buffer
                            // holds just this point, inserting a copy makes the count two, and a
                            // straight line from this point back to startPoint closes the outline
                            // before the buffer is reset.
                            if (graphicspath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "129" || graphicspath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "135" || graphicspath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "143")
                            {
                                pointList.Insert(0, pointList[0]);

                                if (pointList.Count == 2)
                                {
                                    LineCurve line = new LineCurve(pointList[0], startPoint);
                                    curveList.Add(line);
                                    pointList.Clear();
                                    pointList.Add(CurrentPoint);
                                }
                            }

                            break;
                    }
                }


                // 把圖元接合起來(但是有些會閉合、有些則否，因此需要進行補強動作)
                Curve[] curveArray = Rhino.Geometry.Curve.JoinCurves(curveList.Select(n => n.Rebuild(15, 3, true)).Where(n => (n != null)).Select(n => n.DuplicateCurve()).ToList());
                curveList.Clear();

                // 進行補強動作
                System.Collections.Generic.List<Curve> tmpList = new System.Collections.Generic.List<Curve>();

                // JoinCurves may yield null, so only a real result is copied; an empty tmpList
                // simply produces an empty output further down.
                if (curveArray != null)
                {
                    tmpList.AddRange(curveArray);
                }

                System.Collections.Generic.List<Curve> tmpList2 = new System.Collections.Generic.List<Curve>();

                // Each joined curve is duplicated and mirrored across the plane through the origin
                // with normal +Y, which negates every Y value and turns the y-down glyph upright.
                // A curve still open after the first join gets a straight segment from its end
                // back to its start.
                foreach (Curve c in tmpList)
                {
                    Transform xform = Transform.Mirror(new Point3d(0, 0, 0), new Vector3d(0, 1, 0));
                    Curve dupC = c.DuplicateCurve();
                    dupC.Transform(xform);

                    if (!dupC.IsClosed)
                    {
                        LineCurve lCrv = new LineCurve(dupC.PointAtEnd, dupC.PointAtStart);
                        tmpList2.Add(lCrv);
                        tmpList2.Add(dupC);
                    }
                    else
                    {
                        tmpList2.Add(dupC);
                    }
                }

                // The second join merges every open curve with its closing segment, so each glyph
                // loop comes out closed; curves that were already closed pass through unchanged.
                Curve[] newCurveArray = Rhino.Geometry.Curve.JoinCurves(new System.Collections.Generic.List<Curve>(tmpList2));

                // 把曲線拷貝到輸出陣列中
                System.Collections.Generic.List<Curve> outCurveList = new System.Collections.Generic.List<Curve>();
                // resultCrv is pointed at a new list instead of being filled, so the list object
                // the caller passed in is left as it was.
                outCurveList.AddRange(newCurveArray); resultCrv = outCurveList;

            }
            catch (Exception ex)
            {
                // The log entry names the declaring type and method signature; nothing is
                // rethrown, so callers see a failure only as unchanged output.
                System.Reflection.MethodBase methodbase = System.Reflection.MethodBase.GetCurrentMethod();
                System.Type declaringtype = methodbase.DeclaringType;

                if (declaringtype != null)
                {
                    Kernel.Log(declaringtype.ToString(), MethodBase.GetCurrentMethod().ToString(), ex);
                }
            }
        }

        /// <summary>
        /// Builds closed solids for one character by extruding its outline along Z by distance. The
        /// outline extraction up to the second join repeats CreateCharacterCurveByFont step for
        /// step. resultBreps is assigned only on success paths, so when GetTextBrep passes null it
        /// stays null whenever no solid is produced.
        /// </summary>
        private static void CreateCharacterSolidByFont(Char character, double distance, String fontName, double textSize, System.Drawing.FontStyle fontStyle, ref Brep[] resultBreps)
        {
            try
            {
                // Returning here leaves resultBreps null, so GetTextBrep advances its cursor only
                // by the letter spacing for this character.
                if(textSize <= RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    return;
                }

                System.Drawing.Drawing2D.GraphicsPath graphicspath = new System.Drawing.Drawing2D.GraphicsPath();
                System.Drawing.Font gdifont = new System.Drawing.Font(fontName, (float)textSize, fontStyle);
                StringFormat stringformat = new StringFormat();

                graphicspath.AddString(character.ToString(CultureInfo.InvariantCulture), gdifont.FontFamily, (int)(gdifont.Style), gdifont.Size, new PointF(0, 0), stringformat);

                System.Collections.Generic.List<Point3d> pointList = new System.Collections.Generic.List<Point3d>();
                Point3d startPoint = new Point3d();

                System.Collections.Generic.List<Curve> curveList = new System.Collections.Generic.List<Curve>();


                for (int i = 0; i <= graphicspath.PathPoints.Length - 1; i++)
                {
                    PointF Point = graphicspath.PathPoints[i];
                    Point3d CurrentPoint = new Point3d(Point.X, Point.Y, 0);

                    // Same point-buffering walk as the curve builder: lines close at two buffered
                    // points, cubics at four, and the three listed codes add a line back to
                    // startPoint.
                    switch (graphicspath.PathTypes[i])
                    {
                        case 0:
                            pointList.Clear();
                            pointList.Add(CurrentPoint);
                            startPoint.X = Point.X;
                            startPoint.Y = Point.Y;
                            break;

                        case 1:
                            pointList.Add(CurrentPoint);

                            if (pointList.Count == 2)
                            {
                                LineCurve line = new LineCurve(pointList[0], pointList[1]);
                                curveList.Add(line);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            break;

                        case 3:
                            pointList.Add(CurrentPoint);

                            if (pointList.Count == 4)
                            {
                                Curve bezie = Curve.CreateControlPointCurve(pointList, 3);
                                curveList.Add(bezie);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            break;

                        default:
                            pointList.Add(CurrentPoint);

                            if (pointList.Count == 4)
                            {
                                Curve bezie = Curve.CreateControlPointCurve(pointList, 3);
                                curveList.Add(bezie);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            if (pointList.Count == 2)
                            {
                                LineCurve line = new LineCurve(pointList[0], pointList[1]);
                                curveList.Add(line);
                                pointList.Clear();
                                pointList.Add(CurrentPoint);
                            }

                            if (graphicspath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "129" || graphicspath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "135" || graphicspath.PathTypes[i].ToString(CultureInfo.InvariantCulture) == "143")
                            {
                                pointList.Insert(0, pointList[0]);

                                if (pointList.Count == 2)
                                {
                                    LineCurve line = new LineCurve(pointList[0], startPoint);
                                    curveList.Add(line);
                                    pointList.Clear();
                                    pointList.Add(CurrentPoint);
                                }
                            }

                            break;
                    }
                }

                // 把圖元接合起來
                Curve[] curveArray = Rhino.Geometry.Curve.JoinCurves(curveList.Select(n => n.Rebuild(15, 3, true)).Where(n => (n != null)).Select(n => n.DuplicateCurve()).ToList());
                curveList.Clear();

                // 進行補強動作
                System.Collections.Generic.List<Curve> tmpList = new System.Collections.Generic.List<Curve>();

                if (curveArray != null)
                {
                    tmpList.AddRange(curveArray);
                }

                System.Collections.Generic.List<Curve> tmpList2 = new System.Collections.Generic.List<Curve>();

                foreach (Curve c in tmpList)
                {
                    Transform xform = Transform.Mirror(new Point3d(0, 0, 0), new Vector3d(0, 1, 0));
                    Curve dupC = c.DuplicateCurve();
                    dupC.Transform(xform);

                    // Open loops get a straight closing segment so the extrusion and capping steps
                    // below receive closed loops.
                    if (!dupC.IsClosed)
                    {
                        LineCurve lCrv = new LineCurve(dupC.PointAtEnd, dupC.PointAtStart);
                        tmpList2.Add(lCrv);
                        tmpList2.Add(dupC);
                    }
                    else
                    {
                        tmpList2.Add(dupC);
                    }
                }

                Curve[] newCurveArray = Rhino.Geometry.Curve.JoinCurves(new System.Collections.Generic.List<Curve>(tmpList2));

                // closedCurves is a list copy of the joined loops, used for the two-loop
                // relationship test.
                System.Collections.Generic.List<Curve> closedCurves = new System.Collections.Generic.List<Curve>();
                closedCurves.AddRange(newCurveArray);

                // 判斷有幾個封閉平面: 由於只有一個，所以先取得平面曲線
                if (newCurveArray.Length == 1)
                {
                    Curve[] crvArr = newCurveArray[0].DuplicateSegments();

                    System.Collections.Generic.List<Brep> breps = new System.Collections.Generic.List<Brep>();

                    foreach (Curve c in crvArr)
                    {
                        // Each strip runs from z=0 to z=distance; a negative distance extrudes
                        // downward.
                        Surface s = Surface.CreateExtrusion(c, Vector3d.ZAxis * distance);

                        if (s != null)
                        {
                            breps.Add(s.ToBrep());
                        }
                    }

                    Brep[] jBreps = Brep.JoinBreps(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                    if (jBreps != null)
                    {
                        if (jBreps.Length == 1)
                        {
                            // CapPlanarHoles fills the planar open loops at z=0 and z=distance and
                            // returns null when it cannot.
                            Brep cBrep = jBreps[0].CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                            if(cBrep != null)
                            {
                                System.Collections.Generic.List<Brep> dBrep = new System.Collections.Generic.List<Brep>();
                                dBrep.Add(cBrep.DuplicateBrep());
                                resultBreps = dBrep.ToArray(); return;
                            }
                        }
                    }
                }

                // 判斷有幾個封閉平面: 由於剛好兩個，所以判斷兩個所形成的關係
                if (newCurveArray.Length == 2)
                {
                    // The test runs in the world XY plane with the document tolerance; nested
                    // loops, such as an outline and its hole, report containment and skip this
                    // branch.
                    if (Curve.PlanarClosedCurveRelationship(closedCurves[0], closedCurves[1], Plane.WorldXY, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) == RegionContainment.Disjoint)
                    {
                        System.Collections.Generic.List<Brep> breps = new System.Collections.Generic.List<Brep>();

                        foreach (Curve tC in closedCurves)
                        {
                            Curve[] crvArr = tC.DuplicateSegments();
                            System.Collections.Generic.List<Brep> tmpBreps = new System.Collections.Generic.List<Brep>();

                            foreach (Curve c in crvArr)
                            {
                                Surface s = Surface.CreateExtrusion(c, Vector3d.ZAxis * distance);

                                if (s != null)
                                {
                                    tmpBreps.Add(s.ToBrep());
                                }
                            }

                            Brep[] jBreps = Brep.JoinBreps(tmpBreps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                            if (jBreps != null)
                            {
                                if (jBreps.Length == 1)
                                {
                                    Brep cBrep = jBreps[0].CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                                    if(cBrep != null)
                                    {
                                        // A loop whose strips do not join into exactly one capped
                                        // brep is left out of the result without notice.
                                        breps.Add(cBrep.DuplicateBrep());
                                    }
                                }
                            }
                        }

                        resultBreps = breps.ToArray();
                    }
                }

                // 如果以做出上述的代表這些線材是不規則的曲面，因此必須要進行分別的建立
                System.Collections.Generic.List<Brep> cBreps = new System.Collections.Generic.List<Brep>();

                // General path for any number of loops: side strips for every segment of every
                // loop are collected in one list, and the caps are added after them.
                foreach (Curve c in newCurveArray)
                {
                    Curve[] crvArr = c.DuplicateSegments();

                    foreach (Curve rC in crvArr)
                    {
                        Surface s = Surface.CreateExtrusion(rC, Vector3d.ZAxis * distance);

                        if (s != null)
                        {
                            cBreps.Add(s.ToBrep());
                        }
                    }
                }

                // CreatePlanarBreps puts nested loops into one face with holes. Every face is
                // used for the caps.
                Brep[] cplanBreps = Brep.CreatePlanarBreps(newCurveArray);

                // Each planar face yields a bottom cap at z=0 and a copy moved by distance as the
                // top cap. Example: an 'O' has two nested loops, giving one face with a hole, so
                // two caps plus the strips of both loops.
                foreach (Brep pB in cplanBreps)
                {
                    Brep cBreps2 = pB.DuplicateBrep();
                    Brep cBreps3 = pB.DuplicateBrep();
                    cBreps3.Translate(0, 0, distance);

                    cBreps.Add(cBreps2);
                    cBreps.Add(cBreps3);
                }

                // JoinBreps stitches strips and caps along shared edges within the document
                // tolerance.
                Brep[] jBreps2 = Brep.JoinBreps(cBreps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                if (jBreps2 != null)
                {
                    // The result is kept only when everything joined into one brep per planar face.
                    if (jBreps2.Length == cplanBreps.Length)
                    {
                        // Example: two separate faces need exactly two joined breps; if a strip
                        // fails to join, the extra pieces make the counts differ and resultBreps
                        // is not set here.
                        System.Collections.Generic.List<Brep> dBrep = new System.Collections.Generic.List<Brep>();
                        foreach (Brep jB in jBreps2)
                        {
                            dBrep.Add(jB.DuplicateBrep());
                        }
                        resultBreps = dBrep.ToArray(); return;
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; resultBreps keeps whatever it held before
                // the failure.
                System.Reflection.MethodBase methodbase = System.Reflection.MethodBase.GetCurrentMethod();
                System.Type declaringtype = methodbase.DeclaringType;

                if (declaringtype != null)
                {
                    Kernel.Log(declaringtype.ToString(), MethodBase.GetCurrentMethod().ToString(), ex);
                }
            }
        }

        /// <summary>
        /// 建立文字曲線至曲線
        /// </summary>
        /// <param name="str">字串</param>
        /// <param name="railCrv">路線曲線</param>
        /// <param name="fontName">字型</param>
        /// <param name="textSize">字高</param>
        /// <param name="distanceBetweenLetters">文字間距</param>
        /// <param name="fontStyle">字型樣式</param>
        /// <param name="vAlign">垂直對齊方式</param>
        /// <param name="hAlign">水平對齊方式</param>
        /// <param name="verticalFlip">垂直翻轉</param>
        /// <param name="horizontalFlip">水平翻轉</param>
        /// <param name="previewFast">預覽速度</param>
        /// <param name="orientationSurface">方向曲面</param>
        /// <param name="rotationAngle">繞Z軸旋轉角度</param>
        /// <param name="resultCrv">輸出曲線</param>
        /// <returns></returns>
        public static bool GetTextCurveByCurve(String str, Curve railCrv, String fontName, double textSize, double distanceBetweenLetters, System.Drawing.FontStyle fontStyle, VerticalAlign vAlign, HorizontalAlign hAlign, bool verticalFlip, bool horizontalFlip, bool previewFast, Surface orientationSurface, double rotationAngle, ref System.Collections.Generic.List<Curve> resultCrv)
        {
            try
            {
                // A null rail, or a null or empty string, returns false before any geometry is
                // built.
                if (railCrv == null)
                {
                    return false;
                }

                if (string.IsNullOrEmpty(str))
                {
                    return false;
                }

                // 取得建立或擠出後的封閉平面
                System.Collections.Generic.List<Curve> cBreps = new System.Collections.Generic.List<Curve>();
                // Lays out the whole string flat on XY with the bounding box's minimum corner at
                // the origin, so the text spans 0..x and 0..y in the measurements below.
                GetTextCurve(str, fontName, textSize, distanceBetweenLetters, fontStyle, verticalFlip, horizontalFlip, ref cBreps);

                // 取得文字大小
                BoundingBox rst = new BoundingBox();
                Tools.Geometry.GetBoundingBox(cBreps.ToArray(), true, ref rst);

                // The rail's length sets how long the straight reference line is for every
                // alignment except Justify.
                double length = railCrv.GetLength();
                double x = Math.Abs(rst.Max.X - rst.Min.X);
                double y = Math.Abs(rst.Max.Y - rst.Min.Y);

                LineCurve newRail = null;
                // The reference line on the X axis stands in for the rail, and the text's place
                // along it decides where the text lands on the rail. Example with rail length 100
                // and text width 20: Left gives 0..100, so the text sits at the start; Center
                // gives -40..60, putting the text center 10 at the midpoint; Right gives -80..20,
                // so the text ends at the line's end; Justify gives 0..20, a line exactly as long
                // as the text.
                switch (hAlign)
                {
                    case HorizontalAlign.Left:
                        newRail = new LineCurve(new Point3d(0, 0, 0), new Point3d(length, 0, 0));
                        break;

                    case HorizontalAlign.Center:
                        newRail = new LineCurve(new Point3d((-length / 2) + x / 2, 0, 0), new Point3d(length / 2 + x / 2, 0, 0));
                        break;

                    case HorizontalAlign.Right:
                        newRail = new LineCurve(new Point3d(-length + x, 0, 0), new Point3d(x, 0, 0));
                        break;

                    case HorizontalAlign.Justify:
                        newRail = new LineCurve(new Point3d(0, 0, 0), new Point3d(x, 0, 0));
                        break;
                }

                // An hAlign value outside the four handled cases leaves newRail null and returns
                // false.
                if(newRail == null)
                {
                    return false;
                }

                Point3d rotPoint = Point3d.Origin;
                // Top moves the reference line up by the text height y and Center by y/2, so the
                // rail follows the text's top edge or middle; any other value leaves it on the
                // baseline y=0. rotPoint takes the same offset and goes to FlowByCurve together
                // with rotationAngle.
                switch (vAlign)
                {
                    case VerticalAlign.Top:
                        Transform moveMat = Transform.Translation(0, y, 0);
                        rotPoint = new Point3d(0, y, 0);
                        newRail.Transform(moveMat);
                        break;

                    case VerticalAlign.Center:
                        Transform moveMat2 = Transform.Translation(0, y / 2, 0);
                        rotPoint = new Point3d(0, y / 2, 0);
                        bool rst2 = newRail.Transform(moveMat2);
                        break;
                }

                // Because the parameter still refers to the caller's list, Clear empties that list
                // before the reference is replaced by FlowByCurve's result.
                resultCrv.Clear();

                System.Collections.Generic.List<Curve> cList = new System.Collections.Generic.List<Curve>();
                cList.AddRange(cBreps);

                // 進行路徑流動的展開
                System.Collections.Generic.List<Plane> planes;
                // FlowByCurve receives the text, the reference line and the rail as NURBS curves
                // with a fixed tolerance of 0.001 and the active document; the planes it reports
                // are not used here.
                resultCrv = Tools.Geometry.FlowByCurve(cList, newRail.ToNurbsCurve(), railCrv.ToNurbsCurve(), 0.001, RhinoDoc.ActiveDoc, previewFast, rotationAngle, rotPoint, out planes);

                // 如果存在縮放曲面
                if (orientationSurface != null)
                {
                    // With an orientation surface, each flowed curve is pulled onto the surface's
                    // first face at tolerance 0.001. One curve can yield several pieces or none,
                    // so the number of output curves can change.
                    System.Collections.Generic.List<Curve> cStockCurves = new System.Collections.Generic.List<Curve>();

                    foreach (Curve c in resultCrv)
                    {
                        Curve[] pCurve = c.PullToBrepFace(orientationSurface.ToBrep().Faces[0], 0.001);
                        cStockCurves.AddRange(pCurve);
                    }

                    resultCrv.Clear();
                    resultCrv.AddRange(cStockCurves);
                }

                return true;

            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into false; resultCrv may already have been
                // cleared or replaced at that point.
                System.Reflection.MethodBase methodbase = System.Reflection.MethodBase.GetCurrentMethod();
                System.Type declaringtype = methodbase.DeclaringType;

                if (declaringtype != null)
                {
                    Kernel.Log(declaringtype.ToString(), MethodBase.GetCurrentMethod().ToString(), ex);
                }

                return false;
            }
        }

        /// <summary>
        /// 建立文字實體至曲線
        /// </summary>
        /// <param name="str">字串</param>
        /// <param name="railCrv">路線曲線</param>
        /// <param name="fontName">字型</param>
        /// <param name="textSize">字高</param>
        /// <param name="extrudeDistance">擠出高度</param>
        /// <param name="distanceBetweenLetters">文字間距</param>
        /// <param name="fontStyle">字型樣式</param>
        /// <param name="vAlign">垂直對齊方式</param>
        /// <param name="hAlign">水平對齊方式</param>
        /// <param name="verticalFlip">垂直翻轉</param>
        /// <param name="horizontalFlip">水平翻轉</param>
        /// <param name="previewFast">預覽速度</param>
        /// <param name="orientationSurface">方向曲面</param>
        /// <param name="bothsides">兩側</param>
        /// <param name="rotationAngle">繞Z軸旋轉角度</param>
        /// <param name="resultBrep">輸出曲面</param>
        /// <returns></returns>
        public static bool GetTextBrepByCurve(String str, Curve railCrv, String fontName, double textSize, double extrudeDistance, double distanceBetweenLetters, System.Drawing.FontStyle fontStyle, VerticalAlign vAlign, HorizontalAlign hAlign, bool verticalFlip, bool horizontalFlip, bool previewFast, Surface orientationSurface, bool bothsides, double rotationAngle, out System.Collections.Generic.List<Brep> resultBrep)
        {
            // The out list is created before the try, so callers get an empty list on every false
            // return, including one caused by an exception.
            resultBrep = new System.Collections.Generic.List<Brep>();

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

                // 取得建立或擠出後的封閉平面
                System.Collections.Generic.List<Brep> fBreps = new System.Collections.Generic.List<Brep>();
                // Builds the flipped, extruded text with its bounding box's minimum corner at the
                // origin; rotationAngle is passed here and again to FlowByCurve.
                bool rst = GetTextBrep(str, extrudeDistance, fontName, textSize, distanceBetweenLetters, fontStyle, verticalFlip, horizontalFlip, rotationAngle, ref fBreps);

                // 取得文字大小
                BoundingBox rst2 = new BoundingBox();
                bool isB = Tools.Geometry.GetBoundingBox(fBreps.ToArray(), true, ref rst2);

                double length = railCrv.GetLength();
                double x = Math.Abs(rst2.Max.X - rst2.Min.X);
                double y = Math.Abs(rst2.Max.Y - rst2.Min.Y);

                LineCurve newRail = null;
                // The reference line is laid out exactly as in GetTextCurveByCurve; x and y come
                // from the solids' bounding box, so y is the text height, not the extrusion depth.
                switch (hAlign)
                {
                    case HorizontalAlign.Left:
                        newRail = new LineCurve(new Point3d(0, 0, 0), new Point3d(length, 0, 0));
                        break;

                    case HorizontalAlign.Center:
                        newRail = new LineCurve(new Point3d((-length / 2) + x / 2, 0, 0), new Point3d(length / 2 + x / 2, 0, 0));
                        break;

                    case HorizontalAlign.Right:
                        newRail = new LineCurve(new Point3d(-length + x, 0, 0), new Point3d(x, 0, 0));
                        break;

                    case HorizontalAlign.Justify:
                        newRail = new LineCurve(new Point3d(0, 0, 0), new Point3d(x, 0, 0));
                        break;
                }

                if (newRail == null)
                {
                    return false;
                }

                Transform verticalMat;
                Point3d rotPoint = Point3d.Origin;
                // Top and Center move the reference line by y and y/2 and set rotPoint to match;
                // other values keep the baseline at y=0.
                switch (vAlign)
                {
                    case VerticalAlign.Top:
                        verticalMat = Transform.Translation(0, y, 0);
                        rotPoint = new Point3d(0, y, 0);
                        bool rst4 = newRail.Transform(verticalMat);
                        break;

                    case VerticalAlign.Center:
                        verticalMat = Transform.Translation(0, y / 2, 0);
                        rotPoint = new Point3d(0, y / 2, 0);
                        bool rst5 = newRail.Transform(verticalMat);
                        break;
                }

                resultBrep.Clear();

                System.Collections.Generic.List<Brep> flowBreps = new System.Collections.Generic.List<Brep>();
                flowBreps.AddRange(fBreps);

                // 進行偏移
                if (bothsides)
                {
                    // GetTextBrep leaves every solid starting at z=0, so moving each duplicate
                    // down by half the extrusion distance centers the text on z=0. Example:
                    // extrudeDistance 4 turns 0..4 into -2..2.
                    Transform mov = Transform.Translation((-Vector3d.ZAxis * extrudeDistance) / 2);

                    System.Collections.Generic.List<Brep> breps = new System.Collections.Generic.List<Brep>();

                    foreach (Brep b in fBreps)
                    {
                        Brep newB = b.DuplicateBrep();
                        bool rst3 = newB.Transform(mov);
                        breps.Add(newB);
                    }

                    fBreps.Clear();
                    fBreps.AddRange(breps);
                }

                // 進行路徑流動的展開
                System.Collections.Generic.List<Plane> planes;
                // The flowed solids replace the cleared list; the tolerance is fixed at 0.001 and
                // the planes output is not used.
                resultBrep = Tools.Geometry.FlowByCurve(fBreps, newRail.ToNurbsCurve(), railCrv.ToNurbsCurve(), 0.001, RhinoDoc.ActiveDoc, previewFast, rotationAngle, rotPoint, out planes);

                return true;

            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase methodbase = System.Reflection.MethodBase.GetCurrentMethod();
                System.Type declaringtype = methodbase.DeclaringType;

                if (declaringtype != null)
                {
                    Kernel.Log(declaringtype.ToString(), MethodBase.GetCurrentMethod().ToString(), ex);
                }

                return false;
            }
        }

        
        /// <summary>
        /// 建立文字曲線
        /// </summary>
        /// <param name="str">字串</param>
        /// <param name="fontName">字型</param>
        /// <param name="textSize">字高</param>
        /// <param name="distanceBetweenLetters">文字間距</param>
        /// <param name="fontStyle">字型樣式</param>
        /// <param name="verticalFlip">垂直翻轉</param>
        /// <param name="horizontalFlip">水平翻轉</param>
        /// <param name="resultCrv">輸出曲線</param>
        /// <returns></returns>
        public static bool GetTextCurve(String str, String fontName, double textSize, double distanceBetweenLetters, System.Drawing.FontStyle fontStyle, bool verticalFlip, bool horizontalFlip, ref System.Collections.Generic.List<Curve> resultCrv)
        {
            try
            {

                // A null str throws here and is caught below; ToCharArray yields UTF-16 units, so
                // each unit is laid out as its own glyph.
                char[] CharArray = str.ToCharArray();

                if (CharArray.Length < 1)
                {
                    return false;
                }

                // resultCrv is replaced by a fresh list, so anything the caller passed in is
                // dropped rather than appended to.
                resultCrv = new System.Collections.Generic.List<Curve>();

                // initX is the layout cursor: the x position where the next character's left edge
                // goes.
                double initX = 0;

                foreach (char c in CharArray)
                {
                    System.Collections.Generic.List<Curve> cList = new System.Collections.Generic.List<Curve>();
                    CreateCharacterCurveByFont(c, fontName, textSize, fontStyle, ref cList);

                    BoundingBox rst = BoundingBox.Unset;
                    // Each glyph is measured on its own because its left edge is generally not at
                    // x=0. The translation moves its box minimum X onto the cursor. Example: a box
                    // from 1.2 to 6.2 with initX 10 moves by 8.8 to 10..15, and with spacing 0.5
                    // the cursor becomes 15.5.
                    Tools.Geometry.GetBoundingBox(cList.ToArray(), true, ref rst);

                    Transform moveMat = Transform.Translation(new Vector3d(initX - (rst.Min.X), 0, 0));

                    foreach (Curve c2 in cList)
                    {
                        // The curves belong only to this call's cList, so they are moved in place
                        // instead of being duplicated.
                        Curve newCurve = c2;
                        newCurve.Transform(moveMat);
                        resultCrv.Add(newCurve);
                    }

                    initX = initX + distanceBetweenLetters + (rst.Max.X - rst.Min.X);
                }

                // 取得文字大小
                BoundingBox fBB = new BoundingBox();
                // fBB is the box of the whole line of text, taken before any mirror; mirroring
                // about its center leaves the box in place, so it stays valid for the final shift.
                bool bbRst = Tools.Geometry.GetBoundingBox(resultCrv.ToArray(), true, ref fBB);

                // 判斷垂直翻轉
                if (verticalFlip)
                {
                    // verticalFlip mirrors each curve across the plane through the box center with
                    // normal X, swapping left and right.
                    for (int i = 0; i < resultCrv.Count; i++)
                    {
                        Curve newCurve = resultCrv[i].DuplicateCurve();
                        newCurve.Transform(Transform.Mirror(fBB.Center, new Vector3d(1, 0, 0)));
                        resultCrv[i] = newCurve;
                    }
                }

                // 判斷水平翻轉
                if (horizontalFlip)
                {
                    // horizontalFlip mirrors across the plane through the center with normal Y,
                    // turning the text upside down; with both flags set the result equals a half
                    // turn about the center.
                    for (int i = 0; i < resultCrv.Count; i++)
                    {
                        Curve newCurve = resultCrv[i].DuplicateCurve();
                        bool rst = newCurve.Transform(Transform.Mirror(fBB.Center, new Vector3d(0, 1, 0)));
                        resultCrv[i] = newCurve;
                    }
                }

                // 把文字群組移動
                Transform finalMat = Transform.Translation(-new Vector3d(fBB.Min));

                {
                    // Shifting by -fBB.Min puts the text box's minimum corner at the origin, which
                    // the reference lines in GetTextCurveByCurve assume when they place the text
                    // start at x=0.
                    for (int i = 0; i < resultCrv.Count; i++)
                    {
                        Curve newCurve = resultCrv[i].DuplicateCurve();
                        newCurve.Transform(finalMat);
                        resultCrv[i] = newCurve;
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                // Exceptions, including the one from a null str, end here: they are logged and
                // false is returned, and resultCrv may already hold a partly built list.
                System.Reflection.MethodBase methodbase = System.Reflection.MethodBase.GetCurrentMethod();
                System.Type declaringtype = methodbase.DeclaringType;

                if (declaringtype != null)
                {
                    Kernel.Log(declaringtype.ToString(), MethodBase.GetCurrentMethod().ToString(), ex);
                }

                return false;
            }
        }
        /// <summary>
        /// 建立文字實體
        /// </summary>
        /// <param name="str">字串</param>
        /// <param name="distance">擠出距離</param>
        /// <param name="fontName">字型</param>
        /// <param name="textSize">字高</param>
        /// <param name="distanceBetweenLetters">文字間距</param>
        /// <param name="fontStyle">字型樣式</param>
        /// <param name="verticalFlip">垂直翻轉</param>
        /// <param name="horizontalFlip">水平翻轉</param>
        /// <param name="rotationAngle">繞Z軸旋轉角度</param>
        /// <param name="resultBreps">輸出曲面</param>
        /// <returns></returns>
        public static bool GetTextBrep(String str, double distance, String fontName, double textSize, double distanceBetweenLetters, System.Drawing.FontStyle fontStyle, bool verticalFlip, bool horizontalFlip, double rotationAngle, ref System.Collections.Generic.List<Brep> resultBreps)
        {
            try
            {

                // As in GetTextCurve, a null str throws and is caught below, and an empty string
                // returns false.
                char[] CharArray = str.ToCharArray();

                if (CharArray.Length < 1)
                {
                    return false;
                }

                // A fresh list replaces whatever the caller passed in.
                resultBreps = new System.Collections.Generic.List<Brep>();

                double initX = 0;

                foreach (char c in CharArray)
                {
                    Brep[] cList = null;
                    // cList stays null when no solid is produced for the character; only the
                    // letter spacing is then added to the cursor.
                    CreateCharacterSolidByFont(c, distance, fontName, textSize, fontStyle, ref cList);

                    if (cList == null)
                    {
                        initX = initX + distanceBetweenLetters; continue;
                    }

                    // The box starts empty and is filled from this character's solids alone.
                    BoundingBox rst = BoundingBox.Empty;
                    Tools.Geometry.GetBoundingBox(cList, true, ref rst);

                    // The same per-character translation as in GetTextCurve puts this glyph's left
                    // edge on the cursor.
                    Transform moveMat = Transform.Translation(new Vector3d(initX - (rst.Min.X), 0, 0));

                    System.Collections.Generic.List<Brep> cList2 = new System.Collections.Generic.List<Brep>();

                    foreach (Brep b in cList)
                    {
                        Brep newBrep = b.DuplicateBrep();
                        bool rst2 = newBrep.Transform(moveMat);
                        cList2.Add(newBrep);
                    }

                    cList = cList2.ToArray();

                    // The cursor advances by the spacing plus this glyph's width.
                    initX = initX + distanceBetweenLetters + (rst.Max.X - rst.Min.X);

                    resultBreps.AddRange(cList);
                }

                // 取得文字大小
                BoundingBox fBB = BoundingBox.Unset;
                // fBB is measured in 3D, so its Min also holds the lowest z; the final shift
                // therefore brings the bottom of the solids to z=0, lifting solids that were
                // extruded downward by a negative distance.
                bool bbRst = Tools.Geometry.GetBoundingBox(resultBreps.ToArray(), true, ref fBB);

                // 判斷垂直翻轉
                if (verticalFlip)
                {
                    // The X-normal mirror through the box center swaps left and right, as for
                    // curves.
                    for (int i = 0; i < resultBreps.Count; i++)
                    {
                        Brep newBrep = resultBreps[i].DuplicateBrep();
                        bool rst = newBrep.Transform(Transform.Mirror(fBB.Center, new Vector3d(1, 0, 0)));
                        resultBreps[i] = newBrep;
                    }
                }

                // 判斷水平翻轉
                if (horizontalFlip)
                {
                    // The Y-normal mirror through the center turns the solids upside down.
                    for (int i = 0; i < resultBreps.Count; i++)
                    {
                        Brep newBrep = resultBreps[i].DuplicateBrep();
                        newBrep.Transform(Transform.Mirror(fBB.Center, new Vector3d(0, 1, 0)));
                        resultBreps[i] = newBrep;
                    }
                }

                // 把文字群組移動
                Transform finalMat = Transform.Translation(-new Vector3d(fBB.Min));

                {
                    // Every solid is duplicated, moved by -fBB.Min and written back, leaving the
                    // block's minimum corner at the origin.
                    for (int i = 0; i < resultBreps.Count; i++)
                    {
                        Brep newBrep = resultBreps[i].DuplicateBrep();
                        bool rst = newBrep.Transform(finalMat);
                        resultBreps[i] = newBrep;
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                // Exceptions are logged and false is returned; resultBreps may already hold some
                // of the solids.
                System.Reflection.MethodBase methodbase = System.Reflection.MethodBase.GetCurrentMethod();
                System.Type declaringtype = methodbase.DeclaringType;

                if (declaringtype != null)
                {
                    Kernel.Log(declaringtype.ToString(), MethodBase.GetCurrentMethod().ToString(), ex);
                }
                return false;
            }
        }


        #endregion



    }


}
