/*
 * Event data that carries a keyframe object and the transform applied to it;
 * KeyFrameObject.OnTransform fills both properties and passes the object to its static
 * OnTransformed handler.
 */
using System;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation
{
    public class FrameObjectTransformArgs : EventArgs
    {
        private KeyFrameObject m_frameobject;
        private Transform m_transform;

        public FrameObjectTransformArgs()
        {
        }

        public KeyFrameObject FrameObject
        {
            get { return m_frameobject; }
            set { m_frameobject = value; }
        }
        public Transform Transform
        {
            get { return m_transform; }
            set { m_transform = value; }
        }
    }


}
