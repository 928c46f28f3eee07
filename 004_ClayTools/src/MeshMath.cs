/*
 * Provides stateless geometry routines for points, segments, lines, planes and triangles: a signed
 * offset along a direction, a point-in-triangle test by area sums, squared distances to a segment
 * and to a triangle, reflection across a plane, the foot of a perpendicular on a line, and a
 * ray–triangle hit parameter. Each method builds its own GeometryHelper for vector arithmetic and
 * keeps nothing between calls, so calls may come in any order. IsPointNearTriangleEdges relies on
 * DistanceToSegment, and ReflectPointAcrossPlane relies on PlaneDistance. DistanceToSegment and
 * DistanceToTriangle return squared lengths, so any threshold compared with them must be squared
 * too.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;

namespace ClayTools
{
    /// <summary>
    /// 主要包含二维三维的点与点、点与向量、点到线、点到面的各类函数的存放处。
    /// </summary>
    public static class MeshMath
    {
        /// <summary>
        /// 给出了两点与方向，求出两个点在方向法线方向上的投影之差。
        /// </summary>
        /// <param name="pt1">第一个点</param>
        /// <param name="pt2">第二个点</param>
        /// <param name="normal">方向</param>
        /// <returns>返回了两个点在方向法线方向上的投影之差</returns>
        public static float PlaneDistance(Point3d pt1, Point3d pt2, Vector3d normal)
        {
            // A Point3d is used here as a plain vector; v ends up holding pt1 minus pt2, component
            // by component.
            Point3d v = new Point3d(0, 0, 0);
            v.X = pt1.X - pt2.X;
            v.Y = pt1.Y - pt2.Y;
            v.Z = pt1.Z - pt2.Z;


            // The result is the dot product of (pt1 − pt2) with normal, so it is signed. It equals
            // the distance of pt1 from the plane through pt2 only when normal has unit length.
            // Example: pt1 (1,2,5), pt2 (0,0,2), normal (0,0,1) gives 3. The cast to float drops
            // double precision.
            return (float)(v.X * normal.X
                + v.Y * normal.Y
                + v.Z * normal.Z);
        }

        /// <summary>
        /// 是否在在三角形内
        /// 当三个小三角形面积之和不大于Sabc时，我就认为这个点在三角形里面。
        /// 具体就是求出三条边加上3个点组成的三角形的3个面积和，
        /// 然后与三个点组成的三角形面积比对，如果相等则就在
        /// 里面，如果大了就不在（有点绕，不过就是求出3个小的，
        /// 与三角形面积比对）。
        /// </summary>
        /// <param name="pt">待判断的点</param>
        /// <param name="a">三角形第一个顶点</param>
        /// <param name="b">三角形第二个顶点</param>
        /// <param name="c">三角形第三个顶点</param>
        /// <returns>点在三角形内返回 true 否则返回 false</returns>
        public static bool IsPointInTriangle(Point3f pt, Point3f a, Point3f b, Point3f c)
        {
            // d and e are the triangle's edges from a, and f and g run from b and c to pt. Each
            // cross-product length is twice a triangle's area, and that factor of two cancels in
            // the comparison below.
            GeometryHelper helper = new GeometryHelper();
            Point3f d = new Point3f(0, 0, 0);
            Point3f e = new Point3f(0, 0, 0);
            Point3f f = new Point3f(0, 0, 0);
            Point3f g = new Point3f(0, 0, 0);
            Point3f h = new Point3f(0, 0, 0);
            d = helper.Subtract(d, a, b);
            e = helper.Subtract(e, a, c);
            f = helper.Subtract(f, pt, b);
            g = helper.Subtract(g, pt, c);

            // The four lengths are doubled areas of abc, abp, acp and pbc. Example: a (0,0,0), b
            // (2,0,0), c (0,2,0) and pt (0.5,0.5,0) give 4 against 1 + 1 + 2 = 4, so pt is inside.
            // For pt (3,3,0) the first small area is already 6. A point off the triangle's plane
            // also makes the sum grow past areaAbc.
            float areaAbc = helper.Length(helper.Cross(h, d, e));
            float area1 = helper.Length(helper.Cross(h, d, f));
            float area2 = helper.Length(helper.Cross(h, e, g));
            float area3 = helper.Length(helper.Cross(h, f, g));
            // The tolerance is relative to the triangle's area, so floating-point rounding does not
            // report points on or inside the triangle as outside.
            return (Math.Abs(areaAbc - (area1 + area2 + area3)) <= helper.Epsilon * areaAbc);
        }

        /// <summary>
        /// 求一点是否在三角形三条边的一定范围内。
        /// </summary>
        /// <param name="pt">点</param>
        /// <param name="rangeDis">如果点到某条边的距离平方小于rangeDis的话则认为该点在范围内</param>
        /// <param name="p0">三角形第一个顶点</param>
        /// <param name="p1">三角形第二个顶点</param>
        /// <param name="p2">三角形第三个顶点</param>
        /// <returns>如果点在范围内则返回 true 否则返回 false</returns>
        public static bool IsPointNearTriangleEdges(Point3f pt, float rangeDis, Point3f p0, Point3f p1, Point3f p2)
        {
            // DistanceToSegment returns a squared distance, so rangeDis must be given as a squared
            // length. The edges are tested in the order p0p1, p1p2, p0p2, the first one strictly
            // below rangeDis returns at once, and a distance equal to rangeDis does not count.
            float clLen01 = DistanceToSegment(pt, p0, p1);
            if (clLen01 < rangeDis)
            {
                return true;
            }
            float clPtLen = DistanceToSegment(pt, p1, p2);
            if (clPtLen < rangeDis)
            {
                return true;
            }
            float clLen02 = DistanceToSegment(pt, p0, p2);
            if (clLen02 < rangeDis)
            {
                return true;
            }
            // This is reached only when none of the three squared distances is below rangeDis.
            return (false);
        }
        /// <summary>
        /// 计算点到某条线段的距离的平方
        /// </summary>
        /// <param name="point">点</param>
        /// <param name="p1">线的起点</param>
        /// <param name="p2">线的终点</param>
        /// <returns>返回点到线段距离的平方</returns>
        public static float DistanceToSegment(Point3f point, Point3f p1, Point3f p2)
        {
            GeometryHelper helper = new GeometryHelper();
            Point3f diff = new Point3f(0, 0, 0);
            Point3f dir = new Point3f(0, 0, 0);

            diff = helper.Subtract(
                diff,
                point,
                p1
                );

            dir = helper.Subtract(
                dir,
                p2,
                p1);

            float clPLen = helper.SquaredLength(dir);
            // clU is the projection of point onto the line p1→p2, expressed as a fraction of the
            // segment: 0 at p1 and 1 at p2. Example: point (1,1,0), p1 (0,0,0), p2 (2,0,0) gives
            // dir (2,0,0), clPLen 4, dot 2, so clU = 0.5.
            float clU = helper.Dot(diff, dir) / clPLen;

            // When the projection falls before p1, the nearest point of the segment is p1 itself.
            if (clU < 0)
            {
                return (helper.SquaredLength(diff));
            }
            // When the projection falls past p2, the nearest point is p2. Example: point (3,1,0)
            // on the segment above gives clU 1.5 and returns |(1,1,0)|² = 2.
            if (clU > 1)
            {
                diff = helper.Subtract(
                diff,
                point,
                p2);
                return (helper.SquaredLength(diff));
            }
            // Inside the segment, the residual is the point minus its foot p1 + clU·dir. In the
            // example with clU 0.5 the foot is (1,0,0), the residual is (0,1,0), and the result is
            // 1.
            diff.X = point.X - p1.X - clU * dir.X;
            diff.Y = point.Y - p1.Y - clU * dir.Y;
            diff.Z = point.Z - p1.Z - clU * dir.Z;
            return helper.SquaredLength(diff);
        }

        /// <summary>
        /// 给一个点、平面上一点以及平面法线，求取该点关于该平面的对称点
        /// </summary>
        /// <param name="point">点</param>
        /// <param name="planePoint">平面上的一点</param>
        /// <param name="normal">平面法线</param>
        /// <returns>返回该点关于平面的对称点</returns>
        public static Point3d ReflectPointAcrossPlane(Point3d point, Point3d planePoint, Vector3d normal)
        {
            GeometryHelper helper = new GeometryHelper();
            Point3d offset = new Point3d(0, 0, 0);

            // This is twice the signed offset of point along normal from planePoint. It is a true
            // mirror distance only when normal is unit length, and it passes through float
            // precision in PlaneDistance.
            float twiceDistance = PlaneDistance(point, planePoint, normal) * 2;
            offset = helper.Scale(offset, normal, twiceDistance);
            // Stepping back by twice the offset lands on the far side of the plane. Example: point
            // (0,0,3), planePoint at the origin, normal (0,0,1) gives offset (0,0,6) and a result
            // of (0,0,−3).
            point = helper.Subtract(point, point, offset);
            return (new Point3d(point));
        }

        /// <summary>
        /// 已知线上的三点求某点在线上的垂足（即垂直方向的一点）
        /// </summary>
        /// <param name="point">需求垂足的点</param>
        /// <param name="start">线条的起点</param>
        /// <param name="end">线条的终点</param>
        /// <returns>返回已知线上的三点某点在线上的垂足</returns>
        public static Point3d ClosestPointOnLine(Point3d point, Point3d start, Point3d end)
        {
            Point3d dir = new Point3d(0, 0, 0);
            GeometryHelper helper = new GeometryHelper();
            dir = helper.Subtract(dir, end, start);

            Point3d temp = new Point3d(0, 0, 0);
            // t is dir·(point − start). Dividing it by |dir|² below gives the foot's position
            // along start→end. The value is not clamped, so the foot can lie beyond either end of
            // the segment.
            double t = helper.Dot(
                dir,
                helper.Subtract(
                temp,
                point,
                start)
                );
            // Example: start (0,0,0), end (4,0,0), point (1,2,0) give t = 4 and 4/16 = 0.25, so
            // the foot is (1,0,0).
            return helper.OffsetBy(temp, start, dir, t / helper.SquaredLength(dir));
        }

        /// <summary>
        /// 求点到三角形的距离的平方
        /// </summary>
        /// <param name="point">给定点</param>
        /// <param name="edge0">三角形第一条边向量</param>
        /// <param name="edge1">三角形第二条边向量</param>
        /// <param name="basePoint">三角形的基点</param>
        /// <param name="a00">第一条边与自身的点积</param>
        /// <param name="a01">两条边的点积</param>
        /// <param name="a11">第二条边与自身的点积</param>
        /// <param name="result">不为空且有元素时写入最近点坐标和所在区域</param>
        /// <returns>返回点到三角形距离的平方</returns>
        public static float DistanceToTriangle(Point3d point, Point3d edge0, Point3d edge1, Point3d basePoint, float a00, float a01, float a11, List<float> result)
        {
            // The triangle is basePoint + s·edge0 + t·edge1 with s, t ≥ 0 and s + t ≤ 1. The
            // method minimizes the squared distance over that set and branches on where the
            // unconstrained minimum lies. a00, a01 and a11 must equal edge0·edge0, edge0·edge1 and
            // edge1·edge1.
            GeometryHelper helper = new GeometryHelper();
            Point3d diff = new Point3d(0, 0, 0);
            // diff is basePoint − point, which makes the squared distance a00·s² + 2a01·st +
            // a11·t² + 2b0·s + 2b1·t + c. The inline formulas below evaluate exactly this
            // quadratic.
            diff = helper.Subtract(diff, basePoint, point);
            float b0 = (float)helper.Dot(diff, edge0);
            float b1 = (float)helper.Dot(diff, edge1);
            float c = (float)helper.SquaredLength(diff);
            // The Gram determinant cannot be negative in exact arithmetic, and Math.Abs keeps
            // rounding from making it so.
            float det = (float)Math.Abs(a00 * a11 - a01 * a01);
            // sParam and tParam start as the unconstrained minimizer scaled by det. That scaling
            // lets the region tests below compare s + t with det without dividing first.
            float sParam = a01 * b1 - a11 * b0;
            float tParam = a01 * b0 - a00 * b1;
            float sqrDistance = 0f;
            // Region 0 is inside the triangle. Regions 3, 4 and 5 lie beyond the edges or corner
            // at basePoint, and regions 1, 2 and 6 lie past the far edge where s + t = 1.
            int region = 4;
            if (sParam + tParam <= det)
            {
                if (sParam < 0)
                {

                    // Region 4 is the corner at basePoint. The sign of b0 decides whether the
                    // minimum slides along edge0 or along edge1.
                    if (tParam < 0)
                    {
                        region = 4;
                        if (b0 < 0)
                        {
                            tParam = 0f;
                            // -b0/a00 is the minimizer along edge0 with t = 0, clamped to s = 1
                            // when it would pass the edge's end.
                            if (-b0 >= a00)
                            {
                                sParam = 1f;
                                sqrDistance = a00 + 2 * b0 + c;
                            }
                            else
                            {
                                sParam = -b0 / a00;
                                sqrDistance = b0 * sParam + c;
                            }
                        }
                        else
                        {
                            sParam = 0f;
                            if (b1 >= 0)
                            {
                                tParam = 0f;
                                sqrDistance = c;
                            }
                            else if (-b1 >= a11)
                            {
                                tParam = 1f;
                                sqrDistance = a11 + 2 * b1 + c;
                            }
                            else
                            {
                                tParam = -b1 / a11;
                                sqrDistance = b1 * tParam + c;
                            }
                        }
                    }
                    else
                    {
                        // Region 3 clamps s to 0 and minimizes along edge1 alone, with t clamped
                        // to the range [0,1].
                        region = 3;
                        sParam = 0f;
                        if (b1 >= 0)
                        {
                            tParam = 0f;
                            sqrDistance = c;
                        }
                        else if (-b1 >= a11)
                        {
                            tParam = 1f;
                            sqrDistance = a11 + 2 * b1 + c;
                        }
                        else
                        {
                            tParam = -b1 / a11;
                            sqrDistance = b1 * tParam + c;
                        }
                    }
                }
                else if (tParam < 0)
                {
                    // Region 5 clamps t to 0 and minimizes along edge0. Example: edges (1,0,0) and
                    // (0,1,0) at the origin with point (0.5,−1,0) give b0 −0.5, c 1.25, s 0.5 and
                    // a squared distance of 1.
                    region = 5;
                    tParam = 0f;
                    if (b0 >= 0)
                    {
                        sParam = 0f;
                        sqrDistance = c;
                    }
                    else if (-b0 >= a00)
                    {
                        sParam = 1f;
                        sqrDistance = a00 + 2 * b0 + c;
                    }
                    else
                    {
                        sParam = -b0 / a00;
                        sqrDistance = b0 * sParam + c;
                    }
                }
                else
                {
                    // Region 0: the scaled parameters are divided by det. Example: the same unit
                    // triangle with point (0.25,0.25,1) gives s = t = 0.25 and a squared distance
                    // of 1.
                    region = 0;
                    float s = 1 / det;
                    sParam *= s;
                    tParam *= s;
                    sqrDistance = sParam * (a00 * sParam
                        + a01 * tParam
                        + 2 * b0) +
                        tParam * (a01 * sParam
                        + a11 * tParam + 2 * b1) + c;
                }
            }
            else
            {
                // s + t exceeds det, so the unconstrained minimum lies beyond the far edge.
                float u0 = 0f;
                float u1 = 0f;
                float clLen = 0f;
                float clVal = 0f;
                if (sParam < 0)
                {
                    // u1 − u0 compares slopes at the corner. When it is positive the minimum lies
                    // on the far edge where s + t = 1; otherwise the minimum lies along edge1 with
                    // s = 0.
                    region = 2;
                    u0 = a01 + b0;
                    u1 = a11 + b1;
                    if (u1 > u0)
                    {
                        clLen = u1 - u0;
                        // clVal equals |edge0 − edge1|², the squared length of the far edge.
                        clVal = a00 - 2 * a01 + a11;
                        if (clLen >= clVal)
                        {
                            sParam = 1f;
                            tParam = 0f;
                            sqrDistance = a00 + 2 * b0 + c;
                        }
                        else
                        {
                            sParam = clLen / clVal;
                            tParam = 1f - sParam;
                            sqrDistance = sParam * (a00 * sParam
                            + a01 * tParam
                            + 2 * b0) +
                            tParam * (a01 * sParam
                            + a11 * tParam + 2 * b1) + c;
                        }
                    }
                    else
                    {
                        sParam = 0f;
                        if (u1 <= 0)
                        {
                            tParam = 1f;
                            sqrDistance = a11 + 2 * b1 + c;
                        }
                        else if (b1 >= 0)
                        {
                            tParam = 0f;
                            sqrDistance = c;
                        }
                        else
                        {
                            tParam = -b1 / a11;
                            sqrDistance = b1 * tParam + c;
                        }
                    }
                }
                else if (tParam < 0)
                {
                    // Region 6 mirrors region 2 with the roles of s and t, and of edge0 and edge1,
                    // swapped.
                    region = 6;
                    u0 = a01 + b1;
                    u1 = a00 + b0;
                    if (u1 > u0)
                    {
                        clLen = u1 - u0;
                        clVal = a00 - 2 * a01 + a11;
                        if (clLen >= clVal)
                        {
                            tParam = 1f;
                            sParam = 0f;
                            sqrDistance = a11 + 2 * b1 + c;
                        }
                        else
                        {
                            tParam = clLen / clVal;
                            sParam = 1f - tParam;
                            sqrDistance = sParam * (a00 * sParam
                            + a01 * tParam
                            + 2 * b0) +
                            tParam * (a01 * sParam
                            + a11 * tParam + 2 * b1) + c;
                        }
                    }
                    else
                    {
                        tParam = 0f;
                        if (u1 <= 0)
                        {
                            sParam = 1f;
                            sqrDistance = a00 + 2 * b0 + c;
                        }
                        else if (b0 >= 0)
                        {
                            sParam = 0f;
                            sqrDistance = c;
                        }
                        else
                        {
                            sParam = -b0 / a00;
                            sqrDistance = b0 * sParam + c;
                        }
                    }
                }
                else
                {
                    // Region 1 minimizes on s + t = 1. Example: the unit triangle with point
                    // (1,1,0) gives clVal 1 and clLen 2, so s = t = 0.5 and the squared distance
                    // is 0.5.
                    region = 1;
                    clVal = a11 + b1 - a01 - b0;
                    if (clVal <= 0)
                    {
                        sParam = 0f;
                        tParam = 1f;
                        sqrDistance = a11 + 2 * b1 + c;
                    }
                    else
                    {
                        clLen = a00 - 2 * a01 + a11;
                        if (clVal >= clLen)
                        {
                            sParam = 1f;
                            tParam = 0f;
                            sqrDistance = a00 + 2 * b0 + c;
                        }
                        else
                        {
                            sParam = clVal / clLen;
                            tParam = 1f - sParam;
                            sqrDistance = sParam * (a00 * sParam
                            + a01 * tParam
                            + 2 * b0) +
                            tParam * (a01 * sParam
                            + a11 * tParam + 2 * b1) + c;
                        }
                    }
                }
            }
            // Rounding in the expanded quadratic can produce a tiny negative value, so it is
            // raised to zero.
            if (sqrDistance < 0)
            {
                sqrDistance = 0f;
            }
            // When result is non-null and non-empty it needs at least four entries. It receives
            // the closest point's x, y and z, then the region code stored as a float.
            if (result != null)
            {
                if (result.Count > 0)
                {
                    // The closest point is rebuilt from the final s and t as basePoint + s·edge0 +
                    // t·edge1.
                    result[0] = (float)(basePoint[0]
                        + sParam * edge0[0] + tParam * edge1[0]);
                    result[1] = (float)(basePoint[1]
                        + sParam * edge0[1] + tParam * edge1[1]);
                    result[2] = (float)(basePoint[2]
                        + sParam * edge0[2] + tParam * edge1[2]);
                    result[3] = region;
                }
            }
            return sqrDistance;
        }

        /// <summary>
        /// 求射线与三角形的交点参数
        /// </summary>
        /// <param name="orig">射线起点</param>
        /// <param name="dir">射线方向向量</param>
        /// <param name="edge1">三角形第一条边向量</param>
        /// <param name="edge2">三角形第二条边向量</param>
        /// <param name="vert0">三角形的基点</param>
        /// <param name="hitPoint">交点</param>
        /// <param name="computeHit">是否计算交点</param>
        /// <returns>返回交点在射线上的参数，不相交时返回 -1</returns>
        public static float RayTriangleIntersection(Point3d orig, Point3d dir, Point3d edge1, Point3d edge2, Point3d vert0, Point3d hitPoint, bool computeHit)
        {
            // This follows the Möller–Trumbore scheme. helper.Tolerance is used both as the
            // parallel cut-off and as the slack on the barycentric and ray-parameter bounds.
            GeometryHelper helper = new GeometryHelper();
            double epsilon = helper.Tolerance;
            double upper = 1 + epsilon;/*光线投影到图形上略微加大光源半径，以使得可以包含*/
            double lower = 0 - epsilon;
            Point3d pvec = new Point3d(0, 0, 0);
            Point3d tvec = new Point3d(0, 0, 0);
            Point3d qvec = new Point3d(0, 0, 0);

            pvec = helper.Cross(
                pvec, dir, edge2);
            // det is edge1·(dir × edge2). Both signs are accepted, so hits are found from either
            // side of the triangle.
            double det = helper.Dot(edge1, pvec);

            // A det near zero means the ray runs parallel to the triangle's plane.
            if (det > -epsilon && det < epsilon)
            {
                return -1;
            }
            double invDet = 1.0d / det;

            tvec = helper.Subtract(
                tvec, orig, vert0);
            // u is the barycentric weight along edge1 and may range from −epsilon to 1 + epsilon.
            double u = helper.Dot(tvec, pvec) * invDet;
            if (u < lower || u > upper)
            {
                return -1;
            }
            qvec = helper.Cross(
                        qvec, tvec, edge1);
            // v is the weight along edge2, and u + v may exceed 1 by at most epsilon.
            double v = helper.Dot(dir, qvec) * invDet;
            if (v < lower || u + v > upper)
            {
                return -1;
            }
            // Example: vert0 at the origin, edges (1,0,0) and (0,1,0), orig (0.2,0.3,1), dir
            // (0,0,−1) give det 1, u 0.2, v 0.3 and t 1.
            double t = helper.Dot(edge2, qvec) * invDet;
            // A hit just behind orig, within epsilon, returns a small negative t rather than −1.
            if (t < lower)
            {
                return -1;
            }
            if (computeHit)
            {
                hitPoint = helper.OffsetBy(
                    hitPoint,
                    orig,
                    dir, t);
            }
            return (float)t;
        }
    }
}
