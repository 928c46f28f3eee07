using Rhino;
using Rhino.DocObjects.Custom;
using System;
using Rhino.FileIO;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;
using Rhino.Collections;
using EvroTra.KeyFrame;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    using Transform = Rhino.Geometry.Transform;
    /// <summary>
    /// This Guid identifies the user data type in saved files. Changing it stops data already saved
    /// from being recognised.
    /// </summary>
    [System.Runtime.InteropServices.Guid("DAAA9791-01DB-4F5F-B89B-4AE46768C783")]
    public class KeyFrameObject : UserData
    {
        private const string sKeyFrameObject = "KeyFrameObject";
        /// <summary>
        /// Dictionary keys shared by Read and Write. Box corners are stored as Box_0 to Box_7, so
        /// renaming a key breaks reading existing files.
        /// </summary>
        private const string sPlane = "Plane";
        private const string sBox = "Box";
        private const string sId = "Id";

        /// <summary>
        /// Evento que ocurre cuando el objeto frame se transforma.
        /// </summary>
        public static EventHandler<FrameObjectTransformArgs> OnTransformed;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        public KeyFrameObject(Guid id)
        {
            // Looks the object up in the active document only, and throws if the id is not found
            // there.
            var obj = RhinoDoc.ActiveDoc.Objects.Find(id);
            if (obj == null)
                throw new NullReferenceException("No se puede crear un KeyFrameObject sobre un objeto que no existe en el documento.");

            this.Id = id;
            // The box is the accurate world-aligned bounding box. The plane starts at its centre
            // with world X and Y axes.
            this.CurrentBox = new Box(obj.Geometry.GetBoundingBox(true));
            this.CurrentPlane = new Plane(CurrentBox.Center, Plane.WorldXY.XAxis, Plane.WorldXY.YAxis);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public KeyFrameObject() { }

        /// <summary>
        /// El id del objeto al que hace referencia.
        /// </summary>
        public Guid Id { get; private set; }

        /// <summary>
        /// El frame del objeto.
        /// </summary>
        public Plane CurrentPlane;
        
        /// <summary>
        /// La caja del objeto.
        /// </summary>
        public Box CurrentBox;
        
        /// <summary>
        /// Indica si el userdata debe ser escrito
        /// </summary>
        public override bool ShouldWrite
        {
            // When this is false the data is not saved, so default-constructed instances without
            // an id are never written.
            get { return CurrentPlane.IsValid && CurrentBox.IsValid && this.Id != Guid.Empty; }
        }

        /// <summary>
        /// Obtiene la descripción.
        /// </summary>
        public override string Description
        {
            get { return Localize.sKeyFrame_Object; }
        }

        /// <summary>
        /// Update plane when object is transformed.
        /// </summary>
        /// <param name="transform"></param>
        protected override void OnTransform(Transform transform)
        {
            // The plane and box follow the object's transform so the stored state stays with the
            // geometry. Listeners are notified after both have been updated.
            base.OnTransform(transform);
            var ok = this.CurrentPlane.Transform(transform);
            ok = this.CurrentBox.Transform(transform);
            OnTransformed?.Invoke(this, new FrameObjectTransformArgs() { FrameObject = this, Transform = transform });
        }

        /// <summary>
        /// Called of a KeyFrameObject is duplicates. (ModifyCopy, etc)
        /// </summary>
        /// <param name="source">source userdata object</param>
        protected override void OnDuplicate(UserData source)
        {
            // Copies the Id as well, so the duplicate still refers to the source object's id, not
            // its own.
            var keyframe = source as KeyFrameObject;
            if (keyframe == null)
                throw new NullReferenceException("No se puede duplicar el userdata desde un objeto que no es KeyFrameObject");
           
            this.Id = keyframe.Id;
            this.CurrentBox = keyframe.CurrentBox;
            this.CurrentPlane = keyframe.CurrentPlane;

            base.OnDuplicate(source);
        }
        
        /// <summary>
        /// Lee el contenido del objeto a partir de la colección de valores binarios archivados.
        /// Si ocurre algún error al leer los datos se debe reflejar en el valor de retorno del método.
        /// </summary>
        /// <param name="archive"></param>
        /// <returns></returns>
        protected override bool Read(BinaryArchiveReader archive)
        {
            // Every failure returns false before any field is assigned, so a failed read leaves
            // the current state unchanged.
            ArchivableDictionary dict = archive.ReadDictionary();
            Plane plane = Plane.Unset;
            Guid id = Guid.Empty;
            if (!dict.ContainsKey(sPlane))
                return false;

            // All eight corners must be present, matching the eight that Write stores from
            // GetCorners.
            for (int i = 0; i < 8; i++)
                if (!dict.ContainsKey(string.Format($@"{sBox}_{i}")))
                    return false;

            if (!dict.ContainsKey(sId))
                return false;

            // A value under the plane key that is not a Plane, or is an invalid Plane, fails the
            // read.
            if (dict.TryGetValue(sPlane, out object planeObj))
            {
                if (!(planeObj is Plane))
                    return false;

                plane = (Plane)planeObj;
                if (!plane.IsValid)
                    return false;
            }

            var corners = new Point3d[8];
            for (int i = 0; i < 8; i++)
            {
                if (!dict.TryGetValue(string.Format($@"{sBox}_{i}"), out object cornerObj))
                    return false;

                if (!(cornerObj is Point3d))
                    return false;

                corners[i] = (Point3d)cornerObj;
            }

            // Rebuilds the box as the plane-aligned box that contains the eight stored corners.
            var box = new Box(plane, corners);
            if (!box.IsValid)
                return false;

            if (dict.ContainsKey(sId))
            {
                if (!dict.TryGetValue(sId, out object idObj))
                    return false;
                if (!(idObj is Guid))
                    return false;

                id = (Guid)idObj;
            }

            // An empty id is rejected, in line with ShouldWrite and Write, which never store one.
            if (id == Guid.Empty)
                return false;

            // Si se ha creado correctamente actualizamos los datos.
            this.CurrentPlane = plane;
            this.CurrentBox = box;
            this.Id = id;
            return true;

        }

        /// <summary>
        /// Escribe el objeto en la colección de valores binarios archivados.
        /// </summary>
        /// <param name="archive"></param>
        /// <returns></returns>
        protected override bool Write(BinaryArchiveWriter archive)
        {
            // Invalid state is handed to the base writer instead of writing a partial dictionary.
            if (this.Id == Guid.Empty || !CurrentPlane.IsValid || !CurrentBox.IsValid)
                return base.Write(archive);

            // Version 1 and this name are written, but Read checks neither.
            var dict = new ArchivableDictionary(1, sKeyFrameObject);
            dict.Set(sPlane, CurrentPlane);

            var corners = CurrentBox.GetCorners();
            for (int i = 0; i < corners.Length; i++)
            {
                var corner = corners[i];
                dict.Set($@"{sBox}_{i}", corner);
            }

            dict.Set(sId, this.Id);
            archive.WriteDictionary(dict);

            return true;
        }
        
        /// <summary>
        /// Devuelve la interpolación entre dos estados.
        /// </summary>
        /// <param name="previous"></param>
        /// <param name="next"></param>
        /// <param name="parameter"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        public static KeyFrameState Interpolate(KeyFrameState previous, KeyFrameState next, double parameter, Curve c)
        {

            // Linear blend: parameter 0 gives previous and 1 gives next. Example: sizes (2,4,6) to
            // (4,4,10) at 0.5 give (3,4,8).
            var plane = Interpolate(previous.Plane, next.Plane, parameter);
            var sizes = Interpolate(previous.Sizes, next.Sizes, parameter);

            // El plano y los tamaños valen al mismo tiempo que cuando no hay camara.
            // Si no es necesario actualizar la posición devolvemos ese valor.
            var result = new KeyFrameState(plane, sizes, parameter);
            if (c == null)
                return result;

            // Aquí se actualiza la posición según la camara.
            c.LengthParameter(c.GetLength()*parameter, out double curveParameter);

            // With a curve, only the origin is replaced and the blended axes are kept. The
            // parameter is a fraction of the curve's length, so 0.5 places the origin at the
            // midpoint by length.
            var pl = result.Plane;
            pl.Origin = c.PointAt(curveParameter);
            result.Plane = pl;

            return result;
        }

        /// <summary>
        /// Obtiene el estado existente en el keyframe.
        /// </summary>
        /// <returns></returns>
        public KeyFrameState GetKeyFramestate()
        {
            // Copies the current plane and sizes, with parameter 0.
            return new KeyFrameState(new Plane(this.CurrentPlane), this.GetSizes(), 0);
        }

        /// <summary>
        /// Obtiene los tamaños de la caja en cada eje.
        /// </summary>
        /// <returns></returns>
        public Vector3d GetSizes()
        {
            // Sizes are the box interval lengths. For example, X from -1 to 2 gives 3.
            var x = this.CurrentBox.X.Length;
            var y = this.CurrentBox.Y.Length;
            var z = this.CurrentBox.Z.Length;

            return new Vector3d(x, y, z);
        }

        /// <summary>
        /// Aplica la interpolacion a los planos.
        /// </summary>
        /// <param name="pl1"></param>
        /// <param name="pl2"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private static Plane Interpolate(Plane pl1, Plane pl2, double parameter)
        {
            // Axes are blended component by component and are not normalised first. If the two X
            // axes point in opposite directions, the blend at 0.5 is a zero vector.
            var origin = Interpolate(pl1.Origin, pl2.Origin, parameter);
            var xAxis = Interpolate(pl1.XAxis, pl2.XAxis, parameter);
            var yAxis = Interpolate(pl1.YAxis, pl2.YAxis, parameter);

            return new Plane(origin, xAxis, yAxis);
        }
        
        /// <summary>
        /// Aplica la interpolacion a los valores.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private static Point3d Interpolate(Point3d p1, Point3d p2, double parameter)
        {
            // p1 + (p2 - p1) * t. For example, (0,0,0) to (10,0,0) at 0.25 gives (2.5,0,0). Values
            // outside 0 to 1 extrapolate.
            var v = p2 - p1;
            v *= parameter;
            return new Point3d(v + p1);
        }

        /// <summary>
        /// Aplica la interpolacion a los valores.
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private static Vector3d Interpolate(Vector3d v1, Vector3d v2, double parameter)
        {
            // Same blend per component. For example, X from 2 to 4 at 0.5 gives 3.
            var i = (v2.X - v1.X) * parameter + v1.X;
            var j = (v2.Y - v1.Y) * parameter + v1.Y;
            var k = (v2.Z - v1.Z) * parameter + v1.Z;
            
            return new Vector3d(i, j, k);
        }
    }
}
