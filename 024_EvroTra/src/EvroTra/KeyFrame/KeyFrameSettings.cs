using System;
using System.Collections.Generic;
using System.Globalization;
using Rhino;
using Rhino.Geometry;
using EvroTra.Tools;

namespace EvroTra.KeyFrame
{
    /// <summary>Settings of the key-frame animation: output size, length and frame rate, play mode and camera target.</summary>
    public static class KeyFrameSettings
    {
        public static int ResolutionX { get; set; } = 1280;
        public static int ResolutionY { get; set; } = 720;

        /// <summary>Length of the animation in seconds.</summary>
        public static int Time { get; set; } = 10;
        public static int Fps { get; set; } = 25;
        public static AnimationMode AnimationMode { get; set; }
        /// <summary>Whether moving an object records a key frame by itself.</summary>
        public static bool AutomaticMode { get; set; }
        /// <summary>Whether frames are rendered (rather than captured from the view) when a video is made.</summary>
        public static bool UseRender { get; set; }
        /// <summary>Whether the animation is seen through the camera (no camera object in the scene).</summary>
        public static bool CameraFirstPerson { get; set; }
        public static CameraTargetMode CameraTargetMode { get; set; }
        public static Point3d CameraTargetPoint { get; set; } = Point3d.Origin;
        public static List<Guid> CameraTargeObjectsIDs { get; set; }
        public static Curve CameraTargetCurve { get; set; }
        public static Guid CameraTargetCurveID { get; set; }
        public static Curve CameraCustomCurve { get; set; }
        public static Guid CameraCustomCurveID { get; set; }

        /// <summary>Number of frames of the animation.</summary>
        public static int GetTicks()
        {
            return Time * Fps;
        }

        /// <summary>The centre of the box around the objects that still exist; the origin when none does.</summary>
        public static Point3d GetMidPointFromObjects(List<Guid> ids)
        {
            var box = BoundingBox.Empty;
            foreach (var id in ids ?? new List<Guid>())
            {
                var obj = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (obj?.Geometry != null)
                    box.Union(obj.Geometry.GetBoundingBox(true));
            }
            return box.IsValid ? box.Center : Point3d.Origin;
        }

        /// <summary>The centre of the box around the geometries, each moved by its transform; the origin when there is none.</summary>
        public static Point3d GetMidPointFromObjects(List<KeyValuePair<GeometryBase, Transform>> placed)
        {
            var box = BoundingBox.Empty;
            foreach (var pair in placed ?? new List<KeyValuePair<GeometryBase, Transform>>())
                if (pair.Key != null)
                    box.Union(pair.Key.GetBoundingBox(pair.Value));
            return box.IsValid ? box.Center : Point3d.Origin;
        }

        /// <summary>Keeps the timeline settings for the next session (current user's registry).</summary>
        public static void Save()
        {
            var culture = CultureInfo.InvariantCulture;
            Register.SaveOnCu("KeyFrameTime", Time.ToString(culture));
            Register.SaveOnCu("KeyFrameFps", Fps.ToString(culture));
            Register.SaveOnCu("KeyFrameAnimationMode", AnimationMode.ToString());
            Register.SaveOnCu("KeyFrameAutomaticMode", AutomaticMode);
            Register.SaveOnCu("KeyFrameUseRender", UseRender);
            Register.SaveOnCu("KeyFrameCameraFirstPerson", CameraFirstPerson);
            Register.SaveOnCu("KeyFrameResolutionX", ResolutionX.ToString(culture));
            Register.SaveOnCu("KeyFrameResolutionY", ResolutionY.ToString(culture));
        }
    }
}
