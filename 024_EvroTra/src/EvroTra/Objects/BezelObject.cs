/*
 * Stores a bezel as a Rhino Brep object tied to a gem object, the "mother", by its Guid, with the
 * bezel parameters kept in the geometry's user dictionary. Load rebuilds the object from that
 * dictionary and reads one of two layouts, chosen by whether a Heigth double is present: the
 * Point2d layout that Save writes, or a layout of planes that are converted into the mother gem's
 * section plane and divided by its size. When the mother changes, OnMotherModified regenerates the
 * Brep through NewBezel from the same parameters, and NewMother puts the result in place with
 * Document.Objects.Replace. A transform that is not a similarity sets ShouldRecompute, and
 * OnDuplicate carries the parameters and the mother link over to the copy.
 */
using System;
using System.Drawing;
using System.Linq;

using EvroTra.Tools;

using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;

using EvroTra.Geometry;
using EvroTra.Presets;

using BandGeneration;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object that encapsulate the informations of a bezel
    /// </summary>
    public class BezelObject : CustomBrepObject, IRhinoGoldObject, ISave, IGetMother
    {
        /// <summary>
        /// Guid of the IGem this bezel is built around, or Guid.Empty after NoMother; Save writes
        /// it under the Mother key and OnDuplicate copies it.
        /// </summary>
        private Guid motherID;

        #region （゜-゜）
        /// <summary>
        /// Leaves Bezel null and motherID empty, so Save does nothing until parameters are set.
        /// </summary>
        public BezelObject()
            : base()
        {

        }

        /// <summary>
        /// Keeps the parameters by reference, so a rebuilt object and the old one share the same
        /// NewBezelParameters instance.
        /// </summary>
        public BezelObject(Guid mother, NewBezelParameters bezel, Brep brep)
            : base(brep)
        {
            Bezel = bezel;

            motherID = mother;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Parameters pertaining to this class
        /// </summary>
        public NewBezelParameters Bezel
        {
            get;
            private set;
        }
        #endregion

        #region Record

        /// <summary>
        /// Load object from the saved form
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static RhinoObject Load(RhinoObject obj)
        {
            // An object that is not in a document cannot be loaded.
            if (obj.Document == null) return null;
            // x is only the out target for the layout test below; the branch depends on whether
            // the Heigth key exists.
            double x = 0;//RhinoGold Bezel v5
            GeometryBase geom = obj.Geometry;
            NewBezelParameters bezel = new NewBezelParameters();
            Guid parent = Guid.Empty;
            // A missing Mother key is not an error here: parent then gives an unlinked bezel in
            // the first branch, and in the second the mother lookup fails.
            geom.UserDictionary.TryGetGuid(GlobalStrings.Keys.Guids.Mother, out parent);
            // No Heigth key means the layout Save writes. All ten points below are required and
            // must be Point2d, and any missing or mistyped one makes Load return null.
            if (!geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.Heigth, out x))
            {
                object obMtheoPointTest = null;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point1, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.P1 = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point2, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.P2 = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point3, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.P3 = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point4, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.P4 = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point5, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.P5 = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point6, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.P6 = (Point2d)obMtheoPointTest;


                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.BezelTop, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.TopBump = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.BezelOut, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.OutSideBump = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.BezelBottom, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.BottomBump = (Point2d)obMtheoPointTest;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.BezelIn, out obMtheoPointTest) || !(obMtheoPointTest is Point2d)) return null;
                bezel.InSideBump = (Point2d)obMtheoPointTest;

                // Cutter values are optional; a key that is absent keeps the NewCutterParameters
                // default.
                NewCutterParameters cutter = new NewCutterParameters();
                double y = 0;
                // In this layout Rotation holds Rotate and CutterRotate holds RotatePos, which
                // matches the keys Save uses.
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.CutterHeigth, out y)) cutter.Heigth = y;
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.CutterWidth, out y)) cutter.Width = y;
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.Rotation, out y)) cutter.Rotate = y;
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.CutterRotate, out y)) cutter.RotatePos = y;
                int z;
                if (geom.UserDictionary.TryGetInteger(GlobalStrings.Keys.Integers.Num, out z)) cutter.Num = z;
                if (geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Position, out obMtheoPointTest)) if (obMtheoPointTest is Point2d) cutter.Position = (Point2d)obMtheoPointTest;
                // Rebuilds the shape from the same three RGCurve keys that Save writes.
                cutter.Shape = ShapeFactory.GetCurve(geom, GlobalStrings.Keys.RGCurve.BaseCurve, GlobalStrings.Keys.RGCurve.TypeIndex, GlobalStrings.Keys.RGCurve.Key, RGCurve.CurveType.BaseCurve);

                bezel.Cutters = cutter;

            }
            else
            {
                // The plane layout: the cutter starts from Default and is then overwritten key by
                // key.
                bezel.Cutters = NewCutterParameters.Default;

                // Looks the mother up in the active document, and needs an IGem, because every
                // stored point is measured against the gem's plane and size.
                RhinoObject motherObj = RhinoDoc.ActiveDoc.Objects.Find(parent);
                if (!(motherObj is IGem)) return null;
                Plane plane = (motherObj as IGem).GetPlane();
                double xMaille = (motherObj as IGem).GetX();
                // Section plane through the gem origin with the gem X axis as x and the gem Z axis
                // as y. A point at origin + 2·XAxis + 1·ZAxis with xMaille 4 becomes (0.5, 0.25).
                Plane pLoc = new Plane(plane.Origin, plane.XAxis, plane.ZAxis);


                // This layout stores no inside bump, so it is marked Unset.
                bezel.InSideBump = Point2d.Unset;

                object objTest;

                // P1 to P6 are required and stored as planes; only each plane's origin is used.
                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point1, out objTest) || !(objTest is Plane)) return null;
                Point3d pt;
                pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                bezel.P1 = new Point2d(pt.X, pt.Y) / xMaille;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point2, out objTest) || !(objTest is Plane)) return null;
                pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                bezel.P2 = new Point2d(pt.X, pt.Y) / xMaille;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point3, out objTest) || !(objTest is Plane)) return null;
                pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                bezel.P3 = new Point2d(pt.X, pt.Y) / xMaille;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point4, out objTest) || !(objTest is Plane)) return null;
                pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                bezel.P4 = new Point2d(pt.X, pt.Y) / xMaille;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point5, out objTest) || !(objTest is Plane)) return null;
                pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                bezel.P5 = new Point2d(pt.X, pt.Y) / xMaille;

                if (!geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.Point6, out objTest) || !(objTest is Plane)) return null;
                pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                bezel.P6 = new Point2d(pt.X, pt.Y) / xMaille;

                // Bump points are optional here; when one is missing, the bezel keeps its default
                // value.
                if (geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.BezelTop, out objTest) && objTest is Plane)
                {
                    pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                    bezel.TopBump = new Point2d(pt.X, pt.Y) / xMaille;
                }

                if (geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.BezelOut, out objTest) && objTest is Plane)
                {
                    pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                    bezel.OutSideBump = new Point2d(pt.X, pt.Y) / xMaille;
                }

                if (geom.UserDictionary.TryGetValue(GlobalStrings.Keys.Points.BezelBottom, out objTest) && objTest is Plane)
                {
                    pLoc.RemapToPlaneSpace(((Plane)objTest).Origin, out pt);
                    bezel.BottomBump = new Point2d(pt.X, pt.Y) / xMaille;
                }

                double r;
                // Lengths are divided by the gem size like the points. Angles are converted from
                // degrees to radians, and Rotation maps to RotatePos here, not to Rotate.
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.Heigth, out r)) bezel.Cutters.Heigth = r / xMaille;
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.Width, out r)) bezel.Cutters.Width = r / xMaille;
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.Rotation, out r)) bezel.Cutters.RotatePos = RhinoMath.ToRadians(r);
                // Angle is scaled by the gem size before the conversion, and the result goes into
                // Position.Y.
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.Angle, out r)) bezel.Cutters.Position.Y = RhinoMath.ToRadians(r / xMaille);
                if (geom.UserDictionary.TryGetDouble(GlobalStrings.Keys.Doubles.CurveRotate, out r)) bezel.Cutters.Rotate = RhinoMath.ToRadians(r);

                Guid cutterGuid;
                // The cutter shape is looked up by Guid in the curve library, and the default
                // shape is kept when no match is found.
                if (geom.UserDictionary.TryGetGuid(GlobalStrings.Keys.Guids.UserCutterID, out cutterGuid))
                {
                    RGCurve curve = Kernel.LibraryBaseCurves.FindById(cutterGuid);
                    if (curve != null) bezel.Cutters.Shape = curve;
                }
            }

            // Wraps the same Brep instance, and the cast throws if the geometry is not a Brep.
            return new BezelObject(parent, bezel, (Brep)obj.Geometry);
        }

        public void Save()
        {
            // Nothing is written for an object whose geometry or parameters are not set.
            if (Geometry == null || Bezel == null) return;

            // Tags the geometry as a bezel.
            Geometry.UserDictionary.Set(GlobalStrings.KeysV2.RGVERSION, GlobalStrings.Keys.Misc.Bezel);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Guids.Mother, motherID);

            RGCurve shape = Bezel.Cutters.Shape;

            // Id, curve and name are the three keys that ShapeFactory.GetCurve reads back in Load.
            Geometry.UserDictionary.Set(GlobalStrings.Keys.RGCurve.TypeIndex, shape.Id);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.RGCurve.BaseCurve, (GeometryBase)shape.Curve);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.RGCurve.Key, shape.Name);


            // Points are stored as Point2d, and no Heigth key is written, so a reload always takes
            // Load's first branch.
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.Point1, Bezel.P1);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.Point2, Bezel.P2);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.Point3, Bezel.P3);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.Point4, Bezel.P4);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.Point5, Bezel.P5);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.Point6, Bezel.P6);

            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.BezelBottom, Bezel.BottomBump);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.BezelOut, Bezel.OutSideBump);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.BezelTop, Bezel.TopBump);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.BezelIn, Bezel.InSideBump);

            Geometry.UserDictionary.Set(GlobalStrings.Keys.Doubles.CutterHeigth, Bezel.Cutters.Heigth);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Doubles.CutterWidth, Bezel.Cutters.Width);
            // Rotate goes under Rotation and RotatePos under CutterRotate, the mapping that Load's
            // first branch expects.
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Doubles.Rotation, Bezel.Cutters.Rotate);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Points.Position, Bezel.Cutters.Position);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Doubles.CutterRotate, Bezel.Cutters.RotatePos);
            Geometry.UserDictionary.Set(GlobalStrings.Keys.Integers.Num, Bezel.Cutters.Num);
        }

        /// <summary>
        /// Returns a rebuilt object instead of changing this one, and the caller does the
        /// replacing. A selected bezel (IsSelected above 0), a mother that is not an IGem, or any
        /// exception during the rebuild gives null.
        /// </summary>
        public RhinoObject OnMotherModified(RhinoObject mother)
        {
            if (this.IsSelected(false) <= 0 && mother is IGem)
            {
                try
                {
                    IGem centralStone = mother as IGem;
                    // Regenerates the geometry from the gem and the unchanged parameters.
                    NewBezel nB = new NewBezel(centralStone, Bezel);

                    return new BezelObject(motherID, Bezel, nB.Geometry);
                }
                catch { return null; }
            }
            return null;
        }
        #endregion

        #region Mother
        public Guid GetMotherID()
        {
            return motherID;
        }

        public void NoMother()
        {
            motherID = Guid.Empty;
        }

        /// <summary>
        /// An id whose object is not an IGem is ignored. motherID changes before the rebuild, so
        /// with update false the link changes while the geometry stays as it is.
        /// </summary>
        public void NewMother(Guid id, bool update = true)
        {
            RhinoObject ob = Document.Objects.Find(id);
            if (!CheckMother(ob)) return;

            motherID = id;

            if (!update) return;
            RhinoObject newObj = OnMotherModified(ob);
            // OnMotherModified can return null, for example when this bezel is selected, and then
            // the existing object is kept.
            if (newObj == null) return;
            // Swaps the rebuilt object in for this one in the document.
            Document.Objects.Replace(new ObjRef(this), newObj);
        }

        public bool CheckMother(RhinoObject mother)
        {
            return (mother is IGem);
        }

        public Guid GetId()
        {
            return Id;
        }
        #endregion

        #region ShouldRecompute

        /// <summary>
        /// Backing field set by OnTransform on every transform.
        /// </summary>
        bool _shouldRecompute;
        public bool ShouldRecompute
        {
            get { return _shouldRecompute; }
            set { _shouldRecompute = value; }
        }


        #endregion

        #region Override

        public override string ShortDescription(bool plural)
        {
            // The singular form uses the same string as the version tag that Save writes, and the
            // ObjectName constants below are not used here.
            return plural ? GlobalStrings.Others.RhinoBezel : GlobalStrings.Keys.Misc.Bezel;
        }

        public const string ObjectName = "Bezel";
        public const string ObjectNamePlural = "Bezels";

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.BezelStudio;
        }

        /// <summary>
        /// Gem information is attached only when the mother exists in the active document and is a
        /// GemObject, and is null otherwise. The preset gets no bitmap.
        /// </summary>
        public BasePreset ComputePreset()
        {
            RhinoObject motherObj = RhinoDoc.ActiveDoc.Objects.Find(motherID);
            MainGemInformation gemInfo = null;
            if (motherObj != null)
            {
                if (motherObj is GemObject)
                {
                    GemObject g = motherObj as GemObject;
                    gemInfo = new MainGemInformation((IGem)g);
                }
            }
            return new BezelPreset(DocTools.GetPresetNameByDoc(), RhinoGoldSettings.Settings.FolderPresetsBezel, (Bitmap)null, Bezel, gemInfo);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raises the duplicate notification first, then copies the parameter reference and the
        /// mother link from the source.
        /// </summary>
        protected override void OnDuplicate(RhinoObject source)
        {
            EvroTra.Objects.DuplicatedEvent.OnDuplicatedCM(source);

            // The cast throws if the source is not a BezelObject.
            BezelObject bezOb = (BezelObject)source;

            Bezel = bezOb.Bezel;

            motherID = bezOb.motherID;

            base.OnDuplicate(source);
        }


        protected override void OnTransform(Transform transform)
        {
            // Each call overwrites the flag: a shear or a non-uniform scale sets it, while a move,
            // rotation, mirror or uniform scale clears it.
            ShouldRecompute = transform.SimilarityType == TransformSimilarityType.NotSimilarity;

            base.OnTransform(transform);
        }
        #endregion
    }
}
