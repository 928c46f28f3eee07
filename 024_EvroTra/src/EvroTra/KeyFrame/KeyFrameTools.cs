/*
 * Static helpers for a key-frame animation workflow on the active Rhino document. They cover the
 * math between two key-frame states: trimming a trace curve between their origins, per-axis scale
 * ratios, and normalizing a position into an interval. They also swap geometry under an existing
 * object id, load a camera mesh, capture and scale images, and resolve display materials.
 * UnlinkMothers and RestoreRelationShips work as a pair: the first clears every mother link and
 * returns object-to-mother ids, the second reapplies them, so code run between the two calls sees
 * objects with no mother.
 */
namespace EvroTra.KeyFrame
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.FileIO;
    using Rhino.Geometry;
    using EvroTra.Objects;

    public static class KeyFrameTools
    {
        public static Curve GetTrimmedTraceCurve(Curve curve, KeyFrameState state1, KeyFrameState state2)
        {
            if (curve == null)
            {
                return null;
            }

            // Both states' origins are projected onto the curve, and the curve is cut between
            // those two parameters, so the result runs from the point nearest state1 to the point
            // nearest state2.
            double ip1;
            curve.ClosestPoint(state1.Plane.Origin, out ip1);
            double ip2;
            curve.ClosestPoint(state2.Plane.Origin, out ip2);
            return curve.Trim(ip1, ip2);
        }

        public static Vector3d GetScaleFactors(Vector3d original, Vector3d interpolated)
        {
            // Each component is an independent ratio, e.g. original (2,4,1) and interpolated
            // (4,2,1) give (2,0.5,1); a zero component in original yields infinity or NaN under
            // floating-point division.
            return new Vector3d(interpolated.X / original.X, interpolated.Y / original.Y, interpolated.Z / original.Z);
        }

        public static KeyFrameState CreateInitialState(RhinoObject obj)
        {
            // The state is centered on the accurate bounding box with world X/Y axes, and its size
            // vector is the box extent along each world axis.
            var bbox = obj.Geometry.GetBoundingBox(accurate: true);
            var plane = new Plane(bbox.Center, Plane.WorldXY.XAxis, Plane.WorldXY.YAxis);
            return new KeyFrameState(plane, new Vector3d(bbox.Max.X - bbox.Min.X, bbox.Max.Y - bbox.Min.Y, bbox.Max.Z - bbox.Min.Z), 0);
        }

        public static double GetNormalizedValueInInterval(double position, double min, double max)
        {
            // A reversed or zero-width interval is replaced by 0..1, so the division below never
            // divides by zero.
            if (max < min || Math.Abs(min - max) < double.Epsilon)
            {
                min = 0;
                max = 1;
            }

            // Clamping keeps the result within 0..1, e.g. position 5 in 0..10 gives 0.5, and
            // position 15 gives 1.
            var dev = RhinoMath.Clamp(position, min, max);
            dev -= min;
            var total = max - min;
            return dev / total;
        }

        public static void Replace(Guid id, GeometryBase geo)
        {
            // Each supported geometry type needs its own typed Replace overload, so the value is
            // cast per case; any other type leaves the object unchanged.
            switch (geo.ObjectType)
            {
                case ObjectType.None:
                    return;
                case ObjectType.Point:
                    var point = geo as Rhino.Geometry.Point;
                    if (point != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(id, point.Location);
                    }

                    break;
                case ObjectType.Curve:
                    var curve = geo as Curve;
                    if (curve != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(id, curve);
                    }
                    break;
                case ObjectType.Surface:
                    var surface = geo as Surface;
                    if (surface != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(id, surface);
                    }
                    break;
                case ObjectType.Brep:
                    var brep = geo as Brep;
                    if (brep != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(id, brep);
                    }
                    break;
                case ObjectType.Mesh:
                    var mesh = geo as Mesh;
                    if (mesh != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(id, mesh);
                    }
                    break;
                case ObjectType.Extrusion:
                    var ext = geo as Extrusion;
                    if (ext != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(id, ext);
                    }
                    break;
                case ObjectType.TextDot:
                    var dot = geo as TextDot;
                    if (dot != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(id, dot);
                    }

                    break;
            }

            // The script runs only when auto gumball is enabled, and is skipped for
            // ObjectType.None because that case returns early.
            if (Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled)
            {
                RhinoApp.RunScript("ToggleUsingFastAutoGumball", true);
            }
        }

        public static bool GetCameraFromFile(out Mesh mesh)
        {
            // Meshes from the file are merged into this one mesh, so several objects in Camera.3dm
            // become one camera.
            mesh = new Mesh();
            var path = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "Resources", "Camera.3dm");
            if (File.Exists(path))
            {
                try
                {
                    var file = File3dm.Read(path);
                    if (file != null)
                    {
                        foreach (var profileModelObject in file.Objects)
                        {
                            if (profileModelObject.Geometry is Mesh)
                            {
                                mesh.Append(profileModelObject.Geometry as Mesh);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // No faces means the file was missing, unreadable or had no mesh, so a box is built:
            // 20 units along negative X from the origin and 10 by 10 in Y and Z, with false
            // returned.
            if (mesh.Faces.Count == 0)
            {
                mesh = Rhino.Geometry.Mesh.CreateFromBox(new Box(Plane.WorldXY, new Interval(-20, 0), new Interval(-5, 5), new Interval(-5, 5)), 1, 1, 1);
                return false;
            }

            // The user string tag is set only on a mesh loaded from file, not on the fallback box.
            mesh.SetUserString(RhinoGoldSettings.Settings.PlugInNameRhinoGold, RhinoGoldSettings.Settings.ObjectPropCamera);
            return true;
        }

        public static void ExecuteCommand(string command)
        {
            RhinoApp.RunScript(command, false);
        }

        public static Bitmap ScaleImage(Image input, System.Drawing.Size size)
        {
            // The image is stretched to the exact target size without keeping its aspect ratio;
            // the caller owns and must dispose the returned bitmap.
            var bmp = new Bitmap(size.Width, size.Height);

            using (var graph = Graphics.FromImage(bmp))
            {
                graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graph.DrawImage(input, new Rectangle(new System.Drawing.Point(0, 0), size));
            }

            return bmp;
        }

        public static DisplayMaterial GetMaterialFromOBject(RhinoObject obj)
        {
            // A material index of -1 means the object has no document material assigned, so the
            // plugin's default rendered material is used.
            return obj.Attributes.MaterialIndex == -1 ? RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault : new DisplayMaterial(obj.GetMaterial(true));
        }

        public static DisplayMaterial GetMaterialFromAtt(ObjectAttributes att)
        {
            // Same rule as GetMaterialFromOBject, but the material is looked up in the active
            // document's material table by index.
            return att.MaterialIndex == -1 ? RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault : new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[att.MaterialIndex]);
        }

        public static void MakeTwoSided(DisplayMaterial mat)
        {
        }

        public static Dictionary<Guid, Guid> UnlinkMothers()
        {
            var dict = new Dictionary<Guid, Guid>();
            // Only objects implementing IGetMother with a non-empty mother id are recorded and
            // unlinked.
            foreach (var rhinoObject in RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject))
            {
                var get = rhinoObject as IGetMother;
                if (get == null)
                {
                    continue;
                }

                var moId = get.GetMotherID();
                if (moId == Guid.Empty)
                {
                    continue;
                }

                // The check tests the object id against keys, which are object ids, while NoMother
                // runs on every linked object either way.
                if (!dict.ContainsKey(rhinoObject.Id))
                {
                    dict.Add(rhinoObject.Id, moId);
                }

                get.NoMother();
            }

            return dict;
        }

        public static void RestoreRelationShips(Dictionary<Guid, Guid> dict)
        {
            if (dict == null)
            {
                return;
            }

            // Objects deleted since unlinking, or no longer implementing IGetMother, are skipped
            // silently.
            foreach (var pair in dict)
            {
                var robj = RhinoDoc.ActiveDoc.Objects.Find(pair.Key);
                var get = robj as IGetMother;
                if (get == null)
                {
                    continue;
                }

                get.NewMother(pair.Value, false);
            }
        }

        public static void CreateImageFromViewport(string path)
        {
            // The capture uses the configured key-frame resolution and the active viewport's
            // current display mode, and the bitmap is disposed once written to disk.
            using (var bmp = RhinoDoc.ActiveDoc.Views.ActiveView.CaptureToBitmap(new System.Drawing.Size(KeyFrameSettings.ResolutionX, KeyFrameSettings.ResolutionY), RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.DisplayAttributes))
            {
                bmp.Save(path);
            }
        }
    }
}
