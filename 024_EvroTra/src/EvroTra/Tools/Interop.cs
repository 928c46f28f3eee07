/*
 * Reads gems stored as Brep objects and turns their user strings into this program's material,
 * template, size and plane objects. The user string "Gemm30.1.Parameters" holds ten
 * semicolon-separated fields. TryGetGemType parses field 0 of it as a shape number, and the
 * template and plane lookups both start from that number. GetGem30Template maps numbers 0 to 14 to
 * template names looked up in Kernel.LibraryGemTemplates, and GetGem30Sizes reads fields 3 to 8
 * into a GemSize built from that template's defaults. GetGem30Plane rebuilds the gem's placement
 * plane from vertex and face indexes that are fixed for each shape. A missing or malformed user
 * string makes every method return false rather than throw.
 */
using System;
using Rhino;
using Rhino.DocObjects;
using EvroTra.Materials;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using EvroTra.Geometry;

namespace EvroTra.Tools
{
    public class Interop
    {
        /// <summary>
        /// Scans the Brep objects of RhinoDoc.ActiveDoc and returns true at the first one that
        /// carries a parseable shape number.
        /// </summary>
        public static bool ThereAreRhinoGold30Gems(RhinoDoc doc)
        {
            RhinoObject[] gems = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Brep);

            foreach (var geom in gems)
            {
                Brep gem = geom.Geometry as Brep;

                // Objects whose geometry does not cast to Brep are skipped.
                if (gem == null) continue;

                // This value only receives the parsed number. Any integer counts here, even one
                // outside 0 to 14 that GetGem30Template would reject.
                int number = -1;
                if (TryGetGemType(gem, ref number)) return true;
            }
            return false;
        }

        /// <summary>
        /// Succeeds only when the Brep has a non-empty "Gemm30.1.Material" string and the material
        /// library finds that name. When the string is missing, material is returned unchanged.
        /// </summary>
        public static bool GetGem30Material(Brep brep, ref RhinoGoldMaterial material)
        {
            string materialText = string.Empty;
            // Checking UserStringCount first means a Brep with no user strings leaves materialText
            // empty and fails below.
            if (brep.UserStringCount > 0) materialText = brep.GetUserString("Gemm30.1.Material");

            if (string.IsNullOrEmpty(materialText)) 
                return false;

            return Kernel.LibraryMaterial.Find(materialText, out material);
        }

        /// <summary>
        /// Fails without a library lookup when the parameters string is missing or malformed, or
        /// when its shape number has no matching name.
        /// </summary>
        public static bool GetGem30Template(Brep brep, ref GemTemplate gemTemplate)
        {
            int number = 0;
            if (!TryGetGemType(brep, ref number)) return false;

            string templateName = string.Empty;

            // Shape numbers map one to one onto template names. For example, a parameters string
            // starting "6;" selects Marquise, and a first field of 15 reaches default and returns
            // false.
            switch (number)
            {
                case 0:
                    templateName = "Round";
                    break;
                case 1:
                    templateName = "Trilliant";
                    break;
                case 2:
                    templateName = "Pentagon";
                    break;
                case 3:
                    templateName = "Hexagonal";
                    break;
                case 4:
                    templateName = "Octagonal";
                    break;
                case 5:
                    templateName = "Square";
                    break;
                case 6:
                    templateName = "Marquise";
                    break;
                case 7:
                    templateName = "Heart";
                    break;
                case 8:
                    templateName = "Pear";
                    break;
                case 9:
                    templateName = "Emerald";
                    break;
                case 10:
                    templateName = "CoolSquare";
                    break;
                case 11:
                    templateName = "Cushion";
                    break;
                case 12:
                    templateName = "Asscher";
                    break;
                case 13:
                    templateName = "Radiant";
                    break;
                case 14:
                    templateName = "Ellipse";
                    break;
                default:
                    return false;
            }

            // Success also requires the template library to hold an entry with exactly this name.
            return Kernel.LibraryGemTemplates.FindByName(templateName, out gemTemplate);
        }

