using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Geometry.Bail;
using Rhino.Geometry.Collections;
using Rhino.Geometry.Intersect;
using EvroTra.Geometry.Text;
using Rhino.Geometry.Morphs;

namespace BandGeneration
{
    internal class TextBailBuilder
    {
        private const double Tolerance = 0.001;
        private const double UnionTolerance = 0.001;
        private const double IntersectionTolerance = 0.001;

        internal TextPendantParameters Parameters;
        private const double CurvatureFactor = 100.0;

        // The length of the curve before the flowing morph is applied
        private double guideLength;
        // The length of the curve after the flowing morph is applied
        private double curveLength;

        /// <summary>
        /// A brep list containing letters
        /// </summary>
        private List<Brep> textBreps;
        /// <summary>
        /// A brep list containing letters after morphing is applied
        /// </summary>
        private List<Brep> morphedTextBreps;
        /// <summary>
        /// The final boolean union result with all bails
        /// </summary>
        private Brep unionBrep;
        /// <summary>
        /// The bail brep list
        /// </summary>
        private List<Brep> bailBreps;
        /// <summary>
        /// A flag that indicates if the boolean union for text and bails was performed
        /// </summary>
        private bool isUnioned;

        internal TextBailBuilder()
        {
            textBreps = new List<Brep>();
            bailBreps = new List<Brep>();
        }

        /// <summary>
        /// Getter method
        /// </summary>
        /// <returns>
        /// Returns the text brep list after morphing is applied.
        /// If morphing was not applied, returns the flat text brep list.
        /// If the boolean union between text and bails was performed, the resulting brep is included inside a list.
        /// </returns>
        internal List<Brep> ResultBreps
        {
            get
            {
                if (isUnioned)
                    return new List<Brep>() { unionBrep };

                if (morphedTextBreps != null)
                    return morphedTextBreps;

                return textBreps;
            }
        }

        /// <summary>
        /// Getter method
        /// </summary>
        /// <returns>
        /// Returns the list of bail breps if the boolean union with text breps was not performed, or null otherwise
        /// </returns>
        internal List<Brep> BailBreps
        {
            get
            {
                if (isUnioned)
                    return null;

                return bailBreps;
            }
        }

        /// <summary>
        /// Getter method
        /// </summary>
        internal bool IsUnioned
        {
            get { return isUnioned; }
        }

        /// <summary>
        /// Creates the text breps, applying the morph transformation, and the bail breps.
        /// </summary>
        /// <returns>True if the text breps and all bail breps were created, false otherwise.</returns>
        internal bool GenerateBails()
        {
            unionBrep = null;

            if (BuildTextBreps())
            {
                return BuildBailBreps();
            }
            return false;
        }

        /// <summary>
        /// Performs boolean union between text breps and bails
        /// </summary>
        /// <returns>True if the union was attempted, false otherwise.</returns>
        internal bool FitBails(bool fitOutsideBails = false)
        {
            BitArray fitFlags;
            int status = CheckBailsInsideText(out fitFlags);
            // Status 1 means every bail is within reach of the text; status -1 without fitting
            // unions only the bails that are in reach, because fitFlags marks the outside ones
            // false. Status 0 falls through and, when fitOutsideBails is false, returns false.
            if (status == 1 || (status == -1 && !fitOutsideBails))
            {
                // Everything OK. Bails will be all added for union.
                UnionTextAndBails(fitFlags);
                return true;
            }
            if (fitOutsideBails)
            {
                // fit outside bails into the text
                for (int i = 0; i < this.Parameters.BailParameters.Count; i++)
                {
                    // Bails that already fit keep their position and are not moved.
                    if (fitFlags[i] == true)
                        continue;

                    RoundBailParameters parameters = Parameters.BailParameters[i];

                    // get the brep from the text
                    Brep text
                    = morphedTextBreps != null && morphedTextBreps.Count == 1
                        ? morphedTextBreps[0]
                        : textBreps != null && textBreps.Count > 0
                            ? textBreps[0]
                            : null;

                    if (text == null)
                        return false;

                    Plane plane = this.GetBailPlane(i);
                    Point3d closestPoint = text.ClosestPoint(plane.Origin);

                    // Move the bail towards the text so that it reaches the text.
                    double outerRadius = parameters.internalRadius + parameters.thickness;
                    Vector3d direction = (closestPoint - plane.Origin);
                    // The bail moves along the line to the nearest text point by the gap minus its
                    // outer radius, but never less than one thickness. Example: gap 5, internal
                    // radius 1.5, thickness 0.5 gives a step of 3; gap 1 gives a step of 0.5.
                    double distance = Math.Max(direction.Length - outerRadius, parameters.thickness);
                    // Unitize must run after the length is read above, otherwise distance would be
                    // taken from a unit vector.
                    direction.Unitize();
                    bailBreps[i].Translate(direction * distance);
                    Curve[] tmp2;
                    Point3d[] ignore;

                    // The flag becomes true only when the moved bail touches the text, so a bail
                    // that still misses is left out of the union.
                    bool computed = Intersection.BrepBrep(text, bailBreps[i], 0.001, out tmp2, out ignore);
                    fitFlags[i] = computed && ((tmp2 != null && tmp2.Length > 0) || (ignore != null && ignore.Length > 0));
                }
                UnionTextAndBails(fitFlags);
                return true;
            }
            return false;
        }
        internal BitArray GetFitFlags()
        {
            BitArray fitFlags;
            CheckBailsInsideText(out fitFlags);
            return fitFlags;
        }


