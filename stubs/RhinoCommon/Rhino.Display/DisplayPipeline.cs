// Stand-in for RhinoCommon's Rhino.Display.DisplayPipeline: a viewport's drawing calls; the host has no viewport, so
// nothing is drawn.
using System.Drawing;
using Rhino.Geometry;

namespace Rhino.Display
{
    public class DisplayPipeline
    {
        readonly System.Collections.Generic.Stack<Transform> m_modelTransforms = new System.Collections.Generic.Stack<Transform>();

        public DepthMode DepthMode { get; set; }
        public RhinoViewport Viewport { get; } = new RhinoViewport();
        public DisplayPipelineAttributes DisplayPipelineAttributes { get; } = new DisplayPipelineAttributes();
        public bool IsPrinting { get { return false; } }

        /// <summary>Geometry drawn until the matching PopModelTransform is transformed by this (after the ones pushed before).</summary>
        public void PushModelTransform(Transform xform) { m_modelTransforms.Push(m_modelTransforms.Count > 0 ? m_modelTransforms.Peek() * xform : xform); }
        public void PopModelTransform() { m_modelTransforms.Pop(); }

        public void EnableLighting(bool enable) { }
        public void DrawMeshShaded(Mesh mesh, DisplayMaterial material) { }
        public void DrawBoxCorners(BoundingBox boundingBox, Color color) { }
    
        public void DrawBox(BoundingBox box, Color color) { }
        public void DrawCurve(Curve curve, Color color, int thickness) { }
}
}
