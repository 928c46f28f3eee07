/*
 * Draws colored segments in Rhino viewports, each running from a sample point on one of the chosen
 * curves to the nearest point on a merged reference mesh, along with a legend bitmap and captions
 * showing the distance band. Setting CurveIds, MeshIds or SampleCount calls Rebuild, which merges
 * the chosen objects' meshes and divides each curve into sample points. ComputeProjections then
 * keeps only the points whose distance lies within [MinDistance, MaxDistance] and colors each one
 * with GetDistanceColor. Enabling OverlayEnabled hooks CalculateBBox and Draw into the display
 * pipeline. CalculateBBox reruns Rebuild and ComputeProjections on each bounding-box pass so that
 * Lines follows document edits, while Draw only reads Lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Display;

namespace ClayTools
{
    public class DistanceOverlay
    {
        /// <summary>
        /// Segments built by ComputeProjections, each running from a closest mesh point to its
        /// sample point. This stays null until the first computation, and Draw skips drawing while
        /// it is null.
        /// </summary>
        public List<ColoredLine> Lines;
        /// <summary>
        /// Distinct points taken from every curve, refilled by each Rebuild that gets past its null
        /// checks.
        /// </summary>
        public List<Point3d> SamplePoints;
        /// <summary>
        /// Legend image loaded once in the constructor and drawn as a sprite near the viewport's
        /// top-right corner.
        /// </summary>
        readonly DisplayBitmap distanceGraph;
        bool projectToGeometry = false;

        bool showLabels = false;
        
        bool realTime = false;
        private List<Guid> curveIds;
        private int sampleCount;
        private bool overlayEnabled;
        private List<Guid> meshIds;
        /// <summary>
        /// Upper limit of the accepted band. Changing it or MinDistance does not call Rebuild,
        /// because the next bounding-box pass recomputes Lines with the new band.
        /// </summary>
        private double maxDistance;
        /// <summary>
        /// Union of all meshes gathered from MeshIds. It stays null until Rebuild first passes its
        /// null checks, and ComputeProjections uses that null as its not-ready signal.
        /// </summary>
        Mesh referenceMesh;
        private double minDistance;
        RhinoDoc doc;

        /// <summary>
        /// The overlay starts disabled, with a band of 1 to 10 and 10 divisions per curve. No
        /// pipeline handlers are attached until OverlayEnabled is set to true.
        /// </summary>
        public DistanceOverlay(RhinoDoc doc)
        {
            this.doc = doc;
            overlayEnabled = false;
            minDistance = 1.0;
            maxDistance = 10.0;
            sampleCount = 10;
            realTime = true;
            distanceGraph = new DisplayBitmap(AppResources.DistanceGraph);
        }
        public bool ProjectToGeometry
        {
            get { return projectToGeometry; }
            set { projectToGeometry = value; }
        }

        public bool ShowLabels
        {
            get { return showLabels; }
            set { showLabels = value; }
        }

        public bool RealTime
        {
            get { return realTime; }
            set { realTime = value; }
        }

        public List<Guid> CurveIds
        {
            get { return curveIds; }
            set { curveIds = value; Rebuild(); }
        }

        public List<Guid> MeshIds
        {
            get { return meshIds; }
            set
            {
                meshIds = value; Rebuild();
            }
        }

        public double MinDistance
        {
            get { return minDistance; }
            set
            { minDistance = value;
            }
        }

        public double MaxDistance
        {
            get { return maxDistance; }
            set { maxDistance = value; }
        }

        public int SampleCount
        {
            get { return sampleCount; }
            set { sampleCount = value; Rebuild(); }
        }
        /// <summary>
        /// Each assignment adds or removes one subscription to the static pipeline events. Two true
        /// assignments in a row therefore make Draw run twice per frame.
        /// </summary>
        public bool OverlayEnabled
        {
            get { return overlayEnabled; }
            set
            {
                overlayEnabled = value;
                if (overlayEnabled)
                {
                    DisplayPipeline.DrawOverlay += Draw;
                    DisplayPipeline.CalculateBoundingBox += CalculateBBox;
                    
                }
                else
                {
                    DisplayPipeline.DrawOverlay -= Draw;
                    DisplayPipeline.CalculateBoundingBox -= CalculateBBox;
                    
                }
            }
        }
        /// <summary>
        /// Does nothing until both id lists are set. Otherwise it replaces referenceMesh and
        /// SamplePoints from scratch, so ids that no longer resolve in the document simply drop
        /// out.
        /// </summary>
        public void Rebuild()
        {
            if (curveIds == null)
                return;
            if (meshIds == null)
                return;
            referenceMesh = new Mesh();


            foreach (var item in meshIds)
            {
                RhinoObject obj = doc.Objects.Find(item);
                if (obj != null)
                {
                    // Asks the object to generate its meshes with default parameters so that
                    // GetMeshes below can return them.
                    int k = obj.CreateMeshes(MeshType.Any, MeshingParameters.Default, true);
                    Mesh[] meshs = obj.GetMeshes(MeshType.Any);
                    // Fallback when no meshes come back: a mesh object's own geometry is appended
                    // directly and a Brep is meshed with default settings. Other geometry types
                    // contribute nothing.
                    if (meshs.Length == 0)
                    {

                        var geomet = obj.Geometry;
                        if (geomet is Mesh)
                        {
                            referenceMesh.Append(geomet as Mesh);
                        }
                        if (geomet is Brep)
                        {
                            meshs = Mesh.CreateFromBrep(geomet as Brep);
                        }
                    }
                    foreach (var mesh in meshs)
                        referenceMesh.Append(mesh);
                }
            }


            SamplePoints = new List<Point3d>();
            foreach (var item1 in curveIds)
            {
                var obj1 = doc.Objects.Find(item1);
                
                if (obj1 != null)
                {
                    // Each curve id is expected to name a curve object, and this direct cast
                    // throws for any other object type.
                    CurveObject a = (CurveObject)obj1;
                    if (a != null)
                    {
                        Curve curv = a.CurveGeometry.DuplicateCurve();
                        // With ends included, an open curve yields sampleCount+1 parameters; for
                        // example, 10 divisions give 11 points. The Contains check drops exact
                        // duplicates, such as an endpoint shared by two adjoining curves.
                        foreach (var item in curv.DivideByCount(sampleCount, true))
                        {
                            var t = curv.PointAt(item);
                            if (!SamplePoints.Contains(t))
                                SamplePoints.Add(t);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when Rebuild has never produced a reference mesh. Otherwise it
        /// rebuilds Lines from SamplePoints, measuring each point against its closest mesh point.
        /// </summary>
        public bool ComputeProjections()
        {
            if (referenceMesh == null)
                return false;
            Lines = new List<ColoredLine>();
            foreach (var item in SamplePoints)
            {
                var te = referenceMesh.ClosestPoint(item);
                var tr = te.DistanceTo(item);
                // With the default band of 1 to 10, distances of 0.5 or 12 are dropped, while 1
                // and 10 themselves are kept.
                if (tr < minDistance || tr > maxDistance)
                    continue;

                // The segment runs from the mesh point to the sample point, so Segment.To is the
                // curve point where Draw places the label.
                var line = new Line(te, item);
                ColoredLine li;
                li.Segment = line;
                li.Tint = GetDistanceColor(tr);
                Lines.Add(li);
            }
            return true;

        }
        /// <summary>
        /// Blends from green to red across the band: below the midpoint green stays 255 while red
        /// rises, and above it red stays 255 while green falls. With a band of 1 to 10, a distance
        /// of 3.25 gives ratio 0.25, step 63 and color (63,255,0). A distance of 8.2 gives ratio
        /// 0.8, step 204 and color (255,51,0). A zero or negative range yields pure green.
        /// Distances outside the band push a component beyond 0–255, which Color.FromArgb rejects,
        /// so only filtered distances are passed in.
        /// </summary>
        public Color GetDistanceColor(double distance)
        {
            double range = maxDistance - minDistance;
            double ratio = range > 0 ? (distance - minDistance) / range : 0.0;
            int step = (int)(ratio * 255.0);
            int red = 0 + step;
            int green = 255 - step;
            if(ratio <= 0.5)
            {
                green = 255;
            }
            else
            {
                red = 255;
            }
            return Color.FromArgb(red, green, 0);
        }
        /// <summary>
        /// Recomputes the geometry on each bounding-box pass so the overlay tracks document edits.
        /// It then widens the box by every segment so that view extents and clipping include the
        /// lines.
        /// </summary>
        private void CalculateBBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            Rebuild();
            ComputeProjections();
            if (Lines != null)
                foreach (var item in Lines)
                {
                    e.IncludeBoundingBox((item.Segment).BoundingBox);
                }

        }
        /// <summary>
        /// Draws each segment 2 pixels wide and, when labels are on, writes its length at the curve
        /// end. It then draws the legend and the min/max captions at fixed pixel offsets from the
        /// viewport's right edge.
        /// </summary>
        private void Draw(object sender, DrawEventArgs e)
        {
            if (Lines != null)
                foreach (var item in Lines)
                {
                    if (showLabels)
                        e.Display.Draw2dText(string.Format("Distancia: {0}",
                            item.Segment.Length), Color.Black, item.Segment.To, false);
                    e.Display.DrawLine(item.Segment, item.Tint, 2);
                }
            System.Drawing.Size vp = e.Viewport.Size;
            string min1 = string.Format("Distancia: {0}", minDistance);
            string max1 = string.Format("Distancia: {0}", maxDistance);
            
            // Coordinates are screen pixels, so the legend stays at the same place on screen
            // regardless of zoom or view rotation.
            e.Display.DrawSprite(distanceGraph, new Point2d(vp.Width - 160, 171), 300);
            e.Display.Draw2dText(min1, Color.White,
                               new Point2d(vp.Width - 27, 10), true);

            e.Display.Draw2dText(max1, Color.White,
                               new Point2d(vp.Width - 27, 330), true);
        }

    }
}
