/*
 * Event handlers for a gem template editor dialog that turn a picked Rhino mesh into gem template
 * data and let the user tag its parts. btConvertToGem_Click copies the chosen mesh into _meshShow,
 * swaps the document object for the cleaned copy, and rebuilds _gem's vertex and face lists from
 * it. The other handlers need _gem, and most also need _meshShow. They write face index lists,
 * border vertex lists, the curve type, a base curve and view thumbnails into _gem, and several
 * call RefreshPreview afterwards. The _selecting flag keeps two face selections from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using RhinoGold.Comandos.WorkingPoints;
using EvroTra;
using EvroTra.Generators;
using EvroTra.Geometry;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    public partial class CreateNewGemDlg : RibbonForm
    {
        #region //Methods


        /// <summary>
        /// Selecionando o objeto para ser um template de diamante
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btConvertToGem_Click(object sender, EventArgs e)
        {
            // Releases the form's mouse capture before Rhino prompts for a pick in the viewport.
            RhinoApp.ReleaseMouseCapture();

            ObjRef oRef;
            // Only mesh objects can be picked; when no object reference comes back the handler
            // stops before anything changes.
            Result res = RhinoGet.GetOneObject(Localize.Select_Gem, false, ObjectType.Mesh, out oRef);
            if (oRef == null)
                return;

            //Nome do arquivo
            var name = RhinoDoc.ActiveDoc.Name;
            // The gem name comes from the document name with the "-SW_3DM" marker removed, e.g.
            // "Oval-SW_3DM" becomes "Oval". The text box is updated even if the mesh checks below
            // end the handler.
            if (name.Contains("-SW_3DM"))
            {
                name = name.Replace("-SW_3DM", string.Empty);
            }
            _gemName = name;
            txtGemName.Text = _gemName;

            if (oRef.Mesh() == null) 
                return;
            // Works on a duplicate so the cleanup below does not touch the picked object's
            // geometry.
            _meshShow = oRef.Mesh().DuplicateMesh();
            if (_meshShow == null) 
                return;

            _idMeshShow = oRef.ObjectId;

            // Compact and CullUnused drop unused or invalid parts so vertex numbering is dense.
            // UnifyNormals gives faces a consistent orientation, and the normals are then rebuilt
            // to match.
            _meshShow.Compact();
            _meshShow.Vertices.CullUnused();
            _meshShow.UnifyNormals();
            _meshShow.Normals.ComputeNormals();
            _meshShow.FaceNormals.ComputeFaceNormals();

            // The original object is deleted and the cleaned mesh is added in its place. Face and
            // vertex indices picked later in the viewport then refer to the same layout as
            // _meshShow and the lists stored in _gem.
            RhinoDoc.ActiveDoc.Objects.Delete(_idMeshShow, true);
            _idMeshShow = RhinoDoc.ActiveDoc.Objects.AddMesh(_meshShow);

            // If _gem is null, the document has already been changed but no template data is
            // filled.
            if (_gem == null) 
                return;

            // The gem's vertex list is replaced wholesale with the cleaned mesh's vertices, in the
            // same order, so face indices stay valid.
            _gem.Vertices.Clear();
            foreach (var vertex in _meshShow.Vertices)
                _gem.Vertices.Add(vertex);

            // Faces are copied into a plain list first and then converted below.
            var meshFaces = _meshShow.Faces;
            var faces = new List<MeshFace>();
            for (int i = 0; i < meshFaces.Count; i++)
                faces.Add(meshFaces.GetFace(i));

            // Face lists are rebuilt from scratch; invalid faces are skipped, so
            // FacesVerticesIndex can have fewer entries than the mesh has faces.
            _gem.FacesVerticesIndex.Clear();

            foreach (var f in faces)
            {
                if (!f.IsValid())
                    continue;
                // Quads become four-index arrays and triangles three-index arrays; the quad test
                // runs first.
                if (f.IsQuad)
                    _gem.FacesVerticesIndex.Add(new[] { f.A, f.B, f.C, f.D });
                else if (f.IsTriangle)
                    _gem.FacesVerticesIndex.Add(new[] { f.A, f.B, f.C });
            }
            // Redraws the preview from the newly filled gem data.
            LoadGemPreview();
        }

        /// <summary>
        /// Seleciona os facetes de cada tipo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btFacetTypeSelect_Click(object sender, EventArgs e)
        {
            // Face tagging needs both the gem data and the cleaned mesh from the convert step.
            if (_meshShow == null || _gem == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            // Blocks a second face pick while one is in progress. Every return after the flag is
            // set resets it.
            if (_selecting)
            {
                MessageBox.Show(Localize.sYou_must_finish_selection);
                return;
            }
            _selecting = true;

            RhinoApp.ReleaseMouseCapture();

            // One handler serves four buttons; the button Name chooses the facet category both
            // here and in the storing switch below. An unknown name leaves typeName empty and
            // stores nothing.
            var bt = (ButtonItem)sender;

            var typeName = string.Empty;

            switch (bt.Name)
            {
                case "bt_SelectTabIndexTable":
                    typeName = Localize.t_Table;
                    break;
                case "btn_SelectTableCrown":
                    typeName = Localize.t_TableCrown;
                    break;
                case "btn_SelectCrownGirdle":
                    typeName = Localize.t_CrownGirdle;
                    break;
                case "btn_SelectGirdlePaveillion":
                    typeName = Localize.t_GirdlePaveillion;
                    break;
            }

            ObjRef[] objRefs;
            // Preselected faces are accepted. A Nothing result ends the handler without changing
            // the gem.
            var res = RhinoGet.GetMultipleObjects(string.Format(Localize.Select__0__faces, typeName), true, ObjectType.MeshFace, out objRefs);

            if (res == Result.Nothing)
            {
                _selecting = false;
                return;
            }
            var tableIndex = new List<int>();

            if (objRefs == null)
            {
                _selecting = false;
                return;
            }


            // GeometryComponentIndex.Index is the face index inside the mesh object. Repeated
            // picks of the same face are kept only once.
            foreach (var o in objRefs)
            {
                ComponentIndex ci = o.GeometryComponentIndex;
                int index = ci.Index;
                if (!tableIndex.Contains(index))
                {
                    tableIndex.Add(index);
                }
                RhinoApp.Write("index adicionado: " + index);
            }
            // The reported count is objRefs.Length, which counts duplicates. Picking faces 3, 7
            // and 7 reports 3 faces but stores [3, 7].
            RhinoApp.Write(Localize.s0___1__faces_added, objRefs.Length.ToString(CultureInfo.InvariantCulture), typeName);

            // The chosen category's list is replaced, not merged, so reselecting a category
            // discards its earlier faces.
            switch (bt.Name)
            {
                case "bt_SelectTabIndexTable":
                    _gem.FacesIndexTable = tableIndex;
                    break;
                case "btn_SelectTableCrown":
                    _gem.FacesIndexCrown = tableIndex;
                    break;
                case "btn_SelectCrownGirdle":
                    _gem.FacesIndexGirdle = tableIndex;
                    break;
                case "btn_SelectGirdlePaveillion":
                    _gem.FacesIndexPavillion = tableIndex;
                    break;
            }

            // The flag is cleared only after the preview refresh.
            RefreshPreview();
            _selecting = false;
        }

        /// <summary>
        /// Seleciona os vertices da borda da mesa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectCrownTableBorder_Click(object sender, EventArgs e)
        {
            if (_gem == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }
            // Vertex indices are resolved through _meshShow's topology, so the cleaned mesh must
            // exist.
            if (_meshShow == null)
                return;

            var ok = RhinoApp.ReleaseMouseCapture();

            ObjRef[] objRefs;
            // Preselection is not accepted here; the user must pick vertices after the prompt.
            var res = RhinoGet.GetMultipleObjects(Localize.sSelect_border_table_crown_Vertices, false, ObjectType.MeshVertex, out objRefs);
            var ti = new List<int>();
            var topo = _meshShow.TopologyVertices;
            if (objRefs == null) 
                return;
            // Each picked index is used as a topology vertex. MeshVertexIndices lists the mesh
            // vertices sharing that position, and only the first is stored, with duplicates
            // skipped.
            foreach (var o in objRefs)
            {
                var ci = o.GeometryComponentIndex;
                var index = ci.Index;
                var pi = topo.MeshVertexIndices(index);
                var vertexIndex = pi[0];
                if (!ti.Contains(vertexIndex))
                {
                    ti.Add(vertexIndex);
                }
            }
            if (_gem == null)
                return;

            // Replaces any earlier table border selection.
            _gem.CrownTableBorderVertexIndex = ti;
            RefreshPreview();
        }

        /// <summary>
        /// Seleciona os vertices da borda a coroa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectBorderCrown_Click(object sender, EventArgs e)
        {
            if (_gem == null || _meshShow == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            RhinoApp.ReleaseMouseCapture();

            ObjRef[] objRefs;
            // Same vertex-picking flow as the table border, stored as the crown-girdle border.
            var resVertex = RhinoGet.GetMultipleObjects(Localize.Select_Border_Crown_Gridle_Vertices, false, ObjectType.MeshVertex, out objRefs);
            var ti = new List<int>();
            var topo = _meshShow.TopologyVertices;
            if (objRefs == null) 
                return;
            foreach (var o in objRefs)
            {
                var ci = o.GeometryComponentIndex;
                var index = ci.Index;
                var pi = topo.MeshVertexIndices(index);
                var vertexIndex = pi[0];
                if (!ti.Contains(vertexIndex))
                {
                    ti.Add(vertexIndex);
                }
            }
            // Replaces any earlier crown-girdle border list.
            _gem.CrownGirdleBorderVertexIndex = ti;
            RefreshPreview();
        }

        /// <summary>
        /// selecionando o tipo de curva
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCurveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The warning also appears if the combo box changes while no gem is loaded.
            if (_gem == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            // Items 0, 1 and 2 map to Circle, Free and Polygon. Any other index, such as -1 with
            // no selection, leaves CurveType unchanged.
            var index = cbCurveType.SelectedIndex;
            if (index == 0)
            {
                _gem.CurveType = GemCurveType.Circle;
                return;
            }
            if (index == 1)
            {
                _gem.CurveType = GemCurveType.Free;
                return;
            }
            if (index == 2)
            {
                _gem.CurveType = GemCurveType.Polygon;
            }
        }

        /// <summary>
        /// selecionando o curve de rotaçao
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCrvBase_Click(object sender, EventArgs e)
        {
            if (_gem == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            var ok = RhinoApp.ReleaseMouseCapture();

            var curveType = _gem.CurveType;

            ObjRef curveRef;
            // Only curves can be picked, and anything other than Success ends the handler.
            var resCurve = RhinoGet.GetOneObject(Localize.sSelect_one_vertex, 
                                                 false, ObjectType.Curve, out curveRef);
            if (resCurve != Result.Success) 
                return;

            var crv = curveRef.Curve();
            // A duplicate is stored so the gem does not share geometry with the document curve.
            _gem.CurveBase = crv.DuplicateCurve();
            RefreshPreview();
        }

        /// <summary>
        /// selecionando a view frontal, view de cima e view do lado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showPictures_Click(object sender, EventArgs e)
        {
            if (_gem == null)
            {
                MessageBox.Show(Localize.sLoad_or_select_a_gem_before_to_edit);
                return;
            }

            // The array order fixes the output. Index 0 fills the top picture, 1 the back, 2 the
            // front and 3 the side, and each prompt shows the layer name.
            var layers = new[] { "View_Top", "View_Back", "View_Side", "frontalView" };

            var l = new List<Bitmap>();
            foreach (var viewLayers in layers)
            {
                var obj = RhinoDoc.ActiveDoc.Objects.FindByLayer(viewLayers);
            }

            // One curve selection per view; preselected curves are accepted.
            for (int j = 0; j < layers.Length; j++)
            {
                ObjRef[] viewObjRef;
                var resultIOpenView = RhinoGet.GetMultipleObjects(string.Format(Localize.Select__0__View, layers[j]),
                                                                  true, 
                                                                  ObjectType.Curve, 
                                                                  out viewObjRef);
                var viewLines = new List<Line>();
                // A skipped or cancelled view adds no bitmap, so later thumbnails move up in the
                // list and it can hold fewer than four images.
                if (resultIOpenView == Result.Success && viewObjRef != null)
                {
                    foreach (var objRef in viewObjRef)
                    {
                        var topCurve = objRef.Curve();
                        if (topCurve == null) 
                            continue;
                        // Each curve is reduced to the straight segment between its end points.
                        var line = new Line(topCurve.PointAtStart, topCurve.PointAtEnd);
                        viewLines.Add(line);
                    }

                    // Each view is drawn into a 50 by 50 pixel bitmap.
                    var width = 50;
                    var height = 50;
                    var bmp = new Bitmap(width, height);
                    var grpTop = Graphics.FromImage(bmp);
                    grpTop.SmoothingMode = SmoothingMode.AntiAlias;
                    var myPen = new Pen(Color.Chocolate);
                    // Top and back views plot X horizontally and Y vertically at 47.5 pixels per
                    // unit (50 × 0.95), shifted by 25 to centre. For example, X = 0.4 gives
                    // (int)19 + 25 = pixel 44. Points beyond about ±0.53 units fall off the image.
                    if (j < 2)
                    {
                        foreach (var line in viewLines)
                        {
                            var startX = (int)(line.FromX * 50d * 0.95);
                            var startY = (int)(line.FromY * 50d * 0.95);
                            var endX = (int)(line.ToX * 50d * 0.95);
                            var endY = (int)(line.ToY * 50d * 0.95);
                            endX += height / 2;
                            startX += height / 2;
                            endY += width / 2;
                            startY += width / 2;
                            grpTop.DrawLine(myPen, endX, endY, startX, startY);
                        }
                    }
                    else if (j == 2)
                    {
                        // The front view computes Z and Y, but the draw call swaps the pairs, so Y
                        // runs horizontally and Z vertically.
                        foreach (var line in viewLines)
                        {
                            var startX = (int)(line.FromZ * 50d * 0.95);
                            var startY = (int)(line.FromY * 50d * 0.95);
                            var endX = (int)(line.ToZ * 50d * 0.95);
                            var endY = (int)(line.ToY * 50d * 0.95);
                            endX += width / 2;
                            startX += width / 2;
                            endY += height / 2;
                            startY += height / 2;
                            grpTop.DrawLine(myPen, endY, endX, startY, startX);
                        }
                    }
                    else
                    {
                        // The side view plots X horizontally and Z vertically with the same scale
                        // and centring.
                        foreach (var line in viewLines)
                        {
                            var startX = (int)(line.FromX * 50d * 0.95);
                            var startZ = (int)(line.FromZ * 50d * 0.95);
                            var endX = (int)(line.ToX * 50d * 0.95);
                            var endZ = (int)(line.ToZ * 50d * 0.95);
                            startX += height / 2;
                            endX += height / 2;
                            startZ += width / 2;
                            endZ += width / 2;
                            grpTop.DrawLine(myPen, startX, startZ, endX, endZ);
                        }
                    }
                    // The Graphics object is released before the bitmap is shown or stored.
                    grpTop.Dispose();

                    // Front and side images are turned 180 degrees after drawing.
                    if (j > 1)
                    {
                        bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    }
                    // The same bitmap instance goes both into the thumbnail list and into the
                    // matching picture box.
                    l.Add(bmp);
                    switch (j)

                    {
                        case 0:
                            pbTopView.Image = bmp;
                            break;
                        case 1:
                            pbBackView.Image = bmp;
                            break;
                        case 2:
                            pbFrontView.Image = bmp;
                            break;
                        case 3:
                            pbSideView.Image = bmp;
                            break;
                    }
                }
            }
            // The collected bitmaps replace the gem's whole thumbnail list.
            if (_gem != null)
                _gem.Thumbnail = l;
        }

        /// <summary>
        /// The components container is released only on an explicit dispose; the base form always
        /// handles the rest.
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
        #endregion
    }
}
