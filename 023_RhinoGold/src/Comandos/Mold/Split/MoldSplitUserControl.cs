/*
 * Drives an interactive mold-split panel for the active Rhino document, where the user sorts brep
 * objects into colored groups (green, orange, red, plus a partition group), adds slider rows and
 * applies the split. Group membership is kept in parallel id lists and id-to-point dictionaries.
 * Each selection handler recolors the picked objects, takes their ids out of the other group lists
 * and moves each recorded point into the chosen group's dictionary, pulling it from a slider row
 * when no group holds it. HandleLoad opens an undo record and subscribes to static document
 * events, and KillControl must run later to detach them and close that record.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra.Mold;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Mold.Split
{
    public partial class MoldSplitUserControl : MainRhinoGoldUserControl
    {
        #region Fields
        /// <summary>
        /// Ids of objects in the red group, whose color is GroupTwoColor; SetGreenSelection and
        /// SetOrangeSelection remove an id from here when they move it to their group.
        /// </summary>
        private readonly List<Guid> GroupTwoIds;
        /// <summary>
        /// Stored point for each red-group object, keyed by object id; when an object is
        /// reassigned, its entry is moved to the new group's dictionary rather than recomputed.
        /// </summary>
        private readonly Dictionary<Guid, Rhino.Geometry.Point3d> GroupTwoPositions;
        private readonly Dictionary<Guid, Rhino.DocObjects.ObjectAttributes> originalAttributes;
        private readonly Color blueColor;
        /// <summary>
        /// Ids in the partition group; every Set...Selection handler removes a picked id from this
        /// list, so reassignment always takes an object out of the partition group.
        /// </summary>
        private readonly List<Guid> PartitionIds;
        /// <summary>
        /// Points for partition objects, consulted last among the group dictionaries when a picked
        /// object's point is transferred.
        /// </summary>
        private readonly Dictionary<Guid, Rhino.Geometry.Point3d> PartitionPositions;
        private readonly List<Guid> UnsignedSurfaceIds;
        /// <summary>
        /// Ids of objects in the green group (GroupZeroColor).
        /// </summary>
        private readonly List<Guid> GroupZeroIds;
        private readonly Dictionary<Guid, Rhino.Geometry.Point3d> GroupZeroPositions;
        /// <summary>
        /// Points for orange-group objects, keyed by object id.
        /// </summary>
        private readonly Dictionary<Guid, Rhino.Geometry.Point3d> GroupOnePositions;
        /// <summary>
        /// Ids of objects in the orange group (GroupOneColor).
        /// </summary>
        private readonly List<Guid> GroupOneIds;
        private Color GroupTwoColor;
        private Rhino.Geometry.BoundingBox geometryBounds;
        private bool isUpdating;
        private Color PartitionColor;
        private bool hasPendingReplace;
        private bool ShowGroupTwo;
        private bool ShowUnsignedSurfaces;
        private bool ShowGroupZero;
        private bool ShowGroupOne;
        private Gumball2 gumball;
        private Color GroupZeroColor;
        /// <summary>
        /// Undo record opened in HandleLoad and closed in KillControl, so the whole session is
        /// recorded under one command name.
        /// </summary>
        private uint undoRecordId;
        /// <summary>
        /// Set to the world Z axis (0,0,1) on load.
        /// </summary>
        private Rhino.Geometry.Vector3d SplitDirection;
        private Color GroupOneColor;
        private GroupPanel groupPanelPreview;
        private GroupPanel groupPanelSelect;
        private ButtonX buttonCancel;
        private ButtonX buttonClose;
        private ButtonItem menuItemSetRed;
        private ButtonItem menuItemSetGreen;
        private ButtonItem menuItemSetOrange;
        private ButtonItem menuItemPickColor;
        private ButtonX PartitionColorButton;
        private ButtonItem menuItemClearAll;
        private ButtonItem menuItemApply;
        private ButtonX UnsignedToggleButton;
        private LabelX labelStatus;
        private GroupPanel groupPanelSlicing;
        private ButtonX buttonMoveUp;
        private ButtonX GroupOneColorButton;
        private ButtonX attachUnsignedButton;
        private ButtonX GroupOneToggleButton;
        private LabelX labelColorInfo;
        private ButtonX addSplitSliderButton;
        private GroupPanel groupPanelSplit;
        private ButtonX bottomColorButton;
        private ButtonX PartitionColorHost;
        private ButtonX attachBottomButton;
        private ButtonX GroupTwoToggleButton;
        private LabelX bottomLabel;
        private Panel sliderPanel;
        private GroupPanel groupPanelOptions;
        private ButtonX buttonSelectSurfaces;
        private ButtonX GroupZeroToggleButton;
        private ButtonX GroupZeroColorButton;
        private ButtonX attachTopButton;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometrySelector;
        private ButtonX buttonUndo;
        private ButtonX buttonHelp;
        private ButtonX buttonReset;
        private LabelX labelHint;
        private TableLayoutPanel layoutMain;
        private TableLayoutPanel layoutButtons;
        private Panel previewPanel;
        private TableLayoutPanel layoutColors;
        private TableLayoutPanel layoutSliders;
        private TableLayoutPanel layoutPreview;
        private TableLayoutPanel layoutFooter;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Passes Common.comMoldSplit to the base control, then sets default colors (green, orange,
        /// red, blue, purple), creates empty collections and makes every group visible.
        /// </summary>
        public MoldSplitUserControl()
            : base(Common.comMoldSplit)
        {
            // The ThemeColors calls below pass control fields that have no initializer, so they
            // depend on InitializeComponent having assigned them first.
            InitializeComponent();
            GroupZeroColor = Color.Green;
            GroupOneColor = Color.Orange;
            GroupTwoColor = Color.Red;
            blueColor = Color.Blue;
            PartitionColor = Color.Purple;
            UnsignedSurfaceIds = new List<Guid>();
            PartitionIds = new List<Guid>();
            GroupZeroIds = new List<Guid>();
            GroupTwoIds = new List<Guid>();
            GroupOneIds = new List<Guid>();
            GroupZeroPositions = new Dictionary<Guid, Rhino.Geometry.Point3d>();
            GroupTwoPositions = new Dictionary<Guid, Rhino.Geometry.Point3d>();
            GroupOnePositions = new Dictionary<Guid, Rhino.Geometry.Point3d>();
            PartitionPositions = new Dictionary<Guid, Rhino.Geometry.Point3d>();
            originalAttributes = new Dictionary<Guid, Rhino.DocObjects.ObjectAttributes>();
            // Chained assignment: all four visibility flags start true.
            ShowGroupZero = ShowGroupOne = ShowGroupTwo = ShowUnsignedSurfaces = true;
            ThemeColors.SetForegroundColor(this.groupPanelPreview);
            ThemeColors.SetForegroundColor(this.bottomLabel);
            ThemeColors.SetForegroundColor(labelStatus);
            ThemeColors.SetForegroundColor(labelHint);
            ThemeColors.SetForegroundColor(this.labelColorInfo);
        }
        #endregion

        #region Events

        /// <summary>
        /// Load handler that starts the session: opens the undo record, paints the color swatches,
        /// loads preselected geometry and subscribes to document events.
        /// </summary>
        void HandleLoad(object sender, EventArgs e)
        {
            // Opened before any document change in this session, so the changes made up to
            // KillControl fall inside this record.
            undoRecordId = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comMoldSplit);
            // Swatches are drawn at a fixed 32x32 here, while PickRedColor later repaints its
            // swatch at the button's own size.
            Size imageSize = new Size(32, 32);

            this.GroupZeroColorButton.Image = Graphical.GetColorBitmap(imageSize, GroupZeroColor);
            this.GroupOneColorButton.Image = Graphical.GetColorBitmap(imageSize, GroupOneColor);
            // PartitionColorHost shows the red group color, not PartitionColor; PickRedColor
            // repaints this same button when the red color changes.
            this.PartitionColorHost.Image = Graphical.GetColorBitmap(imageSize, GroupTwoColor);
            this.PartitionColorButton.Image = Graphical.GetColorBitmap(imageSize, PartitionColor);
            // WorldXY's normal is the Z axis, so the initial split direction is (0,0,1).
            this.SplitDirection = Rhino.Geometry.Plane.WorldXY.Normal;
            ApplyLocalization();
            this.geometrySelector.LoadRhinoPreSelectedGeometry(null, true);
            // These are static RhinoDoc events, so the subscriptions outlive this control unless
            // KillControl removes them.
            Rhino.RhinoDoc.ReplaceRhinoObject += OnObjectReplaced;
            Rhino.RhinoDoc.AddRhinoObject += new EventHandler<Rhino.DocObjects.RhinoObjectEventArgs>(OnObjectAdded);
        }

        /// <summary>
        /// Ends the session: detaches document events, runs TranslateSplitParts, restores
        /// attributes only when add is false, disposes the gumball, closes the undo record and
        /// redraws.
        /// </summary>
        public override void KillControl(bool add)
        {
            // Handlers are detached before TranslateSplitParts and RestoreOriginalAttributes
            // change the document, so those changes never reach OnObjectReplaced or OnObjectAdded.
            Rhino.RhinoDoc.ReplaceRhinoObject -= OnObjectReplaced;
            Rhino.RhinoDoc.AddRhinoObject -= OnObjectAdded;
            TranslateSplitParts();

            // add is false when the user closes through CloseControl, so closing without adding
            // puts the original attributes back.
            if (!add)              
                RestoreOriginalAttributes();
            
            // gumball stays null if it was never created, so the unsubscribe and Dispose are
            // skipped in that case.
            if (gumball != null)
            {
                gumball.Dragged -= OnGumballDragged;
                gumball.Released -= OnGumballReleased;
                gumball.Dispose();
            }
            // Closes the record opened in HandleLoad; this relies on HandleLoad having run before
            // KillControl.
            bool end = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordId);
            
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            // The base class is called last, after all document work and the redraw are done.
            base.KillControl(add);
        }

        /// <summary>
        /// Appends a new slider row to sliderPanel, positioned below the lowest existing slider,
        /// and then renumbers all rows.
        /// </summary>
        private void AddSliderControl(object sender, EventArgs e)
        {
            // Stays 0 when the panel holds no slider, so the first slider starts at the top.
            int h = 0;

            if(sliderPanel.Controls.Count>0)
            {
                for (int j = 0; j < sliderPanel.Controls.Count; j++)
                {
                    Control c = sliderPanel.Controls[j];
                    if (c is MoldSplitSliderUserControl)
                    {
                        MoldSplitSliderUserControl co = c as MoldSplitSliderUserControl;
                        // The bottom edge of each slider is compared; e.g. sliders at Y=0 and
                        // Y=40, each 40 high, give bottoms 40 and 80, so h=80.
                        int i = co.Location.Y + co.Height;
                        if (i > h)
                            h = i;
                    }
                }
            }
            
            MoldSplitSliderUserControl control = new MoldSplitSliderUserControl();
            control.Location = new Point(control.Location.X, h);
            // With Dock set to Top, the panel's layout positions the control, and the Y set above
            // is only its starting location.
            control.Dock = DockStyle.Top;
            // Events are wired before the control joins the panel, and UpdateSliderNumbers runs
            // once the new row is counted.
            SetSliderEvents(control, true);
            sliderPanel.Controls.Add(control);
            UpdateSliderNumbers();
        }

        /// <summary>
        /// Moves the picked breps into the red group: recolors each one, updates the group lists
        /// and transfers its stored point.
        /// </summary>
        private void SetRedSelection(object sender, EventArgs e)
        {
            // Mouse capture is released so the interactive pick that follows can take input in the
            // Rhino viewport.
            Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.DocObjects.ObjRef[] objRefs;
            // Only brep objects can be picked; the false argument means an empty selection is not
            // accepted as an answer.
            Rhino.Commands.Result result = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, Rhino.DocObjects.ObjectType.Brep, out objRefs);
            // Only the returned references are checked here, not result; with none, nothing
            // changes and the button images and gumball stay as they were.
            if (objRefs != null && objRefs.Any())
            {
                foreach (Rhino.DocObjects.ObjRef objRef in objRefs)
                {
                    Rhino.DocObjects.ObjectAttributes attributes = objRef.Object().Attributes;
                    attributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    attributes.ObjectColor = GroupTwoColor;

                    // An object already in the red group is skipped before ModifyAttributes, so
                    // its document attributes are not rewritten.
                    if (GroupTwoIds.Contains(objRef.ObjectId))
                        continue;
                    if (GroupZeroIds.Contains(objRef.ObjectId))
                        GroupZeroIds.Remove(objRef.ObjectId);
                    if (GroupOneIds.Contains(objRef.ObjectId))
                        GroupOneIds.Remove(objRef.ObjectId);
                    if (PartitionIds.Contains(objRef.ObjectId))
                        PartitionIds.Remove(objRef.ObjectId);

                    // After the removals above, the id is in no other group list and appears once
                    // in GroupTwoIds.
                    GroupTwoIds.Add(objRef.ObjectId);

                    // The point moves from the first group dictionary that holds the id; Add
                    // requires that GroupTwoPositions does not already have the id, since
                    // Dictionary.Add throws on a duplicate key.
                    if (GroupZeroPositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = GroupZeroPositions[objRef.ObjectId];
                        GroupZeroPositions.Remove(objRef.ObjectId);
                        GroupTwoPositions.Add(objRef.ObjectId, position);
                    }
                    else if (GroupOnePositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = GroupOnePositions[objRef.ObjectId];
                        GroupOnePositions.Remove(objRef.ObjectId);
                        GroupTwoPositions.Add(objRef.ObjectId, position);
                    }
                    else if (PartitionPositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = PartitionPositions[objRef.ObjectId];
                        PartitionPositions.Remove(objRef.ObjectId);
                        GroupTwoPositions.Add(objRef.ObjectId, position);
                    }
                    else
                    {
                        // If no group holds a point for the id, the id is taken out of every
                        // slider's BrepIds and its point is taken from OriginalPositions.
                        List<MoldSplitSliderUserControl> controls = GetSliderControls();
                        if (controls.Any())
                        {
                            foreach (MoldSplitSliderUserControl control in controls)
                            {
                                if (control.BrepIds.Any())
                                    if (control.BrepIds.Contains(objRef.ObjectId))
                                        control.BrepIds.Remove(objRef.ObjectId);

                                // If several sliders hold a point for the id, each overwrites the
                                // previous one, so the last slider in GetSliderControls order
                                // decides the stored point.
                                if (control.OriginalPositions.ContainsKey(objRef.ObjectId))
                                {
                                    Rhino.Geometry.Point3d position = control.OriginalPositions[objRef.ObjectId];
                                    if (GroupTwoPositions.ContainsKey(objRef.ObjectId))
                                        GroupTwoPositions[objRef.ObjectId] = position;
                                    else
                                        GroupTwoPositions.Add(objRef.ObjectId, position);
                                    control.OriginalPositions.Remove(objRef.ObjectId);
                                }
                            }
                        }
                    }

                    // The color set above is written to the document only here, once the
                    // bookkeeping for this object is done.
                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, attributes, true);
                }

                // Button images and the gumball are refreshed once for the whole selection, not
                // per object.
                UpdateButtonImages();
                ApplyGumballTransform();
            }
        }

        /// <summary>
        /// Same flow as SetRedSelection, but it moves objects into the green group and acts only
        /// when the pick returns Result.Success.
        /// </summary>
        private void SetGreenSelection(object sender, EventArgs e)
        {
            Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.DocObjects.ObjRef[] objRefs;
            Rhino.Commands.Result result = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, Rhino.DocObjects.ObjectType.Brep, out objRefs);
            // Unlike the red and orange handlers, a cancelled or failed pick is rejected here even
            // if references came back.
            if (result == Rhino.Commands.Result.Success && objRefs != null && objRefs.Any())
            {
                foreach (Rhino.DocObjects.ObjRef objRef in objRefs)
                {
                    Rhino.DocObjects.ObjectAttributes attributes = objRef.Object().Attributes;
                    attributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    attributes.ObjectColor = GroupZeroColor;

                    // Objects already green are skipped before their attributes are written.
                    if (GroupZeroIds.Contains(objRef.ObjectId))
                        continue;
                    if (GroupOneIds.Contains(objRef.ObjectId))
                        GroupOneIds.Remove(objRef.ObjectId);
                    if (GroupTwoIds.Contains(objRef.ObjectId))
                        GroupTwoIds.Remove(objRef.ObjectId);
                    if (PartitionIds.Contains(objRef.ObjectId))
                        PartitionIds.Remove(objRef.ObjectId);

                    GroupZeroIds.Add(objRef.ObjectId);

                    // Red is checked before orange and partition; the first dictionary that holds
                    // the id gives the point.
                    if (GroupTwoPositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = GroupTwoPositions[objRef.ObjectId];
                        GroupTwoPositions.Remove(objRef.ObjectId);
                        GroupZeroPositions.Add(objRef.ObjectId, position);
                    }
                    else if (GroupOnePositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = GroupOnePositions[objRef.ObjectId];
                        GroupOnePositions.Remove(objRef.ObjectId);
                        GroupZeroPositions.Add(objRef.ObjectId, position);
                    }
                    else if (PartitionPositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = PartitionPositions[objRef.ObjectId];
                        PartitionPositions.Remove(objRef.ObjectId);
                        GroupZeroPositions.Add(objRef.ObjectId, position);
                    }
                    else
                    {
                        // A slider's point is used only when no group dictionary had the id; the
                        // last matching slider wins as in the red handler.
                        List<MoldSplitSliderUserControl> controls = GetSliderControls();
                        if (controls.Any())
                        {
                            foreach (MoldSplitSliderUserControl control in controls)
                            {
                                if (control.BrepIds.Any())
                                    if (control.BrepIds.Contains(objRef.ObjectId))
                                        control.BrepIds.Remove(objRef.ObjectId);

                                if (control.OriginalPositions.ContainsKey(objRef.ObjectId))
                                {
                                    Rhino.Geometry.Point3d position = control.OriginalPositions[objRef.ObjectId];
                                    if (GroupZeroPositions.ContainsKey(objRef.ObjectId))
                                        GroupZeroPositions[objRef.ObjectId] = position;
                                    else
                                        GroupZeroPositions.Add(objRef.ObjectId, position);
                                    control.OriginalPositions.Remove(objRef.ObjectId);
                                }
                            }
                        }
                    }

                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, attributes, true);
                }

                UpdateButtonImages();
                ApplyGumballTransform();
            }
        }

        /// <summary>
        /// Moves the picked breps into the orange group; the pick's return value is ignored and
        /// only the returned references decide whether anything happens.
        /// </summary>
        private void SetOrangeSelection(object sender, EventArgs e)
        {
            Rhino.RhinoApp.ReleaseMouseCapture();
            Rhino.DocObjects.ObjRef[] objRefs;
            Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, Rhino.DocObjects.ObjectType.Brep, out objRefs);
            if (objRefs != null && objRefs.Any())
            {
                foreach (Rhino.DocObjects.ObjRef objRef in objRefs)
                {
                    Rhino.DocObjects.ObjectAttributes attributes = objRef.Object().Attributes;
                    attributes.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    attributes.ObjectColor = GroupOneColor;

                    // Objects already orange are skipped, so their attributes are not rewritten.
                    if (GroupOneIds.Contains(objRef.ObjectId))
                        continue;
                    if (GroupZeroIds.Contains(objRef.ObjectId))
                        GroupZeroIds.Remove(objRef.ObjectId);
                    if (GroupTwoIds.Contains(objRef.ObjectId))
                        GroupTwoIds.Remove(objRef.ObjectId);
                    if (PartitionIds.Contains(objRef.ObjectId))
                        PartitionIds.Remove(objRef.ObjectId);

                    GroupOneIds.Add(objRef.ObjectId);

                    // Green is checked first, then red, then partition, when taking an existing
                    // point.
                    if (GroupZeroPositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = GroupZeroPositions[objRef.ObjectId];
                        GroupZeroPositions.Remove(objRef.ObjectId);
                        GroupOnePositions.Add(objRef.ObjectId, position);
                    }
                    else if (GroupTwoPositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = GroupTwoPositions[objRef.ObjectId];
                        GroupTwoPositions.Remove(objRef.ObjectId);
                        GroupOnePositions.Add(objRef.ObjectId, position);
                    }
                    else if (PartitionPositions.ContainsKey(objRef.ObjectId))
                    {
                        Rhino.Geometry.Point3d position = PartitionPositions[objRef.ObjectId];
                        PartitionPositions.Remove(objRef.ObjectId);
                        GroupOnePositions.Add(objRef.ObjectId, position);
                    }
                    else
                    {
                        // With no group point for the id, slider rows give up the id and their
                        // stored point for it.
                        List<MoldSplitSliderUserControl> controls = GetSliderControls();
                        if (controls.Any())
                        {
                            foreach (MoldSplitSliderUserControl control in controls)
                            {
                                if (control.BrepIds.Any())
                                    if (control.BrepIds.Contains(objRef.ObjectId))
                                        control.BrepIds.Remove(objRef.ObjectId);

                                if (control.OriginalPositions.ContainsKey(objRef.ObjectId))
                                {
                                    Rhino.Geometry.Point3d position = control.OriginalPositions[objRef.ObjectId];
                                    if (GroupOnePositions.ContainsKey(objRef.ObjectId))
                                        GroupOnePositions[objRef.ObjectId] = position;
                                    else
                                        GroupOnePositions.Add(objRef.ObjectId, position);
                                    control.OriginalPositions.Remove(objRef.ObjectId);
                                }
                            }
                        }
                    }

                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, attributes, true);
                }

                UpdateButtonImages();
                ApplyGumballTransform();
            }
        }

        /// <summary>
        /// Lets the user choose a new red group color, repaints its swatch and calls ApplyColors.
        /// </summary>
        private void PickRedColor(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            // If the dialog is cancelled, the color, the swatch and the objects stay unchanged.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                GroupTwoColor = colorDialog1.Color;
                // The swatch is drawn at the button's current size rather than the 32x32 used in
                // HandleLoad.
                this.PartitionColorHost.Image = Graphical.GetColorBitmap(this.PartitionColorHost.Size, GroupTwoColor);
                ApplyColors();
            }
        }

        /// <summary>
        /// Closing passes add=false, so KillControl restores the original attributes before ending
        /// the session.
        /// </summary>
        private void CloseControl(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        /// <summary>
        /// Applies the current split in one step: TranslateSplitParts, CreateJoinedCurves,
        /// ApplyGumballTransform, then UpdateButtonImages, all inside its own undo record.
        /// </summary>
        private void ApplySplit(object sender, EventArgs e)
        {
            // Opened while the session record from HandleLoad is still open, under the same
            // command name.
            uint undoRecord = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comMoldSplit);
            this.TranslateSplitParts();
            CreateJoinedCurves();
            ApplyGumballTransform();
            UpdateButtonImages();
            // Closed before the redraw, so the redraw comes after every document change made by
            // this step.
            Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
    #endregion
}