        /// <summary>
        /// Needs a gemTemplate to supply default sizes, which the caller normally gets from
        /// GetGem30Template for the same Brep.
        /// </summary>
        public static bool GetGem30Sizes(Brep brep, GemTemplate gemTemplate, ref GemSize gemSize)
        {
            string diameters = string.Empty;
            if (brep.UserStringCount > 0) diameters = brep.GetUserString("Gemm30.1.Parameters");

            if (string.IsNullOrEmpty(diameters)) 
                return false;

            // Commas and dots are both rewritten to the current culture's separator so
            // Double.TryParse, which reads current-culture numbers, accepts either form. For
            // example, under a comma culture "2.5" becomes "2,5" and parses as 2.5.
            string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            diameters = diameters.Replace(",", decimalSeparator);
            diameters = diameters.Replace(".", decimalSeparator);

            // Fields are split on semicolons, so the separator rewrite above cannot merge or split
            // fields.
            var splittedDiameters = diameters.Split(';');

            // Exactly ten fields are required. Field 0 is the shape number read by TryGetGemType,
            // and only fields 3 to 8 are parsed here.
            if (splittedDiameters.Length == 10) // Invariant properties are on 0
            {
                double x, y;
                // An unparseable field stops the method with false before gemSize is touched, so a
                // partly read string never changes the caller's value.
                bool ok = Double.TryParse(splittedDiameters[3], out x);
                if (!ok) return false;

                ok = Double.TryParse(splittedDiameters[4], out y);
                if (!ok) return false;

                double zk;
                ok = Double.TryParse(splittedDiameters[5], out zk);
                if (!ok) return false;

                double zc;
                ok = Double.TryParse(splittedDiameters[6], out zc);
                if (!ok) return false;

                double zp;
                ok = Double.TryParse(splittedDiameters[7], out zp);
                if (!ok) return false;

                double zg;
                ok = Double.TryParse(splittedDiameters[8], out zg);
                if (!ok) return false;

                // GetDefaultSizes fills gemSize with the template's defaults, and the parsed
                // fields then override it: field 3 goes to SetSize, 4 to YGirdle, 6 to ZCrown, 7
                // to ZGirdle and 8 to ZPavillion.
                gemSize = new GemSize();
                gemTemplate.GetDefaultSizes(out gemSize);
                gemSize.SetSize(x);
                gemSize.YGirdle = y;
                gemSize.ZCrown = zc;
                gemSize.ZGirdle = zp;
                gemSize.ZPavillion = zg;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// For every shape, three points are taken from fixed vertex indexes and a plane is built
        /// through them. Its normal is then compared with the normal at the centre of one reference
        /// face, also chosen per shape. The indexes assume the exact vertex and face layout of the
        /// stored gem, so a Brep with fewer vertices or faces makes an index run past the end and
        /// throw.
        /// </summary>
        public static bool GetGem30Plane(Brep brep, ref Plane pla)
        {
            if (brep == null) return false;

            // After this point every early return leaves pla Unset, and the final check depends on
            // it staying Unset when no case runs.
            pla = Plane.Unset;

            int number = 0;
            // A shape number outside 0 to 14 passes this test but matches no case below, so it
            // ends in the false return.
            if (!TryGetGemType(brep, ref number)) return false;

            Point3d[] gemVertices = brep.DuplicateVertices();
            BrepFaceList faces = brep.Faces;

            if (gemVertices == null) return false;
            if (faces == null) return false;

            switch (number)
            {
                case 0: // Round
                    // The origin is the midpoint of vertices 12 and 19, with vertices 10 and 12
                    // giving the X and Y sides. The plane is then moved along its normal by the
                    // signed distance to the midpoint of vertices 30 and 136, which brings all
                    // three points level with that midpoint.
                    Point3d RobV37 = (gemVertices[12] + gemVertices[19]) / 2;
                    Point3d RobV31 = gemVertices[10];
                    Point3d RobV35 = gemVertices[12];
                    Point3d RobV55 = new Point3d((gemVertices[30] + gemVertices[136]) / 2);

                    Plane Robpla = new Plane(RobV37, RobV31, RobV35);
                    double RobdYScaleFactor = Robpla.DistanceTo(RobV55);
                    Vector3d Robn = Robpla.Normal;
                    var RobS = Transform.Translation(Robn * RobdYScaleFactor);

                    RobV37.Transform(RobS);
                    RobV31.Transform(RobS);
                    RobV35.Transform(RobS);

                    double RobUS, RobVS;
                    // Reference normal: the point of face 17 closest to its bounding-box centre is
                    // found in face parameters, and the normal is read there. Every other case
                    // uses the same pattern with its own face.
                    faces[17].ClosestPoint(faces[17].GetBoundingBox(true).Center, out RobUS, out RobVS);
                    Vector3d Robnormal = faces[17].NormalAt(RobUS, RobVS);


                    pla = new Plane(RobV37, RobV31, RobV35);

                    // 0.1 radians is about 5.7 degrees. Rotating half a turn about the plane's Y
                    // axis reverses both X and normal while keeping origin and Y axis, so the
                    // plane ends up facing the reference face's side.
                    if (Vector3d.VectorAngle(Robnormal, pla.Normal) > 0.1)
                    {
                        var RobR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(RobR);
                    }

                    // Round returns here; the other cases break and reach the Unset check at the
                    // end.
                    return true;
                case 1: // Trilliant 
                    // Only the origin is translated to the level of the midpoint of vertices 12
                    // and 2. The other two points are then projected onto the parallel plane
                    // through the new origin, which moves them by the same offset as a translation
                    // would.
                    Point3d espV9 = (gemVertices[8] + gemVertices[7]) / 2;
                    Point3d espV19 = (gemVertices[7] + gemVertices[11]) / 2;
                    Point3d espV20 = (gemVertices[8] + gemVertices[11]) / 2;
                    Point3d espV25 = new Point3d((gemVertices[12] + gemVertices[2]) / 2);
                    Plane espPla = new Plane(espV9, espV19, espV20);
                    double espYscale = espPla.DistanceTo(espV25);
                    Vector3d espNormal = espPla.Normal;
                    Transform espTransform = Transform.Translation(espNormal * espYscale);
                    espV9.Transform(espTransform);
                    espPla.Origin = espV9;
                    espTransform = Transform.PlanarProjection(espPla);
                    espV19.Transform(espTransform);
                    espV20.Transform(espTransform);

                    pla = new Plane(espV9, espV19, espV20);

                    double espUS, espVS;
                    // Face 8 supplies the reference normal for this shape.
                    brep.Faces[8].ClosestPoint(faces[8].GetBoundingBox(true).Center, out espUS, out espVS);
                    Vector3d espNormal2 = brep.Faces[8].NormalAt(espUS, espVS);

                    if (Vector3d.VectorAngle(espNormal2, pla.Normal) > 0.1)
                    {
                        var R = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(R);
                    }
                    break;
                case 2: // Pentagon
                    // Same translate-then-project steps as Trilliant. The level comes from the
                    // midpoint of vertices 31 and 39, and face 24 is the reference.
                    Point3d PentV30 = (gemVertices[9] + gemVertices[10]) / 2;
                    Point3d PentV31 = (gemVertices[2] + gemVertices[14]) / 2;
                    Point3d PentV39 = (gemVertices[9] + gemVertices[3]) / 2;
                    Point3d PentV55 = new Point3d((gemVertices[31] + gemVertices[39]) / 2);
                    Plane PentPla = new Plane(PentV30, PentV31, PentV39);
                    double PentdYScaleFactor = PentPla.DistanceTo(PentV55);
                    Vector3d PentN = PentPla.Normal;
                    Transform PentS = Transform.Translation(PentN * PentdYScaleFactor);
                    PentV30.Transform(PentS);
                    PentPla.Origin = PentV30;
                    PentS = Transform.PlanarProjection(PentPla);
                    PentV31.Transform(PentS);
                    PentV39.Transform(PentS);
                    pla = new Plane(PentV30, PentV31, PentV39);
                    double PentUS, PentVS;
                    faces[24].ClosestPoint(faces[24].GetBoundingBox(true).Center, out PentUS, out PentVS);
                    Vector3d Pentnormal = faces[24].NormalAt(PentUS, PentVS);
                    if (Vector3d.VectorAngle(Pentnormal, pla.Normal) > 0.1)
                    {
                        var PentR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(PentR);
                    }
                    break;
                case 3: // Hexagonal
                    // Here the reference normal is computed first. The projection plane has face
                    // 32's normal, and its origin is replaced by vertex 17. Vertex 56 and two edge
                    // midpoints are then projected onto it.
                    Point3d HexV56 = gemVertices[56];
                    Point3d HexV30 = (gemVertices[0] + gemVertices[2]) / 2;
                    Point3d HexV31 = (gemVertices[11] + gemVertices[7]) / 2;
                    double HexUS, HexVS;
                    brep.Faces[32].ClosestPoint(faces[32].GetBoundingBox(true).Center, out HexUS, out HexVS);
                    Vector3d HexNormal = brep.Faces[32].NormalAt(HexUS, HexVS);

                    Point3d HexV17 = gemVertices[17];
                    Plane HexPlane = new Plane(HexV56, HexNormal);
                    HexPlane.Origin = HexV17;
                    Transform HexTransform = Transform.PlanarProjection(HexPlane);
                    HexV56.Transform(HexTransform);
                    HexV30.Transform(HexTransform);
                    HexV31.Transform(HexTransform);
                    pla = new Plane(HexV56, HexV30, HexV31);
                    // All three points lie in a plane whose normal is HexNormal, so the built
                    // normal is either along it or opposite, and this test only decides the flip.
                    if (Vector3d.VectorAngle(HexNormal, pla.Normal) > 0.1)
                    {
                        var HexR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(HexR);
                    }
                    break;
                case 4: // Octagonal
                    // Same as Hexagonal except that the projection plane passes through the
                    // midpoint of vertices 18 and 39.
                    Point3d v50 = gemVertices[50];
                    Point3d v31 = (gemVertices[0] + gemVertices[2]) / 2;
                    Point3d v32 = (gemVertices[12] + gemVertices[7]) / 2;
                    double OctaUS, OctaVS;
                    brep.Faces[32].ClosestPoint(faces[32].GetBoundingBox(true).Center, out OctaUS, out OctaVS);
                    Vector3d Octanormal = brep.Faces[32].NormalAt(OctaUS, OctaVS);

                    Point3d v25 = (gemVertices[18] + gemVertices[39]) / 2;
                    Plane Octaplanecc = new Plane(v50, Octanormal);
                    Octaplanecc.Origin = v25;
                    Transform Octatransformcc = Transform.PlanarProjection(Octaplanecc);
                    v50.Transform(Octatransformcc);
                    v31.Transform(Octatransformcc);
                    v32.Transform(Octatransformcc);
                    pla = new Plane(v50, v31, v32);
                    if (Vector3d.VectorAngle(Octanormal, pla.Normal) > 0.1)
                    {
                        var R = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(R);
                    }
                    break;
                case 5: // Square
                    // A provisional plane through midpoints of vertices 132, 147, 177 and 186
                    // serves only as the projection target. The final plane is built from vertices
                    // 210, 82 and 1 projected onto it, with projected vertex 210 as its origin.
                    Point3d SquareV48 = ((gemVertices[186] + gemVertices[132]) / 2 + (gemVertices[177] + gemVertices[147]) / 2) / 2;
                    Point3d SquareV52 = (gemVertices[132] + gemVertices[147]) / 2;
                    Point3d SquareV56 = (gemVertices[186] + gemVertices[132]) / 2;

                    Plane SquarePlane = new Plane(SquareV48, SquareV52, SquareV56);
                    Transform SquareTransform = Transform.PlanarProjection(SquarePlane);
                    Point3d SquareV17 = gemVertices[210];
                    Point3d SquareV30 = gemVertices[82];
                    Point3d SquareV64 = gemVertices[1];
                    SquareV17.Transform(SquareTransform);
                    SquareV30.Transform(SquareTransform);
                    SquareV64.Transform(SquareTransform);

                    SquareV48 = SquareV17;
                    SquareV52 = SquareV30;
                    SquareV56 = SquareV64;

                    double SquareUS, SquareVS;
                    faces[15].ClosestPoint(faces[15].GetBoundingBox(true).Center, out SquareUS, out SquareVS);
                    Vector3d Squarenormal = faces[15].NormalAt(SquareUS, SquareVS);

                    pla = new Plane(SquareV48, SquareV52, SquareV56);

                    if (Vector3d.VectorAngle(Squarenormal, pla.Normal) > 0.1)
                    {
                        var Rr = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(Rr);
                    }
                    break;
                case 6: // Marquise
                    // Marquise, Heart and Pear use vertices directly, without any shift or
                    // projection. The origin is a midpoint and the X axis points toward the second
                    // point.
                    Point3d MarV39 = (gemVertices[54] + gemVertices[70]) / 2;
                    Point3d MarV56 = gemVertices[78];
                    Point3d MarV64 = gemVertices[54];
                    pla = new Plane(MarV39, MarV56, MarV64);
                    double MarUS, MarVS;
                    brep.Faces[0].ClosestPoint(faces[0].GetBoundingBox(true).Center, out MarUS, out MarVS);
                    Vector3d Marnormal = brep.Faces[0].NormalAt(MarUS, MarVS);
                    if (Vector3d.VectorAngle(Marnormal, pla.Normal) > 0.1)
                    {
                        var MarR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(MarR);
                    }
                    break;
                case 7: // Heart
                    Point3d HeartV41 = (gemVertices[71] + gemVertices[55]) / 2;
                    // Heart and Pear read the same vertices 55, 71 and 79 but swap the second and
                    // third points. Their X axes therefore point to different vertices and their
                    // starting normals are opposite before the face check.
                    Point3d HeartV58 = gemVertices[79];
                    Point3d HeartV63 = gemVertices[71];
                    pla = new Plane(HeartV41, HeartV58, HeartV63);
                    double HeartUS, HeartVS;
                    brep.Faces[32].ClosestPoint(faces[32].GetBoundingBox(true).Center, out HeartUS, out HeartVS);
                    Vector3d Heartnormal = brep.Faces[32].NormalAt(HeartUS, HeartVS);
                    if (Vector3d.VectorAngle(Heartnormal, pla.Normal) > 0.1)
                    {
                        var HeartR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(HeartR);
                    }
                    break;
                case 8: // Pear
                    Point3d PearV41 = (gemVertices[71] + gemVertices[55]) / 2;
                    Point3d PearV56 = gemVertices[71];
                    Point3d PearV63 = gemVertices[79];
                    pla = new Plane(PearV41, PearV56, PearV63);
                    double PearUS, PearVS;
                    brep.Faces[32].ClosestPoint(faces[32].GetBoundingBox(true).Center, out PearUS, out PearVS);
                    Vector3d Peartnormal = brep.Faces[32].NormalAt(PearUS, PearVS);
                    if (Vector3d.VectorAngle(Peartnormal, pla.Normal) > 0.1)
                    {
                        var PearR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(PearR);
                    }
                    break;
                case 9: // Emerald

                    // The origin is the centre of vertices 20 to 23, averaged as two midpoints. X
                    // points to the midpoint of vertices 20 and 22, and the midpoint of vertices
                    // 20 and 21 fixes the Y side.
                    Point3d lineStart = ((gemVertices[22] + gemVertices[20]) / 2 + (gemVertices[23] + gemVertices[21]) / 2) / 2;

                    Point3d emVertini = (gemVertices[20] + gemVertices[21]) / 2;
                    Point3d emVertfin = (gemVertices[22] + gemVertices[20]) / 2;
                    pla = new Plane(lineStart, emVertfin, emVertini);

                    double emUS, emVS;
                    brep.Faces[20].ClosestPoint(faces[20].GetBoundingBox(true).Center, out emUS, out emVS);
                    Vector3d emnormal = brep.Faces[20].NormalAt(emUS, emVS);
                    if (Vector3d.VectorAngle(emnormal, pla.Normal) > 0.1)
                    {
                        var emR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(emR);
                    }
                    break;
                case 10: // Cool Square

                    // The origin is the centre of vertices 26, 27, 30 and 31, with X pointing
                    // toward the midpoint of vertices 30 and 31. Face 24 is the reference.
                    Point3d CoolSquareV31 = ((gemVertices[30] + gemVertices[31]) / 2 + (gemVertices[27] + gemVertices[26]) / 2) / 2;
                    Point3d CoolSquareV55 = (gemVertices[31] + gemVertices[26]) / 2;
                    Point3d CoolSquareV63 = (gemVertices[30] + gemVertices[31]) / 2;
                    pla = new Plane(CoolSquareV31, CoolSquareV63, CoolSquareV55);
                    double CoolSquareUS, CoolSquareVS;
                    brep.Faces[24].ClosestPoint(faces[24].GetBoundingBox(true).Center, out CoolSquareUS, out CoolSquareVS);
                    Vector3d CoolnSquarenormal = brep.Faces[24].NormalAt(CoolSquareUS, CoolSquareVS);
                    if (Vector3d.VectorAngle(CoolnSquarenormal, pla.Normal) > 0.1)
                    {
                        var CoolSquareR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(CoolSquareR);
                    }
                    break;
                case 11: // Cushion

                    // The origin is the centre of vertices 7, 11, 20 and 21, and X points toward
                    // the centre of vertices 8, 10, 18 and 19. Face 0 is the reference.
                    Point3d CushV38 = ((gemVertices[11] + gemVertices[21]) / 2 + (gemVertices[7] + gemVertices[20]) / 2) / 2;
                    Point3d CushV57 = ((gemVertices[10] + gemVertices[18]) / 2 + (gemVertices[8] + gemVertices[19]) / 2) / 2;
                    Point3d CushV64 = (gemVertices[7] + gemVertices[20]) / 2;
                    pla = new Plane(CushV38, CushV57, CushV64);
                    double CushUS, CushVS;
                    brep.Faces[0].ClosestPoint(faces[0].GetBoundingBox(true).Center, out CushUS, out CushVS);
                    Vector3d Cushnormal = brep.Faces[0].NormalAt(CushUS, CushVS);
                    if (Vector3d.VectorAngle(Cushnormal, pla.Normal) > 0.1)
                    {
                        var CushR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(CushR);
                    }
                    break;
                case 12: // Asscher

                    // The origin is the centre of vertices 0, 11, 22 and 28, and X points toward
                    // the centre of vertices 1, 8, 24 and 27. Face 18 is the reference.
                    Point3d AshV8 = ((gemVertices[0] + gemVertices[28]) / 2 + (gemVertices[11] + gemVertices[22]) / 2) / 2;
                    Point3d AshV27 = ((gemVertices[1] + gemVertices[27]) / 2 + (gemVertices[8] + gemVertices[24]) / 2) / 2;
                    Point3d AshV64 = (gemVertices[11] + gemVertices[22]) / 2;
                    pla = new Plane(AshV8, AshV27, AshV64);
                    double AshUS, AshVS;
                    brep.Faces[18].ClosestPoint(faces[18].GetBoundingBox(true).Center, out AshUS, out AshVS);
                    Vector3d Ashnormal = brep.Faces[18].NormalAt(AshUS, AshVS);
                    if (Vector3d.VectorAngle(Ashnormal, pla.Normal) > 0.1)
                    {
                        var AshR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(AshR);
                    }
                    break;
                case 13: // Radiant

                    // The origin is the centre of vertices 6, 7, 9 and 14, and X points toward the
                    // centre of vertices 3, 8, 9 and 14. Face 0 is the reference.
                    Point3d XCaY = ((gemVertices[7] + gemVertices[14]) / 2 + (gemVertices[6] + gemVertices[9]) / 2) / 2;
                    Point3d YCaY = ((gemVertices[8] + gemVertices[14]) / 2 + (gemVertices[3] + gemVertices[9]) / 2) / 2;
                    Point3d ZCaY = (gemVertices[6] + gemVertices[9]) / 2;
                    pla = new Plane(XCaY, YCaY, ZCaY);
                    double RadUS, RadVS;
                    brep.Faces[0].ClosestPoint(faces[0].GetBoundingBox(true).Center, out RadUS, out RadVS);
                    Vector3d RadianttNormal = brep.Faces[0].NormalAt(RadUS, RadVS);
                    if (Vector3d.VectorAngle(RadianttNormal, pla.Normal) > 0.1)
                    {
                        var gemRadiantR = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(gemRadiantR);
                    }
                    break;
                case 14: // Ellipse

                    // The origin is the centre of vertices 3, 13, 18 and 22, and X points toward
                    // the centre of vertices 8, 10, 16 and 17. Face 15 is the reference.
                    Point3d XCaYY = ((gemVertices[3] + gemVertices[18]) / 2 + (gemVertices[13] + gemVertices[22]) / 2) / 2;
                    Point3d YCaYY = ((gemVertices[8] + gemVertices[17]) / 2 + (gemVertices[10] + gemVertices[16]) / 2) / 2;
                    Point3d ZCaYY = (gemVertices[13] + gemVertices[22]) / 2;
                    pla = new Plane(XCaYY, YCaYY, ZCaYY);
                    double ElipseUS, ElipseVS;
                    brep.Faces[15].ClosestPoint(faces[15].GetBoundingBox(true).Center, out ElipseUS, out ElipseVS);
                    Vector3d Elipsenormal = brep.Faces[15].NormalAt(ElipseUS, ElipseVS);
                    if (Vector3d.VectorAngle(Elipsenormal, pla.Normal) > 0.1)
                    {
                        var Elipse = Transform.Rotation(Math.PI, pla.YAxis, pla.Origin);
                        pla.Transform(Elipse);
                    }
                    break;
            }

            // A shape number with no case leaves pla as the Unset value assigned above, so the
            // method returns false.
            if (pla != Plane.Unset) return true;
            return false;
        }

        /// <summary>
        /// Repeats the separator rewrite and the ten-field check of GetGem30Sizes. A Brep accepted
        /// here therefore has the field layout that method expects.
        /// </summary>
        private static bool TryGetGemType(Brep brep, ref int gemType)
        {
            string parameters = string.Empty;
            if (brep.UserStringCount > 0) parameters = brep.GetUserString("Gemm30.1.Parameters");

            if (string.IsNullOrEmpty(parameters)) return false;

            string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            parameters = parameters.Replace(",", decimalSeparator);
            parameters = parameters.Replace(".", decimalSeparator);

            var splittedParameters = parameters.Split(';');

            if (splittedParameters.Length == 10) // Invariant properties are on 0
            {
                // Int32.TryParse sets gemType to 0 on failure, so a caller's value is overwritten
                // even when this returns false.
                return Int32.TryParse(splittedParameters[0], out gemType);
            }

            return false;
        }
    }
}
