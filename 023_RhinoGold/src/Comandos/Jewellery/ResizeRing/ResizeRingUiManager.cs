using System;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    /// <summary>
    /// The handles of the resize ring panel: the finger plane, the source and target radius handles (with their labels) and the
    /// angle handle, and which of them is highlighted. A change made through the handles raises OnChange (and OnDraggingRadius
    /// while a radius is dragged).
    /// </summary>
    public class ResizeRingUiManager : IDisposable
    {
        /// <summary>The handle highlighted in the view.</summary>
        public enum HighLightPart
        {
            None,
            Source,
            Target,
            Angle
        }

        bool enabled;
        bool sourceEnabled = true;

        public event EventHandler OnChange;
        public event EventHandler OnDraggingRadius;
        public event EventHandler MouseMovingInVp;

        public Plane Plane { get; private set; } = Plane.WorldZX;
        public double RadiusSource { get; private set; }
        public double RadiusTarget { get; private set; }
        public string SourceLabel { get; private set; }
        public string TargetLabel { get; private set; }
        /// <summary>Half the opening angle, in radians.</summary>
        public double Angle { get; private set; }
        public HighLightPart ActiveHighLightPart { get; private set; }

        public void Enable(bool enable)
        {
            enabled = enable;
        }

        /// <summary>Whether the source radius handle can be moved (it follows the ring when the ring is centred automatically).</summary>
        public void EnableSource(bool enable)
        {
            sourceEnabled = enable;
        }

        public void SetPlane(Plane plane)
        {
            Plane = plane;
        }

        public void SetRadiusSource(double radius, string label)
        {
            RadiusSource = radius;
            SourceLabel = label;
        }

        public void SetRadiusTarget(double radius, string label)
        {
            RadiusTarget = radius;
            TargetLabel = label;
        }

        /// <summary>Takes the whole opening angle (radians); the handle keeps half of it.</summary>
        public void SetAngle(double angle)
        {
            Angle = angle / 2;
        }

        public void SetHighLightAngle(HighLightPart part)
        {
            ActiveHighLightPart = part;
        }

        public void Dispose()
        {
            enabled = false;
            ActiveHighLightPart = HighLightPart.None;
        }
    }
}
