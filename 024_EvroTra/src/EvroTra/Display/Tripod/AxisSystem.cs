using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Render;
using Rhino.UI;
using EvroTra.MyIxvanor;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;

namespace EvroTra.Display.Tripod
{
    /// <summary>
    /// Places the axis gizmo in a fixed corner of the viewport and computes the scale that keeps it
    /// a constant size on screen whatever the zoom.
    /// </summary>
    public class AxisSystem
    {
        //Plano paralelo al de proyección del visor
        private Plane planeProjection_;
        //Punto central del sistema de ejes
        private Point3d pointOrigin_;
        //Malla que corresponde a la geometría del sistema de ejes, a escala original
        private Mesh meshOriginal_;
        //Malla que va a ser escalada y cofigurada en la vista
        private Mesh meshToDraw_;
        //Factor de escala
        private double scaleFactor_;
        //tripodo
        private TripodGeometry tripod_;
        private Circle circleXy_;
        private Circle circleXz_;
        private Circle circleYz_;
        private Circle view_;
        private Torus toroide_;
        private Cone cono_;
        private Mesh meshA_;
        private Mesh meshB_;

        /// <summary>
        /// Constructor. Inicializa el sistema de ejes a los que va a quedar vinculado el tripode
        /// </summary>
        public AxisSystem(DisplayPipeline dp, TripodGeometry tripod)
        {
            //Tripode
            Tripod = tripod;
            //BBox total del tripode
            tripodBBox_ = tripod.GetBoundingBox();
            //Determina el factor de escala y el emplazamiento de los ejes
            ComputeScaleFactor(dp);
        }
        #region set y get
        protected Plane PlaneProjection
        {
            get { return planeProjection_; }
            set { planeProjection_ = value; }
        }
        protected Point3d PointOrigin
        {
            get { return pointOrigin_; }
            set { pointOrigin_ = value; }
        }
        protected Mesh MeshOriginal
        {
            get { return meshOriginal_; }
            set { meshOriginal_ = value; }
        }
        protected Mesh MeshToDraw
        {
            get { return meshToDraw_; }
            set { meshToDraw_ = value; }
        }
        protected double ScaleFactor
        {
            get { return scaleFactor_; }
            set { scaleFactor_ = value; }
        }
        protected TripodGeometry Tripod
        {
            get { return tripod_; }
            set { tripod_ = value; }
        }
        /// <summary>
        /// Devuelve el punto de origen del sistema de ejes
        /// </summary>
        public Point3d Origin { get { return PointOrigin; } }
        /// <summary>
        /// Devuelve el plano de proyección del sistema de ejes
        /// </summary>
        public Plane Projection { get { return PlaneProjection; } }
        /// <summary>
        /// Devuelve el factor de escala
        /// </summary>
        public double Scale { get { return ScaleFactor; } }
        #endregion