        /// <summary>
        /// Creates the bail breps, replacing the existing ones.
        /// </summary>
        /// <returns>returns true if all breps were created, false otherwise</returns>
        internal bool BuildBailBreps()
        {
            if (isUnioned)
            {
                isUnioned = false;
                unionBrep = null;
            }

            bailBreps = new List<Brep>();
            bool success = false;

            for (int i = 0; i < this.Parameters.BailParameters.Count; i++)
            {
                RoundBailParameters original = this.Parameters.BailParameters[i];
                RoundBailParameters parameters = new RoundBailParameters(original);
                parameters.Plane = this.GetBailPlane(i);
                Brep result = BailBrepFactory.CreateBail(parameters);

                // The name is inverted: this flag records that at least one bail failed, so the
                // method returns its negation. A null result is still added so indexes keep
                // matching BailParameters.
                if (result == null)
                    success = true;

                bailBreps.Add(result);
            }
            return !success;
        }

        /// <summary>
        /// Create text breps
        /// </summary>
        internal bool BuildTextBreps()
        {
            if (isUnioned)
            {
                isUnioned = false;
                unionBrep = null;
            }

            CurvedTextExtruder extruder = new CurvedTextExtruder(
                Parameters.Word,
                Parameters.FontName,
                Parameters.TextSize,
                Parameters.TextExtrusion,
                Parameters.DistanceBetweenLetters,
                Parameters.FontStyle
                );
            
            extruder.JoinContours = true;
            extruder.Build();

            bool success = extruder.Breps != null
                && extruder.Breps.Length > 0;

            textBreps = new List<Brep>();
            
            if (success)
            {
                textBreps = new List<Brep>(extruder.Breps);

                foreach (Brep brp in textBreps)
                    brp.Transform(Transform.PlaneToPlane(Plane.WorldXY, Parameters.Plane));
                ApplyMorph();
            }
            return success;
        }

        /// <summary>
        /// Getter method
        /// </summary>
        /// <returns>
        /// Returns the lenght of the flat curve along which the text is created
        /// </returns>
        internal double GetGuideLength()
        {
            return guideLength;
        }

        /// <summary>
        /// Getter method
        /// </summary>
        /// <returns>
        /// Returns the lenght of the flat curve after transformation
        /// </returns>
        internal double GetCurveLength()
        {
            return curveLength;
        }

        /// <summary>
        /// Gets the bail's plane and adjusts it according to the size of the geometry
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal Plane GetBailPlane(int index)
        {
            EvroTra.Geometry.Bail.RoundBailParameters bailParameters = Parameters.BailParameters[index];
            Plane plane = new Plane(bailParameters.Plane);
            Point3d origin = new Point3d(bailParameters.Plane.Origin);
            // Bail origins are stored normalized: X is a fraction of half the guide length, Y a
            // fraction of half the text size. Example: guide length 40, text size 10, stored
            // origin (0.5, 1) gives (10, 5). Until a morph has run, guideLength is 0 and X
            // collapses to 0.
            double halfLength = GetGuideLength() / 2;
            double halfHeight = Parameters.TextSize / 2;

            origin.X *= halfLength;
            origin.Y *= halfHeight;

            plane.Origin = new Point3d(origin);
            return plane;
        }

        internal void SetBailPlane(int index, Plane plane)
        {
            EvroTra.Geometry.Bail.RoundBailParameters bailParameters = Parameters.BailParameters[index];
            Point3d origin = new Point3d(bailParameters.Plane.Origin);
            // This is the inverse of GetBailPlane; it divides by zero when no morph has set
            // guideLength or when TextSize is zero.
            double halfLength = GetGuideLength() / 2;
            double halfHeight = Parameters.TextSize / 2;

            origin.X = plane.Origin.X / halfLength;
            origin.Y = plane.Origin.Y / halfHeight;
            origin.Z = plane.OriginZ;

            bailParameters.Plane.Origin = new Point3d(origin);
        }

        private void UnionTextAndBails(BitArray selectedBails)
        {
            List<Brep> breps = new List<Brep>();

            if (morphedTextBreps != null)
                breps.AddRange(morphedTextBreps);
            else if (textBreps != null)
                breps.AddRange(textBreps);
            else return;

            if (Parameters != null && Parameters.BailParameters != null)
            {
                for (int i = 0; i < Parameters.BailParameters.Count; i++)
                {
                    // Only selected bails are added
                    if (i < selectedBails.Length && selectedBails[i]
                        && i < bailBreps.Count)
                        breps.Add(bailBreps[i]);
                }
            }

            Brep[] result = Brep.CreateBooleanUnion(breps, UnionTolerance);

            // The state is unioned only when the union gives exactly one solid; otherwise nothing
            // changes and the parts stay separate.
            if (result != null && result.Length == 1)
            {
                unionBrep = result[0];
                isUnioned = true;
            }
        }

