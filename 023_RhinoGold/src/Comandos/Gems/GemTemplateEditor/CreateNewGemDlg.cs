/*
 * Builds a gem template from user input in the Rhino document: a selected or file-loaded mesh, a
 * base curve, border-vertex selections and hand-drawn view thumbnails. Each ribbon handler uses
 * RhinoGet to prompt for objects, writes what was picked into the shared gemTemplate, and then
 * refreshes the dialog through PopulateControls. GemMesh is the working copy of the gem mesh, and
 * the vertex-selection handlers need it to be set first, either by SelectGem or by LoadFromFile.
 * Loaded files are deserialized through a binder that accepts only a fixed set of assemblies and
 * types.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using EvroTra.Geometry;
using Color = System.Drawing.Color;
using ComboBoxItem = DevComponents.DotNetBar.ComboBoxItem;
using ComboItem = DevComponents.Editors.ComboItem;
using Curve = Rhino.Geometry.Curve;
using Line = Rhino.Geometry.Line;
using ObjectType = Rhino.DocObjects.ObjectType;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    using File = System.IO.File;
    public partial class CreateNewGemDlg : DevComponents.DotNetBar.RibbonForm
    {
        #region Private Members

        /// <summary>
        /// Id of the document object that shows GemMesh. SelectGem sets it after swapping the
        /// picked mesh for the cleaned copy.
        /// </summary>
        private Guid meshObjectId;
        /// <summary>
        /// Working mesh whose TopologyVertices the border-vertex handlers map picks into. It stays
        /// null until SelectGem or LoadFromFile fills it, and those handlers return early while it
        /// is null.
        /// </summary>
        private Mesh GemMesh;
        private bool isMeshReady;
        private bool ShowCurve;
        private bool ShowCrown;
        private bool ShowGirdle;
        private bool ShowPavilion;
        private bool ShowTable;
        private const double Tolerance = 0.001;

        private System.Windows.Forms.TextBox nameTextBox;
        private DevComponents.DotNetBar.ButtonX showVerticesIndexButton;
        private System.Windows.Forms.Label totalFacesLabel;
        private System.Windows.Forms.Label pavillionFacesLabel;
        private System.Windows.Forms.Label faceVertexIndexCountLabel;
        private System.Windows.Forms.Label girdleFacesCountLabel;
        private System.Windows.Forms.Label totalVerticesLabel;
        private System.Windows.Forms.Label crownFacesCountLabel;
        private System.Windows.Forms.Label baseVerticesCountLabel;
        private System.Windows.Forms.Label girdleFacesLabel;
        private System.Windows.Forms.Label tableFacesLabel;
        private System.Windows.Forms.Label crownFacesLabel;
        private System.Windows.Forms.Label tableFaceCountLabel;
        private System.Windows.Forms.Label crownFaceCountLabel;
        private System.Windows.Forms.PictureBox thumbnailBox3;
        private System.Windows.Forms.PictureBox thumbnailBox4;
        private System.Windows.Forms.PictureBox thumbnailBox2;
        private System.Windows.Forms.PictureBox thumbnailBox1;
        private System.Windows.Forms.Label girdleBorderCountLabel;
        private System.Windows.Forms.Label crownGirdleBorderVerticesCountLabel;
        private System.Windows.Forms.Label crownGirdleBorderVerticesLabel;
        private System.Windows.Forms.Label tableCrownBorderVerticesLabel;
        private System.Windows.Forms.Label baseCurveVerticesLabel;
        private System.Windows.Forms.Label baseCurveVerticesCountLabel;
        private System.Windows.Forms.Label frontLabel;
        private System.Windows.Forms.Label sideLabel;
        private System.Windows.Forms.Label bottomLabel;
        private System.Windows.Forms.Label topLabel;
        private DevComponents.DotNetBar.ButtonX showButton4;
        private DevComponents.DotNetBar.ButtonX showButton2;
        private DevComponents.DotNetBar.ButtonX showButton3;
        private DevComponents.DotNetBar.ButtonX showButton1;
        private DevComponents.DotNetBar.Controls.GroupPanel gemPreviewsPanel;
        private DevComponents.DotNetBar.ButtonX helpButton;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX okButton;
        private DevComponents.DotNetBar.Controls.GroupPanel geometricInfoPanel;
        private DevComponents.DotNetBar.ButtonX showButton5;
        private DevComponents.DotNetBar.RibbonControl ribbonControl;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel;
        private DevComponents.DotNetBar.RibbonBar facesBar;
        private DevComponents.DotNetBar.ButtonItem crownItem;
        private DevComponents.DotNetBar.RibbonBar pavillionBar;
        private DevComponents.DotNetBar.RibbonTabItem editionTab;
        private DevComponents.DotNetBar.ButtonItem tableItem;
        private DevComponents.DotNetBar.ButtonItem girdleItem;
        private DevComponents.DotNetBar.ButtonItem pavillionItem;
        private DevComponents.DotNetBar.RibbonBar limitBar;
        private DevComponents.DotNetBar.ButtonItem tableCrownBorderItem;
        private DevComponents.DotNetBar.ButtonItem crownGirdleBorderItem;
        private DevComponents.DotNetBar.ButtonItem loadFromFileItem;
        private DevComponents.DotNetBar.ButtonItem selectFromMeshItem;
        private DevComponents.DotNetBar.RibbonBar baseCurveBar;
        private DevComponents.DotNetBar.ItemContainer itemContainer;
        private ComboBoxItem curveTypeComboBox;
        private DevComponents.DotNetBar.ButtonItem baseCurveItem;
        private DevComponents.DotNetBar.CheckBoxItem roundedCheckBox;
        private ComboItem circleItem;
        private ComboItem polylineItem;
        private ComboItem nurbsItem;
        private DevComponents.DotNetBar.RibbonBar optionsBar;
        private DevComponents.DotNetBar.ButtonItem thumbnailsItem;
        private DevComponents.DotNetBar.Controls.GroupPanel gemNamePanel;

        private readonly Color crownColor = Color.DarkViolet;
        private readonly Color grayColor = Color.Gray;
        private readonly Color cyanColor = Color.DarkCyan;
        private readonly Color pavilionColor = Color.DarkSalmon;
        private readonly Color orangeColor = Color.DarkOrange;

        /// <summary>
        /// Template being edited. It starts non-null and is replaced as a whole only when a file
        /// deserializes successfully.
        /// </summary>
        private GemTemplate gemTemplate = new GemTemplate();
        private DisplayMode editMode = DisplayMode.Alternate;

        /// <summary>
        /// Document name with any ".3dm" removed. SelectGem copies it into the name box as the
        /// default gem name.
        /// </summary>
        private string documentName = string.Empty;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer controls, then replaces every caption and label text with its
        /// localized string, so the language follows Localize rather than the designer values.
        /// </summary>
        public CreateNewGemDlg()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            InitializeControlStyles();

            editionTab.Text = Localize.sEdition;
            limitBar.Text = Localize.sLimit;
            facesBar.Text = Localize.sFaces;
            baseCurveBar.Text = Localize.sBase_Curve;
            gemPreviewsPanel.Text = Localize.sGem_Previews;
            geometricInfoPanel.Text = Localize.sGeometric_Info;
            loadFromFileItem.Text = Localize.sLoad_from_file;
            selectFromMeshItem.Text = Localize.sSelect_from_mesh;
            tableItem.Text = Localize.sTable;
            crownItem.Text = Localize.sCrown;
            girdleItem.Text = Localize.sGirdle;
            pavillionItem.Text = Localize.sPavillion;
            tableCrownBorderItem.Text = Localize.sTable_Crown_Border;
            crownGirdleBorderItem.Text = Localize.sCrown_Girdle_Border;
            baseCurveItem.Text = Localize.sBase_Curve;
            circleItem.Text = Localize.sCircle;
            nurbsItem.Text = Localize.sNurbs;
            polylineItem.Text = Localize.sPolyline;
            roundedCheckBox.Text = Localize.sIsRounded;
            Text = Localize.sGem_Template_Editor;
            gemNamePanel.Text = Localize.sGem_Name;
            topLabel.Text = Localize.sTop;
            bottomLabel.Text = Localize.sBottom;
            sideLabel.Text = Localize.sSide;
            frontLabel.Text = Localize.sFront;
            thumbnailsItem.Text = Localize.sThumbnails__Manual_;
            showVerticesIndexButton.Text = Localize.sShow_Vertices_Index;
            totalFacesLabel.Text = Localize.sTotal_Faces;
            totalVerticesLabel.Text = Localize.sTotal_Vertices;
            tableFacesLabel.Text = Localize.sTable_Faces;
            crownFacesLabel.Text = Localize.sCrown_Faces;
            girdleFacesLabel.Text = Localize.sGirdle_Faces;
            pavillionFacesLabel.Text = Localize.sPavillion_Faces;
            baseCurveVerticesLabel.Text = Localize.sBase_Curve_Vertices;
            tableCrownBorderVerticesLabel.Text = Localize.sTableCrown_Border_Vertices;
            crownGirdleBorderVerticesLabel.Text = Localize.sCrown_Gridle_Border_Vertices;
            showButton1.Text = Localize.sShow;
            showButton2.Text = Localize.sShow;
            showButton3.Text = Localize.sShow;
            showButton4.Text = Localize.sShow;
            showButton5.Text = Localize.sShow;

            // Tooltips show after 500 ms, stay for 5000 ms and appear even when the form is not
            // active.
            var toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(okButton, Localize.sOK);
            toolTip.SetToolTip(helpButton, Localize.sHelp);
            toolTip.SetToolTip(cancelButton, Localize.sCancel);
        }

        #endregion

        #region UI Control events

        /// <summary>
        /// Prompts for one curve and stores a copy of it as the template's base curve. If the pick
        /// is cancelled or fails, the current base curve is kept.
        /// </summary>
        private void SelectCurve(object sender, EventArgs e)
        {
            if (gemTemplate == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            // Releases the dialog's mouse capture so the Rhino viewport can take the pick while
            // the form stays open.
            RhinoApp.ReleaseMouseCapture();
            ObjRef go;
            if (RhinoGet.GetOneObject(
                string.Format(Localize.sSelect__0__closed_curves, "base curve"),
                false, ObjectType.Curve, out go) != Result.Success) return;
            var curve = go.Curve();
            // Stores a duplicate, so later edits or deletion of the document curve do not change
            // the template.
            gemTemplate.CurveBase = curve.DuplicateCurve();
            PopulateControls();
        }

        /// <summary>
        /// Lets the user choose a template file and deserializes it into gemTemplate. It then
        /// rebuilds GemMesh from the template, adds that mesh to the document and refreshes the
        /// controls and views. If the dialog is cancelled, nothing changes.
        /// </summary>
        private void LoadFromFile(object sender, EventArgs e)
        {
            string filepath = null;
            var o = new OpenFileDialog();
            o.Filter = Localize.Gem_Template_Files_Filter;

            if (o.ShowDialog() == DialogResult.OK)
                filepath = o.FileName;

            if (filepath != null)
            {
                try
                {
                    var formatter2 = new BinaryFormatter();
                    // The binder rejects any type outside its allow-list with a
                    // SerializationException, and the catch below reports it like any other load
                    // error.
                    formatter2.Binder = new GemTemplateBinder();
                    if (!File.Exists(filepath))
                        return;
                    var fs = new FileStream(filepath, FileMode.Open);
                    var temp = (GemTemplate) formatter2.Deserialize(fs);
                    fs.Close();
                    // The field is reassigned only after a successful deserialize, so a failed
                    // load leaves the previous template in place.
                    gemTemplate = temp;
                }
                catch (Exception e1)
                {
                    MessageBox.Show(string.Format(Localize.sError_loading_file___0__Caused_by___1_, filepath,
                        e1));
                }

                //AfterLoad
                gemTemplate.GetMesh(out GemMesh);
                // Adds the rebuilt mesh as a new object. meshObjectId is not updated here.
                RhinoDoc.ActiveDoc.Objects.AddMesh(GemMesh);

                PopulateControls();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Asks the user for curves in four views (Top, Bottom, Side, Front) and draws each view's
        /// selection as a 50×50 line drawing. The drawings fill the four picture boxes and become
        /// the template's thumbnail list.
        /// </summary>
        private void GenerateThumbnails(object sender, EventArgs e)
        {
            if (gemTemplate == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            var layersToUpdate = new[] {"Top", "Bottom", "Side", "Front"};
            var gemImageList = new List<Bitmap>();

            foreach (var t in layersToUpdate)
            {
                RhinoDoc.ActiveDoc.Objects.FindByLayer(t);
            }

            // The index z picks both the projection and the picture box: 0 is Top, 1 is Bottom, 2
            // is Side and 3 is Front.
            for (var z = 0; z < layersToUpdate.Length; z++)
            {
                ObjRef[] existingObj;
                // If the prompt fails or returns no objects, that view is skipped, and its picture
                // box and its slot in the list are left out.
                var res = RhinoGet.GetMultipleObjects(
                    string.Format(Localize.Select__0__View, layersToUpdate[z]), true, ObjectType.Curve, out existingObj);
                var lines = new List<Line>();
                if (res != Result.Success || existingObj == null)
                    continue;
                foreach (var obj in existingObj)
                {
                    var curve = obj.Curve();
                    if (curve == null)
                        continue;
                    // Each curve is drawn as the straight segment between its end points, so arcs
                    // or polylines lose their inner shape in the thumbnail.
                    var l = new Line(curve.PointAtStart, curve.PointAtEnd);
                    lines.Add(l);
                }

                // Coordinates are scaled by 50 × 0.95 = 47.5 and shifted by 25 px to centre the
                // origin. For example, x = 0.5 gives (int)23.75 = 23, then 48. x = −0.5 truncates
                // toward zero to −23, then 2. So geometry within about ±0.5 units fits the 50 px
                // image.
                var tPicWidth = 50;
                var tPicHeight = 50;
                var thumNail = new Bitmap(tPicWidth, tPicHeight);
                var g = Graphics.FromImage(thumNail);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                var p = new Pen(Color.Chocolate);
                if (z < 2)
                    foreach (var item in lines)
                    {
                        // Top and Bottom both project onto X/Y, with bitmap x from model X and
                        // bitmap y from model Y.
                        var fromX = (int) (item.FromX*50*.95);
                        var fromY = (int) (item.FromY*50*.95);
                        var toX = (int) (item.ToX*50*.95);
                        var toY = (int) (item.ToY*50*.95);

                        toX += tPicWidth/2;
                        fromX += tPicWidth/2;
                        toY += tPicHeight/2;
                        fromY += tPicHeight/2;

                        g.DrawLine(p, toX, toY, fromX, fromY);
                    }
                else if (z == 2)
                    foreach (var item in lines)
                    {
                        // Side view projects onto Y (horizontal) and Z (vertical) with the same
                        // 47.5 scale and 25 px offset.
                        var itemRot = item;
                        var fromZ = (int) (itemRot.FromZ*50*.95);
                        var fromY = (int) (itemRot.FromY*50*.95);
                        var toZ = (int) (itemRot.ToZ*50*.95);
                        var toY = (int) (itemRot.ToY*50*.95);

                        toZ += tPicHeight/2;
                        fromZ += tPicHeight/2;
                        toY += tPicWidth/2;
                        fromY += tPicWidth/2;

                        g.DrawLine(p, toY, toZ, fromY, fromZ);
                    }
                else
                    foreach (var item in lines)
                    {
                        // Front view projects onto X (horizontal) and Z (vertical).
                        var fromX = (int) (item.FromX*50*.95);
                        var fromZ = (int) (item.FromZ*50*.95);
                        var toX = (int) (item.ToX*50*.95);
                        var toZ = (int) (item.ToZ*50*.95);

                        toX += tPicWidth/2;
                        fromX += tPicWidth/2;
                        toZ += tPicHeight/2;
                        fromZ += tPicHeight/2;

                        g.DrawLine(p, fromX, fromZ, toX, toZ);
                    }
                g.Dispose();

                // Bitmap y grows downward, so the Side and Front images are turned 180°. This puts
                // higher Z at the top, at the cost of mirroring them horizontally.
                if (z > 1)
                    thumNail.RotateFlip(RotateFlipType.Rotate180FlipNone);

                // Only views that produced a drawing are added, so a skipped view shifts the later
                // list entries down by one position.
                gemImageList.Add(thumNail);
                switch (z)
                {
                    case 0:
                        thumbnailBox1.Image = thumNail;
                        break;
                    case 1:
                        thumbnailBox2.Image = thumNail;
                        break;
                    case 2:
                        thumbnailBox3.Image = thumNail;
                        break;
                    case 3:
                        thumbnailBox4.Image = thumNail;
                        break;
                }
            }

            // Replaces the template's whole thumbnail list, even when fewer than four views were
            // drawn.
            if (gemTemplate != null)
                gemTemplate.Thumbnail = gemImageList;
        }

        /// <summary>
        /// Lets the user pick mesh vertices on the crown-girdle border and stores them as mesh
        /// vertex indices in the template, replacing the previous list.
        /// </summary>
        private void SelectCrownGirdleBorderVertices(object sender, EventArgs e)
        {
            ObjRef[] go;

            if (gemTemplate == null || GemMesh == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            RhinoApp.ReleaseMouseCapture();
            // The prompt result is not checked. A cancelled pick leaves go null, and the null test
            // below then returns without touching the template.
            RhinoGet.GetMultipleObjects(Localize
                    .Select_Border_Crown_Gridle_Vertices, false, ObjectType.MeshVertex, out go);

            var vertexIndex = new List<int>();
            var topology = GemMesh.TopologyVertices;

            if (go == null || topology == null)
                return;

            foreach (var t in go)
            {
                var editedVertex = t.GeometryComponentIndex.Index;
                // Picked topology indices at or beyond the topology count are skipped, so a pick
                // from a mesh larger than GemMesh is ignored instead of throwing.
                if (!(topology.Count > editedVertex)) continue;
                // One topology vertex can stand for several coincident mesh vertices. Only the
                // first one is kept, and Contains drops duplicates. For example, picks resolving
                // to 7, 7 and 12 store [7, 12].
                var facesToMove = topology.MeshVertexIndices(editedVertex);
                if (!vertexIndex.Contains(facesToMove[0])) vertexIndex.Add(facesToMove[0]);
            }

            // Assignment replaces the previous crown-girdle selection instead of adding to it.
            gemTemplate.CrownGirdleBorderVertexIndex = vertexIndex;
            PopulateControls();
        }

        /// <summary>
        /// Same flow as the crown-girdle selection, but it stores the picks as the table-crown
        /// border vertex indices. It needs both a template and GemMesh.
        /// </summary>
        private void SelectTableCrownBorderVertices(object sender, EventArgs e)
        {
            ObjRef[] tableCrownBorderVertex;

            if (gemTemplate == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            if (GemMesh == null)
                return;

            RhinoApp.ReleaseMouseCapture();
            RhinoGet.GetMultipleObjects(Localize
                    .sSelect_border_table_crown_Vertices, false, ObjectType.MeshVertex, out tableCrownBorderVertex);

            var vertexIndex = new List<int>();
            var topology = GemMesh.TopologyVertices;
            // A cancelled or empty pick leaves the array null and returns before the template is
            // changed.
            if (tableCrownBorderVertex == null)
                return;

            foreach (var t in tableCrownBorderVertex)
            {
                var ijk = t.GeometryComponentIndex.Index;
                // Maps the picked topology vertex to its first mesh vertex index. Unlike the
                // crown-girdle handler, there is no range check before indexing the topology.
                var facesToMove = topology.MeshVertexIndices(ijk);
                if (!vertexIndex.Contains(facesToMove[0])) vertexIndex.Add(facesToMove[0]);
            }
            if (gemTemplate == null)
                return;
            // Replaces the stored table-crown border list with the new picks.
            gemTemplate.CrownTableBorderVertexIndex = vertexIndex;
            PopulateControls();
        }

        /// <summary>
        /// Lets the user pick a gem mesh and replaces it in the document with a cleaned copy. It
        /// then rebuilds the template's vertex list and face-index lists from that copy, and
        /// refreshes the thumbnails and face indices.
        /// </summary>
        private void SelectGem(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();
            ObjRef go;
            // The return value is ignored; go being null is the only signal that nothing was
            // picked.
            RhinoGet.GetOneObject(Localize.Select_Gem, false, ObjectType.Mesh, out go);
            if (go == null)
                return;

            // The document name, minus its ".3dm" extension, becomes the default gem name. It is
            // set before the mesh checks, so the name box updates even if the mesh step returns
            // early.
            var name = RhinoDoc.ActiveDoc.Name;
            if (name != null && name.Contains(".3dm"))
                name = name.Replace(".3dm", string.Empty);

            documentName = name;
            nameTextBox.Text = documentName;

            if (go.Mesh() == null)
                return;

            // Works on a duplicate so the cleanup below does not run on the document's own
            // geometry.
            GemMesh = go.Mesh().DuplicateMesh();

            if (GemMesh == null) return;

            meshObjectId = go.ObjectId;
            // Compacting and culling unused vertices renumber the vertices. Unified normals,
            // vertex normals and face normals are then recomputed on the result.
            GemMesh.Compact();
            GemMesh.Vertices.CullUnused();

            GemMesh.UnifyNormals();
            GemMesh.Normals.ComputeNormals();
            GemMesh.FaceNormals.ComputeFaceNormals();

            // Deleting the picked object and adding the cleaned copy keeps the mesh the user later
            // picks vertices on in step with GemMesh's numbering. The new object id replaces the
            // old one.
            RhinoDoc.ActiveDoc.Objects.Delete(meshObjectId, true);
            meshObjectId = RhinoDoc.ActiveDoc.Objects.AddMesh(GemMesh);

            if (gemTemplate == null)
                return;
            // Clears and refills the vertex list so template vertex indices match GemMesh's vertex
            // order one to one.
            gemTemplate.Vertices.Clear();
            foreach (var t in GemMesh.Vertices)
            {
                gemTemplate.Vertices.Add(t);
            }
            var geomfaces = GemMesh.Faces;
            var faces = new List<MeshFace>();
            for (var j = 0; j < geomfaces.Count; j++)
            {
                faces.Add(geomfaces.GetFace(j));
            }

            gemTemplate.FacesVerticesIndex.Clear();

            foreach (var mf in faces)
            {
                // Invalid faces are skipped, so the template may hold fewer faces than the mesh.
                if (!mf.IsValid())
                    continue;
                // Quads are stored as four indices (A, B, C, D) and triangles as three, so the
                // length of each array tells the face kind.
                if (mf.IsQuad)
                    gemTemplate.FacesVerticesIndex.Add(new[] {mf.A, mf.B, mf.C, mf.D});
                else if (mf.IsTriangle)
                    gemTemplate.FacesVerticesIndex.Add(new[] { mf.A, mf.B, mf.C });
            }

            GenerateThumbnails();
            ApplyFaceIndices();
        }

        #endregion

        /// <summary>
        /// Restricts binary deserialization to types named by simple assembly name and then checked
        /// type by type. Any other type raises a SerializationException, so the whole load fails.
        /// </summary>
        private sealed class GemTemplateBinder : SerializationBinder
        {
            private static readonly string[] AllowedAssemblies =
                {"mscorlib", "System", "System.Drawing", "RhinoCommon", "EvroTra"};

            // The types GemTemplate.SaveAs writes: the template, its sizes and curve kind, its id and thumbnails, and
            // the user strings and dictionary its base curve may carry.
            private static readonly Type[] AllowedTypes =
            {
                typeof(GemTemplate), typeof(GemSize), typeof(GemCurveType), typeof(Guid), typeof(Bitmap), typeof(Color),
                typeof(Dictionary<string, string>), typeof(KeyValuePair<string, string>), typeof(Dictionary<string, object>), typeof(KeyValuePair<string, object>),
                EqualityComparer<string>.Default.GetType()
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Compares only the simple name, so the version, culture and key token in the
                // stream do not affect the first check.
                var simpleName = new System.Reflection.AssemblyName(assemblyName).Name;
                if (Array.IndexOf(AllowedAssemblies, simpleName) < 0)
                    throw new SerializationException(string.Format("Type not allowed: {0}", typeName));
                // The type is resolved from the stream's full assembly-qualified name. If
                // resolution fails, the result is null and the type is rejected like a disallowed
                // one.
                var type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                if (type == null || !IsAllowed(type))
                    throw new SerializationException(string.Format("Type not allowed: {0}", typeName));
                return type;
            }

            // An allowed type, a primitive, a list or array of those, or the host's geometry (the base curve, the
            // mesh and the points and lists they hold).
            private static bool IsAllowed(Type type)
            {
                // Arrays and List<T> are unwrapped recursively, so int[][] or List<Point3d> pass
                // when their innermost element type passes.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                    return IsAllowed(type.GetGenericArguments()[0]);
                // RhinoCommon types pass only when they come from the assembly that defines
                // GeometryBase and sit under a Rhino.Geometry namespace or exactly in
                // Rhino.Collections.
                return type.IsPrimitive || Array.IndexOf(AllowedTypes, type) >= 0 ||
                       type.Assembly == typeof(GeometryBase).Assembly && type.Namespace != null && (type.Namespace.StartsWith("Rhino.Geometry") || type.Namespace == "Rhino.Collections");
            }
        }
    }
}
