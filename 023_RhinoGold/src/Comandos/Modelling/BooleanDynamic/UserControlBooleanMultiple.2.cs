/*
 * Provides a Rhino panel that runs a boolean union, difference or intersection on Breps chosen
 * through two selection controls, previews the result in the viewports and can then write it to
 * the document. Selection events store object ids in m_ObjectsID_Order1 and m_ObjectsID_Order2 and
 * flash the preview button once the current operation has enough input. Pressing preview starts
 * AddNewEntities on a worker thread. AddNewEntities fills m_Result under a lock, and the display
 * pipeline handlers read m_Result under the same lock on every redraw. Progress setters marshal
 * their updates to the UI thread with Invoke. KillControl ends a session: it stops the worker,
 * adds the result (or computes it and then adds it), restores hidden inputs and unhooks the
 * pipeline handlers.
 */
namespace RhinoGold.Comandos.Modelling.BooleanDynamic
{
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;
    using EvroTra.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using eProgressItemType = DevComponents.DotNetBar.eProgressItemType;

    /// <summary>
    /// The panel's lifetime goes from ControlLoad, which hooks the pipeline events, to KillControl,
    /// which unhooks them. Every field below is shared between the UI thread, the worker thread and
    /// the draw handlers.
    /// </summary>
    public class UserControlBooleanMultiple : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Union works on the first selection, although AddNewEntities also appends the second
        /// list. Difference and intersection both require two non-empty selections before the
        /// preview button flashes.
        /// </summary>
        private enum ToolBooleanType
        {

            Union,
            Difference,
            Intersection

        }




        /// <summary>
        /// Set only by KillControl when no preview exists, so AddNewEntities ends by calling
        /// AddObjectsToDocument.
        /// </summary>
        private bool m_AddToDocumentAfterCompute;
        /// <summary>
        /// The constructor sets this to true before the designer marks buttondeleteSelected as
        /// checked, so the flag and the button start out in agreement.
        /// </summary>
        private bool DeleteOriginal = false;
        /// <summary>
        /// Defaults to Union because that is the enum's first member, so ShowMode hides the second
        /// selector on load.
        /// </summary>
        private ToolBooleanType BooleanType;
        /// <summary>
        /// Holds the worker that runs AddNewEntities. ComputeBoolean replaces it and KillControl
        /// aborts it if it is still alive.
        /// </summary>
        private System.Threading.Thread m_ThreadAction;

        // Variables - Geometry
        private readonly List<Brep> m_Result = new List<Brep>();                        // Result for conduit
        /// <summary>
        /// Breps of cutters that failed the one-by-one difference. ConduitDraw paints them red.
        /// </summary>
        private readonly List<Brep> m_BreepsFailure = new List<Brep>();                 // Conduit breeps failure.
        /// <summary>
        /// Parallel to m_LstVectors: the entry at index x is where the arrow for failed cutter x is
        /// drawn.
        /// </summary>
        private readonly List<Point3d> m_LstPoints = new List<Point3d>();              // Dot List
        /// <summary>
        /// Direction for each arrow in m_LstPoints, taken from the base mesh face normal closest to
        /// the failed cutter.
        /// </summary>
        private readonly List<Vector3d> m_LstVectors = new List<Vector3d>();             // Vector List
        /// <summary>
        /// Ids from the first selection control. For a difference these are the bodies that get
        /// cut.
        /// </summary>
        private List<Guid> m_ObjectsID_Order1 = new List<Guid>();                       // Objects of Selection 1
        /// <summary>
        /// Ids from the second selection control. For a difference these are the cutters.
        /// </summary>
        private List<Guid> m_ObjectsID_Order2 = new List<Guid>();                       // Objects of Selection 2
        /// <summary>
        /// Filled by reference from the one-by-one CreateDifference. AddObjectsToDocument uses it
        /// to keep these cutters from being deleted and to offer recolouring them.
        /// </summary>
        private List<Guid> m_LstBreepsFailure = new List<Guid>();                       // Breeps failure id's.

        public UserControlBooleanMultiple()
        {

            // Sets the flag before InitializeComponent, and ShowMode later copies it onto the
            // button's Checked state.
            this.DeleteOriginal = true;
            this.InitializeComponent();

            this.EventBind();

            this.ControlInitialize();  // Init control settings

        }


        /// <summary>
        /// With addToDoc true, an existing preview in m_Result is added directly. With no preview,
        /// the operation is computed synchronously on the calling thread and added at its end. With
        /// addToDoc false, nothing is added.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {

            ScreenTools.ReleaseAll();

            // Stops a running computation before m_Result is read, so the added result cannot
            // change under AddObjectsToDocument.
            if (m_ThreadAction != null && m_ThreadAction.IsAlive)
                m_ThreadAction.Abort();


            if (addToDoc)
            {

                if (m_Result.Count == 0)
                {
                    // The flag must be set before the direct AddNewEntities call, because that
                    // method checks it only after the boolean finishes.
                    this.m_AddToDocumentAfterCompute = true;
                    this.AddNewEntities();
                }
                else
                {
                    this.AddObjectsToDocument();  //Add Objects to Doc
                }
            }

            // Makes the inputs visible again after TransparentSelectedObjects hid them for the
            // preview. This runs on both OK and Cancel.
            Geometry.ShowbyUuid(this.m_ObjectsID_Order1);
            Geometry.ShowbyUuid(this.m_ObjectsID_Order2);
            this.selectGeometryControl1.UnlockObjects();
            this.selectGeometryControl2.UnlockObjects();

