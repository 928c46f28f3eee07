/*
 * Helpers that work on RhinoDoc.ActiveDoc or on a given document. They add geometry and coloured
 * curves, draw a plane as three grouped axis lines, replace existing objects by id, mesh mixed
 * geometry, run command scripts and ask the user whether to save. The ActiveDoc-based members need
 * a non-null active document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Display;
using System.Threading.Tasks;
using Rhino.Render;

namespace EvroTra.Tools
{
    [CommandStyle(Style.ScriptRunner)]
    public static class DocTools
    {
        public static List<Guid> AddGeometryToActiveDoc(List<GeometryBase> geometry)
        {
            // A null list gives an empty list instead of throwing; each item becomes one id, in
            // input order.
            return geometry?.Select(AddGeometryToActiveDoc).ToList() ?? new List<Guid>();
        }

        public static Guid AddGeometryToActiveDoc(GeometryBase geometry)
        {
            return RhinoDoc.ActiveDoc.Objects.Add(geometry);
        }

        #region FCN >>

        public static List<Guid> AddPlane(Plane plane)
        {
            var planeGuids = new List<Guid>();

            // Each line starts at the origin and runs along one axis vector, so its length equals
            // that vector's length. The colours are red for X, green for Y and blue for Z.
            Line lineX = new Line(plane.Origin, plane.XAxis);
            Line lineY = new Line(plane.Origin, plane.YAxis);
            Line lineZ = new Line(plane.Origin, plane.ZAxis);

            planeGuids.Add(RhinoDoc.ActiveDoc.Objects.Add(lineX.ToNurbsCurve(),
              new ObjectAttributes() {ObjectColor = Color.Red, ColorSource = ObjectColorSource.ColorFromObject}));
            planeGuids.Add(RhinoDoc.ActiveDoc.Objects.Add(lineY.ToNurbsCurve(),
              new ObjectAttributes() {ObjectColor = Color.Green, ColorSource = ObjectColorSource.ColorFromObject}));
            planeGuids.Add(RhinoDoc.ActiveDoc.Objects.Add(lineZ.ToNurbsCurve(),
              new ObjectAttributes() {ObjectColor = Color.Blue, ColorSource = ObjectColorSource.ColorFromObject}));

            // Grouping lets the three lines be selected together; the returned ids are in X, Y, Z
            // order.
            RhinoDoc.ActiveDoc.Groups.Add(planeGuids);
            return planeGuids;
        }

        /// <summary>
        /// Extrusions and surfaces are turned into Breps first, so one Brep path meshes them. Brep
        /// meshes use a maximum edge length of 1 and are joined into one mesh per item. Meshes are
        /// duplicated, curves are duplicated into the curves list, and any other type is skipped.
        /// The returned mesh is every per-item mesh appended together.
        /// </summary>
        public static Mesh CreateMeshes(IEnumerable<GeometryBase> input, out List<Mesh> invidualMeshes,
          out List<Curve> curves)
        {
            invidualMeshes = new List<Mesh>();
            Mesh unitMesh = new Mesh();
            curves = new List<Curve>();

            var meshingParameters = MeshingParameters.Default;

            meshingParameters.MaximumEdgeLength = 1;

            // Null input returns an empty mesh, with both out lists empty because they are
            // assigned before this check.
            if (input == null) return unitMesh;
            foreach (var item in input)
            {
                var current = item;

                if (current is Extrusion)
                {
                    var extrusion = current as Extrusion;
                    current = extrusion.ToBrep();
                }
                else if (current is Surface)
                {
                    var surface = current as Surface;
                    current = surface.ToBrep();
                }

                if (current is Brep)
                {
                    var brepMeshes = Mesh.CreateFromBrep(current as Brep, meshingParameters);

                    var joinedMesh = new Mesh();
                    foreach (Mesh part in brepMeshes)
                    {
                        joinedMesh.Append(part);
                    }

                    unitMesh.Append(joinedMesh);
                    invidualMeshes.Add(joinedMesh);
                }
                else if (current is Mesh)
                {
                    var mesh = current.Duplicate() as Mesh;

                    unitMesh.Append(mesh);
                    invidualMeshes.Add(mesh);
                }
                else if (current is Curve)
                {
                    curves.Add((current as Curve).DuplicateCurve());
                }
            }

            return unitMesh;
        }


        public static void ExecuteCommand(string command)
        {
            RhinoApp.RunScript(command, false);
        }

        public static void ExecuteCommandAsync(string command, bool echo)
        {
            // The task runs on the scheduler of the caller's synchronization context, and the
            // method returns without waiting, so the command may not have run yet.
            // FromCurrentSynchronizationContext throws when the calling thread has no
            // synchronization context.
            var factory = new TaskFactory(TaskScheduler.FromCurrentSynchronizationContext());
            var task = factory.StartNew(() => RhinoApp.RunScript(command, echo));
        }
        
        public static DisplayMaterial GetFirstDisplayMaterial(ICollection<RhinoObject> objs)
        {
            // A null or empty collection yields a default DisplayMaterial; otherwise only the
            // first object's material is used.
            return (objs == null || !objs.Any())
              ? new DisplayMaterial()
              : new DisplayMaterial(objs.First().GetMaterial(true));
        }

        public static string GetPresetNameByDoc()
        {
            // A missing name returns a fixed message string, which callers receive as though it
            // were a name.
            if (string.IsNullOrEmpty(RhinoDoc.ActiveDoc.Name) || string.IsNullOrWhiteSpace(RhinoDoc.ActiveDoc.Name))
            {
                return "Active Doc에 파일 이름이 없습니다.";
            }
            else
            {
                // ChangeExtension with an empty string keeps the dot, so "Part.3dm" becomes
                // "Part.", and the Substring drops that last character to give "Part".
                var name = Path.ChangeExtension(RhinoDoc.ActiveDoc.Name, string.Empty);
                return name.Substring(0, name.Length - 1);
            }
        }

        public static void ReplaceGeometryInActiveDoc(IEnumerable<GeometryBase> geometry, IEnumerable<Guid> oldIds)
        {
            if (geometry == null || oldIds == null) return;

            var idArray = oldIds as Guid[] ?? oldIds.ToArray();

            var geometryArray = geometry as GeometryBase[] ?? geometry.ToArray();

            // Geometry and ids are paired by position, so both sequences must match in length and
            // order.
            if (idArray.Count() != geometryArray.Count())
                throw new Exception("Trying to replace invalid geometry.");


            for (int index = 0; index < geometryArray.Count(); index++)
            {
                var id = idArray[index];
                var item = geometryArray[index];
                
                // Only curves, surfaces, Breps and meshes are replaced; items of any other
                // ObjectType, such as extrusions, leave their objects unchanged.
                switch (item.ObjectType)
                {
                    case global::Rhino.DocObjects.ObjectType.Curve:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), item as Curve);
                        break;
                    case global::Rhino.DocObjects.ObjectType.Surface:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), item as Surface);
                        break;
                    case global::Rhino.DocObjects.ObjectType.Brep:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), item as Brep);
                        break;
                    case global::Rhino.DocObjects.ObjectType.Mesh:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), item as Mesh);
                        break;
                }
            }
        }

        public static void ReplaceGeometryInActiveDoc(IEnumerable<GeometryBase> geometry, IEnumerable<RhinoObject> oldObjects)
        {
            // oldObjects must not be null, because Select runs before the null check in the other
            // overload.
            ReplaceGeometryInActiveDoc(geometry, oldObjects.Select(obj => obj.Id));
        }

        public static bool SaveCurrentFile(RhinoDoc doc, string caption)
        {
            // This name is used only in the prompt text when the document has no name.
            string fileName = "Document.3dm";
            if (!string.IsNullOrEmpty(doc.Name)) fileName = doc.Name;
            var dialogResult = System.Windows.Forms.MessageBox.Show("변경된 정보를 파일 '" + fileName + "'에 저장하겠습니까?", caption, System.Windows.Forms.MessageBoxButtons.YesNoCancel);
            // Cancel returns false so the caller can abort whatever raised the prompt.
            if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                return false;

            // Answering No marks the document unmodified, so it no longer counts as having unsaved
            // changes. Answering Yes succeeds only if the script runs and _Save reports Success.
            if (dialogResult == System.Windows.Forms.DialogResult.No)
            {
                doc.Modified = false;
            }
            else
            {
                // Save the current model
                if (!RhinoApp.RunScript("_Save", false) || Rhino.Commands.Command.LastCommandResult != Result.Success)
                    return false;
            }

            return true;
        }

        internal static Guid AddCurveToDoc(Curve curve, Color color)
        {
            // A null curve gives Guid.Empty. Otherwise the one-item list keeps its curve through
            // the null filter, so index 0 holds the new id.
            return curve == null
              ? System.Guid.Empty
              : AddCurvesToDoc(new List<Curve>() {curve}, color)[0];
        }

        internal static List<Guid> AddCurvesToDoc(IEnumerable<Curve> curves, Color color)
        {
            var ids = new List<Guid>();
            if (curves == null) return ids;

            // All curves share one attributes object, so each takes the given colour rather than
            // its layer's.
            var attributes = new ObjectAttributes()
            {
                ObjectColor = color,
                ColorSource = ObjectColorSource.ColorFromObject
            };

            var curveArray = curves as Curve[] ?? curves.ToArray();
            // Null entries are skipped, so ids can be shorter than the input and then no longer
            // line up with it by index.
            ids
              .AddRange(curveArray
                .Where(curve => curve != null)
                .Select(curve => RhinoDoc.ActiveDoc.Objects.Add(curve, attributes)));

            return ids;
        }
        #endregion
        private delegate void ScriptCallback(string str);
    }
}
