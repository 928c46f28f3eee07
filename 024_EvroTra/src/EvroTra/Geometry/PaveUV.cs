/*
 * Manages an ordered list of pavé lines laid on a surface of a brep, added either singly from a
 * picked point or row after row from a start point. A reference surface is kept alongside a
 * working surface that is either the reference or, when Swap is set, its transpose; all placement
 * runs on the working one, and changing Surface or Swap clears every line and redraws the active
 * document's views. Each line is subscribed to for change and delete events, whose handlers
 * re-sort the list by descending NormalizedParameter and recompute every line's distance to the
 * next, so distances are only meaningful once the list is sorted.
 */
using Newtonsoft.Json;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvroTra.Geometry
{
    public class PaveUV
    {
        /// <summary>
        /// When true the working surface is the transpose of the reference, so u and v trade places
        /// for every placement.
        /// </summary>
        private bool _swap      = false;
        private Surface _srfRef = null;
        /// <summary>
        /// Working surface used by every ClosestPoint and IsoCurve call; it is only derived from
        /// _srfRef and _swap, never assigned on its own.
        /// </summary>
        private Surface _srf    = null;

        public PaveUV(Brep brep, Surface surface)
        {
            PaveLines = new List<PaveLine>();
            Brep      = brep;
            _srfRef   = surface;
            _srf      = _srfRef;
        }

        /// <summary>
        /// Se lanza cuando se modificar el arrays
        /// </summary>
        public event EventHandler OnChange;

        /// <summary>
        /// Se lanza cuando borramos un elemento
        /// </summary>
        public event EventHandler OnDelete;

        public Brep                 Brep        { get; set; }
        public List<PaveLine>       PaveLines   { get; set; }
        public Surface              Surface
        {
            get
            {
                return _srfRef;
            }
            set
            {
                _srfRef = value;
                _srf = _srfRef;
                Clear();
                // Lines are cleared before the surface changes, and a null surface is accepted
                // here because transposing is skipped.
                if (_swap && _srf != null) _srf = _srf.Transpose(false);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        public bool                 Swap
        {
            get
            {
                return _swap;
            }
            set
            {
                _swap = value;
                _srf = _srfRef;
                Clear();
                if (_swap) _srf = _srf.Transpose(false);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Añade una nueva piedra en una posición exacta
        /// </summary>
        /// <param name="point"></param>
        /// <param name="gemDiameter"></param>
        public void Add(Point3d point, double gemDiameter)
        {
            // Returns silently without a working surface or when the point cannot be projected
            // onto it.
            if (_srf == null) return;
            double u, v;
            if (_srf.ClosestPoint(point, out u, out v))
            {
                PaveLine paveLine = new PaveLine(Brep, _srf, u, v, gemDiameter)
                {
                    Enable = true
                };

                paveLine.OnDelete += PaveLine_OnDelete;
                paveLine.OnChange += paveLine_OnChange;
                PaveLines.Add(paveLine);
                // The new line is appended without re-sorting, so only the line just before it
                // needs its distance updated; with three lines, index 1 gets its distance to the
                // new index 2.
                if (PaveLines.Count > 1)
                    PaveLines[PaveLines.Count - 2].DistanceBetweenNextLine = GetVerticalDistanceBetweenLines(PaveLines.Count - 2);
            }
        }

        /// <summary>
        /// Añade un conjunto de piedras tomando como parámetros el diámetro de la piedra, distancia entre
        /// filas, diámetro mínimo y si queremos mantener el tamaño de las piedras durante todas las filas
        /// </summary>
        /// <param name="point"></param>
        /// <param name="gemDiameter"></param>
        /// <param name="distanceBetweenRows"></param>
        /// <param name="minGemDiameter"></param>
        /// <param name="intercalate"></param>
        /// <param name="keepSize"></param>
        public void AddAuto(Point3d point, double gemDiameter, double distanceBetweenRows,
            double minGemDiameter, bool intercalate, bool keepSize)
        {
            // Places the picked line, then walks forward (dir 0) and backward (dir 1) along the
            // constant-u iso curve through the pick, adding a row at each step until the walk
            // leaves the curve.
            if (_srf == null) return;

            double u, v;

            if (_srf.ClosestPoint(point, out u, out v))
            {
                PaveLine paveLine = new PaveLine(Brep, _srf, u, v, gemDiameter)
                {
                    Enable = true
                };
                paveLine.OnDelete += PaveLine_OnDelete;
                paveLine.OnChange += paveLine_OnChange;
                PaveLines.Add(paveLine);

                double dis = double.MaxValue;
                // u is overwritten inside the loop, so the picked u is kept to rebuild the same
                // iso curve for the backward pass.
                double uPick = u;
                for (int dir = 0; dir < 2; dir++)
                {
                    // Sorting before the backward pass puts the line with the smallest
                    // NormalizedParameter last, which then serves as the previous row.
                    if (dir == 1) OrderPaveLinesByNormalizedParameter();

                    Curve isoCrv = _srf.IsoCurve(1, uPick);
                    double t;
                    isoCrv.ClosestPoint(point, out t);
                    // The arc length from the curve start to the pick is measured on the first
                    // pass only, so both passes offset from the same spot.
                    if (dis == double.MaxValue) dis = isoCrv.GetLength(new Interval(isoCrv.Domain.Min, t));
                    double len = isoCrv.GetLength();
                    double desp = dis + distanceBetweenRows + gemDiameter;

                    // The first backward step is the mirror of the forward one: pick position
                    // minus row spacing and gem diameter.
                    if (dir == 1) desp = dis - distanceBetweenRows - gemDiameter;

                    bool even = true;
                    double limite = dir == 0 ? len : 0;
                    while (DirXCompare(dir, desp, limite))
                    {
                        Point3d mPoint = isoCrv.PointAtLength(desp);
                        Boolean success = _srf.ClosestPoint(mPoint, out u, out v);

                        if (PaveLines == null || !PaveLines.Any())
                        {
                            break;
                        }
                        List<Plane> planes = PaveLines[PaveLines.Count - 1].Planes;
                        // Three plane origins of the previous row are needed to find midpoints, so
                        // a shorter previous row ends this pass.
                        if (planes == null || planes.Count < 3)
                        {
                            break;
                        }

                        double g = gemDiameter;
                        double u1, v1, u2, v2;
                        Curve curve1, curve2, curve3;
                        PaveLine pLine;
                        CurveIntersections interBetw1;
                        CurveIntersections interBetw2;
                        double dis2;

                        if (intercalate)
                        {
                            // Intercalated even rows start in the gaps between the previous row's
                            // stones; odd rows realign with the row two back; without
                            // intercalation each row lines up with the previous one.
                            if (even || PaveLines.Count < 2)
                            {
                                success = _srf.ClosestPoint((planes[0].Origin + planes[1].Origin) / 2, out u1, out v1);
                                success = _srf.ClosestPoint((planes[1].Origin + planes[2].Origin) / 2, out u2, out v2);
                            }
                            else
                            {
                                List<Plane> lastPlanes = PaveLines[PaveLines.Count - 2].Planes;
                                success = _srf.ClosestPoint(lastPlanes[0].Origin, out u1, out v1);
                                success = _srf.ClosestPoint(lastPlanes[1].Origin, out u2, out v2);
                            }
                        }
                        else
                        {
                            success = _srf.ClosestPoint(planes[0].Origin, out u1, out v1);
                            success = _srf.ClosestPoint(planes[1].Origin, out u2, out v2);
                        }

                        curve1 = _srf.IsoCurve(1, u1);
                        curve2 = _srf.IsoCurve(1, u2);
                        // Constant-v iso curve through the stepped point, along which the new row
                        // runs; its crossings with curve1 and curve2 fix where the row starts and
                        // how far apart its first two stones are.
                        curve3 = _srf.IsoCurve(0, v);
                        interBetw1 = Intersection.CurveCurve(curve1, curve3, 0.01, 0.1);
                        if (interBetw1 != null && interBetw1.Any()) success = _srf.ClosestPoint(interBetw1[0].PointA, out u, out v);
                        interBetw2 = Intersection.CurveCurve(curve2, curve3, 0.01, 0.1);

                        if (!keepSize && interBetw1 != null && interBetw1.Any() && interBetw2 != null && interBetw2.Any())
                        {
                            Point3d p = interBetw1[0].PointA;
                            g = p.DistanceTo(interBetw2[0].PointA);
                            // The spacing is rounded up to a multiple of 0.05, so 0.312 becomes
                            // ceiling(6.24) × 0.05 = 0.35.
                            g = Math.Ceiling(g / 0.05) * 0.05;
                        }

                        // Clamped to at most gemDiameter after the minimum is applied, so if
                        // minGemDiameter exceeds gemDiameter the result is gemDiameter.
                        if (g < minGemDiameter) g = minGemDiameter;

                        if (g > gemDiameter) g = gemDiameter;

                        dis2 = PaveLines[PaveLines.Count - 1].GemDiameter;
                        //Cerramos el arco teniendo en cuenta la distancia entre filas
                        if (!_srf.IsClosed(0) & intercalate && even)
                        {
                            double uu, vv;
                            _srf.ClosestPoint((planes[planes.Count - 1].Origin + planes[planes.Count - 2].Origin) / 2, out uu, out vv);
                            Curve curve4 = _srf.IsoCurve(1, uu);
                            CurveIntersections interBetw3 = Intersection.CurveCurve(curve4, curve3, 0.01, 0.1);
                            if (interBetw3 != null && interBetw3.Any())
                            {
                                Point3d closePoint = interBetw3[0].PointA;
                                success = _srf.ClosestPoint(closePoint, out uu, out vv);
                            }
                            pLine = new PaveLine(Brep, _srf, u, v, uu, vv, g) { Enable = true };
                        }
                        else
                        {
                            pLine = new PaveLine(Brep, _srf, u, v, g) { Enable = true };
                        }
                        pLine.OnDelete += PaveLine_OnDelete;
                        pLine.OnChange += paveLine_OnChange;
                        // A line that produced no planes is dropped, unsubscribed and disabled,
                        // yet even still toggles and the walk still advances.
                        if (pLine.Planes != null) PaveLines.Add(pLine);
                        else
                        {
                            pLine.OnDelete -= PaveLine_OnDelete;
                            pLine.OnChange -= paveLine_OnChange;
                            pLine.Enable = false;
                        }
                        even = !even;
                        // Step from previous row to new one: half of each diameter plus spacing,
                        // e.g. 1.0/2 + 0.8/2 + 0.1 = 1.0.
                        double total = dis2 / 2.0 + g / 2.0 + distanceBetweenRows;
                        if (dir == 0) desp += total;
                        else desp -= total;
                    }
                }
                // Sorts and recomputes distances once, after both passes and any unsorted appends.
                OnOrderPaveLinesByNormalizedParameter();
            }
        }

        public void SetDisplayInGems(bool b)
        {
            foreach (var item in PaveLines)
                item.DrawStones = b;
        }

        /// <summary>
        /// Borrar todos los elementos del array.
        /// </summary>
        public void Clear()
        {
            // Iterates over a copy so the loop is unaffected if disabling a line changes PaveLines
            // through its events.
            foreach (var item in PaveLines.ToList())
                item.Enable = false;
            PaveLines.Clear();
        }

        /// <summary>
        /// Obtener la distancia vertical que existe entre una línea y la fila que tiene justo por abajo.
        /// </summary>
        /// <param name="index"></param>
        /// <returns>distancia en milímetros o double.NaN si no se puede calcular</returns>
        public double GetVerticalDistanceBetweenLines(int index)
        {
            // Returns NaN for the last line, for an index past it, or when the curve distance
            // cannot be computed.
            double dis = double.NaN;
            if (PaveLines == null || index > PaveLines.Count - 2) return dis;

            //Calculamos la distancia entre cada una de las lineas para obtener la distancia vertical.
            double tmp, t1, t2, iDis;

            // The fourth out value is the minimum distance between the two line curves; the others
            // are discarded.
            if (Curve.GetDistancesBetweenCurves(PaveLines[index].GetCurve, PaveLines[index + 1].GetCurve, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out tmp, out tmp, out tmp, out iDis, out t1, out t2))
            {
                // Minimum distance less both half diameters gives the gap between stone edges: 1.2
                // - 0.5 - 0.4 = 0.3.
                dis = iDis - PaveLines[index].GemDiameter / 2 - PaveLines[index + 1].GemDiameter / 2;
            }

            return dis;
        }

        /// <summary>
        /// Direction 0 continues while the offset is below the curve length; any other direction
        /// continues while the offset is positive and ignores p2.
        /// </summary>
        static bool DirXCompare(int c1, double p1, double p2)
        {
            if (c1 == 0) return p1 < p2; else return p1 > 0.0;
        }

        /// <summary>
        /// Se realiza cuando hay algún evento con las líneas de pavé que implica un cambio
        /// </summary>
        private void paveLine_OnChange(object sender, EventArgs e)
        {
            //Avisamos a la clase que ha habido cambios
            if (OnChange != null) OnChange(this, null);
            // Listeners are told first, then order and distances are rebuilt.
            OnOrderPaveLinesByNormalizedParameter();
        }

        /// <summary>
        /// Ordena las líneas y recalcula la distancia entre cada una y la siguiente
        /// </summary>
        private void OnOrderPaveLinesByNormalizedParameter()
        {
            // Sorting must come first because each distance is measured to the next index.
            OrderPaveLinesByNormalizedParameter();
            //Recalculamos las línas siguiendo el órden de los elementos en el 
            //vector PaveLines. Si no debidamente organizado los elementos dará error
            for(int i=0; i<PaveLines.Count; i++)
                PaveLines[i].DistanceBetweenNextLine = GetVerticalDistanceBetweenLines(i);
        }

        /// <summary>
        /// Organiza el vector siguiendo un orden lógico basándose en la posición de la línea 
        /// comparada con la anterior
        /// </summary>
        void OrderPaveLinesByNormalizedParameter()
        {
            // Assigns a new sorted list; anyone holding the old PaveLines reference keeps the old
            // order, and lines with equal parameters keep their relative order.
            PaveLines = PaveLines.OrderByDescending<PaveLine, Double>(x => x.NormalizedParameter).ToList();
        }
        /// <summary>
        /// Borramos la línea que se indique del vector PaveLines
        /// </summary>
        private void PaveLine_OnDelete(object sender, EventArgs e)
        {
            // Senders other than a PaveLine are ignored; the line is disabled and removed before
            // listeners are told, then the remaining lines are re-sorted and their distances
            // recomputed.
            if (sender is PaveLine)
            {
                PaveLine paveLine = sender as PaveLine;
                paveLine.Enable = false;
                bool b = PaveLines.Remove(paveLine);
                if (OnDelete != null) OnDelete(this, null);
                OnOrderPaveLinesByNormalizedParameter();
            }
        }
    }
}
