/*
 * Builds a textured rectangle that previews a placed image, pushes progress-bar and close requests
 * from worker threads onto the UI thread, saves the project geometry into the active Rhino
 * document, sizes the operation controls, and supplies the viewport's bounding-box and draw
 * handlers. All of these read shared state from SessionState.Instance.Project, such as X, Y,
 * PixelSizeMm, Translation, BoundingBox, Geometry, Operations and the shader height data. The
 * thread-marshalling setters share one counter, currentProgress, which limits how far their
 * self-invocation can nest. EnableMeshVisualization sets dialogClosed, which turns on the OpenGL
 * shader pass in OnDrawProject. That pass sets up the shader once, the first time height data is
 * present, and uploads the data again only when the project raises UpdateShader.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using LocalizationGlobal.Localization;
using RhinoEmboss.Kernel;
using RhinoEmboss.UI.Controls;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Render;
using RhinoEmboss.UI.Dialogs;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.OpenGL;
using Tao.OpenGl;
using BitMiracle.LibTiff.Classic;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
    /// <summary>
    /// Main control for wizard navigation
    /// </summary>
    public partial class RhinoEmbossMainUserControl : RhinoEmbossUserControl
    {
        /// <summary>
        /// Update display guid project.
        /// </summary>
        private void UpdatePlaceImageMesh()
        {
            // The mesh is emptied before the early return, so when there is no original bitmap the
            // draw handler gets an empty mesh and the previous quad is no longer drawn.
            SessionState.Instance.Project.PlaceImageMesh = new Mesh();
            if (SessionState.Instance.Project.PlaceImageBitmapOriginal == null) return;
            // Save to a temp file.
            var FilePath = Path.Combine(Path.GetTempPath(), StringResolver.GetString(22917));
            // The previous material is disposed before a new one replaces it, so each call keeps
            // only one display material alive.
            if (SessionState.Instance.Project.PlaceImageDisplayMaterial != null)
                SessionState.Instance.Project.PlaceImageDisplayMaterial.Dispose();
            SessionState.Instance.Project.PlaceImageDisplayMaterial = null;
            SessionState.Instance.Project.PlaceImageDisplayMaterial = new DisplayMaterial();
            // SetBitmapTexture takes a file path, so the original bitmap is written to the temp
            // folder first. The name comes from a string resource, so each call overwrites the
            // same file.
            SessionState.Instance.Project.PlaceImageBitmapOriginal.Save(FilePath);
            SessionState.Instance.Project.PlaceImageDisplayMaterial.SetBitmapTexture(FilePath, true);
            double x, y;
            Plane plane = Plane.WorldXY;
            // x and y end up as the quad's size in project units, keeping the bitmap's aspect
            // ratio. The two pixel sizes are those units divided by PixelSizeMm.
            double newBitmapWidth, newBitmapHeight;
            // Resize original bitmap with new mesh.
            if (SessionState.Instance.Project.X != SessionState.Instance.Project.Y)
            {
                // If the image mapping is smaller than the activation, then starts for x and y dimension depend from 'min'.
                if (System.Math.Abs(System.Math.Min(SessionState.Instance.Project.X, SessionState.Instance.Project.Y) - SessionState.Instance.Project.X) < double.Epsilon)
                {
                    // X is the shorter side, so the image width is fitted to X. For example,
                    // X=100, Y=200 and a 400x300 bitmap give f=0.25, x=100 and y=75.
                    x = SessionState.Instance.Project.X;
                    double f = x / SessionState.Instance.Project.PlaceImageBitmapOriginal.Width;
                    y = SessionState.Instance.Project.PlaceImageBitmapOriginal.Height * f;
                }
                else // Y
                {
                    // Y is the shorter side, so the image height is fitted to Y. For example,
                    // X=200, Y=100 and a 300x600 bitmap give f=100/600, y=100 and x=50.
                    y = SessionState.Instance.Project.Y;
                    double f = y / SessionState.Instance.Project.PlaceImageBitmapOriginal.Height;
                    x = SessionState.Instance.Project.PlaceImageBitmapOriginal.Width * f;
                }
                // With PixelSizeMm=0.5, a 100 by 75 quad becomes a 200 by 150 pixel bitmap.
                newBitmapWidth = x / SessionState.Instance.Project.PixelSizeMm;
                newBitmapHeight = y / SessionState.Instance.Project.PixelSizeMm;
            }
            else // where x == y
            {
                // On a square area the bitmap's shape picks the side. A portrait or square image
                // fits its height to Y, and a landscape image fits its width to X, so the image
                // stays inside the square. For example, X=Y=100 with 200x400 gives x=50, y=100,
                // and with 400x200 gives x=100, y=50.
                if (Math.Abs(Math.Min(SessionState.Instance.Project.PlaceImageBitmapOriginal.Width, SessionState.Instance.Project.PlaceImageBitmapOriginal.Height) - SessionState.Instance.Project.PlaceImageBitmapOriginal.Width) < double.Epsilon)
                {
                    y = SessionState.Instance.Project.Y;
                    double f = y / SessionState.Instance.Project.PlaceImageBitmapOriginal.Height;
                    x = SessionState.Instance.Project.PlaceImageBitmapOriginal.Width * f;
                }
                else
                {
                    x = SessionState.Instance.Project.X;
                    double f = x / SessionState.Instance.Project.PlaceImageBitmapOriginal.Width;
                    y = SessionState.Instance.Project.PlaceImageBitmapOriginal.Height * f;
                }
                newBitmapWidth = x / SessionState.Instance.Project.PixelSizeMm;
                newBitmapHeight = y / SessionState.Instance.Project.PixelSizeMm;
            }
            // The int casts truncate fractions. A size below one pixel becomes 0, and the Bitmap
            // constructor rejects that with an ArgumentException. The viewport texture uses the
            // temp file of the original bitmap, not this resampled copy.
            SessionState.Instance.Project.PlaceImageBitmap = new Bitmap(SessionState.Instance.Project.PlaceImageBitmapOriginal, new Size((int)newBitmapWidth, (int)newBitmapHeight));
            // Create a new mesh.
            SessionState.Instance.Project.PlaceImageMesh.Vertices.Add(new Point3d(0, 0, 0));
            // Together with the origin vertex added just above, the corners run counter-clockwise
            // from (0,0,0) over an x by y rectangle at z=0, matching face indices 0 to 3.
            SessionState.Instance.Project.PlaceImageMesh.Vertices.Add(new Point3d(x, 0, 0));
            SessionState.Instance.Project.PlaceImageMesh.Vertices.Add(new Point3d(x, y, 0));
            SessionState.Instance.Project.PlaceImageMesh.Vertices.Add(new Point3d(0, y, 0));
            SessionState.Instance.Project.PlaceImageMesh.Faces.AddFace(0, 1, 2, 3);
            // Move to center viewport.
            Transform transform = Transform.Translation(new Point3d(SessionState.Instance.Project.X / 2d, SessionState.Instance.Project.Y / 2d, 0) - SessionState.Instance.Project.PlaceImageMesh.GetBoundingBox(false).Center);
            // Move to center.
            transform *= Transform.Translation(SessionState.Instance.Project.Translation);
            // The first translation moves the quad's centre onto the area's centre (X/2, Y/2). The
            // second adds the project Translation, and since both are translations their order
            // does not matter. For example, X=100, Y=200 and a 100 by 75 quad centred at (50,
            // 37.5) move by (0, 62.5) before the Translation.
            SessionState.Instance.Project.PlaceImageMesh.Transform(transform);
            // The world XY plane gets the same transform, so its origin lands on the quad's moved
            // corner. The 0..x and 0..y intervals below then stretch the image exactly once across
            // the quad.
            plane.Transform(transform);
            // https://developer.rhino3d.com/samples/rhinocommon/vs2015-default-material-texture-mapping/
            var mapping = TextureMapping.CreatePlaneMapping(plane, new Interval(0, x), new Interval(0, y), new Interval(-20, 20));
            // Texture coordinates are assigned only when the planar mapping could be created;
            // otherwise the mesh keeps none.
            if (mapping != null)
            {
                var f = SessionState.Instance.Project.PlaceImageMesh.TextureCoordinates.SetTextureCoordinates(mapping);
            }
        }
        /// <summary>
        /// Gets the ProcessBar control value.
        /// </summary>
        public int GetProgressBarValue()
        {
            // The control is read directly, unlike the setters below, which forward themselves to
            // the UI thread.
            int value;
            value = progressBar.Value;
            return value;
        }
        /// <summary>
        /// Gets the ProcessBar control max value.
        /// </summary>
        public int GetProgressBarMaxValue()
        {
            int value;
            value = progressBar.Maximum;
            return value;
        }
        /// <summary>
        /// Set the ProgressBarX label text (thread safe).
        /// </summary>
        /// <param name="value"></param>
        public void SetProgressTextValue(string value)
        {
            // A call from another thread invokes this same method on the UI thread, counting each
            // hop in currentProgress. Once the count passes maxInvokeRetries, it is reset and this
            // update is dropped. Reaching the UI thread resets it to 0.
            if (progressBar.InvokeRequired)
            {
                this.currentProgress++;
                if (this.currentProgress > this.maxInvokeRetries)
                {
                    this.currentProgress = 0;
                    return;
                }
                // Invoke blocks until the UI thread has run the delegate, and in that nested call
                // InvokeRequired is false, so the text is set there.
                StringAction dele = SetProgressTextValue;
                Invoke(dele, new object[] { value });
            }
            else
            {
                this.currentProgress = 0;
                progressBar.Text = value;
            }
        }
        /// <summary>
        /// Force close dialog.
        /// </summary>
        /// <param name="value"></param>
        public void SetCloseDialog(bool value)
        {
            // This check uses the user control's own InvokeRequired instead of progressBar's. It
            // follows the same counting scheme, so KillControl runs only on the UI thread.
            if (InvokeRequired)
            {
                this.currentProgress++;
                if (this.currentProgress > this.maxInvokeRetries)
                {
                    this.currentProgress = 0;
                    return;
                }
                BoolAction dele = SetCloseDialog;
                object res = Invoke(dele, new object[] { value });
            }
            else
            {
                this.currentProgress = 0;
                KillControl(value);
            }
        }
        /// <summary>
        /// Set the ProgressBarX CurrentValue (Thread safe)
        /// </summary>
        public void SetProgressCurrentValue(int value)
        {
            // currentProgress is shared by all setters, so hops counted by one setter also count
            // toward another setter's limit until a UI-thread branch resets it.
            if (progressBar.InvokeRequired)
            {
                this.currentProgress++;
                if (this.currentProgress > this.maxInvokeRetries)
                {
                    this.currentProgress = 0;
                    return;
                }
                IntAction dele = SetProgressCurrentValue;
                object res = Invoke(dele, new object[] { value });
            }
            else
            {
                this.currentProgress = 0;
                progressBar.Value = value;
            }
        }
        /// <summary>
        /// Set the ProgressBarX MaxValue (Thread safe)
        /// </summary>
        /// <param name="value"></param>
        public void SetProgressMaxValue(int value)
        {
            // Same forwarding and limit as the other setters.
            if (progressBar.InvokeRequired)
            {
                this.currentProgress++;
                if (this.currentProgress > this.maxInvokeRetries)
                {
                    this.currentProgress = 0;
                    return;
                }
                IntAction dele = SetProgressMaxValue;
                object res = Invoke(dele, new object[] { value });
            }
            else
            {
                // Unlike the other setters, this UI-thread branch leaves currentProgress
                // unchanged.
                progressBar.Maximum = value;
            }
        }
        /// <summary>
        /// Set the ProgressBarX visibility (Thread safe)
        /// </summary>
        /// <param name="value"></param>
        public void SetProgressVisibleValue(bool value)
        {
            if (progressBar.InvokeRequired)
            {
                this.currentProgress++;
                if (this.currentProgress > this.maxInvokeRetries)
                {
                    this.currentProgress = 0;
                    return;
                }
                BoolAction dele = SetProgressVisibleValue;
                object res = Invoke(dele, new object[] { value });
            }
            else
            {
                this.currentProgress = 0;
                progressBar.Visible = value;
            }
        }
        /// <summary>
        /// Set all parameter of the ProgressBarX
        /// </summary>
        public void SetProgress(int? max, int? current)
        {
            // The maximum is set before the current value, so a value above the old maximum is
            // applied once the limit is raised.
            if (max.HasValue) SetProgressMaxValue(max.Value);
            // A null argument leaves that property as it is, so SetProgress(100, null) changes
            // only the limit.
            if (current.HasValue) SetProgressCurrentValue(current.Value);
        }
        /// <summary>
        /// Starts openGL visualization of mesh.
        /// </summary>
        public void EnableMeshVisualization()
        {
            // The flag is set before any thread switch, so the next redraw runs the shader pass in
            // OnDrawProject. From a worker thread, the nested UI-thread call redraws, and the
            // outer call redraws again after Invoke returns.
            dialogClosed = true;
            if (buttonShowRelief.InvokeRequired)
            {
                UiInvoker ObjUT = EnableMeshVisualization;
                object res = Invoke(ObjUT);
            }
            else
            {
                buttonShowRelief.Image = ImageResources2.ReliefVisibleOn;
            }
            // Redrawing the views raises the draw event handled by OnDrawProject.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Save project
        /// </summary>
        public String SaveProject()
        {
            // The method returns a localized status text instead of throwing. On an exception, the
            // message is appended to the not-saved text.
            try
            {
                // Setup mesh here.
                Mesh coreMesh = new Mesh();
                // The default core mesh is one quad covering the X by Y area at z=0, shifted by
                // the project Translation.
                int v1 = coreMesh.Vertices.Add(new Point3d(0, 0, 0));
                int v2 = coreMesh.Vertices.Add(new Point3d(SessionState.Instance.Project.X, 0, 0));
                int v3 = coreMesh.Vertices.Add(new Point3d(SessionState.Instance.Project.X, SessionState.Instance.Project.Y, 0));
                int v4 = coreMesh.Vertices.Add(new Point3d(0, SessionState.Instance.Project.Y, 0));
                int refId = coreMesh.Faces.AddFace(0, 1, 2, 3);
                var t = coreMesh.Translate(SessionState.Instance.Project.Translation);
                // Replace or add projcet geometry with core geometry.
                if (activeCurveId != Guid.Empty && Rhino.RhinoDoc.ActiveDoc.Objects.Find(activeCurveId) != null)
                {
                    // When activeCurveId still finds a document object whose geometry is a mesh, a
                    // copy of that mesh replaces the default rectangle.
                    var o = Rhino.RhinoDoc.ActiveDoc.Objects.Find(activeCurveId);
                    if (o != null && o.Geometry != null)
                    {
                        var m = o.Geometry as Mesh;
                        if (m != null)
                        {
                            coreMesh = (Mesh)m.DuplicateMesh();
                        }
                    }
                }
                else
                {
                    // With no live object, a copy of the default rectangle is added to the
                    // document, and its id is kept so that later saves find it.
                    var realCoreMesh = (Mesh)coreMesh.DuplicateMesh();
                    if (realCoreMesh != null)
                        this.activeCurveId = Rhino.RhinoDoc.ActiveDoc.Objects.AddMesh(realCoreMesh);
                }
                // Save info to real mesh geometry.
                if (SessionState.Instance.Project.Geometry == null)
                {
                    // Geometry is seeded from the core mesh only when empty; existing project
                    // geometry is kept as it is.
                    var DuplicateCore = (Mesh)coreMesh.DuplicateMesh();
                    SessionState.Instance.Project.Geometry = DuplicateCore;
                }
                // The document object is replaced only when SaveInfoToRhinoObj returns true. On
                // false, the not-saved text is returned and the document is left as it was.
                if (SaveInfoToRhinoObj(SessionState.Instance.Project.Geometry, EditingCoreCavityMesh))
                {
                    // Show operation.
                    var show = Rhino.RhinoDoc.ActiveDoc.Objects.Show(this.activeCurveId, true);
                    // The object is shown, replaced with the overload matching the geometry type,
                    // and hidden again. Geometry that is neither a mesh nor a brep is not
                    // replaced, but it is still hidden and reported as saved.
                    if (SessionState.Instance.Project.Geometry.ObjectType == Rhino.DocObjects.ObjectType.Mesh)
                    {
                        var rhinoMesh = SessionState.Instance.Project.Geometry as Mesh;
                        if (rhinoMesh != null)
                        {
                            var c = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(this.activeCurveId, rhinoMesh);
                        }
                    }
                    else if (SessionState.Instance.Project.Geometry.ObjectType == Rhino.DocObjects.ObjectType.Brep)
                    {
                        var rhinoBrep = SessionState.Instance.Project.Geometry as Brep;
                        if (rhinoBrep != null)
                        {
                            var c = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(this.activeCurveId, rhinoBrep);
                        }
                    }
                    // Restore hidden mode if necessary. Start with show = true;
                    var hide = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(this.activeCurveId, true);
                    // NeedToSave is cleared only on this success path.
                    SessionState.Instance.Project.NeedToSave = false;
                    return Localize.sSaved_Succesfully;
                }
                else
                {
                    return Localize.sProject_is_NOT_Saved;
                }
            }
            catch (Exception exc)
            { return string.Format("{0}  {1}", Localize.sProject_is_NOT_Saved, exc.Message); }
        }
        /// <summary>
        /// Resize all operations control to match usercontrol width.
        /// </summary>
        public override void OnResize()
        {
            // Nothing is resized while operationsPanel is not set.
            if (operationsPanel == null) return;

            // 4 pixels are taken off for padding, plus 18 when the vertical scrollbar is shown.
            // For example, a 300-pixel panel gives 296, or 278 with the scrollbar. Only
            // OperationControl children are moved: each goes to x=0 and keeps its Y and height.
            int width = operationsPanel.Width - 4; // Padding
            if (operationsPanel.VerticalScroll.Visible) width -= 18;// ScrollBar v width.

            foreach (Control c in operationsPanel.Controls)
            {
                OperationControl operation = c as OperationControl;
                if (operation != null)
                {
                    operation.Location = new System.Drawing.Point(0, operation.Location.Y);
                    operation.Size = new Size(width, operation.Size.Height);
                }
            }
        }

        /// <summary>
        /// Calculate bounding box.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            // The area box and, when present, the geometry box are added, so the view extents
            // cover both.
            if (SessionState.Instance.Project == null) return;
            // Always include project data
            BoundingBox bbox = SessionState.Instance.Project.BoundingBox;
            e.IncludeBoundingBox(bbox);
            if (SessionState.Instance.Project.Geometry != null)
                e.IncludeBoundingBox(SessionState.Instance.Project.Geometry.GetBoundingBox(false));
        }

        /// <summary>
        /// Adds only the project area box to the view extents and leaves out Geometry.
        /// </summary>
        private void OnCalculateProjectBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (SessionState.Instance.Project == null) return;
            e.IncludeBoundingBox(SessionState.Instance.Project.BoundingBox);
        }
        /// <summary>
        /// Draw custom image on viewport.
        /// </summary>
        private void OnDrawProject(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (SessionState.Instance.Project == null) return;
            if (!drawBoundsEnabled) return;
            // ShowBoundingBox draws the full box; otherwise only its XY outline is drawn.
            if (SessionState.Instance.Project.ShowBoundingBox)
            {
                e.Display.DrawBox(SessionState.Instance.Project.BoundingBox, Color.Purple, 2);
            }
            else
            {
                // The outline goes Min, (MaxX, MinY), Max, (MinX, MaxY) and back to Min. The last
                // three corners use z=0, while the first keeps Min.Z.
                var MinPoint1 = SessionState.Instance.Project.BoundingBox.Min;
                var MinPoint2 = new Point3d(SessionState.Instance.Project.BoundingBox.Max.X, SessionState.Instance.Project.BoundingBox.Min.Y, 0);
                var MaxPoint = new Point3d(SessionState.Instance.Project.BoundingBox.Max.X, SessionState.Instance.Project.BoundingBox.Max.Y, 0);
                var MinPoint3 = new Point3d(SessionState.Instance.Project.BoundingBox.Min.X, SessionState.Instance.Project.BoundingBox.Max.Y, 0);
                var lines = new[]
                {
                    new Line(MinPoint1, MinPoint2),
                    new Line(MinPoint2, MaxPoint),
                    new Line(MaxPoint, MinPoint3),
                    new Line(MinPoint3, MinPoint1),
                };
                e.Display.DrawLines(lines, Color.Purple);
            }
            // The shader runs only after EnableMeshVisualization has set dialogClosed, while the
            // project is not computing, and only in shaded OpenGL displays.
            if (dialogClosed)
            {
                if (!SessionState.Instance.Project.IsComputing)
                {
                    try
                    {
                        EmbossProject currentProject = SessionState.Instance.Project;
                        if (e.Display.SupportsShading)
                        {
                            if (e.Display.IsOpenGL)
                            {
                                // Starts openGLCode Pre open gl.

                                if (!isInitialized)
                                {
                                    // Setup waits until height data exists. Until then
                                    // isInitialized stays false, the check repeats on every frame,
                                    // and no relief is drawn. UpdateShader is cleared because the
                                    // setup has just uploaded the current data.
                                    if (currentProject.HeightsDataForShader != null)
                                    {
                                        Shader.PreOpenGL();
                                        Shader.SetHeightMap(currentProject.HeightsDataForShader);
                                        // The arguments are the bitmap's pixel size, the area size
                                        // X and Y as uint (fractions truncated), MaxZ, and 1.0f.
                                        Shader.ChangeSize((uint)currentProject.BitmapX, (uint)currentProject.BitmapY,
                                            (uint)currentProject.X, (uint)currentProject.Y,
                                            currentProject.MaxZ, 1.0f);
                                        isInitialized = true;
                                        currentProject.UpdateShader = false;
                                    }
                                }
                                // A later change signalled through UpdateShader is uploaded once,
                                // and the flag is then cleared.
                                if (currentProject.UpdateShader)
                                {
                                    Shader.SetHeightMap(currentProject.HeightsDataForShader);
                                    Shader.ChangeSize((uint)currentProject.BitmapX, (uint)currentProject.BitmapY,
                                            (uint)currentProject.X, (uint)currentProject.Y,
                                            currentProject.MaxZ, 1.0f);
                                    currentProject.UpdateShader = false;
                                }
                                if (isInitialized)
                                {
                                    Shader.UploadForFrameAndDraw();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is caught here, so a failing shader pass shows a message
                        // box and the rest of the draw still runs. Each frame that throws shows
                        // its own box.
                        MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            // Enabled height-field operations that have both a mesh and a material are drawn
            // shaded, whether or not the shader pass ran.
            foreach (var operation in SessionState.Instance.Project.Operations)
            {
                if (operation is EmbossOperationHeightField)
                {
                    if (operation.Enable)
                    {
                        var heightFieldOperation = operation as EmbossOperationHeightField;
                        if (heightFieldOperation.Mesh != null && heightFieldOperation.DisplayMaterial != null)
                        {
                            e.Display.DrawMeshShaded(heightFieldOperation.Mesh, heightFieldOperation.DisplayMaterial);
                        }
                    }
                }
            }
            if (SessionState.Instance.Project != null)
            {
                // The placement quad is drawn last, over the other content; after an
                // UpdatePlaceImageMesh call with no bitmap it is an empty mesh.
                if (SessionState.Instance.Project.PlaceImageMesh != null)
                {
                    if (SessionState.Instance.Project.PlaceImageDisplayMaterial != null)
                    {
                        e.Display.DrawMeshShaded(SessionState.Instance.Project.PlaceImageMesh, SessionState.Instance.Project.PlaceImageDisplayMaterial);
                    }
                }
            }
        }
        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, not from a finalizer;
        /// the base class then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
