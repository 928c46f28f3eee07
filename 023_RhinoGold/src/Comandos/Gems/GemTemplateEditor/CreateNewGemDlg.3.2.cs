/*
 * Loads a serialized gem template, turns it into a mesh in the active Rhino document, and fills
 * the dialog's labels, curve-type combo and four thumbnail image boxes from it. Thumbnails come
 * from line curves on four fixed layers, each drawn into a 50x50 bitmap. When no layer yields one,
 * they come from four 50x50 viewport renders of the template mesh, taken from above, front, side
 * and below, after which the user's camera is restored. SwapVertex renumbers two vertices the same
 * way in the Rhino mesh and in the template's vertex list, face index lists and crown border
 * lists. The shown handler hooks display pipeline events, and the closed handler unhooks them,
 * drops the template and disposes the mesh; the fields gemTemplate and meshToPaint carry state
 * between all these steps.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    /// <summary>
    /// Gem template builder dialog class
    /// </summary>
    public partial class CreateNewGemDlg : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Method to print current gem template mesh
        /// </summary>
        /// <returns>Sufficient bitmaps to create a thumbnails</returns>
        private List<System.Drawing.Bitmap> getImagesFromCoordinatesView()
        {
            // With no mesh there is nothing to render, so the caller gets null instead of a list;
            // buildFromInstancesOnScene tests the result with a null-conditional before using it.
            if (null == meshToPaint) return null;

            List<System.Drawing.Bitmap> bitmaps = new List<System.Drawing.Bitmap>();
            // The current auto gumball state is saved, switched off for the captures, and restored
            // at the end only if it was on.
            bool autogumballEnabled = Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled;
            if (autogumballEnabled)
            {
                Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = false;
            }
            // Deactivate display helpers that could cause unwished behavior (Tripod painting and viewport toolbar)
            bool isEnabledTripodConduit = false;
            // The tripod may be null; its saved state then stays false, so the restore step leaves
            // it alone.
            if (null != RhinoGoldPlugIn.ThePlugin.Tripod)
            {
                isEnabledTripodConduit = RhinoGoldPlugIn.ThePlugin.Tripod.Enabled;
                RhinoGoldPlugIn.ThePlugin.Tripod.Enabled = false;
            }
            bool toolbarIsEnabled = false;
            if (null != RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport)
            {
                toolbarIsEnabled = RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport.Enabled;
                RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport.Enabled = false;
            }
            // Camera location, direction, target and up are saved here so the user's view can be
            // put back after the four captures; the grid and axes hidden just below are switched
            // on again at the end.
            Point3d camLoc = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;
            Vector3d camDirection = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection;
            Point3d camTarget = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget;
            Vector3d camUp = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = false;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = false;
            // Calculate a camera location
            BoundingBox bbox = meshToPaint.GetBoundingBox(true);
            // Box extents per axis serve as distance multipliers, so the camera sits outside the
            // gem whatever its size.
            double dx = Math.Abs(bbox.Max.X - bbox.Min.X);
            double dy = Math.Abs(bbox.Max.Y - bbox.Min.Y);
            double dz = Math.Abs(bbox.Max.Z - bbox.Min.Z);
            // We need to move views in Rhino to print four image views
            Point3d camLocTop = bbox.Center;
            Point3d camLocFront = bbox.Center;
            Point3d camLocRight = bbox.Center;
            Point3d camLocBottom = bbox.Center;
            // Top and bottom cameras are 5 box heights above and below the centre, front is 4 box
            // widths along +X and right is 4 box depths along -Y; for example dz = 2 puts the top
            // camera 10 units above the centre, and dx = 3 puts the front camera 12 units along X.
            camLocTop.Transform(Transform.Translation(Plane.WorldXY.ZAxis * dz * 5.0));
            camLocFront.Transform(Transform.Translation(Plane.WorldXY.XAxis * dx * 4));
            camLocRight.Transform(Transform.Translation(Plane.WorldXY.YAxis * dy * -4));
            camLocBottom.Transform(Transform.Translation(Plane.WorldXY.ZAxis * dz * -5.0));
            // Top View
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(camLocTop, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(bbox.Center, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(bbox.Center - camLocTop, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.YAxis;
            RhinoDoc.ActiveDoc.Views.Redraw();
            // Each capture renders the active viewport at 50x50 pixels; the list ends up ordered
            // top, front, right, bottom at indices 0 to 3.
            bitmaps.Add(Rhino.Display.DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));
            RhinoDoc.ActiveDoc.Views.Redraw();
            // Front view from the +X side looking back at the centre; with a horizontal view
            // direction, world Z (WorldXY.Normal) can serve as up.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(camLocFront, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(bbox.Center, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.Normal;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(bbox.Center - camLocFront, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            bitmaps.Add(Rhino.Display.DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));
            // Right view from the -Y side, again with world Z as up.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(camLocRight, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(bbox.Center, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.Normal;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(bbox.Center - camLocRight, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            bitmaps.Add(Rhino.Display.DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));
            // Bottom view from below looking up +Z; as with the top view, the up vector has to be
            // world Y.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(camLocBottom, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(bbox.Center, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.YAxis;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(bbox.Center - camLocBottom, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            bitmaps.Add(Rhino.Display.DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));
            // Reestablish camera
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(camLoc, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(camTarget, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = camUp;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(camDirection, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = true;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = true;
            // Each helper is switched back on only if it was on before, so a helper that was
            // already off stays off.
            if (autogumballEnabled)
            {
                Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = autogumballEnabled;
            }
            if (isEnabledTripodConduit)
            {
                RhinoGoldPlugIn.ThePlugin.Tripod.Enabled = true;
            }
            if (toolbarIsEnabled)
            {
                RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport.Enabled = toolbarIsEnabled;
            }
            // A final redraw shows the restored camera and helpers.
            RhinoDoc.ActiveDoc.Views.Redraw();
            return bitmaps;
        }

        #region Handlers

        /// <summary>
        /// Form shown handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Evet args</param>
        private void Shown(object sender, EventArgs e)
        {
            // These static pipeline events fire for every view redraw while the dialog is open;
            // Closed removes the same two handlers, so each += has a matching -=.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects += ConduitDraw;
        }
        /// <summary>
        /// Form closed handler
        /// </summary>
        /// <param name="sender">Sender instance</param>
        /// <param name="e">Event args</param>
        private void Closed(object sender, FormClosedEventArgs e)
        {
            // The template and mesh are dropped and the mesh disposed; nulling meshToPaint makes
            // later calls such as getImagesFromCoordinatesView return early instead of using a
            // disposed mesh.
            gemTemplate = null;
            if (null != meshToPaint)
            {
                meshToPaint.Dispose();
                meshToPaint = null;
            }
          
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -=  ConduitCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= ConduitDraw;
        }
        /// <summary>
        /// Swap two vertices with its connected faces
        /// </summary>
        /// <param name="c1">First point index</param>
        /// <param name="c2">Second point index</param>
        /// <param name="m">Mesh to modify</param>
        private void SwapVertex(int c1, int c2, ref Mesh m)
        {
            // Positions are exchanged first and face references afterwards, so every face still
            // touches the same points in space and only the index numbers change.
            Point3f p1 = m.Vertices[c1];
            Point3f p2 = m.Vertices[c2];
            bool vModification = m.Vertices.SetVertex(c1, p2);
            m.Vertices.SetVertex(c2, p1);
            // fc1 lists the faces that use c2 and fc2 the faces that use c1; the names are crossed
            // relative to the indices.
            System.Int32[] fc1 = m.Vertices.GetVertexFaces(c2);
            System.Int32[] fc2 = m.Vertices.GetVertexFaces(c1);
            // For faces using c2, both indices are swapped within the face, which also covers
            // faces using both; for example triangle (c2, 7, c1) becomes (c1, 7, c2).
            foreach (int i in fc1)
            {
                MeshFace f = m.Faces[i];
                int A;
                int B;
                int C;
                if (f.IsQuad)
                {
                    A = f.A;
                    B = f.B;
                    C = f.C;
                    int D = f.D;
                    if (A == c2)
                        A = c1;
                    else if (A == c1)
                        A = c2;
                    if (B == c2)
                        B = c1;
                    else if (B == c1)
                        B = c2;
                    if (C == c2)
                        C = c1;
                    else if (C == c1)
                        C = c2;
                    if (D == c2)
                        D = c1;
                    else if (D == c1)
                        D = c2;
                    bool FModification = m.Faces.SetFace(i, A, B, C, D);
                }
                else if (f.IsTriangle)
                {
                    A = f.A;
                    B = f.B;
                    C = f.C;
                    if (A == c2)
                        A = c1;
                    else if (A == c1)
                        A = c2;
                    if (B == c2)
                        B = c1;
                    else if (B == c1)
                        B = c2;
                    if (C == c2)
                        C = c1;
                    else if (C == c1)
                        C = c2;
                    bool FModification = m.Faces.SetFace(i, A, B, C);
                }
            }
            // Except removes faces already handled in the first loop, which would otherwise be
            // swapped back; the remaining faces use only c1, so a one-way c1 to c2 change is
            // enough, e.g. (c1, 4, 5) becomes (c2, 4, 5).
            foreach (int i in fc2.Except(fc1))
            {
                MeshFace f = m.Faces[i];
                int A;
                int B;
                int C;
                if (f.IsQuad)
                {
                    A = f.A;
                    B = f.B;
                    C = f.C;
                    int D = f.D;
                    if (A == c1)
                        A = c2;
                    if (B == c1)
                        B = c2;
                    if (C == c1)
                        C = c2;
                    if (D == c1)
                        D = c2;
                    m.Faces.SetFace(i, A, B, C, D);
                }
                else if (f.IsTriangle)
                {
                    A = f.A;
                    B = f.B;
                    C = f.C;
                    if (A == c1)
                        A = c2;
                    if (B == c1)
                        B = c2;
                    if (C == c1)
                        C = c2;
                    m.Faces.SetFace(i, A, B, C);
                }
            }
            // We need change the vertex in gem template
            gemTemplate.Vertices[c1] = p2;
            gemTemplate.Vertices[c2] = p1;
            // We also need change the vertex affected for thumbnails
            for (int i = 0; i < gemTemplate.FacesVerticesIndex.Count; i++)
            {
                for (int j = 0; j < gemTemplate.FacesVerticesIndex[i].Count(); j++)
                {
                    if(gemTemplate.FacesVerticesIndex[i][j] == c1)
                    {
                        gemTemplate.FacesVerticesIndex[i][j] = c2;
                    }
                    else if(gemTemplate.FacesVerticesIndex[i][j] == c2)
                    {
                        gemTemplate.FacesVerticesIndex[i][j] = c1;
                    }
                }
            }
            // And for the girdles
            for (int i = 0; i < gemTemplate.CrownTableBorderVertexIndex.Count; i++)
            {
                if (gemTemplate.CrownTableBorderVertexIndex[i] == c1)
                {
                    gemTemplate.CrownTableBorderVertexIndex[i] = c2;
                }
                else if (gemTemplate.CrownTableBorderVertexIndex[i] == c2)
                {
                    gemTemplate.CrownTableBorderVertexIndex[i] = c1;
                }
            }
            for (int i = 0; i < gemTemplate.CrownGirdleBorderVertexIndex.Count; i++)
            {
                if (gemTemplate.CrownGirdleBorderVertexIndex[i] == c1)
                {
                    gemTemplate.CrownGirdleBorderVertexIndex[i] = c2;
                }
                else if (gemTemplate.CrownGirdleBorderVertexIndex[i] == c2)
                {
                    gemTemplate.CrownGirdleBorderVertexIndex[i] = c1;
                }
            }
        }
        /// <summary>
        /// Select a current Gem template
        /// </summary>
        /// <param name="sender">Sender instance</param>
        /// <param name="e">Event args</param>
        private void SelectGemTemplateClicked(object sender, EventArgs e)
        {
            // gemPath stays null when the user cancels, and the method then changes nothing.
            string gemPath = null;
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = RGLocalization.Localize.Gem_Template_Files_Filter;
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    gemPath = openFileDialog.FileName;
                }
            }
            if (gemPath != null)
            { 
                try
                {
                    // The Binder set on the formatter maps the stored type names to types during
                    // Deserialize.
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new GemTemplateBinder();
                    // If the chosen file no longer exists, the method returns without touching the
                    // current template.
                    if (!File.Exists(gemPath))
                        return;
                    FileStream fs = new FileStream(gemPath, FileMode.Open);
                    // The cast throws if the stream holds another type; the exception is caught
                    // below, and gemTemplate is assigned only after a successful read.
                    EvroTra.Geometry.GemTemplate gem = (EvroTra.Geometry.GemTemplate)formatter.Deserialize(fs);
                    fs.Close();
                    gemTemplate = gem;
                        
                }
                catch(Exception ex)
                {
                    // After the message, execution continues with whatever gemTemplate held before
                    // the failed load.
                    var result = MessageBox.Show(string.Format(RGLocalization.Localize.sError_loading_file___0__Caused_by___1_, gemPath, ex));
                }
                if (gemTemplate == null)
                    return;
                // We regen the mesh 
                bool regenerated = gemTemplate.GetMesh(out meshToPaint);
                Guid meshId = RhinoDoc.ActiveDoc.Objects.AddMesh(meshToPaint);
                buildTipsFromGemTemplateInfo();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        /// <summary>
        /// Build the gem template thumbnails from the curves on the scene layers
        /// </summary>
        private void buildFromInstancesOnScene()
        {
            // Four layer paths under a common parent; the loop index i of each layer picks the
            // projection used for its lines.
            string[] gemParts = new string[] { $"{Belronix.Consts.Layers.ProposalSymbols}::Gold_500",
                                               $"{Belronix.Consts.Layers.ProposalSymbols}::Silver_SL2_Thin",
                                               $"{Belronix.Consts.Layers.ProposalSymbols}::Platinum_950",
                                               $"{Belronix.Consts.Layers.ProposalSymbols}::Special"};
            List<System.Drawing.Bitmap> thumbnail = new List<System.Drawing.Bitmap>();
            for (int i = 0; i < gemParts.Length; i ++)
            {
                // Create a thumbnail from the curves on the layer
                List<Line> meshLines = new List<Line>();
                // When the lookup gives null, no bitmap is added for that layer, so later list
                // positions no longer line up with the layer order.
                RhinoObject[] ros = RhinoDoc.ActiveDoc.Objects.FindByLayer(gemParts[i]);
                if (ros != null)
                { 
                    foreach (RhinoObject ro in ros)
                    {
                        // Only curves count, and each one becomes a straight segment between its
                        // endpoints, so an arc is drawn as its chord.
                        if (ro.Geometry.ObjectType == Rhino.DocObjects.ObjectType.Curve)
                        {
                            Curve c = (Curve)ro.Geometry;
                            Line l = new Line(c.PointAtStart, c.PointAtEnd);
                            meshLines.Add(l);
                        }
                    }
                    // Coordinates are scaled by 50 * 0.95 = 47.5 and shifted by 25 to the bitmap
                    // centre; for example x = 0.4 gives (int)19.0 + 25 = 44, so values of about
                    // -0.5 to 0.5 fit inside the 50-pixel square.
                    int width = 50;
                    int height = 50;
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(width, height);
                    System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Chocolate);
                    // Layers 0 and 1 are projected onto the XY plane, layer 3 onto the YZ plane (Y
                    // across, Z down the rows), and layer 2 onto the XZ plane.
                    if(i < 2)
                    {
                        foreach (var line in meshLines)
                        {
                            var _line = line;
                            int x = (int)(_line.FromX * 50 * 0.95);
                            int y = (int)(_line.FromY * 50 * 0.95);
                            int x2 = (int)(_line.ToX * 50 * 0.95);
                            int y2 = (int)(_line.ToY * 50 * 0.95);
                            x2 += height / 2;
                            x += height / 2;
                            y2 += width / 2;
                            y += width / 2;
                            g.DrawLine(pen, x2, y2, x, y);
                        }
                    }
                    else if(i == 3)
                    {
                        foreach (var line in meshLines)
                        {
                            Line _line = line;
                            int y = (int)(_line.FromZ * 50 * 0.95);
                            int x = (int)(_line.FromY * 50 * 0.95);
                            int y2 = (int)(_line.ToZ * 50 * 0.95);
                            int x2 = (int)(_line.ToY * 50 * 0.95);
                            y2 += width / 2;
                            y += width / 2;
                            x2 += height / 2;
                            x += height / 2;
                            g.DrawLine(pen, x2, y2, x, y);
                        }
                    }
                    else
                    {
                        foreach (var line in meshLines)
                        {
                            Line _line = line;
                            int x = (int)(_line.FromX * 50 * 0.95);
                            int y = (int)(_line.FromZ * 50 * 0.95);
                            int x2 = (int)(_line.ToX * 50 * 0.95);
                            int y2 = (int)(_line.ToZ * 50 * 0.95);
                            x2 += height / 2;
                            x += height / 2;
                            y2 += width / 2;
                            y += width / 2;
                            g.DrawLine(pen, x, y, x2, y2);
                        }
                    }
                    // Rotate180FlipX amounts to a vertical flip, which makes +Y or +Z point up,
                    // since bitmap rows grow downwards.
                    bmp.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                    thumbnail.Add(bmp);
                    g.Dispose();
                }
            }
            // Fallback for thumbnails
            if (thumbnail.Count == 0 || (thumbnail[0] == null && thumbnail[1] == null && thumbnail[2] == null && thumbnail[3] == null))
            {
                // The fallback needs meshToPaint; with no mesh it returns null and neither the
                // thumbnails nor the image boxes change.
                List<System.Drawing.Bitmap> fallback = getImagesFromCoordinatesView();
                if (fallback?.Any() == true)
                {
                    gemTemplate.Thumbnail = fallback;
                    trwTop.Image = fallback[0];
                    trwBottom.Image = fallback[1];
                    trwFront.Image = fallback[2];
                    trwRight.Image = fallback[3];
                }
                // Returning here skips buildTipsFromGemTemplateInfo, so the labels are not
                // refreshed on the fallback path.
                return;
            }
            // Reaching this line requires gemTemplate to be set, because the bitmaps are stored on
            // it.
            gemTemplate.Thumbnail = thumbnail;
            buildTipsFromGemTemplateInfo();
        }
        /// <summary>
        /// Method to build tips from current gem template content
        /// </summary>
        private void buildTipsFromGemTemplateInfo()
        {
            // Counts are formatted with the invariant culture, so the labels do not depend on the
            // user's locale.
            lblVerticesNumber.Text = gemTemplate.Vertices.Count.ToString(CultureInfo.InvariantCulture);
            lblFacesNumber.Text = gemTemplate.FacesVerticesIndex.Count.ToString(CultureInfo.InvariantCulture);
            lblFacesOnPavillions_Number.Text = gemTemplate.FacesIndexPavillion.Count.ToString(CultureInfo.InvariantCulture);
            lblFacesOnFlat_Number.Text = gemTemplate.FacesIndexTable.Count.ToString(CultureInfo.InvariantCulture);
            lblFacesOnCrown_Number.Text = gemTemplate.FacesIndexCrown.Count.ToString(CultureInfo.InvariantCulture);
            lblFacesOnGirdle_Number.Text = gemTemplate.FacesIndexGirdle.Count.ToString(CultureInfo.InvariantCulture);
            chkIsCircularGem.Checked = gemTemplate.IsRounded;
            this.textboxX1.Text = gemTemplate.Name;
            lblCrownGirdleVertexNumber.Text = gemTemplate.CrownGirdleBorderVertexIndex.Count.ToString(CultureInfo.InvariantCulture);
            lblCrownTableVertexNumber.Text = gemTemplate.CrownTableBorderVertexIndex.Count.ToString(CultureInfo.InvariantCulture);
            // Each slot is guarded by count and null checks, so with a shorter list the remaining
            // boxes keep their previous images; slot order here is top, right, front, bottom.
            if (gemTemplate.Thumbnail.Count > 0)
                if (gemTemplate.Thumbnail[0] != null)
                    trwTop.Image = gemTemplate.Thumbnail[0];
            if (gemTemplate.Thumbnail.Count > 1)
                if (gemTemplate.Thumbnail[1] != null)
                    trwRight.Image = gemTemplate.Thumbnail[1];
            if (gemTemplate.Thumbnail.Count > 2)
                if (gemTemplate.Thumbnail[2] != null)
                    trwFront.Image = gemTemplate.Thumbnail[2];
            if (gemTemplate.Thumbnail.Count > 3)
                if (gemTemplate.Thumbnail[3] != null)
                    trwBottom.Image = gemTemplate.Thumbnail[3];
            // Round, Radiant and Unknown map to combo indices 0, 1 and 2; any other curve type
            // leaves the current selection as it is.
            if(gemTemplate.CurveType == EvroTra.Geometry.GemCurveType.Round)
            {
                cmbCurveSelection.SelectedIndex = 0;
            }
            else if(gemTemplate.CurveType == EvroTra.Geometry.GemCurveType.Radiant)
            {
                cmbCurveSelection.SelectedIndex = 1;
            }
            else if(gemTemplate.CurveType == EvroTra.Geometry.GemCurveType.Unknown)
            {
                cmbCurveSelection.SelectedIndex = 2;
            }
        }
        #endregion
    }
}
