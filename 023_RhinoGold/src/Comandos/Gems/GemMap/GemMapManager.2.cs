/*
 * Draws a gem map over Rhino viewports from a shared GemsMap. For each gem entry it draws an
 * outline, an optional diameter label and a shaded brep. It also draws a legend of coloured boxes
 * with count, type and three values per element. Turning Enable on hooks four display pipeline
 * events and the gumball, and turning it off unhooks the pipeline events. The gumball's current
 * plane origin anchors the legend, and a gumball change asks the map to recompute its legend. The
 * visibility flags are read on every draw, so a change shows on the next redraw.
 */
using System;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra.GemsMap;
using EvroTra.Gumballs;
using System.Drawing;
using System.Globalization;

namespace RhinoGold.Comandos.Gems.GemMap
{
    public class GemMapManager
    {
        private readonly GemsMap _gemsMap;
        private bool _enable;
        private bool _showGems;
        private bool _showText;
        private bool _showLegend;
        private GumballOnPlane _gumballOnPlane;

        /// <summary>
        /// All three visibility flags start true. The gumball is built on the working plane the map
        /// has at construction time, so a later plane change needs AdjustGumball.
        /// </summary>
        public GemMapManager(GemsMap gemsMap)
        {
            _gemsMap = gemsMap;
            ShowGems = true;
            ShowText = true;
            ShowLegend = true;
            GumballOnPlane = new GumballOnPlane(_gemsMap.WorkingPlane);
        }
        public bool ShowGems
        {
            get { return _showGems; }
            set { _showGems = value; }
        }
        public bool ShowText
        {
            get { return _showText; }
            set { _showText = value; }
        }

        public bool ShowLegend
        {
            get { return _showLegend; }
            set { _showLegend = value; }
        }

        public GumballOnPlane GumballOnPlane
        {
            get { return _gumballOnPlane; }
            private set { _gumballOnPlane = value; }
        }

