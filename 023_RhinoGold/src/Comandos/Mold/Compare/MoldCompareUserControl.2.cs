/*
 * Lets the user pick two sets of surfaces or polysurfaces in Rhino, extracts each one's edge
 * curves and colours every edge red, or green when a duplicate edge exists in the other set. The
 * lists m1 and m2 of InputMold are the shared state. GetObjects fills one list, AnalyzeObjects
 * recolours edges across both, FillLists derives the different/common index lists, and
 * paintObjectsBlue rebuilds the tree from those lists, so that order must hold after any change.
 * Two static DisplayPipeline handlers draw the coloured edges and widen the view bounds while the
 * control is loaded, and KillControl detaches them. Selecting a tree node selects the matching
 * document objects through the index lists.
 */
#region Using Directives
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.Utilities.Extensions;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Mold;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
#endregion

namespace RhinoGold.Comandos.Mold.Compare
{
    /// <summary>
    /// Panel that compares two user-selected models edge by edge and shows which objects of each
    /// model have unmatched or shared edges.
    /// </summary>
    public class MoldCompareUserControl : MainRhinoGoldUserControl
    {
        #region Variables

        /// <summary>
        /// Index to the different moldes for the first model
        /// </summary>
        private readonly List<int> differentMoldM1 = new List<int>();

        /// <summary>
        /// Index to the different moldes for the second model
        /// </summary>
        private readonly List<int> differentMoldM2 = new List<int>();

        /// <summary>
        /// Index to the common molde for the first model
        /// </summary>
        private readonly List<int> commonMoldM1 = new List<int>();

        /// <summary>
        /// Index to the common moldes for the second model
        /// </summary>
        private readonly List<int> commonMoldM2 = new List<int>();

        /// <summary>
        /// Save the bounding box for zoom
        /// </summary>
        private BoundingBox boudingBoxZoom;

        /// <summary>
        /// Save the shells that are going to be compare.
        /// </summary>
        private List<InputMold> m1;

        /// <summary>
        /// Save the shells that are going to be compare.
        /// </summary>
        private List<InputMold> m2;

        #endregion
        #region Constructor

        public MoldCompareUserControl()
        {
            // The designer controls must exist before globalization and localized texts are
            // applied to them.
            InitializeComponent();
            EnableGlobalization();
            SetLanguage();
            PerformAutoScale();

            // Every list starts empty, so the conduit handlers and the tree builder can run before
            // any model is chosen.
            this.differentMoldM1 = new List<int>();
            this.differentMoldM2 = new List<int>();
            this.commonMoldM1 = new List<int>();
            this.commonMoldM2 = new List<int>();
            this.boudingBoxZoom = new BoundingBox();
            m1 = new List<InputMold>();
            m2 = new List<InputMold>();
        }
        #endregion

        #region Methods and Events

        /// <summary>
        /// Enables globalization on the three group panels: both model pickers and the settings
        /// panel that holds the tree.
        /// </summary>
        void EnableGlobalization()
        {
            GlobalizationHelper.Enable(groupPanel3);
            GlobalizationHelper.Enable(groupPanel2);
            GlobalizationHelper.Enable(groupPanel1);
        }

        /// <summary>
        /// Hooks the two conduit handlers when the control loads. KillControl unhooks them, so the
        /// pair must stay balanced.
        /// </summary>
        void MoldCompareUserControlLoad(object sender, EventArgs e)
        {
            //Add the conduit
            DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            DisplayPipeline.DrawOverlay += ConduitDraw;
            // The tree nodes' ImageIndex values (0 to 6) refer to this list, so it has to be
            // attached before the tree is built.
            treeView1.ImageList = imageList1;
            // Builds the initial tree, which shows zero objects for both models.
            paintObjectsBlue();
        }

