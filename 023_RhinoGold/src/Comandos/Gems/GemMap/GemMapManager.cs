/*
 * Draws a gem map into Rhino viewports as an overlay. For each gem entry it draws a curve, an
 * optional diameter label and a coloured shaded brep. Below that it draws a legend with one row
 * per element: a coloured square followed by count, type and size text. When ShowGems is false it
 * hides the gem objects, and it widens the viewport bounding boxes so the map's geometry is
 * included. The Enable setter attaches or detaches the static DisplayPipeline handlers and
 * switches the gumball on or off. The gumball's plane origin anchors the legend, and moving the
 * gumball triggers ComputeLegend. Every handler reads the shared _gemsMap, and the Show flags are
 * read at draw time, so changing them takes effect on the next redraw.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using EvroTra.GemsMap;
using EvroTra.Gumballs;

namespace RhinoGold.Comandos.Gems.GemMap
{
    using Transform = Rhino.Geometry.Transform;
    /// <summary>
    /// Clase para manejar los dibujos del gemMap
    /// </summary>
    public class GemMapManager
    {
        #region Fields

        /// <summary>
        /// Set only in the constructor, which dereferences it immediately, so a null map fails at
        /// construction.
        /// </summary>
        private GemsMap _gemsMap;
        private bool _enable;
        #endregion

        #region Properties

        /// <summary>
        /// Mostrar o no las piedras
        /// </summary>
        public bool ShowGems { get; set; }
        /// <summary>
        /// Mostrar o no el texto
        /// </summary>
        public bool ShowText { get; set; }
        /// <summary>
        /// Mostrar o no la leyenda
        /// </summary>
        public bool ShowLegend { get; set; }

        /// <summary>
        /// Created in the constructor on the map's working plane; its plane origin is where the
        /// legend starts.
        /// </summary>
        public GumballOnPlane GumballOnPlane { get; private set; }

        /// <summary>
        /// Permite Encender o Apagar los dibujos y el Gumball de la leyenda
        /// </summary>
        public bool Enable
        {
            get
            {
                return _enable;
            }
            set
            {
                _enable = value;
                // Every assignment of true adds each handler once more, and every false removes
                // one copy, so true and false assignments need to be paired to leave a single
                // subscription.
                if (_enable)
                {
                    DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
                    DisplayPipeline.PreDrawObject += DisplayPipeline_PreDrawObject;
                    DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents +=
                        DisplayPipelineOnCalculateBoundingBoxZoomExtents;

                    //Actualizar Gumball sobre el plano
                    if (GumballOnPlane == null) return;
                    GumballOnPlane.Enabled = true;
                    // Moving the gumball raises this event, which recomputes the legend data that
                    // DrawOverlay reads.
                    GumballOnPlane.OnChange += GumballOnPlane_OnChange;

                }
                else
                {
                    // Removing the same four handlers stops all map drawing and bounding box
                    // changes.
                    DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
                    DisplayPipeline.PreDrawObject -= DisplayPipeline_PreDrawObject;
                    DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -=
                        DisplayPipelineOnCalculateBoundingBoxZoomExtents;

                    if (GumballOnPlane == null) return;
                    GumballOnPlane.Enabled = false;
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Pone en funcionamiento las leyendas y los valores ciertos por defecto
        /// </summary>
        public GemMapManager(GemsMap gemsMap)
        {
            _gemsMap = gemsMap;

            ShowGems = true;
            ShowText = true;
            ShowLegend = true;

            // The working plane is read once here; AdjustGumball copies it again after the map's
            // plane changes.
            GumballOnPlane = new GumballOnPlane(_gemsMap.WorkingPlane);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Ajusta el Gumball al plano actual
        /// </summary>
        public void AdjustGumball()
        {
            // Call this after the working plane changes, so the legend anchor and the gumball move
            // with it.
            if (GumballOnPlane != null)
                GumballOnPlane.CurrentPlane = _gemsMap.WorkingPlane;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// For zoom extents only the curves count; GetBoundingBox(false) gives a fast box that may
        /// be looser than the exact one.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (var item in _gemsMap.GemMapInfos)
            {
                e.IncludeBoundingBox(item.Curve.GetBoundingBox(false));
            }
        }

        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // The ordinary scene box is built from the breps; each is cast to GeometryBase to
            // match the helper's parameter.
            Icons.GeometryDrawer.CalculateBoundingBox(_gemsMap.GemMapInfos.Select(_ => (GeometryBase)_.Brep), e);
        }

        /// <summary>
        /// Oculta la visibilidad del Gem
        /// </summary>
        private void DisplayPipeline_PreDrawObject(object sender, DrawObjectEventArgs e)
        {
            // This only skips drawing; the hidden objects stay in the document and keep their Ids.
            if (ShowGems) return; //Hay que mostrar la piedra
            //Ocultar el Gem
            if (_gemsMap.GemsIds.Contains(e.RhinoObject.Id)) e.DrawObject = false;
        }

        /// <summary>
        /// Realiza los dibujos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
        {
            if (_gemsMap == null) return;

            #region Main
            if (_gemsMap.GemMapInfos != null)
                //Pintar y mostrar datos
                foreach (GemMapInfo item in _gemsMap.GemMapInfos)
                {
                    // The curve is always drawn; only the text and the brep are conditional.
                    e.Display.DrawCurve(item.Curve, Color.Black, 2);
                    if (ShowText)
                    {
                        // Invariant culture keeps the decimal point as '.' whatever the user's
                        // locale. The height is TextSize times UserFactorText, e.g. 0.5 × 2 = 1.0.
                        Text3d txt = new Text3d(item.Diameter.ToString(CultureInfo.InvariantCulture))
                        {
                            Height = item.TextSize * _gemsMap.UserFactorText
                        };

                        // The point is a copy, so item.TargetPoint is not moved. Shifting by minus
                        // the text box centre along the plane's X and Y axes centres the label on
                        // the target; for a centre of (1.2, 0.4) it moves by −1.2 along X and −0.4
                        // along Y.
                        Point3d targetPoint = new Point3d(item.TargetPoint);
                        //Centrar la curva con respecto al texto
                        targetPoint.Transform(Transform.Translation
                            (_gemsMap.WorkingPlane.XAxis * -txt.BoundingBox.Center.X));
                        targetPoint.Transform(Transform.Translation
                            (_gemsMap.WorkingPlane.YAxis * -txt.BoundingBox.Center.Y));
                        e.Display.Draw3dText(txt, Color.Black,
                            new Plane(_gemsMap.WorkingPlane) { Origin = targetPoint });
                    }

                    if (item.Brep != null)
                    {
                        // Each gem entry is shaded in its own colour.
                        e.Display.DrawBrepShaded(item.Brep, new DisplayMaterial(item.Color));
                    }
                }

            #endregion

            #region Legend

            //Distancia entre cubos de la leyenda
            double distBetweenCubes = 0.2 * _gemsMap.UserFactorLegend;
            //Distancia entre componentes de la leyenda
            double distComponents = 2 * _gemsMap.UserFactorLegend;
            //Distancia entre la cadena de texto
            double distLegendText = 4 * _gemsMap.UserFactorLegend;
            //Tamaño de los cubos
            double sizeCubic = 0.6 * _gemsMap.UserFactorLegend;
            //Espacio que dejaremos en la leyenda de cada linea
            double dist2 = 0.2 * _gemsMap.UserFactorLegend;
            //Numero de linea
            int nLine = 0;

            // The legend is laid out even when ShowLegend is false; only the drawing is skipped.
            if (_gemsMap.Legend != null)
            {
                //Pintar y mostrar datos
                foreach (GemsMapLegendElement item in _gemsMap.Legend.Elements)
                {
                    Point3d pt;
                    // Every row uses the same anchor: the gumball origin, or else the map's
                    // bounding box maximum corner.
                    if (GumballOnPlane != null) pt = new Point3d(GumballOnPlane.CurrentPlane.Origin);
                    else pt = _gemsMap.BoundingBox.Max;

                    //Extraer los datos para crear los planos y puntos
                    Plane basePlane = new Plane(_gemsMap.WorkingPlane) { Origin = pt };
                    // Each row steps down the working plane's Y axis by row spacing plus cube
                    // size. With UserFactorLegend = 1, row 2 sits at −2 × (0.2 + 0.6) = −1.6.
                    basePlane.Transform(Transform.Translation(_gemsMap.WorkingPlane.YAxis * (-(dist2 + sizeCubic) * nLine)));
                    // The square's corner is at the row origin and it extends sizeCubic along the
                    // plane's X and Y axes.
                    Plane xCube = new Plane(basePlane);

                    // The count label starts after the square and a small gap; with factor 1 that
                    // is 0.2 + 0.6 = 0.8 along X.
                    Plane t1 = new Plane(basePlane);
                    Point3d p = new Point3d(basePlane.Origin);
                    p.Transform(Transform.Translation(basePlane.XAxis * (distBetweenCubes + sizeCubic)));
                    t1.Origin = p;

                    // The type label adds distComponents; with factor 1 it sits at 2 + 0.2 + 0.6 =
                    // 2.8.
                    Plane t2 = new Plane(basePlane);
                    p = new Point3d(t2.Origin);
                    p.Transform(Transform.Translation(basePlane.XAxis *
                     (distComponents + distBetweenCubes + sizeCubic)));
                    t2.Origin = p;

                    // The size label adds distLegendText; with factor 1 it sits at 2 + 4 + 0.2 +
                    // 0.6 = 6.8.
                    Plane t3 = new Plane(basePlane);
                    p = new Point3d(t3.Origin);
                    p.Transform(Transform.Translation(basePlane.XAxis *
                     (distComponents + distLegendText + distBetweenCubes + sizeCubic)));
                    t3.Origin = p;

                    // The size text joins the three dimensions with 'x', e.g. 3, 3 and 2 give
                    // "3x3x2".
                    string tex3 = $"{item.X}x{item.Y}x{item.Z}";

                    Rectangle3d rectangle = new Rectangle3d(xCube, sizeCubic, sizeCubic);
                    // The square's outline is filled into a planar brep; the fill is drawn only
                    // when exactly one brep comes back.
                    Brep[] brep = Brep.CreatePlanarBreps(rectangle.ToNurbsCurve());

                    if (ShowLegend)
                    {
                        //Captura brep y planos necesarios para crear la leyenda
                        if (brep != null && brep.Length == 1)
                        {
                            // A copy of the brep is what gets drawn.
                            Brep cubeBrep = brep[0].DuplicateBrep();
                            e.Display.DrawBrepShaded(cubeBrep, new DisplayMaterial(item.Color));
                        }

                        //Texto de la leyenda
                        e.Display.DrawCurve(rectangle.ToNurbsCurve(), Color.Black, 2);
                        (e.Display).Draw3dText(item.Count.ToString(), Color.Black, t1, sizeCubic,
                            Icons.RhinoFont.SIMPLEX.ToString());
                        (e.Display).Draw3dText(item.Type, Color.Black, t2, sizeCubic,
                            Icons.RhinoFont.SIMPLEX.ToString());
                        (e.Display).Draw3dText(tex3, Color.Black, t3, sizeCubic,
                            Icons.RhinoFont.SIMPLEX.ToString());
                    }
                    //Incrementar numero de linea
                    nLine++;
                }
            }
            #endregion
        }

        /// <summary>
        /// Controla la actualizacion de la Leyenda
        /// </summary>
        private void GumballOnPlane_OnChange(object sender, EventArgs e)
        {
            // Recomputes the legend data; the new rows show on the next DrawOverlay.
            _gemsMap.ComputeLegend();
        }

        #endregion
    }
}