        /// <summary>
        /// 0 - Exception
        /// 1 - All bails are contained wihin their respective text letter
        /// -1 - At least one of the bails does not fit within it's text letter
        /// </summary>
        /// <param name="fitFlags"></param>
        /// <returns></returns>
        private int CheckBailsInsideText(out BitArray fitFlags)
        {
            // Every bail starts as fitting, so the early returns below leave all flags true.
            fitFlags = new BitArray(Parameters.BailParameters.Count, true);

            if (textBreps == null || bailBreps == null)
                return 0;
            if (bailBreps.Count == 0)
                return 1;
            // Only a single joined text brep is measured; several separate letters count as status
            // 0.
            if (textBreps.Count > 1)
                return 0;

            List<Brep> breps = morphedTextBreps != null &&
                morphedTextBreps.Count > 0
                    ? morphedTextBreps
                    : textBreps;

            // get the maximum distance a bail can be from the text in order to be contained
            double totalWidth = Parameters.BailParameters[0].internalRadius
                + 2 * Parameters.BailParameters[0].thickness;

            for (int i = 0; i < bailBreps.Count; i++)
            {
                // The scaled plane from GetBailPlane is measured, not the stored normalized origin.
                Point3d bailOrigin = GetBailPlane(i).Origin;
                Point3d closestPoint = breps[0].ClosestPoint(bailOrigin);

                if ((closestPoint - bailOrigin).Length > totalWidth)
                {
                    fitFlags[i] = false;
                }
            }
            int outsideCount = 0;
            for (int i = 0; i < fitFlags.Count; i++)
                if (!fitFlags[i])
                    outsideCount++;

            return outsideCount > 0 ? -1 : 1;

        }

        /// <summary>
        /// Creates a straight line across the text as base curve for the flowing morph
        /// </summary>
        /// <returns></returns>
        private Curve CreateFlatCurve()
        {
            // calculate the bounding box
            BoundingBox boundingBox = BoundingBox.Empty;

            foreach (Brep brp in textBreps)
                boundingBox.Union(brp.GetBoundingBox(true));

            // flat curve
            Point3d start = new Point3d(boundingBox.Min.X, boundingBox.Max.Y / 2.0, 0.0);
            Point3d end = new Point3d(boundingBox.Max.X, boundingBox.Max.Y / 2.0, 0.0);
            LineCurve curve = new LineCurve(start, end);

            return curve;
        }

        private Curve CreateTargetCurve(Curve flatCurve)
        {
            if (flatCurve == null) return null;
            Curve curve = flatCurve.DuplicateCurve().ToNurbsCurve();
            double length = flatCurve.GetLength();
            // TextWidth is a length factor. Example: a 40 long line with factor 1.25 is extended
            // by 5 at each end, to 50.
            double targetLength = length * Parameters.TextWidth;

            // change the length of the curve
            if (targetLength - length > 0.001)
                curve = curve.Extend(CurveEnd.Both, Math.Abs(targetLength - length) / 2.0, CurveExtensionStyle.Line);
            else if (targetLength - length < -0.001)
                curve = curve.Trim(CurveEnd.Both, Math.Abs(targetLength - length) / 2.0);

            // change the curvature of the curve
            if (Math.Abs(Parameters.Curvature) > 0.001)
            {
                Point3d start = curve.PointAtStart;
                Point3d end = curve.PointAtEnd;
                Point3d middle = (start + end) / 2.0;
                // The curve bulges by Curvature percent of the guide length. Example: curvature 10
                // and guide length 40 raise the middle by 4.
                middle.Y += Parameters.Curvature * GetGuideLength() / CurvatureFactor;
                curve = Curve.CreateInterpolatedCurve(new Point3d[] { start, middle, end }, 3);
            }

            return curve;
        }

        private void ApplyMorph()
        {
            if (isUnioned)
            {
                isUnioned = false;
                unionBrep = null;
            }

            // The morph is skipped only when both curvature and width are near zero. A zero width
            // alone still runs it, and morphedTextBreps from an earlier build is kept when it is
            // skipped.
            if (Math.Abs(Parameters.Curvature) < 0.001 && Math.Abs(Parameters.TextWidth) < 0.001)
                return;

            Curve curve = CreateFlatCurve();
            guideLength = curve.GetLength();
            Curve targetCurve = CreateTargetCurve(curve);
            if (targetCurve == null) return;
            curveLength = targetCurve.GetLength();


            // The letters are duplicated before morphing, so textBreps stays flat and can be
            // morphed again with new settings.
            FlowSpaceMorph morph = new FlowSpaceMorph(curve, targetCurve, false);

            morphedTextBreps = new List<Brep>();
            foreach (Brep brp in textBreps)
            {
                Brep brpDuplicate = brp.DuplicateBrep();
                morphedTextBreps.Add(brpDuplicate);
                morph.Morph(brpDuplicate);
            }
        }
    }
}