        /// <summary>
        /// Recomputes the comparison against the current document. The order matters: stale molds
        /// are dropped first, then edges are recoloured, then the index lists are rebuilt from the
        /// colours, and only then is the tree rebuilt from those lists.
        /// </summary>
        void ButtonRefreshClick(object sender, EventArgs e)
        {
            CleanLists();
            AnalyzeObjects();
            FillLists();
            paintObjectsBlue();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Calls Show with each stored MoldId for both models before closing, so every compared
        /// object ends up visible in the document.
        /// </summary>
        void ButtonAcceptClick(object sender, EventArgs e)
        {
            m1.ForEach(x => RhinoDoc.ActiveDoc.Objects.Show(x.MoldId, true));
            m2.ForEach(x => RhinoDoc.ActiveDoc.Objects.Show(x.MoldId, true));
            // Passing false closes the panel through the same path as cancel, which also removes
            // the conduits.
            KillControl(false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void BuscarObjetos(object sender, GeometryArgs e)
        {
        }

        /// <summary>
        /// Handler for the first picker. It reselects model 1 (GetObjects replaces m1 with a fresh
        /// list) and then refreshes that picker's preview image.
        /// </summary>
        void RhinoViewCaptureToBitmap1(object sender, System.EventArgs e)
        {
            Guid[] guidModel1 = GetObjects(ref m1);
            // The preview is only refreshed when the prompt returned at least one object id.
            if (guidModel1.Any())
            {
                //Remove the conduit to view the models
                DisplayPipeline.DrawOverlay -= ConduitDraw;
                // The overlay is detached and the view redrawn so the preview bitmap is taken
                // without the red and green edge curves drawn on top.
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                Bitmap preview;
                // The bitmap is requested at the picker control's current width and height.
                Graphical.GetPreview(guidModel1.ToList(),
                    selectGeometry1.Size.Width, selectGeometry1.Size.Height, out preview, true);
                // Reattaches the overlay and redraws, so the viewport shows the coloured edges
                // again.
                DisplayPipeline.DrawOverlay += ConduitDraw;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

                //Shows the preview
                selectGeometry1.SetPreview(preview);
            }
            // Rebuilds the tree even when nothing was picked, because GetObjects has already
            // replaced the list.
            paintObjectsBlue();
        }

        /// <summary>
        /// Same flow as RhinoViewCaptureToBitmap1, but for model 2, m2 and selectGeometry2.
        /// </summary>
        void RhinoViewCaptureToBitmap2(object sender, System.EventArgs e)
        {
            Guid[] guidModel2 = GetObjects(ref m2);
            if (guidModel2.Any())
            {
                //Remove the conduit to view the models
                DisplayPipeline.DrawOverlay -= ConduitDraw;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                Bitmap preview;
                Graphical.GetPreview(guidModel2.ToList(),
                    selectGeometry2.Size.Width, selectGeometry2.Size.Height, out preview, true);
                DisplayPipeline.DrawOverlay += ConduitDraw;
                RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

                //Shows the preview
                selectGeometry2.SetPreview(preview);
            }
            paintObjectsBlue();
        }

        /// <summary>
        /// Closes the panel without adding anything; the conduits are removed in KillControl.
        /// </summary>
        void CancelFunctionClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Any change of tree selection mirrors that node into the Rhino document selection.
        /// </summary>
        void NodosMoldesAfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectObjects();
        }

        /// <summary>
        /// DisplayPipeline events are static, so without this the handlers would keep drawing this
        /// control's curves after it is closed.
        /// </summary>
        public override void KillControl(bool add)
        {
            //Remove the conduit
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.DrawOverlay -= ConduitDraw;
            RhinoDoc.ActiveDoc.Views.Redraw();
            // The base close runs last, after the viewport has been redrawn without the overlay.
            base.KillControl(add);
        }

        /// <summary>
        /// Sets the panel topic, the group headers and the tooltips of the two side buttons from
        /// the localization resources.
        /// </summary>
        private void SetLanguage()
        {
            //Topic
            SetTopic(RGLocalization.Localize.sCompare);

            //headers
            groupPanel2.Text = RGLocalization.Localize.sModel1;
            // groupPanel2 sits in the left layout column and is headed Model 1, while groupPanel1
            // sits in the right column and is headed Model 2, matching selectGeometry1 and
            // selectGeometry2.
            groupPanel1.Text = RGLocalization.Localize.sModel2;
            groupPanel3.Text = RGLocalization.Localize.sSettings;

            ToolTip ayuda = ToolTipMaker.GetToopTip();
            ayuda.SetToolTip(this.cancelFunction, RGLocalization.Localize.sSelect_a_model_from_a_file);
            ayuda.SetToolTip(this.cancelFunction1, RGLocalization.Localize.sSelect_a_model_from_a_file);
        }

        /// <summary>
        /// Drops molds whose document object can no longer be found. The index lists are not
        /// touched here, so FillLists must run afterwards.
        /// </summary>
        void CleanLists()
        {
            // Iterates backwards so that RemoveAt does not shift the items still to be checked.
            for (int i = m1.Count - 1; i >= 0; i--)
            {
                //check if the shell exists
                if (RhinoDoc.ActiveDoc.Objects.Find(m1[i].MoldId) == null)
                    m1.RemoveAt(i);
            }
            for (int i = m2.Count - 1; i >= 0; i--)
            {
                //check if the shell exists
                if (RhinoDoc.ActiveDoc.Objects.Find(m2[i].MoldId) == null)

                    m2.RemoveAt(i);
            }
        }

        /// <summary>
        /// Maps the selected tree node to document objects. Depth 0 means a whole model (index 0 is
        /// model 1, index 1 is model 2). Depth 1 is that model's Different (index 0) or Common
        /// (index 1) group. Depth 2 is one object, whose index matches its position in the group's
        /// index list.
        /// </summary>
        void SelectObjects()
        {
            TreeNode node = treeView1.SelectedNode;

            #region validations
            if (node == null)
                return;

            // The parent node is null for a top-level model node, and that is how the depth is
            // detected below.
            TreeNode parentNode = node.Parent;
            #endregion

            // Clears the previous selection, so only the objects behind the chosen node stay
            // selected.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            #region Parent Node

            if (parentNode == null)
            {
                // Top-level node 0 selects every mold of model 1 that still exists; any other
                // index selects model 2.
                if (node.Index == 0)
                {
                    for (int i = 0; i < m1.Count; i++)
                    {
                        RhinoObject found = RhinoDoc.ActiveDoc.Objects.Find(m1[i].MoldId);
                        if (found != null)
                            found.Select(true);
                    }
                }
                else
                {
                    for (int i = 0; i < m2.Count; i++)
                    {
                        RhinoObject found = RhinoDoc.ActiveDoc.Objects.Find(m2[i].MoldId);
                        if (found != null)
                            found.Select(true);
                    }
                }
            }
            #endregion
            #region child node
            else if (node.Parent.Parent == null)
            {
                // At depth 1 every index in the chosen list is resolved into m1 or m2; the
                // null-conditional call skips molds that were deleted from the document.
                if (parentNode.Index == 0)   //Node model 1
                {
                    if (node.Index == 0)   //Different node
                    {
                        for (int i = 0; i < differentMoldM1.Count; i++)
                        {
                            var group = RhinoDoc.ActiveDoc.Objects.Find(m1[differentMoldM1[i]].MoldId)?.Select(true);
                        }
                    }
                    else                 //Common node
                    {
                        for (int i = 0; i < commonMoldM1.Count; i++)
                        {
                            var group = RhinoDoc.ActiveDoc.Objects.Find(m1[commonMoldM1[i]].MoldId)?.Select(true);
                        }
                    }
                }
                else                     //Node model 2
                {
                    if (node.Index == 0)  //Different node
                    {
                        for (int i = 0; i < differentMoldM2.Count; i++)
                        {
                            var group = RhinoDoc.ActiveDoc.Objects.Find(m2[differentMoldM2[i]].MoldId)?.Select(true);
                        }
                    }
                    else                //Common node
                    {
                        for (int i = 0; i < commonMoldM2.Count; i++)
                        {
                            RhinoDoc.ActiveDoc.Objects.Find(m2[commonMoldM2[i]].MoldId)?.Select(true);
                        }
                    }
                }
            }
            #endregion
            #region child element
            else
            {
                // Child nodes are inserted at position i for list entry i, so for example the
                // third child under Different of model 1 selects m1[differentMoldM1[2]].
                int selectedChild = node.Index;
                if (parentNode.Parent.Index == 0)   //Node model 1
                {
                    if (parentNode.Index == 0)   //Different node
                    {
                        var group = RhinoDoc.ActiveDoc.Objects.Find(m1[differentMoldM1[selectedChild]].MoldId)?.Select(true);
                    }
                    else                         //Common node
                    {
                        var group = RhinoDoc.ActiveDoc.Objects.Find(m1[commonMoldM1[selectedChild]].MoldId)?.Select(true);
                    }
                }
                else                             //Node model 2
                {
                    if (parentNode.Index == 0)   //Different node
                    {
                        var group = RhinoDoc.ActiveDoc.Objects.Find(m2[differentMoldM2[selectedChild]].MoldId)?.Select(true);
                    }
                    else                         //Common node
                    {
                        var group = RhinoDoc.ActiveDoc.Objects.Find(m2[commonMoldM2[selectedChild]].MoldId)?.Select(true);
                    }
                }
            }
            #endregion
            // A redraw is needed so the new selection highlight appears in the viewports.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Recolours every edge of both models. All edges are first reset to red, then each edge of
        /// each model-1 mold is compared with each edge of each model-2 mold. For example, molds
        /// with 4 and 6 edges give 24 curve comparisons.
        /// </summary>
        void AnalyzeObjects()
        {
            // InputMold is a struct, but CurvesColors is a reference to a list, so writing into
            // its elements changes the stored mold even through a foreach copy.
            foreach (InputMold mold in m1.Concat(m2))
                for (int k = 0; k < mold.CurvesColors.Count; k++)
                    mold.CurvesColors[k] = Color.Red;

            foreach (InputMold objectM1 in m1)
            {
                foreach (InputMold objectM2 in m2)
                {
                    //Evaluate if the curves are common in both models
                    for (int j = 0; j < objectM1.Shell.Count; j++)
                    {
                        for (int i = 0; i < objectM2.Shell.Count; i++)
                        {
                            // Edges count as duplicates when their NURBS forms match within the
                            // document's absolute tolerance, with parameterization ignored, so a
                            // reversed copy of an edge still matches.
                            if (NurbsCurve.IsDuplicate(objectM1.Shell[j].ToNurbsCurve(), objectM2.Shell[i].ToNurbsCurve(), true,
                                RhinoDoc.ActiveDoc.ModelAbsoluteTolerance))
                            {
                                // Shared curves are turned green here, after every edge has been
                                // reset to red at the start of this method.
                                objectM1.CurvesColors[j] = Color.Green;
                                objectM2.CurvesColors[i] = Color.Green;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prompts for one or more surfaces or polysurfaces and turns each pick into an InputMold
        /// with its Brep, render meshes, edge curves and all-red colours. It then reruns the
        /// comparison and the index lists, and returns the picked object ids.
        /// </summary>
        Guid[] GetObjects(ref List<InputMold> selectMold)
        {
            // The argument must not be null, even though it is replaced on the next line.
            if (selectMold == null)
                throw new ArgumentNullException("selectMold");

            #region inizialitation
            // The caller's list is replaced before prompting, so a cancelled prompt leaves that
            // model with no molds.
            selectMold = new List<InputMold>();
            GetObject select = new GetObject();
            select.SetCommandPrompt(RGLocalization.Localize.sSelect_Objects);
            // Only whole surfaces and polysurfaces can be picked; sub-object selection is switched
            // off below.
            select.GeometryFilter = Rhino.DocObjects.ObjectType.Surface | Rhino.DocObjects.ObjectType.PolysrfFilter;
            select.SubObjectSelect = false;
            // Arguments 1 and 0 require at least one object and set no upper limit.
            GetResult get = select.GetMultiple(1, 0);
            // The returned array is sized by the object count, and its entries are only filled
            // when the prompt ends with objects.
            int count = select.ObjectCount;

            //Array for guid
            Guid[] guids = new Guid[count];
            #endregion

            #region Logic
            if (get == GetResult.Object)
            {
                //Save the objects in the structure
                for (int i = 0; i < count; i++)
                {
                    ObjRef rObject = select.Object(i);
                    // The object reference is resolved to its document object, and a mold is only
                    // built when that object exists.
                    RhinoObject ro = rObject.Object();
                    guids[i] = rObject.ObjectId;    //Get the guids

                    if (ro != null)
                    {
                        InputMold mold = new InputMold
                        {
                            Surface = rObject.Brep(),
                            Mesh = new List<Mesh>()
                        };
                        // Each mold keeps the meshes made from its Brep next to the Brep itself.
                        mold.Mesh.AddRange(Rhino.Geometry.Mesh.CreateFromBrep(mold.Surface));
                        mold.Shell = new List<Curve>();
                        // DuplicateEdgeCurves(true) also returns naked edges; these curves become
                        // the Shell that is compared and drawn.
                        mold.Shell.AddRange(mold.Surface.DuplicateEdgeCurves(true));
                        // The document id is stored so later steps can find, select and show the
                        // object again.
                        mold.MoldId = ro.Attributes.ObjectId;
                        // Fills CurvesColors with one red entry per edge. FillLists and
                        // ConduitDraw index it in parallel with Shell, so both lists must keep the
                        // same length.
                        PaintCurve(ref mold, Color.Red);

                        selectMold.Add(mold);
                        boudingBoxZoom.Union(rObject.Brep().GetBoundingBox(true));
                    }
                }

                //Compare coincidence between objects
                AnalyzeObjects();
                //Fill the Nodes that are going to show
                FillLists();
                // Redraws so the overlay shows the new edge colours at once.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            #endregion
            // Ids are returned in prompt order.
            return guids;
        }

        /// <summary>
        /// Replaces CurvesColors with a new list holding one entry of the given colour per Shell
        /// curve. The mold is passed by ref because it is a struct and the new list must land in
        /// the caller's copy.
        /// </summary>
        void PaintCurve(ref InputMold inputObjects, Color color)
        {
            inputObjects.CurvesColors = new List<Color>();
            for (int i = 0; i < inputObjects.Shell.Count; i++)
            {
                inputObjects.CurvesColors.Add(color);
            }
        }

        /// <summary>
        /// Classifies each mold by its edge colours: an index goes into the different list if any
        /// edge is red, and into the common list if any edge is green. A mold with edges [Red,
        /// Green] appears in both lists, and a mold with no edges appears in neither.
        /// </summary>
        void FillLists()
        {
            // Clearing first keeps indices from an earlier comparison from pointing at molds that
            // were removed or replaced.
            differentMoldM1.Clear();
            differentMoldM2.Clear();
            commonMoldM1.Clear();
            commonMoldM2.Clear();
            //Search for different model for the fist mold
            for (int i = 0; i < m1.Count; i++)
            {
                for (int j = 0; j < m1[i].Shell.Count; j++)
                {
                    // The Contains checks add each mold index at most once, however many of its
                    // edges match.
                    if (m1[i].CurvesColors[j] == Color.Red)
                    {
                        if (!differentMoldM1.Contains(i))
                            differentMoldM1.Add(i);
                    }
                    else
                    {
                        if (!commonMoldM1.Contains(i))
                            commonMoldM1.Add(i);
                    }

                }
            }
            //Search for different model for the second mold
            for (int i = 0; i < m2.Count; i++)
            {
                // Same classification for model 2, filling differentMoldM2 and commonMoldM2.
                for (int j = 0; j < m2[i].Shell.Count; j++)
                {
                    if (m2[i].CurvesColors[j] == Color.Red)
                    {
                        if (!differentMoldM2.Contains(i))
                            differentMoldM2.Add(i);
                    }
                    else
                    {
                        if (!commonMoldM2.Contains(i))
                            commonMoldM2.Add(i);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from the current counts and index lists. Model 1 is inserted at
        /// root index 0 and model 2 at index 1, each with Different at child index 0 and Common at
        /// child index 1. SelectObjects depends on exactly this layout.
        /// </summary>
        void paintObjectsBlue()
        {
            //Clear the tree
            treeView1.Nodes.Clear();

            //Nodes in general
            TreeNode mainNodeModel1 = new TreeNode(string.Empty);
            // All nodes start with empty text; their labels are set below from the localized
            // format strings.
            TreeNode mainNodeModel2 = new TreeNode(string.Empty);
            TreeNode mainNodeTotalDifferentM1 = new TreeNode(string.Empty);
            TreeNode mainNodeTotalDifferentM2 = new TreeNode(string.Empty);
            TreeNode mainNodeTotalCommonM1 = new TreeNode(string.Empty);
            TreeNode mainNodeTotalCommonM2 = new TreeNode(string.Empty);

            //Nodes for the first model
            mainNodeModel1.Text = string.Format(RGLocalization.Localize.sModel1___0__objects, m1.Count);
            // The labels take their counts from m1 and the index lists, so FillLists must run
            // before this method to keep them consistent.
            mainNodeModel1.ImageIndex = 0;
            mainNodeModel1.SelectedImageIndex = 0;
            mainNodeTotalDifferentM1.Text = string.Format(RGLocalization.Localize.sDifferent___0__objects, differentMoldM1.Count);
            mainNodeTotalDifferentM1.ImageIndex = 1;
            mainNodeTotalDifferentM1.SelectedImageIndex = 1;
            mainNodeTotalCommonM1.Text = string.Format(RGLocalization.Localize.sCommon___0__objects, commonMoldM1.Count);
            mainNodeTotalCommonM1.ImageIndex = 2;
            mainNodeTotalCommonM1.SelectedImageIndex = 2;

            // One leaf per index-list entry, inserted at position i, so a leaf's Index equals its
            // position in differentMoldM1.
            if (differentMoldM1.Count > 0)
            {
                for (int i = 0; i < differentMoldM1.Count; i++)
                {
                    TreeNode parentCurveNode = new TreeNode
                    {
                        Text = RGLocalization.Localize.sObjects,
                        ImageIndex = 1,
                        SelectedImageIndex = 6
                    };
                    // Leaves share the same localized text, so they can only be told apart by
                    // their position.
                    mainNodeTotalDifferentM1.Nodes.Insert(i, parentCurveNode);
                }
            }

            if (commonMoldM1.Count > 0)
            {
                for (int i = 0; i < commonMoldM1.Count; i++)
                {
                    TreeNode parentCurveNode = new TreeNode
                    {
                        Text = RGLocalization.Localize.sObjects,
                        ImageIndex = 2,
                        SelectedImageIndex = 6
                    };
                    mainNodeTotalCommonM1.Nodes.Insert(i, parentCurveNode);
                }
            }

            // Different must stay at child index 0 and Common at index 1, because SelectObjects
            // branches on those indices.
            mainNodeModel1.Nodes.Insert(0, mainNodeTotalDifferentM1);
            mainNodeModel1.Nodes.Insert(1, mainNodeTotalCommonM1);
            // Model 1 at root index 0.
            treeView1.Nodes.Insert(0, mainNodeModel1);

            //Nodes for the second model
            mainNodeModel2.Text = string.Format(RGLocalization.Localize.sModel2___0__objects, m2.Count);
            // Model 2 nodes use image indices 3, 4 and 5 instead of the 0, 1 and 2 used for model
            // 1.
            mainNodeModel2.ImageIndex = 3;
            mainNodeModel2.SelectedImageIndex = 3;
            mainNodeTotalDifferentM2.Text = string.Format(RGLocalization.Localize.sDifferent___0__objects, differentMoldM2.Count);
            mainNodeTotalDifferentM2.ImageIndex = 5;
            mainNodeTotalDifferentM2.SelectedImageIndex = 5;
            mainNodeTotalCommonM2.Text = string.Format(RGLocalization.Localize.sCommon___0__objects, commonMoldM2.Count);
            mainNodeTotalCommonM2.ImageIndex = 4;
            mainNodeTotalCommonM2.SelectedImageIndex = 4;

            if (differentMoldM2.Count > 0)
            {
                for (int i = 0; i < differentMoldM2.Count; i++)
                {
                    TreeNode parentCurveNode2 = new TreeNode
                    {
                        Text = RGLocalization.Localize.sObjects,
                        ImageIndex = 5
                    };
                    mainNodeTotalDifferentM2.Nodes.Insert(i, parentCurveNode2);
                }
            }

            if (commonMoldM1.Count > 0)
            {
                for (int i = 0; i < commonMoldM2.Count; i++)
                {
                    TreeNode parentCurveNode2 = new TreeNode
                    {
                        Text = RGLocalization.Localize.sObjects,
                        ImageIndex = 4
                    };
                    mainNodeTotalCommonM2.Nodes.Insert(i, parentCurveNode2);
                }
            }

            // Same Different/Common order under model 2.
            mainNodeModel2.Nodes.Insert(0, mainNodeTotalDifferentM2);
            mainNodeModel2.Nodes.Insert(1, mainNodeTotalCommonM2);
            // Model 2 at root index 1.
            treeView1.Nodes.Insert(1, mainNodeModel2);
        }

        #endregion

        #region Conduit

        /// <summary>
        /// Adds every edge curve's box of both models to the viewport bounds, so the drawn overlay
        /// is not clipped and takes part in zoom extents.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs bbEventArgs)
        {
            // Model 2 is only included once m1 is non-null.
            if (m1 == null)
                return;

            foreach (InputMold objectsMold1 in m1)
            {
                foreach (Curve curve in objectsMold1.Shell)
                    bbEventArgs.IncludeBoundingBox(curve.GetBoundingBox(true));
            }

            if (m2 == null)
                return;

            foreach (InputMold objectsMold2 in m2)
            {
                foreach (Curve curve in objectsMold2.Shell)
                    bbEventArgs.IncludeBoundingBox(curve.GetBoundingBox(true));
            }
        }

        /// <summary>
        /// Draws every edge of both models in its stored colour at thickness 3, so unmatched edges
        /// show red and shared edges green.
        /// </summary>
        public void ConduitDraw(object sender, DrawEventArgs drawEvent)
        {
            if (m1 == null)
                return;

            foreach (InputMold objectsMold1 in m1)
            {
                // Reads CurvesColors by the same index as Shell, which relies on PaintCurve having
                // sized the colours to the edges.
                for (int i = 0; i < objectsMold1.Shell.Count; i++)
                    drawEvent.Display.DrawCurve(objectsMold1.Shell[i], objectsMold1.CurvesColors[i], 3);
            }

            if (m2 == null)
                return;

            foreach (InputMold objectsMold2 in m2)
            {
                for (int i = 0; i < objectsMold2.Shell.Count; i++)
                    drawEvent.Display.DrawCurve(objectsMold2.Shell[i], objectsMold2.CurvesColors[i], 3);
            }
        }

        /// <summary>
        /// Per-object comparison record. It is a value type, so changes to its fields only persist
        /// through ref parameters or by writing into its reference-type lists.
        /// </summary>
        struct InputMold
        {
            /// <summary>
            /// Document id of the source object, used for lookup, selection and showing.
            /// </summary>
            public Guid MoldId;
            public Brep Surface;
            public List<Curve> Shell;
            /// <summary>
            /// Colour per edge, kept parallel to Shell.
            /// </summary>
            public List<Color> CurvesColors;
            public List<Mesh> Mesh;
        }
        #endregion

        #region Designer

        private IContainer components;
        private GroupPanel groupPanel1;
        private ButtonX cancelFunction1;
        private GroupPanel groupPanel2;
        private ButtonX cancelFunction;
        private GroupPanel groupPanel3;
        internal TreeView treeView1;
        private ButtonX buttonHelp;
        private ButtonX buttonCancel;
        private ButtonX buttonAccept;
        private ButtonX buttonRefresh;
        private SelectGeometry selectGeometry2;
        private SelectGeometry selectGeometry1;
        private ImageList imageList1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.Controls.Line line1;

        /// <summary>
        /// Releases the designer component container (which owns the image list) before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The outer table holds a 110-pixel row with the two model panels side
        /// by side, a 180-pixel row with the tree, a 40-pixel row with the action buttons and a
        /// 15-pixel spacer. The picker clicks, the tree selection and the buttons are wired to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MoldCompareUserControl));
            this.groupPanel1 = new GroupPanel();
            this.selectGeometry2 = new SelectGeometry();
            this.cancelFunction1 = new ButtonX();
            this.groupPanel2 = new GroupPanel();
            this.selectGeometry1 = new SelectGeometry();
            this.cancelFunction = new ButtonX();
            this.groupPanel3 = new GroupPanel();
            this.treeView1 = new TreeView();
            this.buttonHelp = new ButtonX();
            this.buttonCancel = new ButtonX();
            this.buttonAccept = new ButtonX();
            this.buttonRefresh = new ButtonX();
            this.imageList1 = new ImageList(this.components);
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupPanel1
            //
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.selectGeometry2);
            this.groupPanel1.Controls.Add(this.cancelFunction1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(562, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(554, 98);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 121;
            //
            // selectGeometry2
            //
            this.selectGeometry2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.selectGeometry2.BackColor = Color.Transparent;
            this.selectGeometry2.BackgroundImage = (Image)resources.GetObject("selectGeometry2.BackgroundImage");
            this.selectGeometry2.BailCurve = null;
            this.selectGeometry2.BaseCurve = null;
            this.selectGeometry2.ChannelProfile = null;
            this.selectGeometry2.CurveType = CurveType.Any;
            this.selectGeometry2.CustomToolTipBottomLeftText = null;
            this.selectGeometry2.CustomToolTipBottomRightText = null;
            this.selectGeometry2.CustomToolTipMainText = null;
            this.selectGeometry2.CustomToolTipTopLeftText = null;
            this.selectGeometry2.CustomToolTipTopRightText = null;
            this.selectGeometry2.Flash = true;
            this.selectGeometry2.Flip = false;
            this.selectGeometry2.GemTemplate = null;
            this.selectGeometry2.GeometryType = GeometryType.Surface;
            this.selectGeometry2.HideElements = false;
            this.selectGeometry2.HideMainButton = false;
            this.selectGeometry2.ImagePath = null;
            this.selectGeometry2.IsSelecting = false;
            this.selectGeometry2.LoadDefaultElement = true;
            this.selectGeometry2.Location = new Point(34, 2);
            this.selectGeometry2.LockElements = true;
            this.selectGeometry2.Margin = new Padding(4);
            this.selectGeometry2.Material = null;
            this.selectGeometry2.Name = "selectGeometry2";
            this.selectGeometry2.Profile = null;
            this.selectGeometry2.QuantityInterval = false;
            this.selectGeometry2.QuantityToSelect = 1u;
            this.selectGeometry2.Required = true;
            this.selectGeometry2.RhinoMold = false;
            this.selectGeometry2.SecondRing = null;
            this.selectGeometry2.ShankCurve = null;
            this.selectGeometry2.ShowFlipButton = false;
            this.selectGeometry2.ShowTextInViewport = true;
            this.selectGeometry2.SideCurve = null;
            this.selectGeometry2.SignetTopCurve = null;
            this.selectGeometry2.Size = new Size(509, 75);
            this.selectGeometry2.SubObjectSelection = false;
            this.selectGeometry2.TabIndex = 127;
            this.selectGeometry2.Texture = null;
            this.selectGeometry2.WorkAsButton = true;
            this.selectGeometry2.SelectedGeometry += new EventHandler<GeometryArgs>(this.BuscarObjetos);
            this.selectGeometry2.Click += new EventHandler(this.RhinoViewCaptureToBitmap2);
            //
            // cancelFunction1
            //
            this.cancelFunction1.AccessibleRole = AccessibleRole.PushButton;
            this.cancelFunction1.BackColor = Color.Transparent;
            this.cancelFunction1.ColorTable = eButtonColor.Flat;
            this.cancelFunction1.Image = (Image)resources.GetObject("cancelFunction1.Image");
            this.cancelFunction1.Location = new Point(1, 2);
            this.cancelFunction1.Name = "cancelFunction1";
            this.cancelFunction1.Size = new Size(27, 72);
            this.cancelFunction1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cancelFunction1.TabIndex = 96;
            //
            // groupPanel2
            //
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.selectGeometry1);
            this.groupPanel2.Controls.Add(this.cancelFunction);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new Point(3, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(553, 98);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 120;
            //
            // selectGeometry1
            //
            this.selectGeometry1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.selectGeometry1.BackColor = Color.Transparent;
            this.selectGeometry1.BackgroundImage = (Image)resources.GetObject("selectGeometry1.BackgroundImage");
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = CurveType.Any;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = GeometryType.Surface;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new Point(33, 2);
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Margin = new Padding(4);
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = 1u;
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new Size(508, 75);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 126;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = true;
            this.selectGeometry1.Click += new EventHandler(this.RhinoViewCaptureToBitmap1);
            //
            // cancelFunction
            //
            this.cancelFunction.AccessibleRole = AccessibleRole.PushButton;
            this.cancelFunction.BackColor = Color.Transparent;
            this.cancelFunction.ColorTable = eButtonColor.Flat;
            this.cancelFunction.Image = (Image)resources.GetObject("cancelFunction.Image");
            this.cancelFunction.Location = new Point(1, 2);
            this.cancelFunction.Name = "cancelFunction";
            this.cancelFunction.Size = new Size(27, 72);
            this.cancelFunction.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cancelFunction.TabIndex = 98;
            //
            // groupPanel3
            //
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.treeView1);
            this.groupPanel3.DisabledBackColor = Color.Empty;
            this.groupPanel3.Dock = DockStyle.Fill;
            this.groupPanel3.Location = new Point(3, 113);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(1119, 174);
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 119;
            //
            // treeView1
            //
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.Location = new Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(1113, 153);
            this.treeView1.TabIndex = 107;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.NodosMoldesAfterSelect);
            //
            // buttonHelp
            //
            this.buttonHelp.AccessibleRole = AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = eButtonColor.Flat;
            this.buttonHelp.Dock = DockStyle.Left;
            this.buttonHelp.Image = Properties.Resources.help;
            this.buttonHelp.Location = new Point(60, 0);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(30, 34);
            this.buttonHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 124;
            //
            // buttonCancel
            //
            this.buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = eButtonColor.Flat;
            this.buttonCancel.Dock = DockStyle.Left;
            this.buttonCancel.Image = Properties.Resources.delete;
            this.buttonCancel.Location = new Point(30, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(30, 34);
            this.buttonCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 123;
            this.buttonCancel.Click += new EventHandler(this.CancelFunctionClick);
            //
            // buttonAccept
            //
            this.buttonAccept.AccessibleRole = AccessibleRole.PushButton;
            this.buttonAccept.ColorTable = eButtonColor.Flat;
            this.buttonAccept.Dock = DockStyle.Left;
            this.buttonAccept.Image = Properties.Resources.ICO_ACCEPT;
            this.buttonAccept.Location = new Point(0, 0);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(30, 34);
            this.buttonAccept.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonAccept.TabIndex = 122;
            this.buttonAccept.Click += new EventHandler(this.ButtonAcceptClick);
            //
            // buttonRefresh
            //
            this.buttonRefresh.AccessibleRole = AccessibleRole.PushButton;
            this.buttonRefresh.ColorTable = eButtonColor.Flat;
            this.buttonRefresh.Dock = DockStyle.Left;
            this.buttonRefresh.Image = Properties.Resources.preview;
            this.buttonRefresh.Location = new Point(98, 0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new Size(33, 34);
            this.buttonRefresh.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonRefresh.TabIndex = 125;
            this.buttonRefresh.Click += new EventHandler(this.ButtonRefreshClick);
            //
            // imageList1
            //
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 110f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 180f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
            this.tableLayoutPanel1.Size = new Size(1125, 719);
            this.tableLayoutPanel1.TabIndex = 126;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.buttonRefresh);
            this.panel1.Controls.Add(this.line1);
            this.panel1.Controls.Add(this.buttonHelp);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonAccept);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 293);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1119, 34);
            this.panel1.TabIndex = 127;
            //
            // line1
            //
            this.line1.Dock = DockStyle.Left;
            this.line1.ForeColor = Color.Silver;
            this.line1.Location = new Point(90, 0);
            this.line1.Name = "line1";
            this.line1.Size = new Size(8, 34);
            this.line1.TabIndex = 126;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.Controls.Add(this.groupPanel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupPanel2, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Size = new Size(1119, 104);
            this.tableLayoutPanel2.TabIndex = 128;
            //
            // MoldCompareUserControl
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MoldCompareUserControl";
            this.Size = new Size(1125, 738);
            this.Load += new EventHandler(this.MoldCompareUserControlLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
