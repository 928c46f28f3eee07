/*
 * Holds an embossing brush as a NURBS curve in world XY, scaled to span the unit square. A brush
 * is built from a Rhino curve, or read back from a binary-serialized file. It can be saved to the
 * shared profiles folder as "<Name>.bte" and drawn as a preview bitmap. GetHeigth samples the
 * curve as a height profile, using x between 0 and 1 as the parameter and the curve's Y as the
 * height. The curve constructor flattens, reorients and scales its input so that this unit-square
 * layout holds. The file constructor and Save both depend on the class staying
 * binary-serializable.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using g = Rhino.Geometry;
using Localization = LocalizationGlobal.Localization;
using Resources;


namespace RhinoEmboss.Kernel
{
    /// Abstraction of an embossing brush file
    [Serializable]
    public class BrushTemplate
    {
        /// Fulli qualified file path
        public string FilePath;

        /// Brush name
        string _name;

        /// NURBS curve representing a brush for reliefs
        g::Curve _curve;

        /// Constructor from a curve
        /// a curve
        public BrushTemplate(g::Curve c)
            : this(c, null) { 
        }
        
        
        /// Constructor from a curve and a name
        /// a curve
        /// a name
        public BrushTemplate(g::Curve c, string name)
        {
            // A null curve is rejected before anything is copied. Every later transform acts on
            // the duplicate made through the Curve setter, so the caller's curve is never altered.
            if (c == null)
                throw new NullReferenceException("invalid curve");
            //Create a copy
            Curve = c.DuplicateCurve().ToNurbsCurve();
            //The curve must be planar
            g::Plane plane;
            // A curve that does not lie in a plane is projected flat onto world XY.
            if (!Curve.TryGetPlane(out plane))
                Curve.Transform(g::Transform.PlanarProjection(g::Plane.WorldXY));
            //Transform to the XY plane
            g::Vector3d normal = plane.Normal;
            normal.Unitize();
            // Only a plane tilted away from world XY, meaning its normal has an X or Y component,
            // is mapped onto world XY. A plane already parallel to XY is left in place.
            if (Math.Abs(normal.X) > double.Epsilon || Math.Abs(normal.Y) > double.Epsilon)
            {
                g::Transform t = g::Transform.PlaneToPlane(plane, g::Plane.WorldXY);
                Curve.Transform(t);
                Curve.TryGetPlane(out plane);
            }
            //Invert if necessary the orientation of the curve
            if (normal.Z > 0)
                Curve.Reverse();
            //Scale 0-1
            var boundingBox = Curve.GetBoundingBox(true);
            // Moves the bounding box corner to the origin, then scales each axis separately to
            // length 1 and Z to 0. Example: a box from (2,3) to (6,5) becomes (0,0)-(4,2), then is
            // scaled by 0.25 and 0.5 to the unit square.
            Curve.Transform(g::Transform.Translation(new g::Vector3d(-boundingBox.Min.X, -boundingBox.Min.Y, 0)));
            boundingBox = Curve.GetBoundingBox(true);
            double scaleX = Math.Abs(1 / (boundingBox.Max.X - boundingBox.Min.X));
            double scaleY = Math.Abs(1 / (boundingBox.Max.Y - boundingBox.Min.Y));
            Curve.Transform(g::Transform.Scale(g::Plane.WorldXY, scaleX, scaleY, 0));
            //Name
            _name = string.IsNullOrEmpty(name) ?
                                SessionState.Instance.BrushLibrary.GetNewBrushName() : name;
        }


        /// Constructor from a file
        /// a file path
        public BrushTemplate(string filepath)
        {
            // Starts with an empty name, so a failed load leaves a brush that Save refuses to
            // write.
            _name = string.Empty;
            try
            {
                //deserialization from file
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                Stream stream = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read);
                BrushTemplate a = bformatter.Deserialize(stream) as BrushTemplate; //as operator is used because, while serializable, the class is under constant change, and in order to retrieve legacy data there may be situations in which the stored object is not null, but cannot be converted correctly.
                stream.Close();
                // If the stored object is not a BrushTemplate, the instance keeps a null curve and
                // an empty name. GetBitmap and Save both check for this.
                if (a == null)
                {
                    return;
                }
                _curve = a._curve;
                // The name is taken from the file name, not from the deserialized object, so
                // renaming the file renames the brush.
                _name = Path.GetFileNameWithoutExtension(filepath);
                FilePath = filepath;
            }
            catch (Exception exc)
            {
                // Any load failure is reported in a message box rather than rethrown, so the
                // constructor always returns an instance.
                MessageBox.Show(string.Format(Localization.Localize.sThere_is_a_problem_in_RhinoEmboss_0, exc.ToString()));
            }
        }

        /// Public Curve property
        public g::Curve Curve
        {
            get { return _curve; }
            // Every assignment stores a NURBS duplicate, so later transforms on the stored curve
            // never touch the assigned object.
            set
            {
                if (value == null)
                    throw new NullReferenceException("invalid curve");
                _curve = value.DuplicateCurve().ToNurbsCurve();
            }
        }
        /// Public name property
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        /// Return a copy of this brushtemplate
        /// a brushtemplate
        public BrushTemplate Duplicate()
        {
            // Runs the full curve constructor on the stored curve, so the copy is normalized
            // again. If Name is empty, a new library name is drawn.
            return new BrushTemplate(_curve, Name);
        }
        
        /// Return a bitmap representation of this
        /// a size
        /// a bitmap
        public System.Drawing.Bitmap GetBitmap(System.Drawing.Size size)
        {
            // A brush whose file failed to load has no curve and yields no image.
            if (this.Curve == null) { return null; }
            System.Drawing.Bitmap image = 
                new System.Drawing.Bitmap(size.Width, size.Height);
            System.Drawing.Graphics gr =   System.Drawing.Graphics.FromImage(image);
            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            System.Drawing.PointF pint = new System.Drawing.PointF(0, 0);
            System.Collections.Generic.List<System.Drawing.PointF> listP =
               new System.Collections.Generic.List<System.Drawing.PointF>();
            int imageSize = size.Height;
            System.Drawing.Drawing2D.GraphicsPath pathLine =   new System.Drawing.Drawing2D.GraphicsPath();
            // Transforms are prepended, so a unit-square point (x,y) lands at ((x+0.025)*0.9h,
            // (y+0.075)*0.9h), where h is the image height. For h = 100, x from 0 to 1 spans
            // pixels 2.25 to 92.25. Both axes use the height only.
            gr.ScaleTransform(0.9f * imageSize, 0.9f * imageSize);
            gr.TranslateTransform(0.025f, 0.075f);
            // Yields 101 parameters, the curve ends included, for 100 equal-length spans.
            double[] t = this.Curve.DivideByCount(100, true);
            for (int i = 0; i < t.Length; i++)
            {
                g::Point3d a = this.Curve.PointAt(t[i]);
                pathLine.AddLine(new System.Drawing.PointF((float)a.X, (float)a.Y), pint);
                pint = new System.Drawing.PointF((float)a.X, (float)a.Y);
                listP.Add(new System.Drawing.PointF((float)(a.X), (float)(a.Y)));
            }
            // Adds the unit square's bottom-right corner, so the filled region closes back along
            // the bottom edge.
            listP.Add(new System.Drawing.PointF(1f, 0));
            gr.FillClosedCurve(new System.Drawing.SolidBrush(System.Drawing.Color.PeachPuff),
               listP.ToArray(), System.Drawing.Drawing2D.FillMode.Winding, 0);
            // The closing corner is removed again so that only the sampled curve points are
            // stroked.
            listP.RemoveAt(listP.Count - 1);
            gr.DrawCurve(new System.Drawing.Pen(System.Drawing.Color.Brown, 0), listP.ToArray());
            // GDI+ rows grow downward. This vertical flip makes the curve's Y axis point up in the
            // preview.
            image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
            // The result is copied before the graphics object and the working image are disposed.
            System.Drawing.Bitmap myBitmap = new System.Drawing.Bitmap(image);
            gr.Dispose(); image.Dispose();
            return myBitmap;
        }


        /// Save this
        public bool Save()
        {
            try
            {
                // A missing curve or an empty name means nothing is written and false is returned.
                if (_curve == null) { return false; }

                if (string.IsNullOrEmpty(Name))
                    return false;
                string nameFile = Name + ".bte";
                // FileMode.Create overwrites an existing brush file with the same name in the
                // shared profiles folder.
                string pathname = Path.Combine(SessionState.Instance.SharedProfilesFolder, nameFile);
                
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                Stream stream = new FileStream(pathname, FileMode.Create, FileAccess.Write, FileShare.None);
                bformatter.Serialize(stream, this);
                stream.Close();

                return true;
            }
            catch
            {
                // Any I/O or serialization exception is reported only as a false return.
                return false;
            }
        }
        
        /// Get the height of this brushtemplate at a given parameter
        /// a parameter
        /// the height of this brushtemplate at a given parameter
        public double GetHeigth(double parameter)
        {
            //!Warning: the parameter must be normalized 
            if (parameter >= 1)
                return 1;
            // Parameters at or above 1 have already returned 1. This vertical probe runs from y=-1
            // to y=2, so it crosses the full unit-height curve at x = parameter.
            Rhino.Geometry.LineCurve c = new Rhino.Geometry.LineCurve(new Rhino.Geometry.Line(new Rhino.Geometry.Point3d(parameter, -1, 0),
                new Rhino.Geometry.Point3d(parameter, 2, 0)));
            Rhino.Geometry.Intersect.CurveIntersections aux = Rhino.Geometry.Intersect.Intersection.CurveCurve(c, Curve, 0.001, 0.001);
            // A miss for a negative parameter gets its own message. Any other miss reports that
            // there is no intersection with the brush.
            if (aux == null || !aux.Any())
            {
                if (parameter < 0)
                     throw new Exception(Localization.Localize.sBrush_Template_Parameters_must_be_greater_than_0);
                 throw new Exception(Localization.Localize.sNo_Intersection_with_Brush);
            }
            // When the probe crosses the curve several times, the Y of the first reported
            // intersection is used.
            return aux[0].PointA.Y;
        }
    }
}