            // Removes the handlers added in ControlLoad. Without this, the static pipeline events
            // would keep drawing the last preview after the panel closes.
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(this.ConduitCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(this.ConduitDraw);
            RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        private void EventBind()
        {
            EvroTra.Tools.ScreenTools.SetGeometryBitmapImageColor(this.groupPanelBooleanType);
            EvroTra.Tools.ScreenTools.SetGeometryBitmapImageColor(this.groupPanelSelection);
        }

        private void ControlLoad(object sender, EventArgs e)
        {
            // Runs on the Load event, which InitializeComponent wires to this method.
            this.Text = RGLocalization.Localize.sBooleanDynamic;

            // DisplayPipeline events are static, so these handlers draw in every viewport until
            // KillControl removes them.
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(this.ConduitCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(this.ConduitDraw);
            // Loads any Breps already selected in Rhino into the first selector before the mode is
            // applied.
            this.selectGeometryControl1.LoadRhinoPreSelectedGeometry(null, true);
            this.ShowMode();

        }



        /// <summary>
        /// Stores the first selection only when the control reports a non-empty Brep id list, so an
        /// empty report keeps the previous ids. The preview button then flashes if the current
        /// operation has enough input.
        /// </summary>
        private void SelectGeometryControl1SelectedGeometry(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (this.selectGeometryControl1.BrepsID != null)
            {
                if (this.selectGeometryControl1.BrepsID.Count > 0)
                {
                    this.m_ObjectsID_Order1 = this.selectGeometryControl1.BrepsID;
                }
            }

            // Union needs only the first selection. The other operations also need a non-empty
            // second selection, which is checked in the else branch.
            if (this.BooleanType == ToolBooleanType.Union && this.m_ObjectsID_Order1 != null && m_ObjectsID_Order1.Any())
            {
                ScreenTools.MakeButtonFlash(ButtonPreview);
            }
            else if (this.BooleanType != ToolBooleanType.Union && this.m_ObjectsID_Order1 != null && m_ObjectsID_Order1.Any() && this.m_ObjectsID_Order2 != null && this.m_ObjectsID_Order2.Any())
            {
                ScreenTools.MakeButtonFlash(ButtonPreview);
            }
        }

        /// <summary>
        /// Makes the first selection's objects visible again and clears the preview, so the conduit
        /// stops drawing a result built from ids the user removed.
        /// </summary>
        private void SelectGeometryControl1DeletedGeometry(object sender, EventArgs e)
        {
            if (this.m_ObjectsID_Order1 != null)
            {
                if (this.m_ObjectsID_Order1.Any())
                {
                    // The bool returned by Show is not used. Each id is shown again whether or not
                    // it was hidden.
                    foreach (Guid TmpGuid in this.m_ObjectsID_Order1)
                    {
                        bool tmpBool = RhinoDoc.ActiveDoc.Objects.Show(TmpGuid, true);
                    }
                }
            }

            this.m_Result.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();

            ScreenTools.StopButtonFlash(ButtonPreview);

        }

        /// <summary>
        /// Stores the second selection like the first handler, but flashes preview only for
        /// difference or intersection and only when both lists have entries.
        /// </summary>
        private void SelectGeometryControl2SelectedGeometry(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (this.selectGeometryControl2.BrepsID != null)
            {
                if (this.selectGeometryControl2.BrepsID.Count > 0)
                {
                    this.m_ObjectsID_Order2 = this.selectGeometryControl2.BrepsID;
                }
            }

            if (this.BooleanType != ToolBooleanType.Union && this.m_ObjectsID_Order1 != null)
            {
                if (this.m_ObjectsID_Order1.Any() && this.m_ObjectsID_Order2 != null)
                {
                    if (this.m_ObjectsID_Order2.Any())
                    {
                        ScreenTools.MakeButtonFlash(ButtonPreview);
                    }
                }
            }
        }

        /// <summary>
        /// Same cleanup as for selection 1, applied to the second list. The preview and the
        /// flashing button are cleared too.
        /// </summary>
        private void SelectGeometryControl2DeletedGeometry(object sender, EventArgs e)
        {
            if (this.m_ObjectsID_Order2 != null)
            {
                if (this.m_ObjectsID_Order2.Any())
                {
                    foreach (Guid TmpGuid in this.m_ObjectsID_Order2)
                    {
                        bool tmpBool = RhinoDoc.ActiveDoc.Objects.Show(TmpGuid, true);
                    }
                }
            }


            this.m_Result.Clear();
            RhinoDoc.ActiveDoc.Views.Redraw();

            ScreenTools.StopButtonFlash(ButtonPreview);
        }

        /// <summary>
        /// Hides the first selection's objects while the second selector is picking.
        /// SelectGeometryControl2FinishSelecting shows them again.
        /// </summary>
        private void SelectGeometryControl2StartSelecting(object sender, EventArgs e)
        {

            // Reads ObjectsID here, whereas the selection handlers store BrepsID.
            List<Guid> objects = this.selectGeometryControl1.ObjectsID;

            if (objects != null)
            {

                if (objects.Count > 0)
                {

                    foreach (Guid obj in objects)
                        RhinoDoc.ActiveDoc.Objects.Hide(obj, true);
                }
            }
        }

        /// <summary>
        /// Reverses the hiding done in SelectGeometryControl2StartSelecting once picking on the
        /// second selector ends.
        /// </summary>
        private void SelectGeometryControl2FinishSelecting(object sender, EventArgs e)
        {
            List<Guid> objects = this.selectGeometryControl1.ObjectsID;

            if (objects != null)
            {
                if (objects.Count > 0)
                {
                    foreach (Guid obj in objects)
                    {
                        bool tmpBool = RhinoDoc.ActiveDoc.Objects.Show(obj, true);
                    }
                }
            }
        }



        /// <summary>
        /// InitializeComponent wires this to the button's Click event despite the handler name.
        /// ButtonDifferenceCheckedChanged is wired the same way.
        /// </summary>
        private void ButtonIntersectionCheckedChanged(object sender, EventArgs e)
        {
            this.SetBooleanType(ToolBooleanType.Intersection);
        }

        private void ButtonUnionClick(object sender, EventArgs e)
        {
            this.SetBooleanType(ToolBooleanType.Union);

        }

        private void ButtonDifferenceCheckedChanged(object sender, EventArgs e)
        {
            this.SetBooleanType(ToolBooleanType.Difference);
        }




        private void ButtonCancelClick(object sender, EventArgs e)

        {
            // Closes the panel without adding anything, though KillControl still restores
            // visibility and unhooks the conduit.
            this.KillControl(false);
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            // addToDoc defaults to true, so accepting either adds the preview or computes the
            // result and then adds it.
            this.KillControl();

        }




        private void ButtonHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(RGLocalization.Localize.sBoolean + " control");

        }

        /// <summary>
        /// Swaps the two selections, for example to reverse which set is cut in a difference. The
        /// old preview is cleared and all inputs are shown first.
        /// </summary>
        private void ButtonSwapClick(object sender, EventArgs e)
        {

            this.m_Result.Clear();

            this.ShowObjectsOrder1And2(true);
            // Copies both lists before handing them to the opposite controls, so neither control
            // receives the list instance the other one reported.
            List<Guid> Tmp1 = new List<Guid>(this.m_ObjectsID_Order1);
            List<Guid> Tmp2 = new List<Guid>(this.m_ObjectsID_Order2);
            this.selectGeometryControl1.SetBrepIDs(Tmp2);
            this.selectGeometryControl2.SetBrepIDs(Tmp1);
        }

        private void ButtondeleteSelected_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the stored flag instead of reading the button state. ShowMode then writes the
            // flag back to the button.
            this.DeleteOriginal = !this.DeleteOriginal;
            this.ShowMode();
        }
        /// <summary>
        /// UnflashButton - Stop make flash the button. ComputeBoolean method is called.
        /// </summary>
        private void UnflashButton(object sender, EventArgs e)
        {
            // Wired to the preview button's Click event. It stops the flashing and starts the
            // background computation.
            EvroTra.Tools.ScreenTools.StopButtonFlash(this.ButtonPreview);
            this.ComputeBoolean();
        }


