/*
 * Event data that KeyFrameObject sends through OnTransformed: the keyframe object and the
 * transform just applied to it.
 */
using Rhino.Geometry;
using System;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    using Transform = Rhino.Geometry.Transform;
    public class FrameObjectTransformArgs : EventArgs
    {
        public KeyFrameObject FrameObject { get; set; }
        
        public Transform Transform { get; set; }
    }
}
