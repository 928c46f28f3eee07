/*
 * Part of the gem template dialog that does four things. It renders four small snapshots of
 * GemMesh from fixed directions in the active Rhino viewport. It fills the dialog's labels, check
 * box, text box, thumbnail boxes and combo box from gemTemplate. It swaps two vertices of a mesh,
 * keeping the faces and the template's index lists in step. It releases the designer components on
 * disposal. CaptureViewBitmaps switches off the gumball, tripod, skin viewport elements, grid and
 * axes, moves the camera, and then puts them back. SwapMeshVertices changes both the mesh it is
 * given and gemTemplate, so both must use the same vertex numbering.
 */
using CommonSkin;
using CommonSkin.Tripod;
using DevComponents.DotNetBar;
using EvroTra.Geometry;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RhinoGoldSkin;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    using Transform = Rhino.Geometry.Transform;
    public partial class CreateNewGemDlg : RibbonForm
    {
        /// <summary>
        /// Captures the gem mesh from the top, right, front and culet views.
        /// </summary>
        /// <returns>Captured bitmaps, or null when there is no mesh</returns>
        private List<Bitmap> CaptureViewBitmaps()
        {
            // With no mesh the method returns null, not an empty list, so callers must check for
            // null before using the result.
            if (GemMesh == null) return null;
            List<Bitmap> listImages = new List<Bitmap>();

            // The auto gumball setting is saved here and written back at the end. It is only
            // written back when it was on, because it is only switched off in that case.
            bool bAutoGumball = Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled;
            if (bAutoGumball)
                Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = false;

            // The tripod is always disabled for the captures. Its previous state is kept in
            // bTripleActive and reinstated after the last snapshot.
            bool bTripleActive = Tripod.Enabled;
            Tripod.Enabled = false;

            // If the active skin is not MySkin, the cast yields null. The null-conditional call is
            // then skipped and renderMetallicBack stays null, so the skin is not touched again at
            // the end.
            var skin = Rhino.Runtime.Skin.ActiveSkin as global::RhinoGoldSkin.MySkin;
            var renderMetallicBack = skin?.EnableViewportElements(false);

            // The current camera location, direction, target and up vector are stored so the
            // user's view can be set back once the four snapshots are taken.
            var oLastPosition = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;
            var oLastDirection = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection;
            var oLastTarget = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget;
            var oLastUpVector = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp;

            // Grid and axes are hidden during the captures. At the end they are set to visible,
            // whatever they were before.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = false;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = false;

            //set the   camera positions for the different snaps
            BoundingBox boundingbox = GemMesh.GetBoundingBox(true);
            // Extents along the world axes. Each camera is placed at a multiple of the matching
            // extent, so the distance scales with the gem size.
            var width = Math.Abs(boundingbox.Max.X - boundingbox.Min.X);
            var length = Math.Abs(boundingbox.Max.Y - boundingbox.Min.Y);
            var height = Math.Abs(boundingbox.Max.Z - boundingbox.Min.Z);

            var top = boundingbox.Center;
            var right = boundingbox.Center;
            var front = boundingbox.Center;
            var culet = boundingbox.Center;

            // Example: with a bounding box 4 wide, 6 long and 2 high, the top camera sits 10 above
            // the center and the culet camera 10 below. The right camera sits 16 along +X and the
            // front camera 24 along -Y. If an extent is zero, that camera location equals the
            // center.
            top.Transform(Transform.Translation(Plane.WorldXY.ZAxis * height * 5));
            right.Transform(Transform.Translation(Plane.WorldXY.XAxis * width * 4));
            front.Transform(Transform.Translation(Plane.WorldXY.YAxis * length * -4));
            culet.Transform(Transform.Translation(Plane.WorldXY.ZAxis * height * -5));

            //UP Side
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(top, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(boundingbox.Center, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(boundingbox.Center - top, false);
            // The top view looks straight down -Z, so world Y is used as the up vector because it
            // is perpendicular to the view direction.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.YAxis;
            RhinoDoc.ActiveDoc.Views.Redraw();
            // Each snapshot is rendered at 50 by 50 pixels. The list order is top, right, front,
            // culet.
            listImages.Add(DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));

            RhinoDoc.ActiveDoc.Views.Redraw();
            //Right Side
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(right, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(boundingbox.Center, false);
            // Side views look horizontally, so world Z serves as up and the gem appears upright.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.Normal;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(boundingbox.Center - right, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            listImages.Add(DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));

            //Front Side
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(front, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(boundingbox.Center, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.Normal;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(boundingbox.Center - front, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            listImages.Add(DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));

            //Culet Side
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(culet, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(boundingbox.Center, false);
            // The culet view looks up along +Z from below, so world Y is again the up vector.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = Plane.WorldXY.YAxis;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(boundingbox.Center - culet, false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            listImages.Add(DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, 50, 50));

            //resume the camera back to last position
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(oLastPosition, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraTarget(oLastTarget, false);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = oLastUpVector;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(oLastDirection, false);

            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = true;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = true;

            if (bAutoGumball)
                Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = bAutoGumball;

            Tripod.Enabled = bTripleActive;

            // The skin's viewport elements are only reset when a skin was found and the earlier
            // call returned a value to reset to.
            if (skin != null && renderMetallicBack != null) skin.EnableViewportElements(renderMetallicBack.Value);
            // The final redraw shows the restored camera and viewport state.
            RhinoDoc.ActiveDoc.Views.Redraw();
            return listImages;
        }

        private void PopulateControls()
        {
            // Without a template nothing is filled. Each count label is set only when its list is
            // non-null; otherwise it keeps its previous text.
            if (gemTemplate == null) return;
            if (gemTemplate.Vertices != null)
                baseVerticesCountLabel.Text = gemTemplate.Vertices.Count.ToString(CultureInfo.InvariantCulture);
            if (gemTemplate.FacesVerticesIndex != null)
                faceVertexIndexCountLabel.Text = gemTemplate.FacesVerticesIndex.Count.ToString(CultureInfo.InvariantCulture);
            if (gemTemplate.FacesIndexPavillion != null)
                girdleFacesCountLabel.Text = gemTemplate.FacesIndexPavillion.Count.ToString(CultureInfo.InvariantCulture);
            if (gemTemplate.FacesIndexTable != null)
                tableFaceCountLabel.Text = gemTemplate.FacesIndexTable.Count.ToString(CultureInfo.InvariantCulture);
            if (gemTemplate.FacesIndexCrown != null)
                crownFaceCountLabel.Text = gemTemplate.FacesIndexCrown.Count.ToString(CultureInfo.InvariantCulture);
            if (gemTemplate.FacesIndexGirdle != null)
                crownFacesCountLabel.Text = gemTemplate.FacesIndexGirdle.Count.ToString(CultureInfo.InvariantCulture);
            if (gemTemplate.CrownGirdleBorderVertexIndex != null)
                girdleBorderCountLabel.Text = gemTemplate.CrownGirdleBorderVertexIndex.Count.ToString(CultureInfo.InvariantCulture);
            if (gemTemplate.CrownTableBorderVertexIndex != null)
                crownGirdleBorderVerticesCountLabel.Text = gemTemplate.CrownTableBorderVertexIndex.Count.ToString(CultureInfo.InvariantCulture);
            roundedCheckBox.Checked = gemTemplate.IsRounded;
            nameTextBox.Text = gemTemplate.Name;

            // Thumbnail itself is read without a null check. The Count guards keep indexing in
            // range, and a null entry leaves that thumbnail box unchanged.
            if (gemTemplate.Thumbnail.Count > 0)
                if (gemTemplate.Thumbnail[0] != null) thumbnailBox1.Image = gemTemplate.Thumbnail[0];

            if (gemTemplate.Thumbnail.Count > 1)
                if (gemTemplate.Thumbnail[1] != null) thumbnailBox2.Image = gemTemplate.Thumbnail[1];

            if (gemTemplate.Thumbnail.Count > 2)
                if (gemTemplate.Thumbnail[2] != null) thumbnailBox3.Image = gemTemplate.Thumbnail[2];

            if (gemTemplate.Thumbnail.Count > 3)
                if (gemTemplate.Thumbnail[3] != null) thumbnailBox4.Image = gemTemplate.Thumbnail[3];

            // Combo box indices map PolyLine to 0, Nurbs to 1 and Circle to 2. Any other curve
            // type leaves the current selection as it is.
            if (gemTemplate.CurveType == GemCurveType.PolyLine)
                curveTypeComboBox.SelectedIndex = 0;
            else if (gemTemplate.CurveType == GemCurveType.Nurbs)
                curveTypeComboBox.SelectedIndex = 1;
            else if (gemTemplate.CurveType == GemCurveType.Circle)
                curveTypeComboBox.SelectedIndex = 2;

            //Control Points
            double? ctrlPointNumber = gemTemplate.CurveBase?.ToNurbsCurve()?.Points?.Count;
            // The null-conditional chain gives null when CurveBase, its NURBS conversion or its
            // point list is null. In that case localized string 2187 is shown; otherwise the
            // control point count is shown.
            baseCurveVerticesCountLabel.Text = ctrlPointNumber == null ? ResourceStrings.StringTable2.ReadString(2187) : ctrlPointNumber.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Swaps two vertices of the mesh and updates the template indices accordingly.
        /// </summary>
        /// <param name="x1">First vertex index</param>
        /// <param name="x2">Second vertex index</param>
        /// <param name="meshtorin">Mesh to Reorder</param>
        private void SwapMeshVertices(int x1, int x2, ref Mesh meshtorin)
        {
            // The positions are swapped first, and then every face that referenced either index is
            // renumbered, so each face still spans the same points in space. Example with x1=3 and
            // x2=7: a face 3,5,7 becomes 7,5,3.
            var p1 = meshtorin.Vertices[x1];
            var p2 = meshtorin.Vertices[x2];
            meshtorin.Vertices.SetVertex(x1, p2);
            meshtorin.Vertices.SetVertex(x2, p1);

            // Both face lists are read before any face is rewritten, so they name the faces that
            // originally touched each index.
            var facex2 = meshtorin.Vertices.GetVertexFaces(x2);
            var facex1 = meshtorin.Vertices.GetVertexFaces(x1);

            // Faces around x2 get a full two-way swap, which also handles faces that contain both
            // x1 and x2.
            foreach (var a in facex2)
            {
                MeshFace mf = meshtorin.Faces[a];
                int p3;
                int p4;
                int p5;
                if (mf.IsQuad)
                {
                    p3 = mf.A;
                    p4 = mf.B;
                    p5 = mf.C;
                    var p6 = mf.D;
                    // The else-if keeps a corner just changed from x2 to x1 from being switched
                    // straight back to x2.
                    if (p3 == x2) p3 = x1; else if (p3 == x1) p3 = x2;
                    if (p4 == x2) p4 = x1; else if (p4 == x1) p4 = x2;
                    if (p5 == x2) p5 = x1; else if (p5 == x1) p5 = x2;
                    if (p6 == x2) p6 = x1; else if (p6 == x1) p6 = x2;
                    meshtorin.Faces.SetFace(a, p3, p4, p5, p6);
                }
                else
                {
                    p3 = mf.A;
                    p4 = mf.B;
                    p5 = mf.C;
                    if (p3 == x2) p3 = x1; else if (p3 == x1) p3 = x2;
                    if (p4 == x2) p4 = x1; else if (p4 == x1) p4 = x2;
                    if (p5 == x2) p5 = x1; else if (p5 == x1) p5 = x2;
                    meshtorin.Faces.SetFace(a, p3, p4, p5);
                }
            }

            // The remaining faces touch x1 but not x2, so only x1 needs to become x2.
            foreach (var a in facex1)
            {
                // Faces that used both vertices were already swapped in the loop above.
                if (facex2.Contains(a)) continue;
                MeshFace mf = meshtorin.Faces[a];
                int p3;
                int p4;
                int p5;
                if (mf.IsQuad)
                {
                    p3 = mf.A;
                    p4 = mf.B;
                    p5 = mf.C;
                    var p6 = mf.D;
                    if (p3 == x1) p3 = x2;
                    if (p4 == x1) p4 = x2;
                    if (p5 == x1) p5 = x2;
                    if (p6 == x1) p6 = x2;
                    meshtorin.Faces.SetFace(a, p3, p4, p5, p6);
                }
                else
                {
                    p3 = mf.A;
                    p4 = mf.B;
                    p5 = mf.C;
                    if (p3 == x1) p3 = x2;
                    if (p4 == x1) p4 = x2;
                    if (p5 == x1) p5 = x2;
                    meshtorin.Faces.SetFace(a, p3, p4, p5);
                }
            }

            //Correct Data
            gemTemplate.Vertices[x1] = p2;
            gemTemplate.Vertices[x2] = p1;

            //CorrectData
            for (var i = 0; i < gemTemplate.FacesVerticesIndex.Count; i++)
            {
                // Each face index array in the template has x1 and x2 exchanged in place. The
                // else-if prevents the same entry from being swapped twice.
                for (var j = 0; j < gemTemplate.FacesVerticesIndex[i].Count(); j++)
                    if (gemTemplate.FacesVerticesIndex[i][j] == x1)
                        gemTemplate.FacesVerticesIndex[i][j] = x2;
                    else if (gemTemplate.FacesVerticesIndex[i][j] == x2)
                        gemTemplate.FacesVerticesIndex[i][j] = x1;
            }

            // The two border index lists receive the same two-way exchange. Unlike
            // PopulateControls, this code does not check these lists or Vertices for null.
            for (var k = 0; k < gemTemplate.CrownTableBorderVertexIndex.Count; k++)
                if (gemTemplate.CrownTableBorderVertexIndex[k] == x1)
                    gemTemplate.CrownTableBorderVertexIndex[k] = x2;
                else if (gemTemplate.CrownTableBorderVertexIndex[k] == x2)
                    gemTemplate.CrownTableBorderVertexIndex[k] = x1;

            for (var l = 0; l < gemTemplate.CrownGirdleBorderVertexIndex.Count; l++)
                if (gemTemplate.CrownGirdleBorderVertexIndex[l] == x1)
                    gemTemplate.CrownGirdleBorderVertexIndex[l] = x2;
                else if (gemTemplate.CrownGirdleBorderVertexIndex[l] == x2)
                    gemTemplate.CrownGirdleBorderVertexIndex[l] = x1;
        }

        /// <summary>
        /// When disposing is true, the designer's components container is released before the base
        /// form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