        /// <summary>
        /// Each progress setter checks InvokeRequired. A call from the worker re-enters the same
        /// method on the UI thread through Invoke, which blocks until that call finishes.
        /// </summary>
        public void SetProgressStyle(eProgressItemType value)
        {
            if (this.progressBarItem1.InvokeRequired)
            {
                // The delegate types declared at the end of the class match these setters'
                // signatures, so each setter can pass itself to Invoke.
                DelegateProgressItem dp = this.SetProgressStyle;
                object ObjAux = this.Invoke(dp, new object[] { value });
            }
            else
            {
                this.progressBarItem1.ProgressType = value;
            }
        }
        public void SetProgressValue(int value)
        {
            if (this.progressBarItem1.InvokeRequired)
            {
                DelegateInt dp = this.SetProgressValue;
                this.Invoke(dp, new object[] { value });
            }
            else
            {
                // A value outside Minimum..Maximum is ignored rather than clamped. With the range
                // 0..100, a value of 150 leaves the bar unchanged.
                if (value <= this.progressBarItem1.Maximum & value >= this.progressBarItem1.Minimum)
                    this.progressBarItem1.Value = value;
            }
        }
        public void SetProgressText(string value)
        {
            if (this.progressBarItem1.InvokeRequired)
            {
                DelegateString dp = this.SetProgressText;
                object ObjAux = this.Invoke(dp, new object[] { value });
            }
            else
            {
                this.progressBarItem1.Text = value;
            }
        }
        public void SetProgressMaxValue(int value)
        {
            if (this.progressBarItem1.InvokeRequired)
            {
                DelegateInt dp = this.SetProgressMaxValue;
                object ObjAux = this.Invoke(dp, new object[] { value });
            }
            else
            {

                this.progressBarItem1.Maximum = value;

            }
        }

