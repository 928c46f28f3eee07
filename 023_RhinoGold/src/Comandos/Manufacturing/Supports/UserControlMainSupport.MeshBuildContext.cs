using System.ComponentModel;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport
    {
        /// <summary>
        /// The state of one background build of the panel's target mesh: the document objects to mesh, the worker
        /// that meshes them (reporting the index of each object done) and the panel that gets the result.
        /// </summary>
        private sealed class MeshBuildContext
        {
            public UserControlMainSupport Owner;
            public RhinoObject[] Objects;
            public BackgroundWorker Worker;

            /// <summary>Joins the meshes of all the objects into one (a mesh object's own mesh, a brep's render mesh).</summary>
            public void BuildMeshes(object sender, DoWorkEventArgs e)
            {
                var joined = new Mesh();
                for (int i = 0; i < Objects.Length; i++)
                {
                    var obj = Objects[i];
                    if (obj.Geometry is Mesh) joined.Append((Mesh)obj.Geometry);
                    else foreach (var mesh in obj.GetMeshes(MeshType.Render)) joined.Append(mesh);
                    Worker.ReportProgress(i);
                }
                e.Result = joined;
            }

            public void OnBuildProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                Owner.progressBar.Value = e.ProgressPercentage;
            }

            /// <summary>The joined mesh, coloured by its normals, becomes the panel's target; the controls come back.</summary>
            public void OnBuildCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                var mesh = e.Error == null ? e.Result as Mesh : null;
                if (mesh != null && mesh.Faces.Count > 0) Owner.targetMesh = Owner.ColorMeshByNormals(mesh);
                Owner.progressBar.Value = 0;
                Owner.SetControlsEnabled(true);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
    }
}
