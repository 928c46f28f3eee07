/*
 * Keeps per-object keyframe data as Rhino user data: a plane and a box taken from an object's
 * bounding box. Each transform passed to OnTransform moves them, and the change is then reported
 * through the static OnTransformed handler. Read and Write exchange a dictionary keyed Plane, Box0
 * to Box7 and Id, so both key sets must match. The static Interpolate blends two KeyFrameState
 * values and can place the result's origin on a curve.
 */
using System;
using System.Runtime.InteropServices;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.DocObjects.Custom;

using Rhino;
using Rhino.Collections;
using Rhino.FileIO;
using EvroTra.KeyFrame;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    [Guid("DAAA9791-01DB-4F5F-B89B-4AE46768C783")]
    public class KeyFrameObject : UserData
    {
        /// <summary>
        /// One delegate shared by all instances; handlers tell objects apart through
        /// FrameObjectTransformArgs.FrameObject.
        /// </summary>
        public static EventHandler<FrameObjectTransformArgs> OnTransformed;

        #region Members
        public Plane CurrentPlane;
        public Box CurrentBox;
        Guid m_id;

        const string Planekey = "Plane";
        const string Boxkey = "Box";
        const string Idkey = "Id";
        #endregion

        /// <summary>
        /// Looks the id up in the active document and throws when no object there has it.
        /// </summary>
        public KeyFrameObject(Guid id)
        {
            RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(id);
            if (obj == null)
                throw new NullReferenceException("The RhinoObject  passed to the FrameObject constructor was null");

            Id = id;
            // GetBoundingBox(true) requests the accurate box; the plane then sits at its centre
            // with world X and Y axes, so a new object starts unrotated.
            CurrentBox = new Box(obj.Geometry.GetBoundingBox(true));
            CurrentPlane = new Plane(CurrentBox.Center, Plane.WorldXY.XAxis, Plane.WorldXY.YAxis);
        }

        /// <summary>
        /// Leaves Id as Guid.Empty, so ShouldWrite stays false until Read or OnDuplicate fills the
        /// fields.
        /// </summary>
        public KeyFrameObject()
        {
        }

        public Guid Id
        {
            get { return m_id; }
            private set { m_id = value; }
        }

        public override bool ShouldWrite
        {
            get
            {
                return CurrentPlane.IsValid && CurrentBox.IsValid && Id != Guid.Empty;
            }
        }

        public override string Description
        {
            get
            {
                return RGLocalization.Localize.sKeyFrame_Object;
            }
        }

        protected override void OnTransform(Transform transform)
        {
            base.OnTransform(transform);
            CurrentPlane.Transform(transform);
            bool b = CurrentBox.Transform(transform);

            // call this last
            if (OnTransformed != null)
            {
                // Handlers receive this instance with its plane and box already moved by the
                // transform.
                OnTransformed(this, new FrameObjectTransformArgs() { FrameObject = this, Transform = transform });
            }
        }
        protected override void OnDuplicate(UserData source)
        {
            KeyFrameObject data = source as KeyFrameObject;
            if (data == null)
                throw new NullReferenceException("The data returned was not valid");

            Id = data.Id;
            CurrentBox = data.CurrentBox;
            // Plane and Box are structs, so this instance gets its own values, independent of the
            // source.
            CurrentPlane = data.CurrentPlane;

            // call base class function last since it calls a virtual
            base.OnDuplicate(source);
        }
        /// <summary>
        /// Returns false when any key is missing, any value has the wrong type, or the plane, box
        /// or id is invalid; fields are assigned only after every check passes, so a failed read
        /// changes nothing.
        /// </summary>
        protected override bool Read(BinaryArchiveReader archive)
        {
            ArchivableDictionary dict = archive.ReadDictionary();

            Plane plane = Plane.Unset;
            // This local shadows the Id property until the this.Id assignment at the end.
            Guid Id = Guid.Empty;

            if (!dict.ContainsKey(Planekey))
                return false;

            //gotta make sure all the points are there
            for (int i = 0; i < 8; i++)
            {
                if (!dict.ContainsKey(string.Format("{0}{1}", Boxkey, i)))
                    return false;
            }

            if (!dict.ContainsKey(Idkey))
                return false;

            object temp;

            //Start reading all of our real serialized data
            if (dict.TryGetValue(Planekey, out temp))
            {
                if (!(temp is Plane))
                    return false;

                plane = (Plane)temp;

                if (!plane.IsValid)
                    return false;
            }

            Point3d[] points = new Point3d[8];

            for (int i = 0; i < 8; i++)
            {
                object o;
                if (!dict.TryGetValue(string.Format("{0}{1}", Boxkey, i), out o))
                    return false;

                if (!(o is Point3d))
                    return false;

                points[i] = (Point3d)o;
            }

            // The box is fitted in the stored plane around the eight corners, so the plane sets
            // its orientation.
            Box box = new Box(plane, points);

            if (!box.IsValid)
                return false;

            if (dict.ContainsKey(Idkey))
            {
                object o;
                if (!dict.TryGetValue(Idkey, out o))
                    return false;

                if (!(o is Guid))
                    return false;
                Id = (Guid)o;
            }

            if (Id == Guid.Empty)
                return false;

            CurrentPlane = plane;
            CurrentBox = box;
            this.Id = Id;

            return true;
        }
        protected override bool Write(BinaryArchiveWriter archive)
        {
            if (Id == Guid.Empty || !CurrentPlane.IsValid || !CurrentBox.IsValid)
                return base.Write(archive);

            // Read checks only the keys, not this name or version.
            ArchivableDictionary dict = new ArchivableDictionary(1, "ModelFrame");

            dict.Set(Planekey, CurrentPlane);

            Point3d[] points = CurrentBox.GetCorners();
            for (int i = 0; i < points.Length; i++)
            {
                Point3d pt = points[i];
                dict.Set(string.Format("{0}{1}", Boxkey, i), pt);
            }

            dict.Set(Idkey, Id);

            archive.WriteDictionary(dict);
            return true;
        }

        /// <summary>
        /// Blends plane and sizes linearly, with parameter 0 giving previous and 1 giving next.
        /// With a curve, only the origin changes: parameter is treated as a fraction of arc length,
        /// so 0.25 on a curve 40 long puts the origin at the point 10 units along it.
        /// </summary>
        public static KeyFrameState Interpolate(KeyFrameState previous, KeyFrameState next, double parameter, Curve c)
        {
            Plane plane = Lerp(previous.Plane, next.Plane, parameter);
            Vector3d sizes = Lerp(previous.Sizes, next.Sizes, parameter);

            KeyFrameState state = new KeyFrameState(plane, sizes, parameter);


            if (c != null)
            {
                double param;
                bool b = c.LengthParameter(c.GetLength() * parameter, out param);
                Plane curPlane = state.Plane;
                curPlane.Origin = c.PointAt(param);
                state.Plane = curPlane;
            }
            return state;
        }

        public KeyFrameState GetKeyFramestate()
        {
            return new KeyFrameState(CurrentPlane, GetSizes(), 0);
        }

        public Vector3d GetSizes()
        {
            // Each size is the length of the box's interval on that axis, so an X interval from -1
            // to 2 gives 3.
            return new Vector3d(CurrentBox.X.Length, CurrentBox.Y.Length, CurrentBox.Z.Length);
        }

        /// <summary>
        /// Origins and axes are blended separately, and the Plane constructor builds the frame from
        /// the blended axes; origins (0,0,0) and (10,0,0) at t = 0.5 give (5,0,0).
        /// </summary>
        static Plane Lerp(Plane A, Plane B, double t)
        {
            double percent = RhinoMath.Clamp(t, 0, 1);
            Point3d origin = Lerp(A.Origin, B.Origin, t);
            Vector3d xdir = (((B.XAxis - A.XAxis) * t) + A.XAxis);
            Vector3d ydir = (((B.YAxis - A.YAxis) * t) + A.YAxis);
            return new Plane(origin, xdir, ydir);

        }
        static Point3d Lerp(Point3d A, Point3d B, double t)
        {
            return new Point3d(((B - A) * t) + A);
        }

        static Vector3d Lerp(Vector3d A, Vector3d B, double t)
        {
            // Sizes (2,4,6) and (4,4,2) at t = 0.5 give (3,4,4).
            double x = (((B.X - A.X) * t) + A.X);
            double y = (((B.Y - A.Y) * t) + A.Y);
            double z = (((B.Z - A.Z) * t) + A.Z);
            return new Vector3d(x, y, z);
        }
    }
}
