using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using EvroTra.Geometry.Gems.Recognition;

namespace EvroTra.Geometry
{
    public class GemShapeComparer
    {
        private readonly Curve _baseCurve;
        public GemsRecognitionInfo Info;
        private List<Guid> _objects;
        private Dictionary<GemShapeRecognizer.ShapeType, Curve> _shapeComparerCurveDict;

        public GemShapeComparer(GemsRecognitionInfo info)
        {
            Info = info;
            _objects = new List<Guid>();
            // The stone outline is normalized once here; each rotation in GetSquareDistance starts
            // again from this copy.
            _baseCurve = Normalize(Info.BaseCurve.ToNurbsCurve(), 0);
            _shapeComparerCurveDict = CreateShapeDict();
        }

        public int _samplePoints { get; set; }

        public int Rotations { get; set; }

        /// <summary>
        ///     En lugar de diseñar un algoritmo desde cero para clasificar la forma de una piedra, lo que hago es comparar
        ///     la forma de la piedra con una lista de formas predefinidas que las vamos conociendo como GemTemplates
        ///     Superponiendo las formas de las plantillas con la forma de la piedra hago un tipo de calculo que me dice
        ///     que variación tiene la forma de la piedra respecto de la forma de la plantilla. Si calculo esa variación
        ///     con varias plantillas y la tomo como error, me quedo con el shapeType que de un error menor.
        /// </summary>
        /// <returns></returns>
        public GemShapeRecognizer.ShapeType GetShapeType()
        {
            GemShapeRecognizer.ShapeType shType = GemShapeRecognizer.ShapeType.Unknown;
            var minErr = double.MaxValue;
            Curve finalCurve = null;
            foreach (var kvp in _shapeComparerCurveDict)
            {
                Curve curve;
                var err = GetSquareDistance(kvp.Value, out curve);
                // Ties go to the later template, because only a strictly larger error is skipped.
                if (err > minErr) continue;
                minErr = err;
                shType = kvp.Key;
                finalCurve = curve;
            }
            return shType;
        }


        private static Curve Normalize(Curve curve, double angle)
        {
            var baseCurve = curve.DuplicateCurve();
            Plane plane;
            baseCurve.TryGetPlane(out plane, 0.1);
            // The curve is moved onto world XY so that the later steps work in X and Y only.
            var res = baseCurve.Transform(Transform.PlaneToPlane(plane, Plane.WorldXY));
            var bbox = baseCurve.GetBoundingBox(true);
            res = baseCurve.Translate(new Vector3d(-bbox.Center));
            plane.Origin = Point3d.Origin;
            res = baseCurve.Rotate(angle, plane.Normal, Point3d.Origin);
            bbox = baseCurve.DuplicateCurve().GetBoundingBox(true);
            // The vertical line through the origin reaches one unit beyond the bounding box so it
            // always crosses the whole outline.
            var half = new Line(new Point3d(0, bbox.Max.Y + 1, 0), new Point3d(0, bbox.Min.Y - 1, 0)).ToNurbsCurve();
            var ce = Intersection.CurveCurve(baseCurve, half, .01, .01);
            if (ce == null || !ce.Any())
            {
                // A curve with no crossing on the Y axis cannot get a top seam, so normalization
                // fails.
                throw new Exception("Cuvre has no intersection with the normalization line as a propper UP vector");
            }
            // The highest crossing on the Y axis becomes the seam, so every curve starts from its
            // top point.
            var max = ce[0].PointA;
            if (ce.Count > 1)
            {
                for (var i = 1; i < ce.Count; i++)
                {
                    var point = ce[i];
                    if (point.PointA.Y > max.Y)
                        max = point.PointA;
                }
            }
            double t;
            baseCurve.ClosestPoint(max, out t);
            res = baseCurve.ChangeClosedCurveSeam(t);

            bbox = baseCurve.GetBoundingBox(true);
            // Scaling by the inverse width makes every outline one unit wide, so a curve 4 wide is
            // scaled by 0.25.
            var diff = 1 / (bbox.Max.X - bbox.Min.X);
            res = baseCurve.Scale(diff);
            return baseCurve;
        }

        /// <summary>
        ///     Aqui tengo una lista de formas de piedra a las que voy a usar como plantillas para comparar.
        ///     La idea es que la forma de las plantillas se puedan ir actualizando a medida que aumenta la base de datos
        ///     de las piedras preciosas.
        /// </summary>
        /// <returns>Listado de curvas para comparar las formas</returns>
        private static Dictionary<GemShapeRecognizer.ShapeType, Curve> CreateShapeDict()
        {
            var dict = new Dictionary<GemShapeRecognizer.ShapeType, Curve>();

            foreach (var gemShape in Kernel.LibraryGemTemplates.GemTemplateList)
            {
                GemShapeRecognizer.ShapeType type;
                // Templates whose name matches no ShapeType are skipped; two with the same type
                // make Add throw.
                if (Enum.TryParse(gemShape.Name, out type))
                {
                    dict.Add(type, Normalize(gemShape.CurveBase, 0));
                }
            }


            return dict;
        }

        /// <summary>
        ///     Utilizo mi curva porductada en la etapa de reconocimiento y la curva que planteo de plantilla como ShapeClass.
        ///     Para cada curva base voy a rotar al rededor del eje Z desde (0 a 360°) una cantidad de veces definida en
        ///     Rotations (y recalculado en cada rotacion)
        ///     Sobre cada una de la foramas resultantes voy a evaluar las distancias de los puntos
        ///     correspondientes de ambas curvas.
        ///     Por cada definicion de rotate voy a sacarme un promedio. Es como si superpone la forma de la curva
        ///     de plantilla con la forma generada por la piedra entontrada ( ya que solo deberia rotar 0 a 180 porque
        ///     las curvas son simetricas o al menos se puede salvar simetrizandolas, descartando asimetrias en la
        ///     piedra, las consideramos simetricas -_- )
        /// </summary>
        /// <param name="curve">Curva de la plantilla</param>
        /// <returns>Cuadrado del menor error</returns>
        private double GetSquareDistance(Curve curve, out Curve rotCurve)
        {
            // With Rotations 8, each step turns the outline by 45 degrees, from 0 up to 315.
            var angles = (Math.PI * 2) / Rotations;
            var minDif = double.MaxValue;
            Point3d[] divs;
            // Open division gives _samplePoints plus one points on each curve, so the same index
            // pairs up between them.
            curve.DivideByCount(_samplePoints, false, out divs);
            rotCurve = null;
            for (var i = 0; i < Rotations; i++)
            {
                var angle = angles * i;

                var toTest = Normalize(_baseCurve, angle);
                Point3d[] divsTest;
                toTest.DivideByCount(_samplePoints, false, out divsTest);
                var min = double.MaxValue;
                var max = double.MinValue;
                for (var j = 0; j < divs.Length; j++)
                {
                    var dist = divs[j].DistanceTo(divsTest[j]);
                    if (dist < min) min = dist;
                    if (dist > max) max = dist;
                }

                // The spread between the largest and smallest point distance is the error, so a
                // rotated copy at a constant offset still scores zero.
                var dif = max - min;
                if (!(dif < minDif)) continue;
                minDif = dif;
                rotCurve = toTest;
            }
            return minDif;
        }
    }
}
