/*
 * Drives the mold split panel: the selected breps are sorted into colored groups, and the user can
 * move breps between groups by hand. comMoldSplit_addGroup_Click opens an undo record, resets the
 * groups and hooks document events. KillControl removes those hooks, disposes the splitter plane
 * and closes the same undo record, so the two must be called as a pair. When the selection
 * changes, each brep is classified against normalVector and recolored, and its bounding-box centre
 * is stored in the dictionary paired with its group list; a splitter plane is then built at the
 * centre of the whole selection. The add handlers move picked breps from any list into one group,
 * carry their stored centre along, and then refresh button images and slider ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Mold;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;

namespace RhinoGold.Comandos.Mold.Split {
    /// <summary>
    ///     Mold Split UI.
    /// </summary>
    public partial class MoldSplitUserControl : MainRhinoGoldUserControl {
        /// <summary>
        /// Ids classified as GroupTHREE, painted groupThreeColor; their centres are kept in
        /// groupPBrepCenterPoints, not groupNBrepCenterPoints.
        /// </summary>
        private readonly List<Guid> splitNegative;
        /// <summary>
        /// Bounding-box centres of the breps in splitNegative, keyed by object id.
        /// </summary>
        private readonly Dictionary<Guid, Point3d> groupPBrepCenterPoints;
        /// <summary>
        /// A copy of each selected brep's attributes, taken before the brep is recolored by group,
        /// keyed by object id.
        /// </summary>
        private readonly Dictionary<Guid, ObjectAttributes> selectedObjectAttributes;
        private readonly Color groupFourColor;
        /// <summary>
        /// Ids in the external group, paired with groupEBrepCenterPoints; the add handlers remove
        /// an id from here when it joins another group.
        /// </summary>
        private readonly List<Guid> splitExternal;
        private readonly Dictionary<Guid, Point3d> groupEBrepCenterPoints;
        private readonly List<Guid> splitOther;
        /// <summary>
        /// Ids classified as GroupONE or added by the positive handler, painted groupOneColor;
        /// their centres are kept in groupGBrepCenterPoints.
        /// </summary>
        private readonly List<Guid> splitPositive;
        private readonly Dictionary<Guid, Point3d> groupGBrepCenterPoints;
        private readonly Dictionary<Guid, Point3d> groupNBrepCenterPoints;
        /// <summary>
        /// Ids classified as GroupTWO or added by the neutral handler, painted groupTwoColor; their
        /// centres are kept in groupNBrepCenterPoints.
        /// </summary>
        private readonly List<Guid> splitNeutral;
        private Color groupThreeColor;
        /// <summary>
        /// Union of the accurate bounding boxes of every selected brep; reset to Empty on each
        /// selection change and used to place the splitter plane.
        /// </summary>
        private BoundingBox setBoundingBox;
        private bool isUpdating;
        private Color groupNeutralColor;
        private bool isMoving;
        private bool groupThreeVisible;
        private bool groupExternalVisible;
        private bool groupOneVisible;
        private bool groupTwoVisible;
        /// <summary>
        /// Splitter plane for the current selection; it is rebuilt on every valid selection and
        /// disposed in KillControl.
        /// </summary>
        private CustomSplitterPlane csp;
        private Color groupOneColor;
        /// <summary>
        /// Serial returned by BeginUndoRecord in comMoldSplit_addGroup_Click and passed back to
        /// EndUndoRecord in KillControl, so that everything done between the two undoes as one
        /// step.
        /// </summary>
        private uint undoRecordSerialNumber;
        /// <summary>
        /// Direction that Split.GetGroup classifies each brep against; set to world Z in
        /// comMoldSplit_addGroup_Click.
        /// </summary>
        private Vector3d normalVector;
        private Color groupTwoColor;
        private IContainer components;
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel2;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ButtonX btnGroup_Neutral;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private ButtonX buttonX3;
        private LabelX labelX1;
        private GroupPanel groupPanel3;
        private ButtonX buttonX4;
        private ButtonX btnGroup_2;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private LabelX labelX2;
        private ButtonX buttonX7;
        private GroupPanel groupPanel4;
        private ButtonX buttonX8;
        private ButtonX btnGroup_3;
        private ButtonX buttonX9;
        private ButtonX buttonX10;
        private LabelX labelX3;
        private Panel panel1;
        private GroupPanel groupPanel5;
        private ButtonX buttonX11;
        private ButtonX buttonX12;
        private ButtonX btnGroup_1;
        private ButtonX buttonX13;
        private SelectGeometry selectGeometryContorl;
        private ButtonX buttonX14;
        private ButtonX buttonX15;
        private ButtonX buttonX16;
        private LabelX labelX4;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;

        public MoldSplitUserControl() {
            InitializeComponent();

            groupOneColor = Color.Green;
            groupTwoColor = Color.Orange;
            groupThreeColor = Color.Red;
            groupFourColor = Color.Blue;
            groupNeutralColor = Color.Purple;

            splitOther = new List<Guid>();
            splitExternal = new List<Guid>();
            splitPositive = new List<Guid>();
            splitNegative = new List<Guid>();
            splitNeutral = new List<Guid>();
            groupGBrepCenterPoints = new Dictionary<Guid, Point3d>();
            groupPBrepCenterPoints = new Dictionary<Guid, Point3d>();
            groupNBrepCenterPoints = new Dictionary<Guid, Point3d>();
            groupEBrepCenterPoints = new Dictionary<Guid, Point3d>();
            selectedObjectAttributes = new Dictionary<Guid, ObjectAttributes>();

            // All group layers start visible.
            groupOneVisible = groupTwoVisible = groupThreeVisible = groupExternalVisible = true;

            ControlStyler.Apply(groupPanel1);
            ControlStyler.Apply(labelX3);
            ControlStyler.Apply(labelX1);
            ControlStyler.Apply(labelX4);
            ControlStyler.Apply(labelX2);
        }

        private void comMoldSplit_addGroup_Click(object sender, EventArgs e) {
            // Opens the undo record that KillControl closes; if KillControl is never called, the
            // record stays open.
            undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comMoldSplit);
            // The same 32x32 swatch size is used for all four group buttons, so each button shows
            // the colour its group paints onto breps.
            Size bitmapSize = new Size(32, 32);

            btnGroup_1.Image = Graphical.GetColorBitmap(bitmapSize, groupOneColor);
            btnGroup_2.Image = Graphical.GetColorBitmap(bitmapSize, groupTwoColor);
            btnGroup_3.Image = Graphical.GetColorBitmap(bitmapSize, groupThreeColor);
            btnGroup_Neutral.Image = Graphical.GetColorBitmap(bitmapSize, groupNeutralColor);

            normalVector = Plane.WorldXY.Normal;

            // Groups are reset before the preselected geometry is loaded, because loading can
            // raise a selection change that fills them again.
            comMoldSplit_resetGroups();

            selectGeometryContorl.LoadRhinoPreSelectedGeometry(null, true);

            // These are static document events, so the handlers keep this control reachable and
            // keep firing until KillControl removes them.
            RhinoDoc.ReplaceRhinoObject += this.comMoldSplit_ReplaceGeometry;
            RhinoDoc.AddRhinoObject += Comando_AddGeometry;
        }

        public override void KillControl(bool add) {
            RhinoDoc.ReplaceRhinoObject -= this.comMoldSplit_ReplaceGeometry;
            RhinoDoc.AddRhinoObject -= Comando_AddGeometry;
            // Lists are cleaned on every close; the preselection is cleaned only when add is
            // false.
            comMoldSplit_cleanList();

            if (!add) {
                comMoldSplit_cleanPreselected();
            }

            // The plane's handlers are removed before disposal so that a disposed plane cannot
            // call back into this control.
            if (csp != null) {
                csp.Change -= this.comMoldSplit_changeSplitter;
                csp.UpdateView -= this.comMoldSplit_updateView;
                csp.Dispose();
            }

            // Closes the undo record opened in comMoldSplit_addGroup_Click, then redraws so the
            // view reflects the final colors.
            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        }

        private void comMoldSplit_cloneGeometryToCenter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Selection changed handler.
        /// </summary>

        private void comMoldSplit_selectionChanged(object sender, GeometryArgs e) {
            // Rebuilds every group from scratch: the old state is cleaned, and the lists and
            // centre dictionaries are emptied before the new selection is classified.
            // splitExternal and groupEBrepCenterPoints are not cleared here.
            this.comMoldSplit_cleanList();
            this.comMoldSplit_cleanPreselected();

            if ((splitPositive == null) || (splitNegative == null) || (splitNeutral == null) || (selectedObjectAttributes == null) || (groupGBrepCenterPoints == null) || (groupPBrepCenterPoints == null) || (groupNBrepCenterPoints == null)) {
                return;
            }

            splitPositive.Clear();
            splitNegative.Clear();
            splitNeutral.Clear();
            selectedObjectAttributes.Clear();
            groupGBrepCenterPoints.Clear();
            groupPBrepCenterPoints.Clear();
            groupNBrepCenterPoints.Clear();

            // Starting from Empty means the first Union takes the first brep's box; if the
            // selection holds no Brep, the box stays invalid and no plane is built.
            setBoundingBox = BoundingBox.Empty;

            if (!selectGeometryContorl.RhinoObjects.Any()) {
                return;
            }

            foreach (Guid id in selectGeometryContorl.ObjectsID) {
                RhinoObject rhinoObj = RhinoDoc.ActiveDoc.Objects.Find(id);

                // Objects that are not breps are skipped: they are not classified, recolored or
                // added to the bounding box.
                if (rhinoObj.Geometry is Brep) {
                    Brep b = rhinoObj.Geometry as Brep;
                    BoundingBox bb = b.GetBoundingBox(true);
                    setBoundingBox.Union(bb);

                    // Two copies are used: one is stored untouched in selectedObjectAttributes,
                    // and the other is recolored and written back to the object.
                    ObjectAttributes attributes = rhinoObj.Attributes.Duplicate();

                    if (selectedObjectAttributes != null) {
                        selectedObjectAttributes.Add(id, attributes.Duplicate());
                    }

                    // ColorFromObject is needed so that the group colour set below is shown
                    // instead of a layer or material colour.
                    attributes.ColorSource = ObjectColorSource.ColorFromObject;

                    // GroupONE goes to splitPositive and the G dictionary, GroupTWO to
                    // splitNeutral and the N dictionary, and GroupTHREE to splitNegative and the P
                    // dictionary.
                    switch (EvroTra.Mold.Split.GetGroup(b, normalVector)) {
                        case (EvroTra.Mold.Split.SplitGroup.GroupONE):
                            attributes.ObjectColor = groupOneColor;
                            splitPositive.Add(id);

                            // The dictionaries were just cleared, so a key only exists here if
                            // ObjectsID lists the same id twice; the latest centre then wins.
                            if (groupGBrepCenterPoints.ContainsKey(id)) {
                                groupGBrepCenterPoints[id] = bb.Center;
                            }
                            else {
                                groupGBrepCenterPoints.Add(id, bb.Center);
                            }

                            break;
                        case (EvroTra.Mold.Split.SplitGroup.GroupTWO):
                            attributes.ObjectColor = groupTwoColor;
                            splitNeutral.Add(id);

                            if (groupNBrepCenterPoints.ContainsKey(id)) {
                                groupNBrepCenterPoints[id] = bb.Center;
                            }
                            else {
                                groupNBrepCenterPoints.Add(id, bb.Center);
                            }

                            break;
                        case (EvroTra.Mold.Split.SplitGroup.GroupTHREE):
                            attributes.ObjectColor = groupThreeColor;
                            splitNegative.Add(id);

                            if (groupPBrepCenterPoints.ContainsKey(id)) {
                                groupPBrepCenterPoints[id] = bb.Center;
                            }
                            else {
                                groupPBrepCenterPoints.Add(id, bb.Center);
                            }

                            break;
                        case (EvroTra.Mold.Split.SplitGroup.GroupFOUR):
                            attributes.ObjectColor = groupFourColor;
                            // A GroupFOUR result throws before ModifyAttributes, so this brep
                            // keeps its old colour and later breps in the loop are not processed.
                            throw new Exception(Localize.errMold_splitNotFound);
                        default:
                            // For an unknown group, the brep is still written back with object
                            // color source but keeps its original ObjectColor.
                            DialogResult showResult = MessageBox.Show("Fatal error");

                            break;
                    }

                    // Writes the recolored copy back to the document so each brep shows its group
                    // colour.
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, attributes, false);
                }
            }

            // The plane is placed at the centre of the whole selection on a world XY orientation,
            // and its events are hooked here.
            if (setBoundingBox.IsValid) {
                // Both branches build the same plane, world XY with its origin at the selection
                // centre; an old plane is first unhooked and disposed so its events stop reaching
                // this control.
                if (csp == null) {
                    Plane pl = Plane.WorldXY;
                    pl.Origin = setBoundingBox.Center;
                    csp = new CustomSplitterPlane(pl) { ShowControls = true };
                    csp.Change += this.comMoldSplit_changeSplitter;
                    csp.UpdateView += this.comMoldSplit_updateView;
                }
                else {
                    Plane pl = Plane.WorldXY;
                    pl.Origin = setBoundingBox.Center;
                    csp.Change -= this.comMoldSplit_changeSplitter;
                    csp.UpdateView -= this.comMoldSplit_updateView;
                    csp.Dispose();
                    csp = new CustomSplitterPlane(pl) { ShowControls = true };
                    csp.Change += this.comMoldSplit_changeSplitter;
                    csp.UpdateView += this.comMoldSplit_updateView;
                }

                // Objects are deselected after classification so that the group colors are visible
                // rather than the selection highlight.
                RhinoDoc.ActiveDoc.Objects.UnselectAll();
            }

            this.comMoldSplit_updateButtonImag();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Add to positive group.
        /// </summary>

        private void comMoldSplit_addPositive(object sender, EventArgs e) {
            // Releases the panel's mouse capture so the viewport pick that follows can receive the
            // mouse.
            bool showResult = RhinoApp.ReleaseMouseCapture();

            ObjRef[] ids;
            // Accepts only breps and does not accept an empty pick; the groups change only when
            // the pick succeeds.
            Result result = RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, ObjectType.Brep, out ids);

            if (result == Result.Success) {
                if (ids != null) {
                    if (ids.Any()) {
                        foreach (ObjRef id in ids) {
                            ObjectAttributes attributes = id.Object().Attributes;
                            attributes.ColorSource = ObjectColorSource.ColorFromObject;
                            attributes.ObjectColor = groupOneColor;

                            // A brep already in the positive group is skipped entirely, including
                            // its attribute write. Otherwise it is removed from every other list,
                            // so each id sits in at most one group list.
                            if (!splitPositive.Contains(id.ObjectId)) {
                                if (splitNeutral.Contains(id.ObjectId)) {
                                    splitNeutral.Remove(id.ObjectId);
                                }

                                if (splitNegative.Contains(id.ObjectId)) {
                                    splitNegative.Remove(id.ObjectId);
                                }

                                if (splitExternal.Contains(id.ObjectId)) {
                                    splitExternal.Remove(id.ObjectId);
                                }

                                splitPositive.Add(id.ObjectId);

                                // The stored centre moves from whichever dictionary holds it
                                // (negative, neutral, then external) into the positive one. For
                                // example, a centre of (10,0,5) in groupPBrepCenterPoints ends up
                                // as (10,0,5) in groupGBrepCenterPoints. Dictionary.Add throws if
                                // the id already has a positive centre, so the list and dictionary
                                // must stay in step.
                                if (groupPBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                    Point3d oldCenterP = groupPBrepCenterPoints[id.ObjectId];
                                    groupPBrepCenterPoints.Remove(id.ObjectId);
                                    groupGBrepCenterPoints.Add(id.ObjectId, oldCenterP);
                                }
                                else if (groupNBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                    Point3d oldCenterT = groupNBrepCenterPoints[id.ObjectId];
                                    groupNBrepCenterPoints.Remove(id.ObjectId);
                                    groupGBrepCenterPoints.Add(id.ObjectId, oldCenterT);
                                }
                                else if (groupEBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                    Point3d oldCenterE = groupEBrepCenterPoints[id.ObjectId];
                                    groupEBrepCenterPoints.Remove(id.ObjectId);
                                    groupGBrepCenterPoints.Add(id.ObjectId, oldCenterE);
                                }
                                else {
                                    // If no group dictionary holds the id, the brep is released
                                    // from every slider. A slider's recorded original position
                                    // becomes its positive-group centre, and the slider forgets
                                    // it; with no record anywhere, no centre is stored.
                                    List<MoldSplitSliderUserControl> sliders = this.comMoldSplit_getSliderUIs();
                                    if (sliders.Any()) {
                                        foreach (MoldSplitSliderUserControl es in sliders) {
                                            if (es.BrepIds.Any()) {
                                                if (es.BrepIds.Contains(id.ObjectId)) {
                                                    es.BrepIds.Remove(id.ObjectId);
                                                }
                                            }

                                            if (es.OriginalPositions.ContainsKey(id.ObjectId)) {
                                                Point3d move = es.OriginalPositions[id.ObjectId];

                                                if (groupGBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                                    groupGBrepCenterPoints[id.ObjectId] = move;
                                                }
                                                else {
                                                    groupGBrepCenterPoints.Add(id.ObjectId, move);
                                                }

                                                es.OriginalPositions.Remove(id.ObjectId);
                                            }
                                        }
                                    }
                                }

                                // Applies the positive colour set above to the document object.
                                bool modifyAttributesResult = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, attributes, true);
                            }
                        }

                        // Button images and slider ranges are refreshed once after the whole pick,
                        // not once per brep.
                        this.comMoldSplit_updateButtonImag();
                        this.comMoldSplit_updateSlidersRange();
                    }
                }
            }
        }

        /// <summary>
        /// Add to neutral group.
        /// </summary>
        private void comMoldSplit_addNeutral(object sender, EventArgs e) {
            // Same flow as the positive handler, but for the neutral group and groupTwoColor.
            RhinoApp.ReleaseMouseCapture();

            ObjRef[] ids;
            // Unlike the positive handler, the result code is not checked here; only a non-empty
            // ids array decides whether anything changes.
            Result result = RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, ObjectType.Brep, out ids);

            if (ids != null) {
                if (ids.Any()) {
                    foreach (ObjRef id in ids) {
                        ObjectAttributes attributes = id.Object().Attributes;
                        attributes.ColorSource = ObjectColorSource.ColorFromObject;
                        attributes.ObjectColor = groupTwoColor;

                        if (!splitNeutral.Contains(id.ObjectId)) {
                            if (splitPositive.Contains(id.ObjectId)) {
                                splitPositive.Remove(id.ObjectId);
                            }

                            if (splitNegative.Contains(id.ObjectId)) {
                                splitNegative.Remove(id.ObjectId);
                            }

                            if (splitExternal.Contains(id.ObjectId)) {
                                splitExternal.Remove(id.ObjectId);
                            }

                            splitNeutral.Add(id.ObjectId);

                            // The centre moves into the neutral dictionary from the positive,
                            // negative or external dictionary, checked in that order, keeping its
                            // coordinates.
                            if (groupGBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                Point3d oldCenterG = groupGBrepCenterPoints[id.ObjectId];
                                groupGBrepCenterPoints.Remove(id.ObjectId);
                                groupNBrepCenterPoints.Add(id.ObjectId, oldCenterG);
                            }
                            else if (groupPBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                Point3d oldCenterP = groupPBrepCenterPoints[id.ObjectId];
                                groupPBrepCenterPoints.Remove(id.ObjectId);
                                groupNBrepCenterPoints.Add(id.ObjectId, oldCenterP);
                            }
                            else if (groupEBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                Point3d oldCenterE = groupEBrepCenterPoints[id.ObjectId];
                                groupEBrepCenterPoints.Remove(id.ObjectId);
                                groupNBrepCenterPoints.Add(id.ObjectId, oldCenterE);
                            }
                            else {
                                // With no stored centre in any dictionary, the brep is released
                                // from every slider, and a slider's recorded original position
                                // becomes its neutral-group centre.
                                List<MoldSplitSliderUserControl> sliders = this.comMoldSplit_getSliderUIs();
                                if (sliders.Any()) {
                                    foreach (MoldSplitSliderUserControl es in sliders) {
                                        if (es.BrepIds.Any()) {
                                            if (es.BrepIds.Contains(id.ObjectId)) {
                                                es.BrepIds.Remove(id.ObjectId);
                                            }
                                        }

                                        if (es.OriginalPositions.ContainsKey(id.ObjectId)) {
                                            Point3d move = es.OriginalPositions[id.ObjectId];

                                            if (groupNBrepCenterPoints.ContainsKey(id.ObjectId)) {
                                                groupNBrepCenterPoints[id.ObjectId] = move;
                                            }
                                            else {
                                                groupNBrepCenterPoints.Add(id.ObjectId, move);
                                            }

                                            es.OriginalPositions.Remove(id.ObjectId);
                                        }
                                    }
                                }
                            }

                            // Written only for breps that were not already neutral, so re-picking
                            // a neutral brep leaves it untouched.
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, attributes, true);
                        }
                    }

                    // Refreshed once per pick, after all picked breps have been moved.
                    this.comMoldSplit_updateButtonImag();
                    this.comMoldSplit_updateSlidersRange();
                }
            }
        }
    }
}