        /// <summary>
        /// Turning this on subscribes four pipeline handlers and, when a gumball exists, enables it
        /// and listens to its changes. Turning it off removes the pipeline handlers and disables
        /// the gumball.
        /// </summary>
        public bool Enable
        {
            get { return _enable; }
            set
            {
                _enable = value;
                if (_enable)
                {
                    DisplayPipeline.DrawOverlay += DisplayPipelineOnDrawOverlay;
                    DisplayPipeline.PreDrawObject += DisplayPipelineOnPreDrawObject;
                    DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBoxZoomExtents;
                    // The early return is the last step of the branch, so it only skips the
                    // gumball part.
                    if (GumballOnPlane == null) return;
                    GumballOnPlane.Enabled = true;
                    GumballOnPlane.OnChange += GumballOnPlaneOnOnChange;
                }
                else
                {
                    DisplayPipeline.DrawOverlay -= DisplayPipelineOnDrawOverlay;
                    DisplayPipeline.PreDrawObject -= DisplayPipelineOnPreDrawObject;
                    DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBoxZoomExtents;
                    if (GumballOnPlane == null) return;
                    GumballOnPlane.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies the map's current working plane into the gumball, which keeps the legend anchor
        /// in step after the plane changes.
        /// </summary>
        public void AdjustGumball()
        {
            if (GumballOnPlane != null)
            {
                GumballOnPlane.CurrentPlane = _gemsMap.WorkingPlane;
            }
        }

        /// <summary>
        /// Adds each gem curve's box, computed with accurate set to false, so zoom extents frames
        /// the drawn outlines.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (var g in _gemsMap.GemMapInfos)
            {
                e.IncludeBoundingBox(g.Curve.GetBoundingBox(false));
            }
            
        }

        /// <summary>
        /// Passes every entry's brep and the event args to BoundingBoxExtension.Union.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            BoundingBoxExtension.Union(_gemsMap.GemMapInfos.Select(x=>x.Brep), e);
        }

        private void DisplayPipelineOnPreDrawObject(object sender, DrawObjectEventArgs e)
        {
            // While ShowGems is true nothing is suppressed. Otherwise, any object whose id is in
            // GemsIds is skipped, leaving only the map drawing.
            if(ShowGems) return;
            if (_gemsMap.GemsIds.Contains(e.RhinoObject.Id))
            {
                e.DrawObject = false;
            }
        }

        private void DisplayPipelineOnDrawOverlay(object sender, DrawEventArgs e)
        {
            if (_gemsMap == null) return;
            if (_gemsMap.GemMapInfos != null)
            {
                foreach (GemMapInfo info in _gemsMap.GemMapInfos)
                {
                    e.Display.DrawCurve(info.Curve, Color.Black, 2);
                    if (ShowText)
                    {
                        // The label uses the invariant culture, so the decimal separator is a dot
                        // whatever the user's locale.
                        Text3d t = new Text3d(info.Diameter.ToString(CultureInfo.InvariantCulture));
                        t.Height = info.TextSize*_gemsMap.UserFactorText;
                        Point3d origin = new Point3d(info.TargetPoint);
                        // Moves the origin back by the X and Y of the text box centre along the
                        // plane axes, which centres the label on TargetPoint. For example, a
                        // centre of (1.5, 0.3) shifts it by -1.5 along X and -0.3 along Y.
                        origin.Transform(Transform.Translation(_gemsMap.WorkingPlane.XAxis *(-t.BoundingBox.Center.X)));
                        origin.Transform(Transform.Translation(_gemsMap.WorkingPlane.YAxis *(-t.BoundingBox.Center.Y)));
                        
                        e.Display.Draw3dText(t, Color.Black, new Rhino.Geometry.Plane(_gemsMap.WorkingPlane){Origin = origin});
                    }

                    if (info.Brep != null)
                    {
                        e.Display.DrawBrepShaded(info.Brep, new Rhino.Display.DisplayMaterial(info.Color));
                    }
                }
            }



            // Every legend size scales with UserFactorLegend. With a factor of 1 the box is 0.6
            // and the row gap 0.2, so each row sits 0.8 below the previous one.
            double textSize= 0.2*_gemsMap.UserFactorLegend;
            double distanceBetweenColumns = 2.0 * _gemsMap.UserFactorLegend;
            double distanceLeft = 4.0 * _gemsMap.UserFactorLegend;
            double boxSize = 0.6*_gemsMap.UserFactorLegend;
            double distanceBetweenRows = 0.2 * _gemsMap.UserFactorLegend;
            int index = 0;
            if (_gemsMap.Legend != null)
            {
                foreach (GemMapLegendElement el in _gemsMap.Legend.Elements)
                {
                    // Rows are anchored at the gumball's origin, or at the corner of the map's
                    // bounding box when there is no gumball.
                    Point3d origin = GumballOnPlane != null ? new Point3d(GumballOnPlane.CurrentPlane.Origin) : _gemsMap.BoundingBox.Max;
                    Rhino.Geometry.Plane basePlane = new Rhino.Geometry.Plane(_gemsMap.WorkingPlane){Origin = origin};
                    // Row 2 with a factor of 1 sits 2 × (0.2 + 0.6) = 1.6 below the anchor along
                    // the plane's Y axis.
                    basePlane.Transform(Transform.Translation(_gemsMap.WorkingPlane.YAxis * (-(distanceBetweenRows + boxSize) * index)));
                    Rhino.Geometry.Plane startPlane = new Rhino.Geometry.Plane(basePlane);

                    Rhino.Geometry.Plane countPlane = new Rhino.Geometry.Plane(basePlane);
                    Point3d origin2 = new Point3d(basePlane.Origin);
                    // With a factor of 1, the columns start this far along X: count at 0.8, type
                    // at 2.8 and the three values at 6.8.
                    origin2.Transform(Transform.Translation(basePlane.XAxis*(textSize +boxSize   )   ));
                    countPlane.Origin = origin2;

                    Rhino.Geometry.Plane typePlane = new Rhino.Geometry.Plane(basePlane);
                    Point3d origin3 = new Point3d(typePlane.Origin);
                    origin3.Transform(Transform.Translation(basePlane.XAxis * (textSize+distanceBetweenColumns + boxSize)));
                    typePlane.Origin = origin3;

                    Rhino.Geometry.Plane diameterPlane = new Rhino.Geometry.Plane(basePlane);
                    Point3d origin4 = new Point3d(diameterPlane.Origin);
                    origin4.Transform(Transform.Translation(basePlane.XAxis * (distanceBetweenColumns + distanceLeft + textSize + boxSize)));
                    diameterPlane.Origin = origin4;

                    // Joins the element's X, Y and Z with commas, formatted in the current
                    // culture.
                    string diametercStr = string.Format("{0},{1},{2}", el.X, el.Y, el.Z);

                    Rhino.Geometry.Rectangle3d rectangle = new Rhino.Geometry.Rectangle3d(startPlane, boxSize, boxSize);
                    // The filled square is built even when the legend is hidden. Its fill is drawn
                    // only when exactly one planar brep results.
                    Brep[] breps = Brep.CreatePlanarBreps(rectangle.ToNurbsCurve());
                    if (ShowLegend)
                    {
                        if (breps != null && breps.Length == 1)
                        {
                            Brep display = breps[0].DuplicateBrep();
                            
                            e.Display.DrawBrepShaded(display, new Rhino.Display.DisplayMaterial(el.Color));
                            
                        }
                        e.Display.DrawCurve(rectangle.ToNurbsCurve(), Color.Black,2);
                        e.Display.Draw3dText(el.Count.ToString(), Color.Black, countPlane, boxSize, "Arial");
                        e.Display.Draw3dText(el.Type, Color.Black, typePlane, boxSize, "Arial");
                        e.Display.Draw3dText(diametercStr, Color.Black, diameterPlane, boxSize, "Arial");
                    }
                    // The index advances whether or not the legend is shown, so row positions
                    // depend only on each element's order.
                    index++;
                }
            }
            }

        /// <summary>
        /// Only the legend is recomputed here, and the new gumball position is read on the next
        /// overlay draw.
        /// </summary>
        private void GumballOnPlaneOnOnChange(object source, EventArgs e)
        {
            _gemsMap.ComputeLegend();
        }
    }
}
