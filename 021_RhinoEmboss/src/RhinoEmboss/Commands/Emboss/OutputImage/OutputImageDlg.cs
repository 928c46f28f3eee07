/*
 * Asks for a TIFF path, fills it from the project's grayscale height field on a background worker,
 * then adds a textured rectangle to the active Rhino document. Load shows the save dialog and
 * starts the worker. DoWork passes m_filename, the worker and its event args to the project.
 * Completion builds a flat quad sized by the project's X and Y, moves it by the project's
 * Translation, and textures it with the TIFF read back from m_filename. All document changes
 * happen on completion, either replacing the object in m_editingMesh or adding a new mesh, and the
 * dialog then redraws and closes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Resources;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoEmboss.Kernel.Tools;

namespace RhinoEmboss.Commands.Emboss.OutputImage
{
    public partial class OutputImageDlg : Form
    {
        /// <summary>
        /// Id of an existing object to replace; null or Guid.Empty means a new mesh is added
        /// instead.
        /// </summary>
        private readonly Guid? m_editingMesh;
        private BackgroundWorker m_bwProgress;

        private string m_filename;
        #region Constructor, event handling and disposing functions
        public OutputImageDlg(Guid? editingMesh = null)
        {
            m_editingMesh = editingMesh;
            InitializeComponent();
            m_filename = string.Empty;
        }

        private void OutputImageDlg_Load(object sender, EventArgs e)
        {
            var saveImage = new SaveFileDialog
            {
                Title = Localize.sSave_heightfield_image,
                Filter = "TIFF (*.TIF, *.TIFF, *.TIF)|*.TIF; *.TIFF; *.TIF",
                FilterIndex = 2,
                RestoreDirectory = true
            };

            // Cancelling the save dialog does not abort the operation; the image goes to a
            // temporary path instead.
            if (saveImage.ShowDialog(RhinoApp.MainApplicationWindow) != DialogResult.OK)
            {
                m_filename = Path.GetTempFileName();
                // GetTempFileName returns a name ending in .tmp, so appending the extension gives
                // a different path, such as name.tmp.tif.
                m_filename += ".tif";
            }
            else
            {
                m_filename = saveImage.FileName;
            }

            m_bwProgress = new BackgroundWorker
            {
                WorkerReportsProgress = true
            };
                m_bwProgress.DoWork += m_bwGetDataGrayScaleFromTiff_DoWork;
                m_bwProgress.ProgressChanged += m_bwProgress_ProgressChanged;
                m_bwProgress.RunWorkerCompleted += m_bwProgress_RunWorkerCompleted;

            m_bwProgress.RunWorkerAsync();
        }

        private void m_bwGetDataGrayScaleFromTiff_DoWork(object sender, DoWorkEventArgs e)
        {
            SessionState.Instance.Project.GetBitmapGrayScale(m_filename, m_bwProgress, e);
        }

        private void m_bwProgress_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            proOutputImage.Value = e.ProgressPercentage;
        }
        private void m_bwProgress_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var width = SessionState.Instance.Project.X;
            var height = SessionState.Instance.Project.Y;

            // One quad with corners at the origin and at (X, Y). For example, X=200 and Y=100 give
            // (0,0), (200,0), (200,100) and (0,100) at z 0.
            var mesh = new Mesh();
            var p0 = mesh.Vertices.Add(0, 0, 0);
            var p1 = mesh.Vertices.Add(width, 0, 0);
            var p2 = mesh.Vertices.Add(width, height, 0);
            var p3 = mesh.Vertices.Add(0, height, 0);
            mesh.Faces.AddFace(p0, p1, p2, p3);

            // Maps the same X by Y rectangle onto the texture's unit square, so in that example
            // corner (200,100) gets texture coordinate (1,1).
            var map = Rhino.Render.TextureMapping.CreatePlaneMapping(Plane.WorldXY, new Interval(0, width), new Interval(0, height), new Interval(0, 1));
            if (map != null)
            {
                mesh.TextureCoordinates.SetTextureCoordinates(map);
            }
            // The translation is applied after the texture coordinates are set, so the coordinates
            // stay tied to the quad corners.
            mesh.Transform(Transform.Translation(SessionState.Instance.Project.Translation));

            var colour = Graphical.GetTiffData(m_filename);
            if (colour != null)
            {
                var image = Graphical.DatatoBitmap(colour);
                // A fresh GUID name keeps each texture file separate from m_filename and from
                // files written by earlier runs.
                var gifileName = string.Format("{0}{1}", Guid.NewGuid(), ".tif");
                var fullName = Path.Combine(Path.GetTempPath(), gifileName);
                image.Save(fullName);
                // When the save left no file, the method returns here, before the redraw and Close
                // below, and the document is unchanged.
                if (!File.Exists(fullName)) return;

                int materialIndex = RhinoDoc.ActiveDoc.Materials.Add();
                Material mat = RhinoDoc.ActiveDoc.Materials[materialIndex];
                mat.SetBitmapTexture(fullName);

                RhinoDoc.ActiveDoc.Bitmaps.AddBitmap(fullName, true);
                mat.CommitChanges();

                // Groups the object add or replace and its attribute change into one undo step;
                // the material and bitmap added above come before this step.
                var command_serial_number = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRhinoEmboss);

                ObjectAttributes att = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
                att.MaterialIndex = materialIndex;
                att.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                // Picks the first display mode whose English name is Shaded; if none matches, no
                // display override is set.
                foreach (var desc in DisplayModeDescription.GetDisplayModes())
                {
                    if (desc.DisplayAttributes.EnglishName != "Shaded") continue;
                    att.SetDisplayModeOverride(desc);
                    break;
                }

                RhinoEmbossMainUserControl.SaveInfoToRhinoObj(mesh, Guid.Empty);

                // Replaces the edited object with the new mesh and applies the material
                // attributes; otherwise a new object is added with those attributes.
                if (m_editingMesh != null && m_editingMesh != Guid.Empty)
                {
                    var objRef = new ObjRef((Guid)m_editingMesh);
                    RhinoDoc.ActiveDoc.Objects.Show((Guid)m_editingMesh, true);
                    RhinoDoc.ActiveDoc.Objects.Replace(objRef, mesh);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, att, true);
                }
                else
                {
                    RhinoDoc.ActiveDoc.Objects.AddMesh(mesh, att);
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(command_serial_number);
            }
            else
            {
                MessageBox.Show(Localize.sThereIsaProblemCreatingTheImage, Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            Close();
        }
        #endregion
    }
}
