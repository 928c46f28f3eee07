/*
 * Lets the gem template dialog preview the gem mesh in Rhino's viewports and manage the template's
 * four thumbnail images. HookConduits attaches ConduitCalculateBoundingBox and ConduitDraw to the
 * static DisplayPipeline events, and DisposeAndUnhook detaches them and disposes the shared
 * GemMesh when the form closes. Between those two calls, every redraw reads GemMesh, gemTemplate,
 * editMode and the Show flags. ConduitDraw labels vertices and rebuilds one colored mesh per face
 * group. GenerateThumbnails draws 50 by 50 line images from curves on four layers, or falls back
 * to captured view bitmaps, and the two Replace handlers overwrite a single slot with an image the
 * user picks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    public partial class CreateNewGemDlg : RibbonForm
    {
        #region Members

        /// <summary>
        /// Puts a user-picked image, scaled to 50 by 50 pixels, into thumbnail slot 2. Nothing
        /// changes when there is no mesh or template, the dialog is cancelled, the file name is
        /// empty or missing, or the list holds fewer than four images.
        /// </summary>
        private void ReplaceSideThumbnail(object sender, EventArgs e)
        {
            if (GemMesh == null)
            {
                return;
            }

            if (gemTemplate == null)
            {
                return;
            }

            // Show the Open File Dialog
            var theDialog = new OpenFileDialog();
            theDialog.Title = RGLocalization.Localize.sSide;
            // The filter is assembled from resource strings and the localized word for files, and
            // ReplaceTopThumbnail builds it with the same expression.
            theDialog.Filter = ResourceStrings.StringTable2.ReadString(242575) + RGLocalization.Localize.sFiles + ResourceStrings.StringTable2.ReadString(242586) + RGLocalization.Localize.sFiles + ResourceStrings.StringTable2.ReadString(242677) + RGLocalization.Localize.sFiles + ResourceStrings.StringTable2.ReadString(242722);
            if (theDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (string.IsNullOrEmpty(theDialog.FileName))
            {
                return;
            }

            // Read it into an Image
            if (!System.IO.File.Exists(theDialog.FileName))
            {
                return;
            }
            Bitmap resimBitmap = new Bitmap(theDialog.FileName);
            // The second Bitmap constructor resamples the loaded image to 50 by 50, the size
            // GenerateThumbnails draws, so replaced and generated thumbnails match in size.
            resimBitmap = new Bitmap(resimBitmap, new Size(50, 50));
            // The thumbnail list is checked only after the file is loaded. A template without four
            // thumbnails still opens the dialog, but the chosen image is discarded.
            if (gemTemplate.Thumbnail == null)
            {
                return;
            }
            if (gemTemplate.Thumbnail.Count < 4)
                return;

            // Slot 2 is the side image; ReplaceTopThumbnail writes slot 0 instead.
            gemTemplate.Thumbnail[2] = resimBitmap;
        }

        /// <summary>
        /// Follows the same steps as ReplaceSideThumbnail, with the same early exits, but stores
        /// the image in slot 0.
        /// </summary>
        private void ReplaceTopThumbnail(object sender, EventArgs e)
        {
            if (GemMesh == null)
                return;
            if (gemTemplate == null)
                return;

            // Show the Open File Dialog
            var theDialog = new OpenFileDialog();
            theDialog.Title = RGLocalization.Localize.sTop;
            theDialog.Filter = ResourceStrings.StringTable2.ReadString(242575) + RGLocalization.Localize.sFiles + ResourceStrings.StringTable2.ReadString(242586) + RGLocalization.Localize.sFiles + ResourceStrings.StringTable2.ReadString(242677) + RGLocalization.Localize.sFiles + ResourceStrings.StringTable2.ReadString(242722);
            if (theDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (string.IsNullOrEmpty(theDialog.FileName))
            {
                return;
            }
            // Read it into an Image
            if (!System.IO.File.Exists(theDialog.FileName))
            {
                return;
            }
            Bitmap resimBitmap = new Bitmap(theDialog.FileName);
            resimBitmap = new Bitmap(resimBitmap, new Size(50, 50));
            if (gemTemplate.Thumbnail == null)
            {
                return;
            }
            if (gemTemplate.Thumbnail.Count < 4)
                return;

            gemTemplate.Thumbnail[0] = resimBitmap;
        }

        /// <summary>
        ///    Create indexes
        /// </summary>
        private void ApplyFaceIndices()
        {
            // Gets vertex indices from TryGetVertexIndices and hands at most the first four to
            // SwapMeshVertices, together with target positions 0 to 3. These are the vertices
            // ConduitDraw labels in Custom mode. GemMesh is passed by ref so the callee may assign
            // the field.
            if (!TryGetVertexIndices(out var facesIndex))
            {
                return;
            }
            if (facesIndex == null)
            {
                return;
            }

            // The bound is capped at four. For example, six indices give four swaps, and two
            // indices give two swaps.
            for (int i = 0; i < (facesIndex.Length > 3 ? 4 : facesIndex.Length); i++)
            {
                SwapMeshVertices(facesIndex[i], i, ref GemMesh);
            }
        }

        /// <summary>
        /// Adds the preview mesh's box to the viewport extents so the clipping planes cover
        /// geometry that is not a document object. The false argument asks Rhino for its fast box
        /// rather than an accurate one.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (GemMesh != null)
            {
                BoundingBox bbox = GemMesh.GetBoundingBox(false);
                e.IncludeBoundingBox(bbox);
            }
        }

        /// <summary>
        /// Runs for every frame in every viewport while the handlers are attached. It returns at
        /// once when the mesh is null, which is also the state after the form closes.
        /// </summary>
        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            if (GemMesh == null)
            {
                return;
            }

            // Standard mode labels every vertex with its index, formatted with the invariant
            // culture. Custom mode labels only vertices 0 to 3 with fixed resource strings, so it
            // needs a mesh with at least four vertices.
            if (editMode == DisplayMode.Standard)
            {
                for (int i = 0; i < GemMesh.Vertices.Count; i++)
                {
                    e.Display.DrawDot(GemMesh.Vertices[i], i.ToString(CultureInfo.InvariantCulture));
                }
            }
            else if (editMode == DisplayMode.Custom)
            {
                e.Display.DrawDot(GemMesh.Vertices[0], ResourceStrings.StringTable2.ReadString(2187));
                e.Display.DrawDot(GemMesh.Vertices[1], ResourceStrings.StringTable2.ReadString(2184));
                e.Display.DrawDot(GemMesh.Vertices[2], ResourceStrings.StringTable2.ReadString(50141));
                e.Display.DrawDot(GemMesh.Vertices[3], ResourceStrings.StringTable2.ReadString(50184));
            }

            // Each enabled group builds a fresh mesh from the GemMesh faces whose indices the
            // template lists for that group, then shades it in the group's color. Every face gets
            // its own copied corner points, so faces in the overlay never share vertices.
            if (ShowTable)
            {
                DisplayMaterial dMat = new DisplayMaterial(orangeColor);

                Mesh upMesh = new Mesh();
                foreach (var i in gemTemplate.FacesIndexTable)
                {
                    // v4 keeps the value 0 for triangles and is only passed to AddFace when the
                    // face is a quad.
                    int v1, v2, v3, v4 = 0;

                    int temp = GemMesh.Faces[i].A;
                    v1 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].B;
                    v2 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].C;
                    v3 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));

                    // A quad contributes a fourth corner D and a four-sided face. A triangle adds
                    // three vertices and a three-sided face.
                    if (GemMesh.Faces[i].IsQuad)
                    {
                        temp = GemMesh.Faces[i].D;
                        v4 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                            GemMesh.Vertices[temp].Z));
                    }

                    if (GemMesh.Faces[i].IsQuad)
                    {
                        upMesh.Faces.AddFace(v1, v2, v3, v4);
                    }
                    else
                    {
                        upMesh.Faces.AddFace(v1, v2, v3);
                    }

                    upMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(upMesh, dMat);
            }

            // Crown faces follow the same copying steps as the table, using crownColor.
            if (ShowCrown)
            {
                DisplayMaterial dMat = new DisplayMaterial(crownColor);

                Mesh upMesh = new Mesh();
                foreach (var i in gemTemplate.FacesIndexCrown)
                {
                    int v1, v2, v3, v4 = 0;

                    int temp = GemMesh.Faces[i].A;
                    v1 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].B;
                    v2 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].C;
                    v3 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));

                    if (GemMesh.Faces[i].IsQuad)
                    {
                        temp = GemMesh.Faces[i].D;
                        v4 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                            GemMesh.Vertices[temp].Z));
                    }

                    if (GemMesh.Faces[i].IsQuad)
                    {
                        upMesh.Faces.AddFace(v1, v2, v3, v4);
                    }
                    else
                    {
                        upMesh.Faces.AddFace(v1, v2, v3);
                    }

                    upMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(upMesh, dMat);
            }

            if (ShowGirdle)
            {
                DisplayMaterial dMat = new DisplayMaterial(cyanColor);

                Mesh upMesh = new Mesh();
                // Here v4 is declared outside the loop, but it is still written in the same
                // iteration before it is read for a quad.
                int v4 = 0;
                foreach (var i in gemTemplate.FacesIndexGirdle)
                {
                    int temp = GemMesh.Faces[i].A;
                    int v1 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].B;
                    int v2 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].C;
                    int v3 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));

                    if (GemMesh.Faces[i].IsQuad)
                    {
                        temp = GemMesh.Faces[i].D;
                        v4 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                            GemMesh.Vertices[temp].Z));
                    }

                    if (GemMesh.Faces[i].IsQuad)
                    {
                        upMesh.Faces.AddFace(v1, v2, v3, v4);
                    }
                    else
                    {
                        upMesh.Faces.AddFace(v1, v2, v3);
                    }
                    upMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(upMesh, dMat);
            }

            // Pavilion faces use the template list spelled FacesIndexPavillion and are drawn in
            // pavilionColor.
            if (ShowPavilion)
            {
                DisplayMaterial dMat = new DisplayMaterial(pavilionColor);

                Mesh upMesh = new Mesh();
                foreach (var i in gemTemplate.FacesIndexPavillion)
                {
                    int v1, v2, v3, v4 = 0;

                    int temp = GemMesh.Faces[i].A;
                    v1 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].B;
                    v2 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));
                    temp = GemMesh.Faces[i].C;
                    v3 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                        GemMesh.Vertices[temp].Z));

                    if (GemMesh.Faces[i].IsQuad)
                    {
                        temp = GemMesh.Faces[i].D;
                        v4 = upMesh.Vertices.Add(new Point3d(GemMesh.Vertices[temp].X, GemMesh.Vertices[temp].Y,
                            GemMesh.Vertices[temp].Z));
                    }

                    if (GemMesh.Faces[i].IsQuad)
                    {
                        upMesh.Faces.AddFace(v1, v2, v3, v4);
                    }
                    else
                    {
                        upMesh.Faces.AddFace(v1, v2, v3);
                    }

                    upMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(upMesh, dMat);
            }

            // The base curve is drawn in violet only when the template exists and the curve is
            // non-null and valid.
            if (ShowCurve)
            {
                if (gemTemplate != null)
                {
                    if (gemTemplate.CurveBase != null && gemTemplate.CurveBase.IsValid)
                    {
                        e.Display.DrawCurve(gemTemplate.CurveBase, Color.Violet);
                    }
                }
            }
        }

        /// <summary>
        /// For each of four layer names, reduces every curve on that layer to its start-to-end
        /// segment and draws the segments into a 50 by 50 bitmap. Coordinates are scaled by 50
        /// times 0.95, which is 47.5 pixels per model unit, then shifted by 25 so the model origin
        /// lands at the image center. For example, X = 0.4 gives (int)19.0 = 19, plus 25, which is
        /// pixel 44.
        /// </summary>
        private void GenerateThumbnails()
        {
            var sides = new[] { ResourceStrings.StringTable2.ReadString(99460), ResourceStrings.StringTable2.ReadString(158762), ResourceStrings.StringTable2.ReadString(242164), ResourceStrings.StringTable2.ReadString(63278) };

            var bmpList = new List<Bitmap>();
            for (int i = 0; i < sides.Length; i++)
            {
                var lines = new List<Line>();
                // Layers are looked up by name. When the lookup returns null, no bitmap is added
                // for that slot, so the later images move to lower indices in the list.
                var curves = Rhino.RhinoDoc.ActiveDoc.Objects.FindByLayer(sides[i]);
                if (curves == null)
                {
                    continue;
                }

                foreach (var curve in curves)
                {
                    // Objects that are not curves are skipped. Arcs and polylines are kept only as
                    // the chord between their end points.
                    if (curve.Geometry.ObjectType != ObjectType.Curve)
                    {
                        continue;
                    }

                    var cTest = (Curve)curve.Geometry;
                    var ln = new Line(cTest.PointAtStart, cTest.PointAtEnd);
                    lines.Add(ln);
                }

                var width = 50;
                var heightAux = 50;
                var img = new Bitmap(width, heightAux);
                var graphic = Graphics.FromImage(img);
                graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // Create pen.
                Pen blackPen = new Pen(System.Drawing.Color.Chocolate);

                // Slots 0 and 1 plot X across and Y down. Slot 3 plots Y across and Z down,
                // because its DrawLine call swaps the computed pairs. The remaining slot, 2, plots
                // X across and Z down.
                if (i < 2)
                {
                    foreach (var l in lines)
                    {
                        var x = (int)(l.FromX * 50 * 0.95);
                        var y = (int)(l.FromY * 50 * 0.95);
                        var x2 = (int)(l.ToX * 50 * 0.95);
                        var y2 = (int)(l.ToY * 50 * 0.95);

                        x2 = x2 + heightAux / 2;
                        x = x + heightAux / 2;

                        y2 = y2 + width / 2;
                        y = y + width / 2;

                        graphic.DrawLine(blackPen, x2, y2, x, y);
                    }
                }
                else if (i == 3)
                {
                    foreach (var l in lines)
                    {
                        var x = (int)(l.FromZ * 50 * 0.95);
                        var y = (int)(l.FromY * 50 * 0.95);
                        var x2 = (int)(l.ToZ * 50 * 0.95);
                        var y2 = (int)(l.ToY * 50 * 0.95);

                        y2 = y2 + width / 2;
                        x = x + width / 2;

                        x2 = x2 + heightAux / 2;
                        y = y + heightAux / 2;

                        graphic.DrawLine(blackPen, y2, x2, y, x);
                    }
                }
                else
                {
                    foreach (var l in lines)
                    {
                        var x = (int)(l.FromX * 50 * 0.95);
                        var y = (int)(l.FromZ * 50 * 0.95);
                        var x2 = (int)(l.ToX * 50 * 0.95);
                        var y2 = (int)(l.ToZ * 50 * 0.95);

                        x = x + heightAux / 2;
                        x2 = x2 + heightAux / 2;

                        y = y + width / 2;
                        y2 = y2 + width / 2;

                        graphic.DrawLine(blackPen, x, y, x2, y2);
                    }
                }
                // Rotating by 180 degrees and then flipping X amounts to a vertical flip. Image
                // rows then grow upward like model coordinates.
                img.RotateFlip(RotateFlipType.Rotate180FlipX);
                bmpList.Add(img);
                graphic.Dispose();

            }
            // Captured viewport images are used only when no layer produced a bitmap. Their order
            // 0, 1, 2, 3 maps to thumbnail boxes 1, 4, 3 and 2.
            if (bmpList.Count == 0 || (bmpList[0] == null && bmpList[1] == null && bmpList[2] == null && bmpList[3] == null))
            {
                var sImages = CaptureViewBitmaps();
                if (sImages != null && sImages.Any())
                {
                    gemTemplate.Thumbnail = sImages;
                    thumbnailBox1.Image = sImages[0];
                    thumbnailBox4.Image = sImages[1];
                    thumbnailBox3.Image = sImages[2];
                    thumbnailBox2.Image = sImages[3];
                }
            }
            else
            {
                // Layer-based bitmaps replace the template's list, and PopulateControls then shows
                // them.
                gemTemplate.Thumbnail = bmpList;
                PopulateControls();
            }
        }

        /// <summary>
        /// DisplayPipeline events are static, so the handlers stay attached after the form closes
        /// until they are removed here. The mesh is set to null along with being disposed, and a
        /// frame that still reaches ConduitDraw then exits early.
        /// </summary>
        private void DisposeAndUnhook(object sender, FormClosedEventArgs e)
        {
            gemTemplate = null;
            if (GemMesh != null)
            {
                GemMesh.Dispose();
                GemMesh = null;
            }
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= ConduitDraw;
        }

        /// <summary>
        /// Pairs with DisposeAndUnhook. Each call adds one more subscription to each event, and
        /// each close removes one.
        /// </summary>
        private void HookConduits(object sender, EventArgs e)
        {
            // Register a event handler that will be called whenever a new frame is drawn.
            DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += ConduitDraw;
        }

        #endregion
    }
}
