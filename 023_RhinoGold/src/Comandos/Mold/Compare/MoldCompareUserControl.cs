/*
 * Compares two user-picked sets of surfaces and polysurfaces by their edge curves and shows the
 * result both in the viewport and in a tree. Each picker fills one list of CompareItem entries
 * (GetModel). CheckDuplicates colors every edge red, then green where an edge of one set matches
 * an edge of the other. CompareModels sorts item positions into "different" and "common" lists
 * that CreateNodes turns into tree nodes and Select maps back to document objects. Two
 * display-pipeline handlers, hooked on Load and unhooked in KillControl, draw the colored edges
 * over the viewport.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Mold;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra;

namespace RhinoGold.Comandos.Mold.Compare {
    public partial class MoldCompareUserControl : MainRhinoGoldUserControl {
        /// <summary>
        /// Positions into _vrModel1 or _vrModel2, each at most once and in ascending order. They
        /// are valid only until those lists change, and the tree's leaf order mirrors them.
        /// </summary>
        readonly List<int> _iModel1Different;
        readonly List<int> _iModel2Different;
        readonly List<int> _iModel1Same;
        readonly List<int> _iModel2Same;

        private BoundingBox _depthView;
        /// <summary>
        /// Replaced wholesale by GetModel through its ref parameter, so other code must read these
        /// fields anew rather than keep the old list.
        /// </summary>
        private List<CompareItem> _vrModel1;
        private List<CompareItem> _vrModel2;
        public MoldCompareUserControl()
            : base(Common.comMoldCompare) {
            InitializeComponent();
            ApplyThemeColors();
            Internationalization();
            this.PerformAutoScale();
            // The lists are created here, before the Load event runs CreateNodes and before the
            // drawing handlers are hooked, so those never see them missing.
            _iModel1Different = new List<int>();
            _iModel2Different = new List<int>();
            _iModel1Same = new List<int>();
            _iModel2Same = new List<int>();
            _depthView = new BoundingBox();
            _vrModel1 = new List<CompareItem>();
            _vrModel2 = new List<CompareItem>();
        }

        private void ApplyThemeColors() {
            Icons.ThemeColors.SetForegroundColor(this.groupPanel3);
            Icons.ThemeColors.SetForegroundColor(this.groupPanel1);
            Icons.ThemeColors.SetForegroundColor(this.groupPanel2);
        }

        private void Internationalization() {
            SetTopic(Localize.sCompare);
            this.groupPanel1.Text = Localize.sModel1;
            this.groupPanel2.Text = Localize.sModel2;
            this.groupPanel3.Text = Localize.sSettings;
            ToolTip toolTip = ToolTipMaker.GetToopTip();
            toolTip.SetToolTip(this.mButtonClear2, Localize.sSelect_a_model_from_a_file);
            toolTip.SetToolTip(this.mButtonClear1, Localize.sSelect_a_model_from_a_file);
        }

        /// <summary>
        /// One picked object: its Brep, the edge curves taken from it, one color per edge at the
        /// same index, and the document id used to find it again. Copies of this struct share the
        /// same List instances, which is what lets CheckDuplicates recolor through foreach copies.
        /// </summary>
        private struct CompareItem {
            public Brep Brep;
            public List<Mesh> Meshes;
            public List<Curve> Curves;
            public List<Color> CurveColors;
            public Guid ObjectId;
        }

        /// <summary>
        /// Closes the panel without calling Objects.Show on the picked objects.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e) {
            KillControl(false);
        }
        /// <summary>
        /// Calls Objects.Show on every picked object of both sets, then unhooks the overlay via
        /// KillControl and redraws.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e) {
            foreach (CompareItem model in _vrModel1) {
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(model.ObjectId, true);
            }
            foreach (CompareItem model in _vrModel2) {
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(model.ObjectId, true);
            }
            KillControl(false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The order matters. Deleted objects are dropped first so stored positions stay valid,
        /// colors are recomputed before items are classified, and the tree is rebuilt last from the
        /// new index lists.
        /// </summary>
        private void buttonX2_Click_1(object sender, EventArgs e) {
            CheckModels();
            CheckDuplicates();
            CompareModels();
            CreateNodes();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Keeps CurveColors the same length as Curves. ConduitDraw and CompareModels index both
        /// lists with one counter and rely on that.
        /// </summary>
        private void SetColors(ref CompareItem mod, Color color) {
            mod.CurveColors = new List<Color>();
            for (int i = 0; i < mod.Curves.Count; i++)
                mod.CurveColors.Add(color);
        }
        /// <summary>
        /// An item goes into the "different" list if any of its edges is not green, and into the
        /// "same" list if any edge is green. An item with edges [Green, Red] therefore lands in
        /// both lists, while an item with no edges lands in neither.
        /// </summary>
        private void CompareModels() {
            _iModel1Different.Clear();
            _iModel1Same.Clear();
            _iModel2Different.Clear();
            _iModel2Same.Clear();

            for (int i = 0; i < _vrModel1.Count; i++)
                for (int j = 0; j < _vrModel1[i].Curves.Count; j++) {
                    if (_vrModel1[i].CurveColors[j] != Color.Green) {
                        if (!_iModel1Different.Contains(i)) _iModel1Different.Add(i);
                    }
                    else {
                        if (!_iModel1Same.Contains(i)) _iModel1Same.Add(i);
                    }
                }

            for (int i = 0; i < _vrModel2.Count; i++)
                for (int j = 0; j < _vrModel2[i].Curves.Count; j++) {
                    if (_vrModel2[i].CurveColors[j] != Color.Green) {
                        if (!_iModel2Different.Contains(i)) _iModel2Different.Add(i);
                    }
                    else {
                        if (!_iModel2Same.Contains(i)) _iModel2Same.Add(i);
                    }
                }

        }

        /// <summary>
        /// Recomputes all colors from scratch over both sets, so a stale green from an earlier run
        /// cannot survive.
        /// </summary>
        private void CheckDuplicates() {
            foreach (CompareItem mod in _vrModel1.Concat(_vrModel2))
                for (int k = 0; k < mod.CurveColors.Count; k++)
                    mod.CurveColors[k] = Color.Red;

            // Each edge of set one is tested against each edge of set two, converting both with
            // ToNurbsCurve per test. With 40 and 60 edges that is 2400 tests. The match ignores
            // parameterization and uses the document's absolute tolerance.
            foreach (CompareItem mod1 in _vrModel1)
                foreach (CompareItem mod2 in _vrModel2)
                    for (int x = 0; x < mod1.Curves.Count; x++)
                        for (int y = 0; y < mod2.Curves.Count; y++) {
                            if (Rhino.Geometry.NurbsCurve.IsDuplicate(mod1.Curves[x].ToNurbsCurve(), mod2.Curves[y].ToNurbsCurve(), true, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)) {
                                // The foreach variables are struct copies, but CurveColors is a
                                // shared List, so writing its elements reaches the stored item.
                                // Every curve was reset to red above, so only curves that match
                                // in this pass are green.
                                mod1.CurveColors[x] = Color.Green;
                                mod2.CurveColors[y] = Color.Green;
                            }
                        }
        }

        /// <summary>
        /// Drops items whose object can no longer be found in the active document.
        /// </summary>
        private void CheckModels() {

            // Walking backwards lets RemoveAt shift only entries already visited.
            for (int i = _vrModel1.Count - 1; i >= 0; i--) {
                RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel1[i].ObjectId);
                if (obj == null)
                    _vrModel1.RemoveAt(i);
            }

            for (int i = _vrModel2.Count - 1; i >= 0; i--) {
                RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel2[i].ObjectId);
                if (obj == null)
                    _vrModel2.RemoveAt(i);
            }
        }


        /// <summary>
        /// Runs an interactive pick and rebuilds the given list from it, returning the ids of the
        /// picked objects.
        /// </summary>
        private Guid[] GetModel(ref List<CompareItem> mods) {
            #region GetGeometry

            if (mods == null) throw new ArgumentNullException("mods");
            // The old contents are discarded before picking. Cancelling the pick therefore leaves
            // this set empty, and the recolor and recompare below run against the emptied set.
            mods = new List<CompareItem>();
            GetObject geometryGetter = new GetObject();
            geometryGetter.SetCommandPrompt(Localize.sSelect_Objects);
            geometryGetter.GeometryFilter = ObjectType.Surface | ObjectType.PolysrfFilter;
            geometryGetter.SubObjectSelect = false;
            // Asks for at least one object with no upper limit, filtered to surfaces and
            // polysurfaces.
            var res = geometryGetter.GetMultiple(1, 0);
            var geom_count = geometryGetter.ObjectCount;
            // Sized from ObjectCount whatever the result, so a cancelled pick gives an array whose
            // Any() check in the click handlers decides whether a preview is made.
            var geom_id = new Guid[geom_count];

            if (res == GetResult.Object) {

                for (int i = 0; i < geom_count; i++) {
                    var object_ref = geometryGetter.Object(i);
                    var rhobj = object_ref.Object();
                    // The id is recorded even if the object lookup below fails, so the returned
                    // ids may outnumber the items added.
                    geom_id[i] = object_ref.ObjectId;

                    if (rhobj != null) {
                        CompareItem mod = new CompareItem();
                        mod.Brep = object_ref.Brep();
                        mod.Meshes = new List<Mesh>();
                        mod.Meshes.AddRange(Mesh.CreateFromBrep(mod.Brep));
                        mod.Curves = new List<Curve>();
                        // DuplicateEdgeCurves(true) keeps only naked edges, so a closed
                        // polysurface contributes no curves and is classified as neither different
                        // nor common.
                        mod.Curves.AddRange(mod.Brep.DuplicateEdgeCurves(true));
                        mod.ObjectId = rhobj.Attributes.ObjectId;

                        SetColors(ref mod, Color.Red);
                        mods.Add(mod);
                        _depthView.Union(object_ref.Brep().GetBoundingBox(true));
                    }
                }
                // Both sets are recolored and reclassified here, but the click handler still has
                // to call CreateNodes to bring the tree up to date.
                CheckDuplicates();
                CompareModels();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            else {
                CheckDuplicates();
                CompareModels();
            }
            #endregion
            return geom_id;
        }

        /// <summary>
        /// The handlers are static pipeline events, which is why KillControl must remove them. The
        /// first CreateNodes shows both models with zero objects.
        /// </summary>
        private void MoldCompareUserControl_Load(object sender, EventArgs e) {
            DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            DisplayPipeline.DrawOverlay += ConduitDraw;
            treeCompare.ImageList = imageList;
            CreateNodes();
        }

        /// <summary>
        /// This picker sits in the panel titled Model 1, so it fills _vrModel1, and selectGeometry1
        /// fills _vrModel2.
        /// </summary>
        private void selectGeometry2_Click(object sender, EventArgs e) {
            Guid[] ids = GetModel(ref _vrModel1);
            if (ids.Any()) {
                // The overlay handler is unhooked while the preview bitmap is captured at the
                // picker's size, then hooked back and the view redrawn.
                DisplayPipeline.DrawOverlay -= ConduitDraw;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                Bitmap preview;
                EvroTra.Tools.Graphical.GetPreview(ids.ToList(), this.selectGeometry2.Size.Width, this.selectGeometry2.Size.Height, out preview, true);
                DisplayPipeline.DrawOverlay += ConduitDraw;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                this.selectGeometry2.SetPreview(preview);
            }
            // Runs even when nothing was picked, so the tree shows the emptied set.
            CreateNodes();

        }

        /// <summary>
        /// Mirror of selectGeometry2_Click for the second set, with the same unhook, preview and
        /// rehook sequence.
        /// </summary>
        private void selectGeometry1_Click(object sender, EventArgs e) {
            Guid[] ids = GetModel(ref _vrModel2);
            if (ids.Any()) {
                DisplayPipeline.DrawOverlay -= ConduitDraw;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                Bitmap preview;
                EvroTra.Tools.Graphical.GetPreview(ids.ToList(), this.selectGeometry1.Size.Width, this.selectGeometry1.Size.Height, out preview, true);
                DisplayPipeline.DrawOverlay += ConduitDraw;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                this.selectGeometry1.SetPreview(preview);
            }
            CreateNodes();
        }

        private void selectGeometry1_SelectedGeometry(object sender, GeometryArgs e) {
        }

        /// <summary>
        /// Without removing the static handlers, the closed control would keep drawing curves and
        /// stay reachable from the pipeline.
        /// </summary>
        public override void KillControl(bool add) {
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.DrawOverlay -= ConduitDraw;
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e) {
            Select();
        }

        /// <summary>
        /// Maps the selected tree node back to document objects by position alone, since all leaves
        /// share the same text. The tree has three levels: a model root, a "different" or "common"
        /// group, and one leaf per item.
        /// </summary>
        private void Select() {
            TreeNode sNode = this.treeCompare.SelectedNode;

            if (sNode == null) return;
            TreeNode pNode = sNode.Parent;
            // Clears any earlier selection so that only the objects for this node end up selected.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            // A root node: index 0 selects all of model 1, anything else all of model 2.
            if (pNode == null) {
                if (sNode.Index == 0) {
                    for (int i = 0; i < _vrModel1.Count; i++) {
                        var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel1[i].ObjectId);
                        rhobj?.Select(true);
                    }
                }
                else {
                    for (int i = 0; i < _vrModel2.Count; i++) {
                        var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel2[i].ObjectId);
                        rhobj?.Select(true);
                    }
                }
            }
            else {

                // A group node: the parent index picks the model and the node's own index picks
                // the "different" (0) or "common" list.
                if (this.treeCompare.SelectedNode.Parent.Parent == null) {

                    if (pNode.Index == 0) {
                        if (sNode.Index == 0) {
                            for (int i = 0; i < _iModel1Different.Count; i++) {
                                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel1[_iModel1Different[i]].ObjectId);
                                rhobj?.Select(true);
                            }
                        }
                        else {
                            for (int i = 0; i < _iModel1Same.Count; i++) {
                                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel1[_iModel1Same[i]].ObjectId);
                                rhobj?.Select(true);
                            }
                        }
                    }
                    else {
                        if (sNode.Index == 0) {
                            for (int i = 0; i < _iModel2Different.Count; i++) {
                                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel2[_iModel2Different[i]].ObjectId);
                                rhobj?.Select(true);
                            }
                        }
                        else {
                            for (int i = 0; i < _iModel2Same.Count; i++) {
                                var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel2[_iModel2Same[i]].ObjectId);
                                rhobj?.Select(true);
                            }
                        }
                    }
                }
                else {
                    // A leaf: the grandparent picks the model, the parent picks the list, and the
                    // leaf index is a position in that list. For example, the third leaf under
                    // model 2's common group selects _vrModel2[_iModel2Same[2]].
                    int id = sNode.Index;
                    if (this.treeCompare.SelectedNode.Parent.Parent.Index == 0) {
                        if (pNode.Index == 0) {
                            var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel1[_iModel1Different[id]].ObjectId);
                            rhobj?.Select(true);
                        }
                        else {
                            var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel1[_iModel1Same[id]].ObjectId);
                            rhobj?.Select(true);
                        }
                    }
                    else {
                        if (pNode.Index == 0) {
                            var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel2[_iModel2Different[id]].ObjectId);
                            rhobj?.Select(true);
                        }
                        else {
                            var rhobj = RhinoDoc.ActiveDoc.Objects.Find(_vrModel2[_iModel2Same[id]].ObjectId);
                            rhobj?.Select(true);
                        }
                    }
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Rebuilds the whole tree from the current lists, so it must run after every CompareModels
        /// for leaf positions to match. Each root gets the "different" group at index 0 and the
        /// "common" group at index 1, the layout Select depends on.
        /// </summary>
        private void CreateNodes() {
            treeCompare.Nodes.Clear();
            TreeNode mainNode1 = new TreeNode(string.Empty);
            TreeNode mainNode2 = new TreeNode(string.Empty);
            TreeNode firstNode1 = new TreeNode(string.Empty);
            TreeNode firstNode2 = new TreeNode(string.Empty);
            TreeNode secondNode1 = new TreeNode(string.Empty);
            TreeNode secondNode2 = new TreeNode(string.Empty);

            #region toponodes
            mainNode1.Text = string.Format(Localize.sModel1___0__objects, _vrModel1.Count);
            // Image indices point into imageList as loaded by the designer, with different indices
            // for each model's root, group and leaf nodes.
            mainNode1.ImageIndex = 0;
            mainNode1.SelectedImageIndex = 0;
            firstNode1.Text = string.Format(Localize.sDifferent___0__objects, _iModel1Different.Count);
            firstNode1.ImageIndex = 1;
            firstNode1.SelectedImageIndex = 1;
            secondNode1.Text = string.Format(Localize.sCommon___0__objects, _iModel1Same.Count);
            secondNode1.ImageIndex = 2;
            secondNode1.SelectedImageIndex = 2;

            // One unnamed leaf per stored position, inserted in list order so leaf index i matches
            // _iModel1Different[i].
            if (_iModel1Different.Count > 0)
                for (int i = 0; i < _iModel1Different.Count; i++) {
                    TreeNode child = new TreeNode();
                    child.Text = Localize.sObjects;
                    child.ImageIndex = 1;
                    child.SelectedImageIndex = 6;
                    firstNode1.Nodes.Insert(i, child);
                }

            if (_iModel1Same.Count > 0)
                for (int i = 0; i < _iModel1Same.Count; i++) {
                    TreeNode child = new TreeNode();
                    child.Text = Localize.sObjects;
                    child.ImageIndex = 2;
                    child.SelectedImageIndex = 6;
                    secondNode1.Nodes.Insert(i, child);
                }

            mainNode1.Nodes.Insert(0, firstNode1);
            mainNode1.Nodes.Insert(1, secondNode1);
            treeCompare.Nodes.Insert(0, mainNode1);

            mainNode2.Text = string.Format(Localize.sModel2___0__objects, _vrModel2.Count);
            mainNode2.ImageIndex = 3;
            mainNode2.SelectedImageIndex = 3;
            firstNode2.Text = string.Format(Localize.sDifferent___0__objects, _iModel2Different.Count);
            firstNode2.ImageIndex = 5;
            firstNode2.SelectedImageIndex = 5;

            secondNode2.Text = string.Format(Localize.sCommon___0__objects, _iModel2Same.Count);
            secondNode2.ImageIndex = 4;
            secondNode2.SelectedImageIndex = 4;

            // Same leaf building for model 2, using its own image indices.
            if (_iModel2Different.Count > 0)
                for (int i = 0; i < _iModel2Different.Count; i++) {
                    TreeNode child = new TreeNode();
                    child.Text = Localize.sObjects;
                    child.ImageIndex = 5;
                    firstNode2.Nodes.Insert(i, child);
                }

            if (_iModel2Same.Count > 0)
                for (int i = 0; i < _iModel2Same.Count; i++) {
                    TreeNode child = new TreeNode();
                    child.Text = Localize.sObjects;
                    child.ImageIndex = 4;
                    secondNode2.Nodes.Insert(i, child);
                }

            mainNode2.Nodes.Insert(0, firstNode2);
            mainNode2.Nodes.Insert(1, secondNode2);
            treeCompare.Nodes.Insert(1, mainNode2);
            #endregion
        }

        /// <summary>
        /// Adds every edge curve's box to the view's bounding box so the drawn overlay is included
        /// when the view computes its bounds.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs bbEventArgs) {
            if (_vrModel1 == null) return;

            foreach (CompareItem model in _vrModel1)
                foreach (Curve c in model.Curves)
                    bbEventArgs.IncludeBoundingBox(c.GetBoundingBox(true));

            if (_vrModel2 == null) return;

            foreach (CompareItem model in _vrModel2)
                foreach (Curve c in model.Curves)
                    bbEventArgs.IncludeBoundingBox(c.GetBoundingBox(true));

        }

        /// <summary>
        /// Draws every edge three pixels wide in its current color: green for edges matched in the
        /// other set, red for the rest.
        /// </summary>
        public void ConduitDraw(object sender, DrawEventArgs drawEvent) {
            if (_vrModel1 == null) return;

            foreach (CompareItem model in _vrModel1)
                for (int i = 0; i < model.Curves.Count; i++)
                    drawEvent.Display.DrawCurve(model.Curves[i], model.CurveColors[i], 3);

            if (_vrModel2 == null) return;

            foreach (CompareItem model in _vrModel2)
                for (int i = 0; i < model.Curves.Count; i++)
                    drawEvent.Display.DrawCurve(model.Curves[i], model.CurveColors[i], 3);
        }




    }
}
