/*
 * Handles the buttons of a gem template editor dialog and draws the loaded gem mesh in Rhino's
 * viewports. Four buttons each flip a boolean flag for one face group (table, crown, girdle,
 * pavillion), another flips a flag for the base curve, and four load buttons store a 50 by 50
 * picture in one slot of the gem's Thumbnail list. ConduitCalculateBoundingBox and ConduitDraw
 * have the signatures of Rhino display-pipeline handlers. ConduitDraw reads those same flags on
 * every repaint, so the buttons only change state and the drawing follows on the next redraw.
 * Editing needs a gem in c118ed505d3e8b977c4418ab5f952c92b; the load buttons and all mesh drawing
 * also need a mesh in cabc1ff42ba0ebbcec02479b9d3f0c493.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using RGLocalization;
using RGUtilsNamespace.UnitVisualizers;
using RhinoGold.Comandos;
using RhinoGold.Designs.JewelryDesigns;
using RhinoGold.GemStoneLib;
using RhinoGold.Helpers;
using RhinoGold.Projects;
using RhinoGold.Comandos.DesignJewelry.RibbonDesignJeweler;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Presenter;
using EvroTra.Tools;
using Rhino;
using Rhino.Collections;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using ExtensionLibrary;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
	public partial class CreateNewGemDlg : RibbonForm
	{
        #region Methods


        /// <summary>
        /// Shared click handler for the four face-group buttons. It finds which button was pressed
        /// by the sender's Name and flips the matching flag. It then repaints all four buttons from
        /// their flags, not just the one clicked, and redraws the views so ConduitDraw shows the
        /// new state.
        /// </summary>
        private void ButtonTools_Click(object sender, EventArgs e)
        {
            // With no gem loaded, no flag is flipped and no button changes; the user only gets the
            // load-or-select message.
            if (c118ed505d3e8b977c4418ab5f952c92b == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }
            // Casting sender to ButtonX means this handler works only for ButtonX controls; any
            // other sender type throws InvalidCastException. A name not listed in the switch flips
            // nothing, but all four buttons are still repainted and the views still redrawn.
            string cButton = ((ButtonX)sender).Name;
            switch (cButton)
            {
                case "buttonDisplayTable":
                    caef05ee968b3d21aaac292c1032d2bc3 = !caef05ee968b3d21aaac292c1032d2bc3;
                    break;
                case "buttonDisplayCrown":
                    ce923f990722585065aeb702a233824ce = !ce923f990722585065aeb702a233824ce;
                    break;
                case "buttonDisplayGirdle":
                    c6ffb150981015ff99b18f99d1f46f394 = !c6ffb150981015ff99b18f99d1f46f394;
                    break;
                case "buttonDisplayPavillion":
                    cb03376c806f7e0d6adf0f3b182b7b834 = !cb03376c806f7e0d6adf0f3b182b7b834;
                    break;
            }

            // An active group shows the Hide text and its own group color, which is the same color
            // ConduitDraw uses for that group's shaded material (for example
            // cbca7cb42f300e6a7f7ac3c05ac19ea65 for the table). An inactive group shows the Show
            // text and the shared color c4d62761791c970bf7f349ba5710a53ba.
            if (caef05ee968b3d21aaac292c1032d2bc3)
            {
                cbbefb528a3e2887a57a64a1a5ba66926.Text = Localize.sHide;
                cbbefb528a3e2887a57a64a1a5ba66926.BackColor = cbca7cb42f300e6a7f7ac3c05ac19ea65;
            }
            else
            {
                cbbefb528a3e2887a57a64a1a5ba66926.Text = Localize.sShow;
                cbbefb528a3e2887a57a64a1a5ba66926.BackColor = c4d62761791c970bf7f349ba5710a53ba;
            }

            if (ce923f990722585065aeb702a233824ce)
            {
                cd3fad784d7425d87550f9d117c91896e.Text = Localize.sHide;
                cd3fad784d7425d87550f9d117c91896e.BackColor = ce2eb97ab9058fd95597b0032660084ce;
            }
            else
            {
                cd3fad784d7425d87550f9d117c91896e.Text = Localize.sShow;
                cd3fad784d7425d87550f9d117c91896e.BackColor = c4d62761791c970bf7f349ba5710a53ba;
            }

            if (c6ffb150981015ff99b18f99d1f46f394)
            {
                c31ff39ca911f04fa69cb69af6759b789.Text = Localize.sHide;
                c31ff39ca911f04fa69cb69af6759b789.BackColor = c6111477592a6f8fc83b47904efd1582c;
            }
            else
            {
                c31ff39ca911f04fa69cb69af6759b789.Text = Localize.sShow;
                c31ff39ca911f04fa69cb69af6759b789.BackColor = c4d62761791c970bf7f349ba5710a53ba;
            }

            if (cb03376c806f7e0d6adf0f3b182b7b834)
            {
                c3ac5321cffa66fb461a49ba47624ad8b.Text = Localize.sHide;
                c3ac5321cffa66fb461a49ba47624ad8b.BackColor = c148edfdd9c546748910dce6d594d18e9;
            }
            else
            {
                c3ac5321cffa66fb461a49ba47624ad8b.Text = Localize.sShow;
                c3ac5321cffa66fb461a49ba47624ad8b.BackColor = c4d62761791c970bf7f349ba5710a53ba;
            }
            // Redrawing the active document's views raises the draw events again, which is how the
            // flipped flags reach the screen.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// This only flips the flag that the last branch of ConduitDraw reads. Nothing is redrawn
        /// here, so the curve appears or disappears on the next repaint of the views.
        /// </summary>
        private void btnDisplayCurve_Click(object sender, EventArgs e)
        {
            cfb0cc6528be3d49beed8de249315a998 = !cfb0cc6528be3d49beed8de249315a998;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("GemDesigner/GemTemplateEditor.htm");
        }

        #endregion Methods


        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        #region Mehtods
        /// <summary>
        /// Loads the top picture into Thumbnail slot 0. The other three load handlers follow the
        /// same steps for slots 1 (bottom), 2 (side) and 3 (front). Each one returns without a
        /// message if the mesh or the gem is missing, or if the dialog is cancelled.
        /// </summary>
        private void btnLoadTop_Click(object sender, EventArgs e)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
                return;
            if (c118ed505d3e8b977c4418ab5f952c92b == null)
                return;

            OpenFileDialog thum = new OpenFileDialog();
            thum.Title = Localize.sTop;
            // Each description|pattern pair is one selectable file type, so the dialog offers four
            // types. Jpg is the first pair, so it is the one shown at first.
            thum.Filter = "Jpg " + Localize.sFiles + "(*.jpg)|*.jpg|Png " + Localize.sFiles + "(*.png)|*.png|Gif " + Localize.sFiles + "(*.gif)|*.gif|Bmp (*.bmp)|*.bmp";
            if (thum.ShowDialog() == DialogResult.Cancel)
                return;
            if (string.IsNullOrEmpty(thum.FileName))
                return;
            // The existence check runs before the Bitmap constructor, which reads the file from
            // this path.
            if (!System.IO.File.Exists(thum.FileName))
                return;

            Bitmap image = new Bitmap(thum.FileName);
            // Scaling to a fixed 50 by 50 ignores the aspect ratio. For example, a 200 by 100
            // picture is shrunk four times horizontally but only twice vertically.
            image = new Bitmap(image, new Size(50, 50));
            // Slots 0 to 3 are used across the four load handlers, so the list must already hold
            // at least four entries. A list with three entries is rejected even for slot 0. The
            // picture only replaces an existing entry; nothing is ever added to the list.
            if (c118ed505d3e8b977c4418ab5f952c92b.Thumbnail == null || c118ed505d3e8b977c4418ab5f952c92b.Thumbnail.Count < 4)
            	return;
            c118ed505d3e8b977c4418ab5f952c92b.Thumbnail[0] = image;
        }
        /// <summary>
        /// Same steps as the top loader, but the picture goes into slot 1.
        /// </summary>
        private void btnLoadBottom_Click(object sender, EventArgs e)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
                return;
            if (c118ed505d3e8b977c4418ab5f952c92b == null)
                return;

            OpenFileDialog thum = new OpenFileDialog();
            thum.Title = Localize.sBottom;
            thum.Filter = "Jpg " + Localize.sFiles + "(*.jpg)|*.jpg|Png " + Localize.sFiles + "(*.png)|*.png|Gif " + Localize.sFiles + "(*.gif)|*.gif|Bmp (*.bmp)|*.bmp";
            if (thum.ShowDialog() == DialogResult.Cancel)
                return;
            if (string.IsNullOrEmpty(thum.FileName))
                return;
            if (!System.IO.File.Exists(thum.FileName))
                return;

            Bitmap image = new Bitmap(thum.FileName);
            image = new Bitmap(image, new Size(50, 50));
            if (c118ed505d3e8b977c4418ab5f952c92b.Thumbnail == null || c118ed505d3e8b977c4418ab5f952c92b.Thumbnail.Count < 4)
            	return;
            c118ed505d3e8b977c4418ab5f952c92b.Thumbnail[1] = image;
        }
        /// <summary>
        /// Same steps as the top loader, but the picture goes into slot 2.
        /// </summary>
        private void btnLoadSide_Click(object sender, EventArgs e)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
                return;
            if (c118ed505d3e8b977c4418ab5f952c92b == null)
                return;

            OpenFileDialog thum = new OpenFileDialog();
            thum.Title = Localize.sSide;
            thum.Filter = "Jpg " + Localize.sFiles + "(*.jpg)|*.jpg|Png " + Localize.sFiles + "(*.png)|*.png|Gif " + Localize.sFiles + "(*.gif)|*.gif|Bmp (*.bmp)|*.bmp";
            if (thum.ShowDialog() == DialogResult.Cancel)
                return;
            if (string.IsNullOrEmpty(thum.FileName))
                return;
            if (!System.IO.File.Exists(thum.FileName))
                return;

            Bitmap image = new Bitmap(thum.FileName);
            image = new Bitmap(image, new Size(50, 50));
            if (c118ed505d3e8b977c4418ab5f952c92b.Thumbnail == null || c118ed505d3e8b977c4418ab5f952c92b.Thumbnail.Count < 4)
            	return;
            c118ed505d3e8b977c4418ab5f952c92b.Thumbnail[2] = image;
        }
        /// <summary>
        /// Same steps as the top loader, but the picture goes into slot 3.
        /// </summary>
        private void btnLoadFront_Click(object sender, EventArgs e)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
                return;
            if (c118ed505d3e8b977c4418ab5f952c92b == null)
                return;
            OpenFileDialog thum = new OpenFileDialog();
            thum.Title = Localize.sFront;
            thum.Filter = "Jpg " + Localize.sFiles + "(*.jpg)|*.jpg|Png " + Localize.sFiles + "(*.png)|*.png|Gif " + Localize.sFiles + "(*.gif)|*.gif|Bmp (*.bmp)|*.bmp";
            if (thum.ShowDialog() == DialogResult.Cancel)
                return;
            if (string.IsNullOrEmpty(thum.FileName))
                return;
            if (!System.IO.File.Exists(thum.FileName))
                return;

            Bitmap image = new Bitmap(thum.FileName);
            image = new Bitmap(image, new Size(50, 50));
            if (c118ed505d3e8b977c4418ab5f952c92b.Thumbnail == null || c118ed505d3e8b977c4418ab5f952c92b.Thumbnail.Count < 4)
            	return;
            c118ed505d3e8b977c4418ab5f952c92b.Thumbnail[3] = image;
        }


        /// <summary>
        /// Adds the loaded mesh's box to the view's bounds so the drawn mesh fits inside them.
        /// Passing false asks for the fast, non-accurate box. When no mesh is loaded, nothing is
        /// added.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 != null)
            {
                BoundingBox bndBox = cabc1ff42ba0ebbcec02479b9d3f0c493.GetBoundingBox(false);
                e.IncludeBoundingBox(bndBox);
            }
        }
        /// <summary>
        /// Draws in a fixed order: vertex dots first, then each enabled face group as a shaded
        /// mesh, then the base curve. Every step reads state set by the button handlers, so the
        /// picture always matches the current flags.
        /// </summary>
        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            Mesh SelectedMesh = cabc1ff42ba0ebbcec02479b9d3f0c493;
            if (SelectedMesh == null)
                return;

            // The default (zero) value of the enum c629ab5954e821f04adeaa4830d153b54 labels every
            // vertex with its index, formatted with the invariant culture, so vertex 12 reads
            // "12". The other value checked here labels only the first four vertices with F, B, T
            // and N. Any other value draws no dots at all.
            if (c629ab5954e821f04adeaa4830d153b54 == default(CreateNewGemDlg.ca04004849b91970a23f465500928f305))
            {
                for (int i = 0; i < SelectedMesh.Vertices.Count; i++)
                {
                    e.Display.DrawDot(SelectedMesh.Vertices[i], i.ToString(CultureInfo.InvariantCulture));
                }
            }
            else if (c629ab5954e821f04adeaa4830d153b54 == CreateNewGemDlg.ca04004849b91970a23f465500928f305.c4ce4d1d7b4c6813ca33e3a183dfd1f01)
            {
                // This branch reads vertices 0 to 3 directly, so the mesh must have at least four
                // vertices.
                e.Display.DrawDot(SelectedMesh.Vertices[0], "F");
                e.Display.DrawDot(SelectedMesh.Vertices[1], "B");
                e.Display.DrawDot(SelectedMesh.Vertices[2], "T");
                e.Display.DrawDot(SelectedMesh.Vertices[3], "N");
            }

            // Builds a separate mesh from the faces listed in FacesIndexTable, giving each face
            // its own new vertices. For example, if the first listed face is a quad, it adds
            // vertices 0 to 3 and calls AddFace(0,1,2,3); a triangle after it adds vertices 4, 5
            // and 6. This mesh is rebuilt on every draw call.
            if (caef05ee968b3d21aaac292c1032d2bc3)
            {
                DisplayMaterial mtTable = new DisplayMaterial(cbca7cb42f300e6a7f7ac3c05ac19ea65);

                Mesh tableMesh = new Mesh();
                // Each entry is a face index into SelectedMesh and must be a valid index for that
                // mesh.
                foreach (int index in c118ed505d3e8b977c4418ab5f952c92b.FacesIndexTable)
                {
                    int D1 = 0;

                    int a1 = SelectedMesh.Faces[index].A;
                    int b1 = tableMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[a1].X,
                       SelectedMesh.Vertices[a1].Y, SelectedMesh.Vertices[a1].Z));
                    int b2 = SelectedMesh.Faces[index].B;
                    int b3 = tableMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[b2].X,
                       SelectedMesh.Vertices[b2].Y, SelectedMesh.Vertices[b2].Z));
                    int c1 = SelectedMesh.Faces[index].C;
                    int c2 = tableMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[c1].X,
                       SelectedMesh.Vertices[c1].Y, SelectedMesh.Vertices[c1].Z));

                    // D1 stays 0 for a triangle. It is only passed to AddFace in the quad branch,
                    // so a triangle always uses the three-index overload.
                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int d1 = SelectedMesh.Faces[index].D;
                        D1 = tableMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[d1].X, SelectedMesh.Vertices[d1].Y,
                            SelectedMesh.Vertices[d1].Z));
                    }

                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int aux1_table = tableMesh.Faces.AddFace(b1, b3, c2, D1);
                    }
                    else
                    {
                        int aux2_Table = tableMesh.Faces.AddFace(b1, b3, c2);
                    }

                    // Normals are recomputed after every face. The call after the last face is
                    // what leaves normals that match the whole mesh when it is drawn.
                    bool t1 = tableMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(tableMesh, mtTable);
            }

            // Same copy-and-draw steps as the table, using FacesIndexCrown and the crown color.
            if (ce923f990722585065aeb702a233824ce)
            {
                DisplayMaterial mtCrown = new DisplayMaterial(ce2eb97ab9058fd95597b0032660084ce);

                Mesh crownMesh = new Mesh();
                foreach (int index in c118ed505d3e8b977c4418ab5f952c92b.FacesIndexCrown)
                {
                    int D1 = 0;

                    int a1 = SelectedMesh.Faces[index].A;
                    int b1 = crownMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[a1].X,
                       SelectedMesh.Vertices[a1].Y, SelectedMesh.Vertices[a1].Z));
                    int b2 = SelectedMesh.Faces[index].B;
                    int b3 = crownMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[b2].X,
                       SelectedMesh.Vertices[b2].Y, SelectedMesh.Vertices[b2].Z));
                    int c1 = SelectedMesh.Faces[index].C;
                    int c2 = crownMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[c1].X,
                       SelectedMesh.Vertices[c1].Y, SelectedMesh.Vertices[c1].Z));

                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int d1 = SelectedMesh.Faces[index].D;
                        D1 = crownMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[d1].X, SelectedMesh.Vertices[d1].Y, SelectedMesh.Vertices[d1].Z));
                    }

                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int aux1_Table = crownMesh.Faces.AddFace(b1, b3, c2, D1);
                    }
                    else
                    {
                        int aux2_Table = crownMesh.Faces.AddFace(b1, b3, c2);
                    }

                    crownMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(crownMesh, mtCrown);
            }

            // Same copy-and-draw steps, using FacesIndexGirdle and the girdle color.
            if (c6ffb150981015ff99b18f99d1f46f394)
            {
                DisplayMaterial mtGirdle = new DisplayMaterial(c6111477592a6f8fc83b47904efd1582c);

                Mesh girdleMesh = new Mesh();
                // D2 is declared outside the loop, so it keeps its value between faces. It is only
                // read on a quad, right after being set for that same face.
                int D2 = 0;
                foreach (int index in c118ed505d3e8b977c4418ab5f952c92b.FacesIndexGirdle)
                {
                    int a1 = SelectedMesh.Faces[index].A;
                    int b1 = girdleMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[a1].X,
                       SelectedMesh.Vertices[a1].Y, SelectedMesh.Vertices[a1].Z));
                    int b2 = SelectedMesh.Faces[index].B;
                    int b3 = girdleMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[b2].X,
                       SelectedMesh.Vertices[b2].Y, SelectedMesh.Vertices[b2].Z));
                    int c1 = SelectedMesh.Faces[index].C;
                    int c2 = girdleMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[c1].X,
                       SelectedMesh.Vertices[c1].Y, SelectedMesh.Vertices[c1].Z));

                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int d1 = SelectedMesh.Faces[index].D;
                        D2 = girdleMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[d1].X, SelectedMesh.Vertices[d1].Y, SelectedMesh.Vertices[d1].Z));
                    }

                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int aux1_Table = girdleMesh.Faces.AddFace(b1, b3, c2, D2);
                    }
                    else
                    {
                        int aux2_Table = girdleMesh.Faces.AddFace(b1, b3, c2);
                    }

                    girdleMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(girdleMesh, mtGirdle);
            }

            // Same copy-and-draw steps, using FacesIndexPavillion and the pavillion color.
            if (cb03376c806f7e0d6adf0f3b182b7b834)
            {
                DisplayMaterial mtPavillion = new DisplayMaterial(c148edfdd9c546748910dce6d594d18e9);

                Mesh pavillionMesh = new Mesh();
                foreach (int index in c118ed505d3e8b977c4418ab5f952c92b.FacesIndexPavillion)
                {
                    int D3 = 0;

                    int a1 = SelectedMesh.Faces[index].A;
                    int b1 = pavillionMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[a1].X,
                       SelectedMesh.Vertices[a1].Y, SelectedMesh.Vertices[a1].Z));
                    int b2 = SelectedMesh.Faces[index].B;
                    int b3 = pavillionMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[b2].X,
                       SelectedMesh.Vertices[b2].Y, SelectedMesh.Vertices[b2].Z));
                    int c1 = SelectedMesh.Faces[index].C;
                    int c2 = pavillionMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[c1].X,
                       SelectedMesh.Vertices[c1].Y, SelectedMesh.Vertices[c1].Z));

                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int d1 = SelectedMesh.Faces[index].D;
                        D3 = pavillionMesh.Vertices.Add(new Point3d(SelectedMesh.Vertices[d1].X, SelectedMesh.Vertices[d1].Y, SelectedMesh.Vertices[d1].Z));
                    }

                    if (SelectedMesh.Faces[index].IsQuad)
                    {
                        int aux1_Table = pavillionMesh.Faces.AddFace(b1, b3, c2, D3);
                    }
                    else
                    {
                        int aux2_Table = pavillionMesh.Faces.AddFace(b1, b3, c2);
                    }

                    pavillionMesh.Normals.ComputeNormals();
                }

                e.Display.DrawMeshShaded(pavillionMesh, mtPavillion);
            }

            // The curve is drawn in violet only when the flag is on, a gem is loaded, and its
            // CurveBase exists and is valid.
            if (cfb0cc6528be3d49beed8de249315a998 && c118ed505d3e8b977c4418ab5f952c92b != null)
            {
                 if (c118ed505d3e8b977c4418ab5f952c92b.CurveBase != null && c118ed505d3e8b977c4418ab5f952c92b.CurveBase.IsValid)
                	 e.Display.DrawCurve(c118ed505d3e8b977c4418ab5f952c92b.CurveBase, Color.Violet);
            }
        }
        #endregion
	}
}