        /// <summary>
        /// Calcula el factor por el que debe escalarse la geometŕía del tripode, así como su punto de emplazamiento
        /// </summary>
        public void ComputeScaleFactor(DisplayPipeline dp)
        {
            //Plano de recorte más próximo a la cámara
            Plane frustrumNearPlane;
            // The success flags of these viewport queries are not checked; on failure the default
            // planes are used as they are.
            dp.Viewport.GetFrustumNearPlane(out frustrumNearPlane);
            //Plano de recorte más alejado de la cámara
            Plane frustrumFarPlane;
            dp.Viewport.GetFrustumFarPlane(out frustrumFarPlane);
            //Plano de proyección, medio entre los dos de recorte
            PlaneProjection =
            new Plane
            (
            new Point3d
            (
            0.5 * (frustrumNearPlane.Origin.X + frustrumFarPlane.Origin.X),
            0.5 * (frustrumNearPlane.Origin.Y + frustrumFarPlane.Origin.Y),
            0.5 * (frustrumNearPlane.Origin.Z + frustrumFarPlane.Origin.Z)),
            frustrumFarPlane.XAxis,
            frustrumFarPlane.YAxis
            );
            //Transformación a coordenadas de mundo
            Transform toWorld =
            dp.Viewport.GetTransform(Rhino.DocObjects.CoordinateSystem.Screen, Rhino.DocObjects.CoordinateSystem.World);
            //Recupera las medidas del viewport activo
            int left;
            int top;
            int width;
            int height;
            int portLeft;
            int portTop;
            // The out order here is left, width, top, height, not the order the locals are
            // declared in.
            bool portSucces = dp.Viewport.GetScreenPort(out left, out width, out top, out height, out portLeft, out portTop);
            //Ancho del puerto de pantalla
            width -= left;
            //Posición en espacio de viewport: esquina inferior derecha
            Point3d ep = new Point3d((double)width - 60d, 60d, 0d);
            //Posición en espacio de mundo
            ep.Transform(toWorld);
            //Vector para calcular la intersección con el plano de proyección
            Line line = (dp.Viewport.IsPerspectiveProjection) ?
            new Line(dp.Viewport.CameraLocation, ep) : new Line(ep, ep + dp.Viewport.CameraDirection);
            //Cálculo de la intersección con el plano de proyección
            double intersectionParameter;
            Intersection.LinePlane(line, PlaneProjection, out intersectionParameter);
            //Punto de origen de los ejes; intersección entre la línea y el plano de proyección 
            PointOrigin = line.PointAt(intersectionParameter);
            //Determina el factor de escala para el viewport activo
            double worldScale;
            dp.Viewport.GetWorldToScreenScale(PointOrigin, out worldScale);
            // worldScale is pixels per world unit at the origin, so its inverse is world units per
            // pixel; 4 pixels per unit gives 0.25.
            ScaleFactor = 1 / worldScale;
        }

        /// <summary>
        /// Nueva versión del Axistripod
        /// </summary>
        #region set y get
        protected Circle CircleXy
        {
            get { return circleXy_; }
            set { circleXy_ = value; }
        }
        protected Circle CircleXz
        {
            get { return circleXz_; }
            set { circleXz_ = value; }
        }
        protected Circle CircleYz
        {
            get { return circleYz_; }
            set { circleYz_ = value; }
        }
        protected Circle View
        {
            get { return view_; }
            set { view_ = value; }
        }
        protected Torus Toroide
        {
            get { return toroide_; }
            set { toroide_ = value; }
        }
        protected Cone Cono
        {
            get { return cono_; }
            set { cono_ = value; }
        }
        protected Mesh MeshA
        {
            get { return meshA_; }
            set { meshA_ = value; }
        }
        protected Mesh MeshB
        {
            get { return meshB_; }
            set { meshB_ = value; }
        }
        #endregion
        private BoundingBox tripodBBox_;
        private List<Mesh> scaledMeshes_;
        public List<Mesh> ScaledMeshes
        {
            get { return scaledMeshes_; }
            set { scaledMeshes_ = value; }
        }
      
        public void ComputeCircles(double radius)
        {
            ScaledMeshes = new List<Mesh>();
            // Uses the tripod bounding box kept by the constructor.
            BoundingBox mOBbox = tripodBBox_;
            if (Tripod.Meshes == null)
            {
                return;
            }
            foreach (Mesh mmesh in Tripod.Meshes)
            {
                MeshToDraw = mmesh.DuplicateMesh();
                //Escala
                double scalefactor = ScaleFactor * radius / mOBbox.Diagonal.Length;
                MeshToDraw.Transform(Transform.Scale(mOBbox.Center, scalefactor*6));
                //Traslación al origen
                Transform xformTranslate = Transform.Translation(new Vector3d((PointOrigin - mOBbox.Center)));
                MeshToDraw.Transform(xformTranslate);
                ScaledMeshes.Add(MeshToDraw);
            }
           
        }

        public Transform GettripodTransform(double radius)
        {
            // An invalid box, as with an empty tripod, gives identity instead of dividing by a
            // zero diagonal.
            if (!tripodBBox_.IsValid)
            {
                return Transform.Identity;
            }
            // Division and multiplication run left to right, so this equals ScaleFactor * radius *
            // 6 / diagonal, matching ComputeCircles.
            double scale = ScaleFactor * radius / tripodBBox_.Diagonal.Length*6;
            var scaleTransform = Transform.Scale(tripodBBox_.Center, scale);
            // Scaling happens about the box centre first, then the translation moves that centre
            // onto the gizmo origin.
            return Transform.Translation(new Vector3d(PointOrigin - tripodBBox_.Center)) * scaleTransform;
        }
    }
}
