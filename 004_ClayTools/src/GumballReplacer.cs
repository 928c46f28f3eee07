/*
 * Keeps a list of groups, each pairing one transform gizmo with an edit session per selected clay
 * object, and uses the gizmo drags to edit and then replace those objects. SetLock is the entry
 * point: it reads the current selection, builds a first gizmo through NewActivateGumball when no
 * group exists or a rebuild is requested, then SelActivateGumball re-centres every gizmo and swaps
 * its type to fit the mode. During a drag, OnSelectionChanged opens an undo record and hides the
 * source objects, and OnSelectionCleared applies the gizmo transform at each change.
 * OnSelectionAdded extrudes faces or moves edges on release, and OnSelectionFinished writes the
 * working copies back and closes the undo record. The handlers share _GumballGroup, revision,
 * IsDirty and IsHighlighted, so they rely on that start, change, finish order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.ApplicationSettings;
using ClayKernel;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    sealed class GumballReplacer: GumballManager
    {
        /// <summary>
        /// Within a group, the session at index i is kept aligned with the selected object at index
        /// i. NewActivateGumball's default branch sets the list to null; SelActivateGumball and
        /// SetPivot check for that, while the event handlers and SetLock read Count directly.
        /// </summary>
        private List<Tuple<GizmoBase, List<ClayEditSession>>> _GumballGroup;

        /// <summary>
        /// Constructor
        /// </summary>
        internal GumballReplacer()
            : base()
        {

            _GumballGroup = new List<Tuple<GizmoBase, List<ClayEditSession>>>();

        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers that change it change this
        /// instance's groups.
        /// </summary>
        internal List<Tuple<GizmoBase, List<ClayEditSession>>> Groups
        {
            get { return _GumballGroup; }
        }

        /// <summary>
        /// Handle the activation of gumball operation
        /// </summary>
        ///<param name="claySelObjs">The selected objects</param>
        private void SelActivateGumball(List<SubdivisionMeshObject> claySelObjs)
        {
            //如果沒有開啟
            if (!Enabled || 
                Mode == DisplayMode2.Detailed ||
                _GumballGroup == null)
                return;
            // While locked, only Expanded mode goes on to re-centre and rebuild the gizmos.
            if (IsLock)
            {
                //只有位移能夠在鎖定狀態下移動
                if (Mode != DisplayMode2.Expanded)
                    return;
            }

            /////////重設中心點
            Point3d p = new Point3d();
            // Only objects with a set centroid are counted. For example, centroids (0,0,0) and
            // (2,4,0) plus one Unset centroid average to (1,2,0).
            var objCount = 0;
            foreach (var uObj in claySelObjs)
            {
                var tObj = uObj.GetClay();
                // A single object that fails the selection check stops the whole method, so no
                // gizmo is moved or rebuilt.
                if (!ClayKernel.Selection.Selection.CheckSelection(uObj.ClayGeometry, uObj.GetSelectionData(),
                    ClayooPlugIn.Session.Options.CurrentSelectionMode))
                {
                    return;
                }
                var cPoint = SelectionGeometry.GetCentroid(tObj, uObj.GetSelectionData()?.Item1);
                if (cPoint != Point3d.Unset)
                {
                    p += cPoint;
                    objCount++;
                }
            }

            // Guards the division below when every centroid was Unset.
            if (objCount == 0)
                return;

            p /= objCount;

            // The plane normal is always world Z; the selection does not set the gizmo's
            // orientation here.
            var tPlane = new Plane(p, new Vector3d(0, 0, 1));
            #region 選取對象
            //將選取對象複製到gumball群組中
            for (var i = 0; i < _GumballGroup.Count; i++)
            {
                var oneItem = _GumballGroup[i];
                // If the selection grew, new sessions are made for the extra objects; if it
                // shrank, the surplus sessions are removed from the list.
                for (var objIndex = _GumballGroup[i].Item2.Count;objIndex < claySelObjs.Count;objIndex++)
                    oneItem.Item2.Add(new ClayEditSession(claySelObjs[objIndex], Mode == DisplayMode2.Compact));
                if (oneItem.Item2.Count > claySelObjs.Count)
                    oneItem.Item2.RemoveRange(claySelObjs.Count, oneItem.Item2.Count - claySelObjs.Count);

                // Re-initialising every session from the object at the same index keeps the index
                // alignment the handlers rely on.
                for (var linkedObjIndex = 0; linkedObjIndex < _GumballGroup[i].Item2.Count; linkedObjIndex++)
                {
                    if (linkedObjIndex < claySelObjs.Count)
                        oneItem.Item2[linkedObjIndex].Initialize(claySelObjs[linkedObjIndex]);
                }

                // The gizmo may be replaced below; fNeedRecreate records that the new one still
                // needs its drag handlers attached.
                var tGumballObj = oneItem.Item1;
                var fNeedRecreate = false;
                //移動
                switch (Mode)
                {
                    case DisplayMode2.Default:
                        if (!(tGumballObj is MoveGumball))
                        {
                            fNeedRecreate = true;
                            tGumballObj.Deactivate();
                            // A replacement gizmo takes the old gizmo's plane, not tPlane, so it
                            // is not re-centred in this pass. Only a reused gizmo is moved to
                            // tPlane.
                            tGumballObj = new MoveGumball(oneItem.Item1.GetPlane(), true);
                            // The duplicate-attributes flag follows the mode, true only for
                            // Compact, which matches the flag new sessions get from Mode ==
                            // DisplayMode2.Compact.
                            foreach (var item in oneItem.Item2)
                                item.SetDuplicateAttributes(false);
                        }
                        else
                            tGumballObj.SetPlane(tPlane);
                        break;
                    case DisplayMode2.Compact:
                        if (!(tGumballObj is PlaneGumball))
                        {
                            fNeedRecreate = true;
                            tGumballObj.Deactivate();
                            tGumballObj = new PlaneGumball(oneItem.Item1.GetPlane(), true);

                            foreach (var item in oneItem.Item2)
                                item.SetDuplicateAttributes(true);
                        }
                        else
                        tGumballObj.SetPlane(tPlane);
                        break;
                    case DisplayMode2.Expanded:
                        // In Expanded mode, vertex selection needs a PlaneGumball2 and every other
                        // selection mode needs a GumballTool. The gizmo is rebuilt whenever its
                        // type does not match the current selection mode.
                        if ((!(tGumballObj is GumballTool) && ClayooPlugIn.Session.Options.CurrentSelectionMode != ClayKernel.SelectionMode.Vertex) ||
                            (!(tGumballObj is PlaneGumball2) && ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Vertex))
                        {
                            fNeedRecreate = true;
                            tGumballObj.Deactivate();
                            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Vertex)
                                tGumballObj = new PlaneGumball2(oneItem.Item1.GetPlane(), true);
                            else
                                tGumballObj = new GumballTool(oneItem.Item1.GetPlane(), true);

                            foreach (var item in oneItem.Item2)
                                item.SetDuplicateAttributes(false);

                            // Only edge and face modes send Released to OnSelectionAdded, which is
                            // the only place extrusion and edge transforms happen.
                            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Edge ||
                                ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Face)
                                tGumballObj.Released += OnSelectionAdded;
                        }
                        else
                            tGumballObj.SetPlane(tPlane);
                        //顯示gumball控制點
                        if (tGumballObj is GumballTool)
                        {
                            // The normals are summed and divided by the object count without
                            // normalising. For example, (0,0,1) and (1,0,0) give (0.5,0,0.5). The
                            // count is nonzero because objCount was positive.
                            Vector3d vAverage = new Vector3d();
                            vAverage = claySelObjs.Aggregate(vAverage, (c, n) => c + SelectionGeometry.GetAverageNormal(n.ClayGeometry, n.GetSelectionData().Item1));
                            vAverage = vAverage / claySelObjs.Count;
                            (tGumballObj as GumballTool).SetDirection(vAverage);

                        }
                        
                        break;
                    // Any other mode leaves this group's tuple unchanged.
                    default:
                        continue;
                }
                // Reused gizmos already carry their handlers, so attaching them only to new gizmos
                // avoids running each handler twice.
                if (fNeedRecreate)
                {
                    tGumballObj.OffsetReset += OnSelectionChanged;
                    tGumballObj.Changed += OnSelectionCleared;
                    tGumballObj.DragEnded += OnSelectionFinished;
                }
                // Tuples are immutable, so the group is replaced to hold the possibly new gizmo.
                _GumballGroup[i] = new Tuple<GizmoBase, List<ClayEditSession>>(tGumballObj, oneItem.Item2);
            }

            /////////////////////////////////////////////////////////////////////////
            #endregion
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// 尚未有物件被選取，新增gumball物件
        /// </summary>
        /// <param name="claySelObjs"></param>
        private void NewActivateGumball(List<SubdivisionMeshObject> claySelObjs)
        {
            // Detailed mode never gets a gizmo from this manager.
            if (Mode == DisplayMode2.Detailed)
                return;
            //呼叫移動和旋轉(無須判斷呼叫位置)
            ModelAidSettings.AutoGumballEnabled = false;
            #region 計算中心點
            // Unlike SelActivateGumball, every centroid is summed and the total is divided by the
            // full object count. The Unset test below applies only to the averaged point.
            Point3d p = new Point3d();
            foreach (var uObj in claySelObjs)
            {
                var selPairInfo = uObj.GetSelectionData();
                var selObjIndices = selPairInfo.Item1;
                if (!ClayKernel.Selection.Selection.CheckSelection(uObj.ClayGeometry, selPairInfo,
                    ClayooPlugIn.Session.Options.CurrentSelectionMode))
                {
                    return;
                }
                p += SelectionGeometry.GetCentroid(uObj.ClayGeometry, selObjIndices);
            }
            // SetLock only calls this with a non-empty selection, so the count is nonzero.
            p /= claySelObjs.Count;

            /////////////////////////////////////////////////////////////////////////
            #endregion
            if (p == Point3d.Unset)
                return;

            var tPlane = new Plane(p, new Vector3d(0, 0, 1));
            #region 選取對象

            //建立gumball物件
            GizmoBase tGumballObj = null;
            // Each mode gets the same gizmo type that SelActivateGumball checks for, so the first
            // SelActivateGumball pass after creation reuses this gizmo.
            switch(Mode)
            {
                case DisplayMode2.Expanded:
                    if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Vertex)
                        tGumballObj = new PlaneGumball2(tPlane, true);
                    else
                    {
                        Vector3d vAverage = new Vector3d();
                        vAverage = claySelObjs.Aggregate(vAverage, (c, n) => c + SelectionGeometry.GetAverageNormal(n.ClayGeometry, n.GetSelectionData().Item1));
                        vAverage = vAverage / claySelObjs.Count;

                        tGumballObj = new GumballTool(tPlane, true);
                        (tGumballObj as GumballTool).SetDirection(vAverage);
                    }

                    break;
                case DisplayMode2.Default:
                    tGumballObj = new MoveGumball(tPlane, true);
                    break;
                case DisplayMode2.Compact:
                    tGumballObj = new PlaneGumball(tPlane, true);
                    break;
                // Any other mode drops the group list and leaves tGumballObj null, so the method
                // returns at the null check.
                default:
                    _GumballGroup = null;
                    UnsubscribeEvents();
                    break;
            }
            if (tGumballObj == null)
                return;

            //將物件加到物件暫存區
            List<ClayEditSession> tempObjGroup = new List<ClayEditSession>();
            foreach (var item in claySelObjs)
            {
                // One session per selected object, in selection order, sets up the index alignment
                // SelActivateGumball keeps.
                tempObjGroup.Add(new ClayEditSession(item, Mode == DisplayMode2.Compact));
            }

            _GumballGroup.Add(new Tuple<GizmoBase, List<ClayEditSession>>(tGumballObj, tempObjGroup));
            SubscribeEvents(tGumballObj);
            Enabled = true;
            /////////////////////////////////////////////////////////////////////////
            #endregion
        }

        /// <summary>
        /// Attached to OffsetReset, so it runs when a drag starts.
        /// </summary>
        protected override void OnSelectionChanged(object sender, EventArgs e)
        {
            base.OnSelectionChanged(sender, e);
            GizmoBase tGumball = sender as GizmoBase;
            if (tGumball == null)
                throw new ArgumentNullException(StringResolver.ReadString(12385));
            BoxSelectCallback.SetEnabled(false);
            // With Ctrl held, the gizmo is only locked and flagged as highlighted, and no undo
            // record is opened. OnSelectionFinished then sees IsHighlighted, skips the write-back
            // and does not end an undo record.
            if (Control.ModifierKeys == Keys.Control)
            {
                IsHighlighted = true;
                tGumball.IsLocked = true;
                return;
            }
            //據此加入需要讀取的物件
            revision = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sGumball_Replacement);
            var vm = SelectionState.Capture(RhinoDoc.ActiveDoc);
            RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(12398), OnCustomUndo, vm);
            foreach (var tGumballGroup in _GumballGroup)
            {
                foreach (var item in tGumballGroup.Item2)
                {
                    // The source objects stay hidden for the whole drag; the display hooks enabled
                    // next draw the working copies instead.
                    item.SourceObject.Document.Objects.Hide(item.SourceObject.Id, true);
                }
            }
            SetDisplayHooks(true);

        }
        /// <summary>
        /// Attached to Changed, so it runs repeatedly while the gizmo is dragged.
        /// </summary>
        protected override void OnSelectionCleared(object sender, EventArgs e)
        {
            GizmoBase tGumball = sender as GizmoBase;
            if (tGumball == null || _GumballGroup.Count == 0)
            {
                ResetGumballs();
                return;
            }
            // With the move gizmo and Shift held, extrusions are reset before the new transform is
            // applied.
            if (tGumball is MoveGumball)
            {
                if (tGumball.ShiftPressed)
                {
                    foreach (var t in _GumballGroup)
                    {
                        foreach (var item in t.Item2)
                            item.ResetExtrusions();
                    }
                }
            }
            
            #region 重新給定rendermesh資訊
            // An invalid transform returns before any session changes and before the redraw.
            var t2 = tGumball.GetTransform();
            if (!t2.IsValid)
                return;
            foreach (var t in _GumballGroup)
            {
                foreach (var item in t.Item2)
                {
                    // The same transform is applied to every session in every group, not only to
                    // the group whose gizmo sent the event.
                    item.TransformFaces(t2);
                }
            }
            #endregion

            var doc = RhinoDoc.ActiveDoc;
            doc.Views.Redraw();
        }
        /// <summary>
        /// Attached to Released on Expanded gizmos in edge or face mode.
        /// </summary>
        protected override void OnSelectionAdded(object sender, EventArgs e)
        {
            GizmoBase tGumball = sender as GizmoBase;
            if (tGumball == null || _GumballGroup.Count == 0)
            {
                ResetGumballs();
                return;
            }
            // After one extrusion or edge transform in a drag, IsDirty forwards every later call
            // to OnSelectionCleared, until OnSelectionFinished clears the flag.
            if (IsDirty)
            {
                OnSelectionCleared(sender, e);
                return;
            }
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Face)
            {
                // Face mode extrudes by the gizmo's accumulated offset; edge mode applies the full
                // transform instead.
                var offset = tGumball.GetTotalOffset();
                foreach (var t in _GumballGroup)
                {
                    foreach (var item in t.Item2)
                        item.ExtrudeAlongDirection(offset);
                }
            }
            else
            {
                var transform = tGumball.GetTransform();
                if (!transform.IsValid)
                    return;
                foreach (var t in _GumballGroup)
                {
                    foreach (var item in t.Item2)
                        item.TransformEdges(transform);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            IsDirty = true;
        }
        /// <summary>
        /// Attached to DragEnded, so it closes the edit that OnSelectionChanged opened.
        /// </summary>
        protected override void OnSelectionFinished(object sender, EventArgs e)
        {
            base.OnSelectionFinished(sender, e);
            GizmoBase tGumball = sender as GizmoBase;
            if (_GumballGroup.Count==0)
            {
                return;
            }
            BoxSelectCallback.SetEnabled(true);

            #region 回復隱藏物件
            var doc = RhinoDoc.ActiveDoc;

            // A Ctrl-started drag, where IsHighlighted is true, commits nothing and ends no undo
            // record.
            if (!IsHighlighted)
            {
                for (var i=0;i<_GumballGroup.Count;i++)
                {
                    for (int j = 0; j < _GumballGroup[i].Item2.Count; j++)
                    {
                        var pair = _GumballGroup[i].Item2[j];
                        // Order matters here: smooth the working copy, show the source, rebuild
                        // the working copy, then replace the source in the document with it.
                        pair.ApplySmoothing();
                        doc.Objects.Show(pair.SourceObject.Id, true);

                        ObjRef replaceObj = new ObjRef(pair.SourceObject.Id);
                        pair.WorkingObject.Rebuild(true);
                        doc.Objects.Replace(replaceObj, pair.WorkingObject);

                        //重新設定linkedpoint(undo到原本狀態後紀錄已替換的linkedpoint編號會改變喔)
                        var linkedPointIds = pair.ResolveEdgeSelection();
                        pair.WorkingObject.SetSelection(linkedPointIds, true);
                        // Re-initialising from the committed working object makes the next drag
                        // start from the geometry just written.
                        pair.Initialize(pair.WorkingObject);
                    }
                }

                SetDisplayHooks(false);
                doc.EndUndoRecord(revision);
            }

            // Both flags are cleared on every finish, so the next drag starts fresh even after a
            // Ctrl drag.
            IsDirty = false;
            IsHighlighted = false;
            if(tGumball != null)
                tGumball.IsLocked = false;
#endregion
            doc.Views.Redraw();
        }

        /// <summary>
        /// When the plugin or this manager is off, only the mode is recorded, and switching to
        /// Expanded also drops any lock.
        /// </summary>
        internal override void OnModeChanged(DisplayMode2 gumballMode)
        {
            if (!ClayooPlugIn.Session.Options.Enabled || !Enabled)
            {
                Mode = gumballMode;
                if (Mode == DisplayMode2.Expanded)
                {
                    if (IsLock)
                        IsLock = false;
                }
                return;
            }
            
            //如果模式一致就復返
            if (gumballMode == Mode)
                return;
            // When the mode really changes, it is pushed to every gizmo and then SetLock(false)
            // rebuilds the gizmos through SelActivateGumball.
            Mode = gumballMode;
            
            //替換所有gumball物件
            foreach (var gbg in _GumballGroup)
                gbg.Item1.GumballMode = gumballMode;
            SetLock(false);
        }

        /// <summary>
        /// The pivot is moved only when there is exactly one group; with no groups or with several,
        /// the call does nothing.
        /// </summary>
        internal void SetPivot(Point3d pivot)
        {
            var tGroup = this._GumballGroup;
            if (tGroup == null)
                return;
            if (tGroup.Count == 1)
                tGroup[0].Item1.MoveOrigin(pivot, false);
        }

        /// <summary>
        /// doProper forces a fresh gizmo even when groups already exist.
        /// </summary>
        internal override void SetLock(bool doProper = false)
        {
            if (!ClayooPlugIn.Session.Options.Enabled)
            {
                ResetGumballs();
                return;
            }

            //Only working while enabled
            if (!Enabled)
                return;

            var claySelList = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
            //false表示目前沒有選取物件
            if (claySelList.Count == 0)
            {
                // With nothing selected, existing gizmos are turned off, and Enabled is then set
                // true before returning, so a later selection can reactivate the manager.
                if (_GumballGroup.Count> 0)
                {
                    SetEnabled(false);
                }
                Enabled = true;
                return;
            }
            if (Enabled)
            {
                // A new gizmo is built only when there is no group yet or a rebuild was asked for;
                // otherwise the existing groups are only synchronised.
                if (_GumballGroup.Count == 0 || doProper)
                {
                    //如果牽涉到成為progrss clay物件時，gumball可能會失敗
                    if (!ConfirmClayOwnPoint(claySelList))
                        return;
                    ResetGumballs();
                    NewActivateGumball(claySelList);
                }

                // A locked manager keeps its gizmos where they are.
                if (IsLock)
                    return;
                //紀錄物件的選擇
                SelActivateGumball(claySelList);
            }
        }

        /// <summary>
        /// Needed for Linked point status
        /// </summary>
        /// <returns></returns>
        private bool ConfirmClayOwnPoint(List<SubdivisionMeshObject> uObjs)
        {
            // Returns false at the first object with null selection data; an empty list returns
            // true.
            foreach (var claySelObj in uObjs)
            {
                var cPointList = claySelObj.GetSelectionData();
                if (cPointList == null)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