        /// <summary>
        /// Resolves each id to a Brep, skipping ids with no document object or no Brep, then unions
        /// them at the document's absolute tolerance. For example, three ids where one object was
        /// deleted give a union of two. On failure the method returns false and leaves result
        /// untouched.
        /// </summary>
        private static bool CreateUnion(IEnumerable<Guid> ids, ref Brep[] result)
        {
            List<Brep> breps = new List<Brep>();
            foreach (Guid TmpGuid in ids)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        breps.Add(TmpBrep);//a?adir el brep a la lista.
                    }
                }
            }


            Brep[] unionResult = null;
            // The lambda writes to the captured local. The immediate Join makes the caller wait
            // for the union and ensures the write is visible before it is tested.
            Thread thread = new Thread(() => unionResult = Brep.CreateBooleanUnion(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance));

            thread.Start();
            thread.Join();

            if (unionResult == null)
            {
                return false;
            }
            else
            {
                result = unionResult;
                return true;
            }
        }

        /// <summary>
        /// Subtracts all Breps from the second id list from all Breps of the first in a single
        /// call. A null return from RhinoCommon means failure, and result is then left as it was.
        /// </summary>
        private static bool CreateDifference(IEnumerable<Guid> ids_1, IEnumerable<Guid> ids_2, ref Brep[] result)
        {
            List<Brep> TmpBrepList1 = new List<Brep>();//lista de breps 1
            List<Brep> TmpBrepList2 = new List<Brep>();//lista de breps 2

            foreach (Guid TmpGuid in ids_1)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        TmpBrepList1.Add(TmpBrep);//a?adir el brep a la lista.
                    }
                }
            }
            foreach (Guid TmpGuid in ids_2)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        TmpBrepList2.Add(TmpBrep);//a?adir el brep a la lista.
                    }
                }
            }

            Brep[] boolDifOperation = Brep.CreateBooleanDifference(TmpBrepList1, TmpBrepList2, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (boolDifOperation == null)
            {
                return false;
            }
            else
            {
                result = boolDifOperation;
                return true;
            }

        }

        /// <summary>
        /// Fallback difference that applies the cutters one at a time to the running set of bodies
        /// and records cutters that fail. It returns true with the last accepted bodies if at least
        /// one cutter succeeded.
        /// </summary>
        private static bool CreateDifference(IEnumerable<Guid> ids_1, IEnumerable<Guid> ids_2, ref Brep[] result, ref List<Guid> badIds)
        {
            List<Brep> TmpBrepList1 = new List<Brep>();//lista de breps 1
            List<Brep> TmpBrepList2 = new List<Brep>();//lista de breps 2

            // ids_2 is enumerated twice, so it is materialised once unless it is already a list.
            IList<Guid> TmpGuidList2 = ids_2 as IList<Guid> ?? ids_2.ToList();

            foreach (Guid TmpGuid in ids_1)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        TmpBrepList1.Add(TmpBrep);//a?adir el brep a la lista.
                    }
                }
            }
            foreach (Guid TmpGuid in TmpGuidList2)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        TmpBrepList2.Add(TmpBrep);//a?adir el brep a la lista.
                    }
                }
            }

            List<Brep> TmpBrepToUnion = new List<Brep>();
            List<Guid> TmpBadIds = new List<Guid>();

            // o Check one by one..

            foreach (Guid TmpGuid in TmpGuidList2)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        // Este brep podria ser malo.. Probar.. Si la interseccion se hace haciendo un union de todos los breps.. Si revienta.. Borramos uno a uno y test.. Así vemos los que fallan..

                        List<Brep> TmpBreps = new List<Brep> { TmpBrep };
                        // Each cutter is applied to the current bodies, which already include the
                        // effect of every earlier accepted cutter.
                        Brep[] TmpBoolDiff = Brep.CreateBooleanDifference(TmpBrepList1, TmpBreps.ToArray(), RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                        if (TmpBoolDiff != null)
                        {
                            // A cut is accepted only when the body count is unchanged. For
                            // example, with 2 bodies, a cutter giving 2 is accepted and one giving
                            // 3 (a body split) is recorded as bad. The bodies are left as they
                            // were for the next cutter.
                            if (TmpBoolDiff.Length == TmpBrepList1.Count)
                            {
                                TmpBrepList1.Clear();
                                TmpBrepList1.AddRange(TmpBoolDiff);
                                TmpBrepToUnion.Clear();
                                TmpBrepToUnion.AddRange(TmpBoolDiff);
                            }
                            else
                            {
                                TmpBadIds.Add(TmpGuid);
                            }

                        }
                        else
                        {
                            // A null result, where the library could not compute the difference,
                            // also marks the cutter as bad without stopping the loop.
                            TmpBadIds.Add(TmpGuid);
                        }


                    }
                }
            }

            // False when no cutter was accepted. In that case neither result nor badIds is
            // assigned, so the caller's failure list keeps whatever it held before.
            if (TmpBrepToUnion.Count == 0)
            {
                return false;
            }
            else
            {
                result = TmpBrepToUnion.ToArray();
                badIds = TmpBadIds;
                return true;
            }
        }

        /// <summary>
        /// Resolves both id lists to Breps like CreateDifference, then intersects the first set
        /// with the second in one call. A null return is reported as false and leaves result
        /// unchanged.
        /// </summary>
        private static bool CreateIntersection(IEnumerable<Guid> ids_1, IEnumerable<Guid> ids_2, ref Brep[] result)
        {
            List<Brep> TmpBrepList1 = new List<Brep>();//lista de breps 1
            List<Brep> TmpBrepList2 = new List<Brep>();//lista de breps 2

            foreach (Guid TmpGuid in ids_1)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        TmpBrepList1.Add(TmpBrep);//a?adir el brep a la lista.
                    }
                }
            }

            foreach (Guid TmpGuid in ids_2)//para cada id en la lista de ids
            {
                RhinoObject TmpRhObj = RhinoDoc.ActiveDoc.Objects.Find(TmpGuid);//buscar en los objetos del rhinodoc el tmpguid
                if (TmpRhObj != null)
                {
                    ObjRef TmpObject = new ObjRef(TmpRhObj);
                    Brep TmpBrep = TmpObject.Brep();//obtener el brep equivalente
                    if (TmpBrep != null)
                    {
                        TmpBrepList2.Add(TmpBrep);//a?adir el brep a la lista.
                    }
                }
            }

            Brep[] boolIntOperation = Brep.CreateBooleanIntersection(TmpBrepList1, TmpBrepList2, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (boolIntOperation == null)
            {
                return false;
            }
            else
            {
                result = boolIntOperation;
                return true;
            }
        }

        /// <summary>
        /// Initialize the control (ToolTip, label languages, visibility..)
        /// </summary>
        private void ControlInitialize()
        {
            //Card Control
            this.groupPanelBooleanType.Text = RGLocalization.Localize.sBoolean_Type;
            // Replaces the designer's fixed group titles with localized text.
            this.groupPanelSelection.Text = RGLocalization.Localize.sSelection;

            this.SetTopic(RGLocalization.Localize.sBoolean);

            //ToolTip control 
            ToolTip toolTip = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
            // The shared tooltip appears after 500 ms and hides after 5000 ms. ShowAlways lets it
            // appear even when the panel is not the active window.
            toolTip.SetToolTip(ButtonAccept, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(ButtonCancel, RGLocalization.Localize.sCancel);
            toolTip.SetToolTip(ButtonHelp, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(ButtonPreview, RGLocalization.Localize.sPreview);
            toolTip.SetToolTip(buttondeleteSelected, RGLocalization.Localize.sDelete_Original);
            toolTip.SetToolTip(ButtonSwap, RGLocalization.Localize.sSwapSelection);
            toolTip.SetToolTip(ButtonUnion, RGLocalization.Localize.sBooleanUnion);
            toolTip.SetToolTip(ButtonIntersection, RGLocalization.Localize.sBooleanIntersection);
            toolTip.SetToolTip(ButtonDifference, RGLocalization.Localize.sBooleanDifference);

        }

        /// <summary>
        /// Add objects to rhino document.
        /// </summary>
        private void AddObjectsToDocument()
        {
            // Show partial objects
            this.ShowObjectsOrder1And2(false);

            // Groups all additions, deletions and attribute changes into one undo step. The step
            // is closed at the end even when nothing was added.
            uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sBoolean);

            // Nothing is added unless the first selector reports at least one object, because the
            // new Breps copy that first object's attributes.
            List<RhinoObject> tmpRhObjs = this.selectGeometryControl1.RhinoObjects;
            if (tmpRhObjs != null)
            {
                if (tmpRhObjs.Count > 0)
                {
                    // The attributes are duplicated so that every added Brep shares one
                    // independent copy, leaving the source object's own attributes unchanged.
                    ObjectAttributes tmpAttributes = tmpRhObjs[0].Attributes.Duplicate();

                    List<Guid> newBrepsListID = new List<Guid>();

                    if (this.m_Result != null)
                    {
                        if (this.m_Result.Count > 0)
                        {
                            foreach (Brep tmpBrep in this.m_Result)
                            {
                                if (tmpBrep != null)
                                {
                                    newBrepsListID.Add(RhinoDoc.ActiveDoc.Objects.AddBrep(tmpBrep, tmpAttributes));   //new brep
                                }
                            }

                            foreach (Guid id in newBrepsListID)
                            {
                                RhinoObject TmpObj = RhinoDoc.ActiveDoc.Objects.Find(id);
                                if (TmpObj != null)
                                {
                                    // Builds render meshes right away for each newly added object,
                                    // using default meshing parameters.
                                    TmpObj.CreateMeshes(MeshType.Render, MeshingParameters.Default, false);
                                }

                            }

                            if (this.DeleteOriginal)
                            {
                                if (this.m_ObjectsID_Order1 != null)
                                {
                                    if (this.m_ObjectsID_Order1.Count > 0)
                                    {
                                        // With delete-original on, the whole first selection is
                                        // removed.
                                        RhinoDoc.ActiveDoc.Objects.Delete(this.m_ObjectsID_Order1, true);
                                    }
                                }

                                if (this.m_ObjectsID_Order2 != null)
                                {
                                    foreach (Guid id in this.m_ObjectsID_Order2)
                                    {
                                        // Cutters recorded as failed stay in the document, because
                                        // their material was never subtracted.
                                        if (!this.m_LstBreepsFailure.Contains(id))
                                        {
                                            bool tmpBool = RhinoDoc.ActiveDoc.Objects.Delete(id, true); // Remove old objects
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With delete-original off, failed cutters can be coloured red on
                                // request so the user can find them.
                                if (this.m_LstBreepsFailure.Count > 0)
                                {

                                    if (MessageBox.Show(RGLocalization.Localize.sSome_objects_are_not_removed__Do_you_want_to_change_the_color_to_identify_them_, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        foreach (Guid id in this.m_LstBreepsFailure)
                                        {
                                            // The object's attributes are changed to an
                                            // object-sourced red colour and written back with
                                            // ModifyAttributes.
                                            ObjectAttributes newAttributes = RhinoDoc.ActiveDoc.Objects.Find(id).Attributes; //set color for identify them.
                                            newAttributes.ColorSource = ObjectColorSource.ColorFromObject;
                                            newAttributes.ObjectColor = Color.Red;
                                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, newAttributes, true);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(sn);
        }

        /// <summary>
        /// Computes the boolean.
        /// </summary>
        private void ComputeBoolean()
        {

            // Create a new thread to compute boolean function.
            if (m_ThreadAction != null)
            {
                // Every preview press starts a fresh worker running AddNewEntities. The only
                // difference between the branches is that a still-running worker is aborted first.
                if (m_ThreadAction.IsAlive)
                {
                    m_ThreadAction.Abort();
                    m_ThreadAction = new Thread(this.AddNewEntities);   // Init new thread
                    m_ThreadAction.Start();                             // Start thread
                }
                else
                {
                    m_ThreadAction = new Thread(this.AddNewEntities);   // Init new thread
                    m_ThreadAction.Start();                             // Start thread
                }
            }
            else
            {
                m_ThreadAction = new Thread(this.AddNewEntities);   // Init new thread
                m_ThreadAction.Start();
            }
        }

        /// <summary>
        /// Runs the selected boolean operation and keeps the result for the preview.
        /// </summary>
        private void AddNewEntities()
        {
            // Runs on the worker thread from ComputeBoolean, or on the UI thread from KillControl.
            // The progress setters handle either case.
            this.SetProgressStyle(eProgressItemType.Marquee);
            this.SetProgressText(RGLocalization.Localize.sComputing_boolean___);

            switch (this.BooleanType)
            {
                case ToolBooleanType.Union:
                    if (this.m_ObjectsID_Order1 != null && this.m_ObjectsID_Order1.Count != 0)
                    {
                        Brep[] unionResult = null;
                        // Union combines both selections into one id list, so a second selection
                        // left over from another mode is included too.
                        List<Guid> ids = new List<Guid>(this.m_ObjectsID_Order1);
                        ids.AddRange(this.m_ObjectsID_Order2);
                        if (!CreateUnion(ids.ToArray(), ref unionResult))
                        {
                            this.SetProgressText(RGLocalization.Localize.sBoolean_fail);
                            this.SetProgressStyle(eProgressItemType.Standard);
                            return;
                        }

                        if (unionResult != null && unionResult.Length >= 1)
                        {
                            // The lock pairs with the conduit handlers, which enumerate m_Result
                            // during redraws on the UI thread.
                            lock (this.m_Result)
                            {
                                this.m_Result.Clear();
                                this.m_Result.AddRange(unionResult);
                            }
                            // Hides the inputs so the shaded preview is not hidden by them. The
                            // redraw happens at the end of the method.
                            this.TransparentSelectedObjects(false);
                        }
                    }
                    break;

                case ToolBooleanType.Difference:
                    // Failure data from an earlier difference run is cleared before this run
                    // starts.
                    this.m_BreepsFailure.Clear();
                    this.m_LstBreepsFailure.Clear();
                    if (this.m_ObjectsID_Order1 != null && this.m_ObjectsID_Order1.Count != 0 && this.m_ObjectsID_Order2 != null && this.m_ObjectsID_Order2.Count != 0)
                    {
                        Brep[] differenceResult = null;
                        if (!CreateDifference(this.m_ObjectsID_Order1.ToArray(), this.m_ObjectsID_Order2.ToArray(), ref differenceResult))
                        {
                            // When the single-call difference fails, the user can retry cutter by
                            // cutter. Answering No reports failure and stops.
                            if (MessageBox.Show(RGLocalization.Localize.sThe_process_fail__Do_you_want_to_repeat_it_one_by_one_, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The failure list is passed by reference, so a successful retry
                                // replaces m_LstBreepsFailure with the new list of bad cutter ids.
                                if (!CreateDifference(this.m_ObjectsID_Order1.ToArray(), this.m_ObjectsID_Order2.ToArray(), ref differenceResult, ref this.m_LstBreepsFailure))
                                {
                                    this.SetProgressText(RGLocalization.Localize.sBoolean_fail);
                                    this.SetProgressStyle(eProgressItemType.Standard);
                                    return;
                                }

                                if (this.m_LstBreepsFailure.Count > 0)
                                {
                                    // Mesh of the base objects, used to place the arrows of the failed cutters
                                    Mesh baseMesh = new Mesh();
                                    // Merges the render meshes of all first-selection Breps into
                                    // one mesh, used only to orient the arrows.
                                    foreach (Guid id in this.m_ObjectsID_Order1)
                                    {
                                        RhinoObject baseObject = RhinoDoc.ActiveDoc.Objects.Find(id);
                                        if (baseObject != null)
                                        {
                                            if (baseObject.Geometry is Brep)
                                            {
                                                foreach (Mesh part in Mesh.CreateFromBrep(baseObject.Geometry as Brep))
                                                {
                                                    baseMesh.Append(part);
                                                }
                                            }
                                        }
                                    }

                                    foreach (Guid id in this.m_LstBreepsFailure)
                                    {
                                        RhinoObject failedObject = RhinoDoc.ActiveDoc.Objects.Find(id);
                                        if (failedObject != null && failedObject.Geometry is Brep)
                                        {
                                            Brep failedBrep = failedObject.Geometry as Brep;
                                            this.m_BreepsFailure.Add(failedBrep);
                                            if (baseMesh != null)
                                            {
                                                baseMesh.FaceNormals.ComputeFaceNormals();
                                                BoundingBox box = failedBrep.GetBoundingBox(false);
                                                // Finds the base-mesh point closest to the centre of
                                                // the failed cutter's bounding box. A maximum
                                                // distance of 0.0 sets no distance limit. The arrow
                                                // sits at that centre and points along the normal of
                                                // the face found.
                                                MeshPoint closest = baseMesh.ClosestMeshPoint(box.Center, 0.0);
                                                this.m_LstPoints.Add(box.Center);
                                                this.m_LstVectors.Add(new Vector3d(baseMesh.FaceNormals[closest.FaceIndex]));
                                            }
                                        }
                                    }

                                    // Reports the number of failed cutters against the total
                                    // number of cutters, then stops the marquee.
                                    this.SetProgressText(string.Format(RGLocalization.Localize.s_of_are_not_removed, this.m_LstBreepsFailure.Count, this.m_ObjectsID_Order2.Count));
                                    this.SetProgressStyle(eProgressItemType.Standard);
                                }
                            }
                            else
                            {
                                this.SetProgressText(RGLocalization.Localize.sBoolean_fail);
                                this.SetProgressStyle(eProgressItemType.Standard);
                                return;
                            }
                        }

                        // differenceResult holds either the single-call result or the one-by-one
                        // result, depending on which path succeeded.
                        if (differenceResult != null && differenceResult.Length >= 1)
                        {
                            lock (this.m_Result)
                            {
                                this.m_Result.Clear();
                                this.m_Result.AddRange(differenceResult);
                            }
                            this.TransparentSelectedObjects(false);
                        }
                    }
                    break;

                case ToolBooleanType.Intersection:
                    // Intersection runs only when both selections have entries. Otherwise the
                    // method falls through to the Done message with the old preview kept.
                    if (this.m_ObjectsID_Order1.Count != 0)
                    {
                        if (this.m_ObjectsID_Order2.Count != 0)
                        {
                            Brep[] intersectionResult = null;
                            if (!CreateIntersection(this.m_ObjectsID_Order1.ToArray(), this.m_ObjectsID_Order2.ToArray(), ref intersectionResult))
                            {
                                this.SetProgressText(RGLocalization.Localize.sBoolean_fail);
                                this.SetProgressStyle(eProgressItemType.Standard);
                                return;
                            }

                            if (intersectionResult != null && intersectionResult.Length >= 1)
                            {
                                lock (this.m_Result)
                                {
                                    this.m_Result.Clear();
                                    this.m_Result.AddRange(intersectionResult);
                                }
                                this.TransparentSelectedObjects(false);
                            }
                        }
                    }
                    break;
            }

            // Also reached when a case skipped its work for lack of input, so Done can appear
            // without a new result.
            this.SetProgressStyle(eProgressItemType.Standard);
            this.SetProgressText(RGLocalization.Localize.sDone_);

            // True only when KillControl triggered this run, so the result goes into the document
            // right after it is computed.
            if (this.m_AddToDocumentAfterCompute)
            {
                this.AddObjectsToDocument();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Shows the Mode
        /// </summary>
        private void ShowMode()
        {
            // Show swap button when the operation is not a union.
            this.ButtonSwap.Visible = this.BooleanType != ToolBooleanType.Union;

            // Clear Enabled.
            this.ButtonUnion.Checked = false;
            // All three type buttons are cleared, and then only the one matching BooleanType is
            // checked, so they behave as a radio group.
            this.ButtonDifference.Checked = false;
            this.ButtonIntersection.Checked = false;

            // No union set Guid2 visible.
            if (this.BooleanType == ToolBooleanType.Union)
            {
                this.ButtonUnion.Checked = true;
                // Union hides the second selector. The swap button is hidden as well, since it is
                // only shown for the other operations.
                this.selectGeometryControl2.Visible = false;
            }
            else
            {
                this.selectGeometryControl2.Visible = true;
            }

            if (this.BooleanType == ToolBooleanType.Difference) this.ButtonDifference.Checked = true;
            if (this.BooleanType == ToolBooleanType.Intersection) this.ButtonIntersection.Checked = true;


            // change delete original mode

            this.buttondeleteSelected.Checked = this.DeleteOriginal;
        }

        /// <summary>
        /// Stores the new type, flashes preview under the same input rules as the selection
        /// handlers, then refreshes the button states and selector visibility.
        /// </summary>
        private void SetBooleanType(ToolBooleanType type)
        {
            this.BooleanType = type;

            if (this.BooleanType == ToolBooleanType.Union && this.m_ObjectsID_Order1 != (null) && this.m_ObjectsID_Order1.Any())
            {
                ScreenTools.MakeButtonFlash(ButtonPreview);
            }
            else if (this.BooleanType != ToolBooleanType.Union && this.m_ObjectsID_Order1 != (null) && this.m_ObjectsID_Order2 != null && this.m_ObjectsID_Order1.Any() && this.m_ObjectsID_Order2.Any())
            {
                ScreenTools.MakeButtonFlash(ButtonPreview);
            }

            this.ShowMode();
        }


        /// <summary>
        /// Shows Geometry By UuId's
        /// </summary>
        /// <param name="redraw">if set to <c>true</c> Viewport is redraw.</param>
        private void ShowObjectsOrder1And2(bool redraw)
        {
            // Shows both input sets. The redraw is optional so that callers doing their own redraw
            // avoid a second one.
            Geometry.ShowbyUuid(this.m_ObjectsID_Order1);
            Geometry.ShowbyUuid(this.m_ObjectsID_Order2);
            if (redraw) RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Hides Geometry By UUIDs
        /// </summary>
        /// <param name="redraw">if set to <c>true</c> Viewport is redraw.</param>
        private void TransparentSelectedObjects(bool redraw)
        {
            // Hides both input sets while a preview is shown. KillControl and
            // ShowObjectsOrder1And2 make them visible again.
            Geometry.HidebyUuid(this.m_ObjectsID_Order1);
            Geometry.HidebyUuid(this.m_ObjectsID_Order2);
            if (redraw)
                RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Set the active conduit bounding box
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Adds each result Brep's box to the view's bounds so the preview geometry is not
            // clipped by the viewport.
            if (this.m_Result == null)
            {
                return;
            }

            // The lock stops the worker from clearing or refilling m_Result while it is
            // enumerated.
            lock (this.m_Result)
            foreach (Brep brep in this.m_Result)
            {
                if (brep != null)
                {
                    e.IncludeBoundingBox(brep.GetBoundingBox(false));
                }
            }
        }

        /// <summary>
        /// Conduits the draw of Active conduit
        /// </summary>
        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            if (this.m_Result == null)
            {
                return;
            }


            // result
            lock (this.m_Result)
            foreach (Brep result in this.m_Result)
            {
                if (result != null)
                {
                    // Results are drawn shaded in azure with black wires. Entries that are null
                    // are skipped.
                    DisplayMaterial m = new DisplayMaterial(Color.Azure);
                    e.Display.DrawBrepShaded(result, m);
                    e.Display.DrawBrepWires(result, Color.Black, 0);
                }
            }



            // Operaciones que han dado problemas

            DisplayMaterial mat = new DisplayMaterial(Color.Red);

            // Failed cutters are drawn shaded and wired in red.
            foreach (Brep brep in this.m_BreepsFailure)
            {
                e.Display.DrawBrepShaded(brep, mat);
                e.Display.DrawBrepWires(brep, Color.Red);
            }

            // Arrows are drawn only while the point and vector lists have the same length, pairing
            // entries by index.
            if (m_LstPoints.Count == m_LstVectors.Count)
            {
                for (int x = 0; x < m_LstPoints.Count; x++)
                {
                    Point3d tmpP = m_LstPoints[x];
                    Vector3d tmpV = m_LstVectors[x];

                    e.Display.DrawArrowHead(tmpP, tmpV, Color.Purple, 25, 25);
                }
            }







        }

        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base class
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The Click events of the type, swap, delete,
        /// preview, help, OK and cancel buttons are connected here. Both selectors get
        /// SelectedGeometry and DeletedGeometry, only the second gets StartSelecting and
        /// FinishSelecting, and Load calls ControlLoad.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBooleanMultiple));
            this.progressBarItem1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.ButtonPreview = new DevComponents.DotNetBar.ButtonX();
            this.ButtonHelp = new DevComponents.DotNetBar.ButtonX();
            this.ButtonUnion = new DevComponents.DotNetBar.ButtonX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.ButtonAccept = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelBooleanType = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonIntersection = new DevComponents.DotNetBar.ButtonX();
            this.ButtonDifference = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelSelection = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryControl1 = new SelectGeometry();
            this.selectGeometryControl2 = new SelectGeometry();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttondeleteSelected = new DevComponents.DotNetBar.ButtonX();
            this.ButtonSwap = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.groupPanelBooleanType.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupPanelSelection.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarItem1
            // 
            // 
            // 
            // 
            this.progressBarItem1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarItem1.Location = new System.Drawing.Point(3, 223);
            this.progressBarItem1.Name = "progressBarItem1";
            this.progressBarItem1.Size = new System.Drawing.Size(1119, 19);
            this.progressBarItem1.TabIndex = 68;
            this.progressBarItem1.TextVisible = true;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonPreview.FocusCuesEnabled = false;
            this.ButtonPreview.Image = global::RhinoGold.Resources.Images._24x24.preview;
            this.ButtonPreview.Location = new System.Drawing.Point(107, 0);
            this.ButtonPreview.Name = "ButtonPreview";
            this.ButtonPreview.Size = new System.Drawing.Size(33, 34);
            this.ButtonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonPreview.TabIndex = 67;
            this.ButtonPreview.Click += new System.EventHandler(this.UnflashButton);
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonHelp.Image = global::RhinoGold.Resources.Images._24x24.help;
            this.ButtonHelp.Location = new System.Drawing.Point(66, 0);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new System.Drawing.Size(33, 34);
            this.ButtonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonHelp.TabIndex = 66;
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // ButtonUnion
            // 
            this.ButtonUnion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonUnion.BackColor = System.Drawing.Color.Transparent;
            this.ButtonUnion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonUnion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonUnion.FocusCuesEnabled = false;
            this.ButtonUnion.Image = global::RhinoGold.Resources.Images._24x24.ICO_BOOLEAN_UNION;
            this.ButtonUnion.Location = new System.Drawing.Point(3, 3);
            this.ButtonUnion.Name = "ButtonUnion";
            this.ButtonUnion.Size = new System.Drawing.Size(365, 77);
            this.ButtonUnion.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonUnion.TabIndex = 0;
            this.ButtonUnion.Click += new System.EventHandler(this.ButtonUnionClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonCancel.Image = global::RhinoGold.Resources.Images._24x24.delete;
            this.ButtonCancel.Location = new System.Drawing.Point(33, 0);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(33, 34);
            this.ButtonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonCancel.TabIndex = 65;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            // 
            // ButtonAccept
            // 
            this.ButtonAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonAccept.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonAccept.Image = global::RhinoGold.Resources.Images._24x24.ICO_ACCEPT;
            this.ButtonAccept.Location = new System.Drawing.Point(0, 0);
            this.ButtonAccept.Name = "ButtonAccept";
            this.ButtonAccept.Size = new System.Drawing.Size(33, 34);
            this.ButtonAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonAccept.TabIndex = 64;
            this.ButtonAccept.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // groupPanelBooleanType
            // 
            this.groupPanelBooleanType.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelBooleanType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.groupPanelBooleanType.Controls.Add(this.tableLayoutPanel4);
            this.groupPanelBooleanType.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelBooleanType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelBooleanType.Location = new System.Drawing.Point(3, 3);
            this.groupPanelBooleanType.Name = "groupPanelBooleanType";
            this.groupPanelBooleanType.Size = new System.Drawing.Size(1119, 104);
            // 
            // 
            // 
            this.groupPanelBooleanType.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelBooleanType.Style.BackColorGradientAngle = 90;
            this.groupPanelBooleanType.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelBooleanType.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBooleanType.Style.BorderBottomWidth = 1;
            this.groupPanelBooleanType.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelBooleanType.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBooleanType.Style.BorderLeftWidth = 1;
            this.groupPanelBooleanType.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBooleanType.Style.BorderRightWidth = 1;
            this.groupPanelBooleanType.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBooleanType.Style.BorderTopWidth = 1;
            this.groupPanelBooleanType.Style.CornerDiameter = 4;
            this.groupPanelBooleanType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelBooleanType.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelBooleanType.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelBooleanType.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelBooleanType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelBooleanType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelBooleanType.TabIndex = 63;
            this.groupPanelBooleanType.Text = "Boolean Type";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Controls.Add(this.ButtonUnion, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ButtonIntersection, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.ButtonDifference, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1113, 83);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // ButtonIntersection
            // 
            this.ButtonIntersection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonIntersection.BackColor = System.Drawing.Color.Transparent;
            this.ButtonIntersection.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonIntersection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonIntersection.FocusCuesEnabled = false;
            this.ButtonIntersection.Image = global::RhinoGold.Resources.Images._24x24.ICO_BOOLEAN_INTERSECTION;
            this.ButtonIntersection.Location = new System.Drawing.Point(745, 3);
            this.ButtonIntersection.Name = "ButtonIntersection";
            this.ButtonIntersection.Size = new System.Drawing.Size(365, 77);
            this.ButtonIntersection.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonIntersection.TabIndex = 2;
            this.ButtonIntersection.Click += new System.EventHandler(this.ButtonIntersectionCheckedChanged);
            // 
            // ButtonDifference
            // 
            this.ButtonDifference.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonDifference.BackColor = System.Drawing.Color.Transparent;
            this.ButtonDifference.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonDifference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonDifference.FocusCuesEnabled = false;
            this.ButtonDifference.Image = global::RhinoGold.Resources.Images._24x24.ICO_BOOLEAN_DIFF;
            this.ButtonDifference.Location = new System.Drawing.Point(374, 3);
            this.ButtonDifference.Name = "ButtonDifference";
            this.ButtonDifference.Size = new System.Drawing.Size(365, 77);
            this.ButtonDifference.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonDifference.TabIndex = 1;
            this.ButtonDifference.Click += new System.EventHandler(this.ButtonDifferenceCheckedChanged);
            // 
            // groupPanelSelection
            // 
            this.groupPanelSelection.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSelection.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.groupPanelSelection.Controls.Add(this.tableLayoutPanel1);
            this.groupPanelSelection.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSelection.Location = new System.Drawing.Point(3, 113);
            this.groupPanelSelection.Name = "groupPanelSelection";
            this.groupPanelSelection.Size = new System.Drawing.Size(1119, 104);
            // 
            // 
            // 
            this.groupPanelSelection.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSelection.Style.BackColorGradientAngle = 90;
            this.groupPanelSelection.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSelection.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderBottomWidth = 1;
            this.groupPanelSelection.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSelection.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderLeftWidth = 1;
            this.groupPanelSelection.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderRightWidth = 1;
            this.groupPanelSelection.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelection.Style.BorderTopWidth = 1;
            this.groupPanelSelection.Style.CornerDiameter = 4;
            this.groupPanelSelection.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSelection.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSelection.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSelection.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelSelection.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelSelection.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelection.TabIndex = 62;
            this.groupPanelSelection.Text = "Object";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.selectGeometryControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.selectGeometryControl2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1113, 83);
            this.tableLayoutPanel1.TabIndex = 64;
            // 
            // selectGeometryControl1
            // 
            this.selectGeometryControl1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryControl1.BackgroundImage")));
            this.selectGeometryControl1.BailCurve = null;
            this.selectGeometryControl1.BaseCurve = null;
            this.selectGeometryControl1.ChannelProfile = null;
            this.selectGeometryControl1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryControl1.CustomDisplayText = null;
            this.selectGeometryControl1.CustomToolTipBottomLeftText = null;
            this.selectGeometryControl1.CustomToolTipBottomRightText = null;
            this.selectGeometryControl1.CustomToolTipMainText = null;
            this.selectGeometryControl1.CustomToolTipTopLeftText = null;
            this.selectGeometryControl1.CustomToolTipTopRightText = null;
            this.selectGeometryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryControl1.Flash = true;
            this.selectGeometryControl1.Flip = false;
            this.selectGeometryControl1.GemTemplate = null;
            this.selectGeometryControl1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.selectGeometryControl1.HideElements = false;
            this.selectGeometryControl1.HideMainButton = false;
            this.selectGeometryControl1.ImagePath = null;
            this.selectGeometryControl1.IsSelecting = false;
            this.selectGeometryControl1.LoadDefaultElement = true;
            this.selectGeometryControl1.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryControl1.LockElements = false;
            this.selectGeometryControl1.Material = null;
            this.selectGeometryControl1.Name = "selectGeometryControl1";
            this.selectGeometryControl1.Profile = null;
            this.selectGeometryControl1.QuantityInterval = false;
            this.selectGeometryControl1.QuantityToSelect = ((uint)(0u));
            this.selectGeometryControl1.Required = false;
            this.selectGeometryControl1.RhinoMold = false;
            this.selectGeometryControl1.SecondRing = null;
            this.selectGeometryControl1.ShankCurve = null;
            this.selectGeometryControl1.ShowFlipButton = false;
            this.selectGeometryControl1.ShowTextInViewport = true;
            this.selectGeometryControl1.SideCurve = null;
            this.selectGeometryControl1.SignetTopCurve = null;
            this.selectGeometryControl1.Size = new System.Drawing.Size(365, 77);
            this.selectGeometryControl1.SubObjectSelection = false;
            this.selectGeometryControl1.TabIndex = 62;
            this.selectGeometryControl1.Texture = null;
            this.selectGeometryControl1.WorkAsButton = false;
            this.selectGeometryControl1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometryControl1SelectedGeometry);
            this.selectGeometryControl1.DeletedGeometry += new System.EventHandler(this.SelectGeometryControl1DeletedGeometry);
            // 
            // selectGeometryControl2
            // 
            this.selectGeometryControl2.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryControl2.BackgroundImage")));
            this.selectGeometryControl2.BailCurve = null;
            this.selectGeometryControl2.BaseCurve = null;
            this.selectGeometryControl2.ChannelProfile = null;
            this.selectGeometryControl2.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryControl2.CustomDisplayText = null;
            this.selectGeometryControl2.CustomToolTipBottomLeftText = null;
            this.selectGeometryControl2.CustomToolTipBottomRightText = null;
            this.selectGeometryControl2.CustomToolTipMainText = null;
            this.selectGeometryControl2.CustomToolTipTopLeftText = null;
            this.selectGeometryControl2.CustomToolTipTopRightText = null;
            this.selectGeometryControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryControl2.Flash = true;
            this.selectGeometryControl2.Flip = false;
            this.selectGeometryControl2.GemTemplate = null;
            this.selectGeometryControl2.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.selectGeometryControl2.HideElements = false;
            this.selectGeometryControl2.HideMainButton = false;
            this.selectGeometryControl2.ImagePath = null;
            this.selectGeometryControl2.IsSelecting = false;
            this.selectGeometryControl2.LoadDefaultElement = true;
            this.selectGeometryControl2.Location = new System.Drawing.Point(745, 3);
            this.selectGeometryControl2.LockElements = false;
            this.selectGeometryControl2.Material = null;
            this.selectGeometryControl2.Name = "selectGeometryControl2";
            this.selectGeometryControl2.Profile = null;
            this.selectGeometryControl2.QuantityInterval = false;
            this.selectGeometryControl2.QuantityToSelect = ((uint)(0u));
            this.selectGeometryControl2.Required = false;
            this.selectGeometryControl2.RhinoMold = false;
            this.selectGeometryControl2.SecondRing = null;
            this.selectGeometryControl2.ShankCurve = null;
            this.selectGeometryControl2.ShowFlipButton = false;
            this.selectGeometryControl2.ShowTextInViewport = true;
            this.selectGeometryControl2.SideCurve = null;
            this.selectGeometryControl2.SignetTopCurve = null;
            this.selectGeometryControl2.Size = new System.Drawing.Size(365, 77);
            this.selectGeometryControl2.SubObjectSelection = false;
            this.selectGeometryControl2.TabIndex = 63;
            this.selectGeometryControl2.Texture = null;
            this.selectGeometryControl2.WorkAsButton = false;
            this.selectGeometryControl2.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometryControl2SelectedGeometry);
            this.selectGeometryControl2.DeletedGeometry += new System.EventHandler(this.SelectGeometryControl2DeletedGeometry);
            this.selectGeometryControl2.StartSelecting += new System.EventHandler(this.SelectGeometryControl2StartSelecting);
            this.selectGeometryControl2.FinishSelecting += new System.EventHandler(this.SelectGeometryControl2FinishSelecting);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.buttondeleteSelected, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ButtonSwap, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(374, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(365, 77);
            this.tableLayoutPanel2.TabIndex = 64;
            // 
            // buttondeleteSelected
            // 
            this.buttondeleteSelected.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttondeleteSelected.BackColor = System.Drawing.Color.Transparent;
            this.buttondeleteSelected.Checked = true;
            this.buttondeleteSelected.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttondeleteSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttondeleteSelected.FocusCuesEnabled = false;
            this.buttondeleteSelected.Image = ((System.Drawing.Image)(resources.GetObject("buttondeleteSelected.Image")));
            this.buttondeleteSelected.Location = new System.Drawing.Point(3, 3);
            this.buttondeleteSelected.Name = "buttondeleteSelected";
            this.buttondeleteSelected.Size = new System.Drawing.Size(359, 32);
            this.buttondeleteSelected.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.buttondeleteSelected.TabIndex = 61;
            this.buttondeleteSelected.Click += new System.EventHandler(this.ButtondeleteSelected_CheckedChanged);
            // 
            // ButtonSwap
            // 
            this.ButtonSwap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonSwap.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSwap.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonSwap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonSwap.FocusCuesEnabled = false;
            this.ButtonSwap.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSwap.Image")));
            this.ButtonSwap.Location = new System.Drawing.Point(3, 41);
            this.ButtonSwap.Name = "ButtonSwap";
            this.ButtonSwap.Size = new System.Drawing.Size(359, 33);
            this.ButtonSwap.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.ButtonSwap.TabIndex = 60;
            this.ButtonSwap.Click += new System.EventHandler(this.ButtonSwapClick);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.groupPanelBooleanType, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.progressBarItem1, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.groupPanelSelection, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanel5.TabIndex = 69;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.ButtonPreview);
            this.panel2.Controls.Add(this.line1);
            this.panel2.Controls.Add(this.ButtonHelp);
            this.panel2.Controls.Add(this.ButtonCancel);
            this.panel2.Controls.Add(this.ButtonAccept);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 248);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1119, 34);
            this.panel2.TabIndex = 69;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(99, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 34);
            this.line1.TabIndex = 126;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // UserControlBooleanMultiple
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel5);
            this.Name = "UserControlBooleanMultiple";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.ControlLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanel5, 0);
            this.groupPanelBooleanType.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupPanelSelection.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null here, since the designer code adds no components to it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarItem1;
        private DevComponents.DotNetBar.ButtonX ButtonPreview;
        private DevComponents.DotNetBar.ButtonX ButtonHelp;
        private DevComponents.DotNetBar.ButtonX ButtonUnion;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.ButtonX ButtonAccept;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelBooleanType;
        private DevComponents.DotNetBar.ButtonX ButtonIntersection;
        private DevComponents.DotNetBar.ButtonX ButtonDifference;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSelection;
        private DevComponents.DotNetBar.ButtonX buttondeleteSelected;
        private DevComponents.DotNetBar.ButtonX ButtonSwap;
        private SelectGeometry selectGeometryControl2;
        private SelectGeometry selectGeometryControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;


        // Delegates
        public delegate void DelegateInt(int value);
        /// <summary>
        /// Used by the progress setters to re-invoke themselves on the UI thread through
        /// Control.Invoke.
        /// </summary>
        public delegate void DelegateProgressItem(eProgressItemType value);
        public delegate void DelegateString(string value);

    }




}
