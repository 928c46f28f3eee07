/*
 * Event handlers for a gem template editing dialog: they assign picked mesh faces to the table,
 * crown, girdle and pavilion regions, set the curve type, toggle display flags and save the
 * template as a .tmpl file. The handlers share the form's state: GemMesh, gemTemplate, the
 * isMeshReady guard, the Show* flags and editMode. They change that state, then either refresh the
 * controls through PopulateControls or redraw the active Rhino document's views. Most handlers do
 * nothing useful until a gem is loaded, and saving needs every index list filled and four
 * thumbnails present or captured first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using EvroTra.Geometry;
using System.Collections.Generic;
using System.IO;
using RGLocalization;
using Rhino.DocObjects;
using Rhino.Input;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    public partial class CreateNewGemDlg : RibbonForm
    {
        /// <summary>
        /// Shared by the four region buttons; the clicked button's Name picks both the prompt text
        /// and the gemTemplate list that is replaced. A name outside the four cases leaves the
        /// prompt word empty and assigns nothing.
        /// </summary>
        private void SelectGemFaces(object sender, EventArgs e)
        {
            if (GemMesh == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }
            // isMeshReady acts as a re-entry guard while a pick is running; every return after it
            // is set to true clears it again.
            if (isMeshReady)
            {
                MessageBox.Show(Localize.sYou_must_finish_selection);
                return;
            }
            isMeshReady = true;
            // Releases the dialog's mouse capture so the Rhino viewports can take the clicks for
            // picking.
            Rhino.RhinoApp.ReleaseMouseCapture();
            var buttonfaces = (ButtonItem)sender;
            var buttonName = buttonfaces.Name;
            var localizedFaces = string.Empty;
            switch (buttonName)
            {
                case "buttonItemSelectFacesTable":
                    {
                        localizedFaces = Localize.sTable.ToString();
                        break;
                    }
                case "buttonItemSelectFacesCrown":
                    {
                        localizedFaces = Localize.sCrown.ToString();
                        break;
                    }
                case "buttonItemSelectFacesGirdle":
                    {
                        localizedFaces = Localize.sGirdle.ToString();
                        break;
                    }
                case "buttonItemSelectFacesPavillion":
                    {
                        localizedFaces = Localize.sPavillion.ToString();
                        break;
                    }
            }
            ObjRef[] objRefs;
            // Only mesh faces can be picked, and several can be picked at once; Result.Nothing
            // ends the selection without changing the template.
            if (RhinoGet.GetMultipleObjects(string.Format(Localize.Select__0__faces, localizedFaces), true, ObjectType.MeshFace, out objRefs) == Result.Nothing)
            {
                isMeshReady = false;
                return;
            }
            var indexes = new List<int>();
            if (objRefs == null)
            {
                isMeshReady = false;
                return;
            }
            // Several picks of the same face collapse into one index, so picking face 5 twice
            // stores [5].
            foreach (var or in objRefs)
            {
                var index = or.GeometryComponentIndex.Index;
                if (!indexes.Contains(index))
                    indexes.Add(index);
                Rhino.RhinoApp.Write("Index {0}", index);
            }
            // The count shown is objRefs.Length, so in the example above it reports 2 even though
            // only one index was stored.
            Rhino.RhinoApp.Write(string.Format(Localize.s0___1__faces_added, objRefs.Length.ToString(System.Globalization.CultureInfo.InvariantCulture), localizedFaces));

            // The new list replaces the region's previous indexes rather than adding to them.
            switch (buttonName)
            {
                case "buttonItemSelectFacesTable":
                    {
                        gemTemplate.FacesIndexTable = indexes;
                        break;
                    }
                case "buttonItemSelectFacesCrown":
                    {
                        gemTemplate.FacesIndexCrown = indexes;
                        break;
                    }
                case "buttonItemSelectFacesGirdle":
                    {
                        gemTemplate.FacesIndexGirdle = indexes;
                        break;
                    }
                case "buttonItemSelectFacesPavillion":
                    {
                        gemTemplate.FacesIndexPavillion = indexes;
                        break;
                    }
            }
            // Refreshes the dialog so the counts reflect the new face lists before the guard is
            // released.
            PopulateControls();





            isMeshReady = false;
        }


        private void CurveTypeChanged(object sender, EventArgs e)
        {
            if (gemTemplate == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }
            // Combo positions 0, 1 and 2 map to PolyLine, Nurbs and Circle; any other index, such
            // as -1 when nothing is selected, leaves CurveType unchanged.
            var indexGem = curveTypeComboBox.SelectedIndex;
            if (indexGem == 0)
                gemTemplate.CurveType = GemCurveType.PolyLine;
            else if (indexGem == 1)
                gemTemplate.CurveType = GemCurveType.Nurbs;
            else if (indexGem == 2)
                gemTemplate.CurveType = GemCurveType.Circle;
        }

        /// <summary>
        /// Applies the theme foreground color to each listed panel, label and button; a control
        /// that is not listed here keeps its default color.
        /// </summary>
        private void InitializeControlStyles()
        {
            Icons.ThemeColors.SetForegroundColor(gemPreviewsPanel);
            Icons.ThemeColors.SetForegroundColor(geometricInfoPanel);
            Icons.ThemeColors.SetForegroundColor(gemNamePanel);
            Icons.ThemeColors.SetForegroundColor(baseCurveVerticesCountLabel);
            Icons.ThemeColors.SetForegroundColor(baseCurveVerticesLabel);
            Icons.ThemeColors.SetForegroundColor(bottomLabel);
            Icons.ThemeColors.SetForegroundColor(crownFacesLabel);
            Icons.ThemeColors.SetForegroundColor(crownGirdleBorderVerticesLabel);
            Icons.ThemeColors.SetForegroundColor(girdleBorderCountLabel);
            Icons.ThemeColors.SetForegroundColor(crownFaceCountLabel);
            Icons.ThemeColors.SetForegroundColor(faceVertexIndexCountLabel);
            Icons.ThemeColors.SetForegroundColor(frontLabel);
            Icons.ThemeColors.SetForegroundColor(sideLabel);
            Icons.ThemeColors.SetForegroundColor(girdleFacesLabel);
            Icons.ThemeColors.SetForegroundColor(crownGirdleBorderVerticesCountLabel);
            Icons.ThemeColors.SetForegroundColor(crownFacesCountLabel);
            Icons.ThemeColors.SetForegroundColor(girdleFacesCountLabel);
            Icons.ThemeColors.SetForegroundColor(pavillionFacesLabel);
            Icons.ThemeColors.SetForegroundColor(tableCrownBorderVerticesLabel);
            Icons.ThemeColors.SetForegroundColor(tableFacesLabel);
            Icons.ThemeColors.SetForegroundColor(tableFaceCountLabel);
            Icons.ThemeColors.SetForegroundColor(topLabel);
            Icons.ThemeColors.SetForegroundColor(totalFacesLabel);
            Icons.ThemeColors.SetForegroundColor(totalVerticesLabel);
            Icons.ThemeColors.SetForegroundColor(baseVerticesCountLabel);
            Icons.ThemeColors.SetForegroundColor(showVerticesIndexButton);
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveGemTemplate(object sender, EventArgs e)
        {
            if (gemTemplate == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            // Rejects a name that is empty or only whitespace, because the name becomes the file
            // name below.
            if (string.IsNullOrEmpty(nameTextBox.Text) || string.IsNullOrWhiteSpace(nameTextBox.Text))
            {
                MessageBox.Show(Localize.Please_type_the_Gem_name_before_save);
                return;
            }

            // All seven index lists must be non-empty; if any one of them is empty, the save stops
            // before anything is written.
            if (gemTemplate.CrownGirdleBorderVertexIndex.Count == 0 ||
            gemTemplate.CrownTableBorderVertexIndex.Count == 0 ||
            gemTemplate.FacesIndexCrown.Count == 0 ||
            gemTemplate.FacesIndexGirdle.Count == 0 ||
            gemTemplate.FacesIndexPavillion.Count == 0 ||
            gemTemplate.FacesIndexTable.Count == 0 ||
            gemTemplate.FacesVerticesIndex.Count == 0)
            {
                MessageBox.Show(Localize.Some_values_are_empty__please_set_them_before_save);
                return;
            }

            // With no thumbnails, answering No cancels the whole save; answering Yes fills the
            // list from CaptureViewBitmaps and shows the first four images in the form.
            if (gemTemplate.Thumbnail.Count < 1)
            {
                if (System.Windows.Forms.MessageBox.Show(Localize.sGet_Previews_Automatically_, Localize.sSave, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;

                //load the images automatically
                gemTemplate.Thumbnail = CaptureViewBitmaps();

                //load the images in the form
                thumbnailBox1.Image = gemTemplate.Thumbnail[0];
                // Slots 1 and 3 are the ones BrowseBottomThumbnail and BrowseFrontThumbnail
                // replace later, so thumbnailBox4 and thumbnailBox2 show those slots.
                thumbnailBox4.Image = gemTemplate.Thumbnail[1];
                thumbnailBox3.Image = gemTemplate.Thumbnail[2];
                thumbnailBox2.Image = gemTemplate.Thumbnail[3];
            }


            // Name and IsRounded are copied into the template only here, at save time, not as the
            // controls change.
            gemTemplate.IsRounded = roundedCheckBox.Checked;
            gemTemplate.Name = nameTextBox.Text;
            // For example, the name "Oval" is written as "Oval.tmpl" in the gem templates folder.
            documentName = nameTextBox.Text + ".tmpl";

            //Check if templates path exist, if not create it
            if (!System.IO.Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderGemTemplates))
            {
                // Creates the folder on first use so SaveAs has a directory to write into.
                System.IO.Directory.CreateDirectory(EvroTra.RhinoGoldSettings.Settings.FolderGemTemplates);
            }
            var route = System.IO.Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderGemTemplates, documentName);
            // The dialog closes only after a successful SaveAs; on failure it stays open with its
            // data so the user can try again.
            if (gemTemplate.SaveAs(route))
            {
                MessageBox.Show(string.Format(Localize.File___0___saved_successful, route), Localize.AplicationTitle, System.Windows.Forms.MessageBoxButtons.OK);

                this.Close();
            }
            else
            {
                MessageBox.Show(Localize.sThere_is_a_problem_saving_the_gem_template, Localize.AplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only the flag that matches the clicked ButtonX name flips; a name that matches none
        /// leaves all four flags as they were.
        /// </summary>
        private void OnToggleVisibilityClick(object sender, EventArgs e)
        {
            if (gemTemplate == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            var buttonfaces = (ButtonX)sender;
            var buttonName = buttonfaces.Name;

            switch (buttonName)
            {
                case "buttonShowHideTablePlane":
                    {
                        ShowTable = !ShowTable;
                        break;
                    }
                case "buttonShowHideCrownPlane":
                    {
                        ShowCrown = !ShowCrown;
                        break;
                    }
                case "buttonShowHideGirdlePlane":
                    {
                        ShowGirdle = !ShowGirdle;
                        break;
                    }
                case "buttonShowHidePavilionPlane":
                    {
                        ShowPavilion = !ShowPavilion;
                        break;
                    }
            }
            // All four buttons are refreshed from their flags on every click, so each label and
            // color matches its flag whichever button was pressed: "Hide" with the region color
            // when shown, "Show" with gray when hidden.
            if (ShowTable)
            {
                showButton1.Text = Localize.sHide;
                showButton1.BackColor = orangeColor;
            }
            else
            {
                showButton1.Text = Localize.sShow;
                showButton1.BackColor = grayColor;
            }
            if (ShowCrown)
            {
                showButton2.Text = Localize.sHide;
                showButton2.BackColor = crownColor;
            }
            else
            {
                showButton2.Text = Localize.sShow;
                showButton2.BackColor = grayColor;
            }
            if (ShowGirdle)
            {
                showButton3.Text = Localize.sHide;
                showButton3.BackColor = cyanColor;
            }
            else
            {
                showButton3.Text = Localize.sShow;
                showButton3.BackColor = grayColor;
            }
            if (ShowPavilion)
            {
                showButton4.Text = Localize.sHide;
                showButton4.BackColor = pavilionColor;
            }
            else
            {
                showButton4.Text = Localize.sShow;
                showButton4.BackColor = grayColor;
            }

            // Redraws the views so the display reflects the new flags at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnToggleVerticesClick(object sender, EventArgs e)
        {
            if (gemTemplate == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            // Cycles the vertex display Alternate, then Standard, then Custom, then back to
            // Alternate; any other mode value also goes to Alternate.
            if (editMode == DisplayMode.Alternate)
            {
                editMode = DisplayMode.Standard;
                showVerticesIndexButton.Text = Localize.Show_all_vertices;
            }
            else if (editMode == DisplayMode.Standard)
            {
                editMode = DisplayMode.Custom;
                showVerticesIndexButton.Text = Localize.Show_four_vertices;
            }
            else
            {
                editMode = DisplayMode.Alternate;
                showVerticesIndexButton.Text = Localize.Show_none;
            }
            // The redraw applies the new mode right away.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("http://www.gemhelp.example/rhinogold/webhelp/#page/Gem_Library_General/How_to_Take_a_Screen_Shot.html");
        }

        /// <summary>
        /// Flips ShowCurve without checking for a loaded gem and without redrawing, so the change
        /// appears on the next redraw.
        /// </summary>
        private void OnFlagToggleClick(object sender, EventArgs e)
        {
            ShowCurve = !ShowCurve;
        }

        /// <summary>
        /// Finds the mesh vertices at four extreme points and returns false at the first probe that
        /// fails, leaving the later array slots at 0. GemMesh must be set, because it is used
        /// without a null check.
        /// </summary>
        private bool TryGetVertexIndices(out int[] vertexIndices)
        {
            // Slot order: 0 top, 1 bottom, 2 at +X, 3 at +Y.
            vertexIndices = new int[4];
            // The probe points sit on the world axes at the bounding box limits, so they land on
            // vertices only when the gem's extreme vertices lie on those axes.
            var boundingBox = GemMesh.GetBoundingBox(true);


            // ClosestMeshPoint searches within Tolerance; the point is accepted only when it falls
            // on a topology vertex, not on an edge or a face.
            var meshPointOnTopZ = GemMesh.ClosestMeshPoint(new Point3d(0, 0, boundingBox.Max.Z), Tolerance);
            if (meshPointOnTopZ.ComponentIndex.ComponentIndexType == ComponentIndexType.MeshTopologyVertex)
            {
                // One topology vertex can stand for several mesh vertices that share a position;
                // the first one is taken as its mesh vertex index.
                vertexIndices[0] = GemMesh.TopologyVertices.MeshVertexIndices(meshPointOnTopZ.ComponentIndex.Index)[0];
            }
            else
                return false;


            var meshPointOnBottomZ = GemMesh.ClosestMeshPoint(new Point3d(0, 0, boundingBox.Min.Z), Tolerance);
            if (meshPointOnBottomZ.ComponentIndex.ComponentIndexType == ComponentIndexType.MeshTopologyVertex)
            {
                vertexIndices[1] = GemMesh.TopologyVertices.MeshVertexIndices(meshPointOnBottomZ.ComponentIndex.Index)[0];
            }
            else
                return false;

            // The +X probe uses Max.X with Y and Z at 0, so it checks the gem's outline at the
            // level Z = 0.
            var meshPointOnRightY = GemMesh.ClosestMeshPoint(new Point3d(boundingBox.Max.X, 0, 0), Tolerance);
            if (meshPointOnRightY.ComponentIndex.ComponentIndexType == ComponentIndexType.MeshTopologyVertex)
            {
                vertexIndices[2] = GemMesh.TopologyVertices.MeshVertexIndices(meshPointOnRightY.ComponentIndex.Index)[0];
            }
            else
                return false;

            // The +Y probe follows the same rule, using Max.Y at the level Z = 0.
            var meshPointOnYLeft = GemMesh.ClosestMeshPoint(new Point3d(0, boundingBox.Max.Y, 0), Tolerance);
            if (meshPointOnYLeft.ComponentIndex.ComponentIndexType == ComponentIndexType.MeshTopologyVertex)
            {
                vertexIndices[3] = GemMesh.TopologyVertices.MeshVertexIndices(meshPointOnYLeft.ComponentIndex.Index)[0];
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Does nothing unless both a mesh and a template are loaded.
        /// </summary>
        private void BrowseBottomThumbnail(object sender, EventArgs e)
        {
            if (GemMesh == null)
                return;
            if (gemTemplate == null)
                return;
            // The user may have selected an image file, so show him an open file dialog
            var fileDialog = new OpenFileDialog();
            fileDialog.Title = Localize.sBottom;
            // The first filter entry accepts all five image types at once; the later entries
            // filter one type each.
            fileDialog.Filter = "Gem Library " + Localize.sFiles + " (*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png|Bitmap " + Localize.sFiles + " (*.bmp)|*.bmp|Jpeg " + Localize.sFiles + " (*.jpg, *.jpeg)|*.jpg, *.jpeg|Png Files (*.png)|*.png|GIF Files (*.gif)|*.gif;";
            // Cancel returns before any file is read.
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // make sure the user did not cancel the dialog
            if (string.IsNullOrEmpty(fileDialog.FileName))
                return;

            // Check the file's name
            if (!System.IO.File.Exists(fileDialog.FileName))
                return;

            // The picked image is scaled to 50 by 50 pixels, for example 800 by 600 becomes 50 by
            // 50 whatever its aspect ratio, so every thumbnail has the same size.
            var bitmap = new Bitmap(fileDialog.FileName);
            //Change size to normalize pictures
            bitmap = new Bitmap(bitmap, new System.Drawing.Size(50, 50));

            // The image is stored only when the list already has at least four entries; otherwise
            // it is discarded.
            if (gemTemplate.Thumbnail == null || gemTemplate.Thumbnail.Count < 4) return;
            // Slot 1 holds the bottom view.
            gemTemplate.Thumbnail[1] = bitmap;
        }

        /// <summary>
        /// Works the same way as BrowseBottomThumbnail, but uses the front title and slot 3.
        /// </summary>
        private void BrowseFrontThumbnail(object sender, EventArgs e)
        {
            if (GemMesh == null)
                return;
            if (gemTemplate == null)
                return;
            // The user may have selected an image file, so show him an open file dialog
            var fileDialog = new OpenFileDialog();
            fileDialog.Title = Localize.sFront;
            fileDialog.Filter = "Gem Library " + Localize.sFiles + " (*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png|Bitmap " + Localize.sFiles + " (*.bmp)|*.bmp|Jpeg " + Localize.sFiles + " (*.jpg, *.jpeg)|*.jpg, *.jpeg|Png Files (*.png)|*.png|GIF Files (*.gif)|*.gif;";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // make sure the user did not cancel the dialog
            if (string.IsNullOrEmpty(fileDialog.FileName))
                return;

            // Check the file's name
            if (!System.IO.File.Exists(fileDialog.FileName))
                return;

            // The image is read from the chosen file, which was checked to exist just above.
            var bitmap = new Bitmap(fileDialog.FileName);
            //Change size to normalize pictures
            bitmap = new Bitmap(bitmap, new System.Drawing.Size(50, 50));

            // As in the bottom handler, fewer than four existing thumbnails means the image is not
            // stored.
            if (gemTemplate.Thumbnail == null || gemTemplate.Thumbnail.Count < 4) return;
            // Slot 3 holds the front view.
            gemTemplate.Thumbnail[3] = bitmap;
        }
    }
}
