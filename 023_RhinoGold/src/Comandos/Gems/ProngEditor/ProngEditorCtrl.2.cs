/*
 * Lets the user pick existing prong objects, preview edited versions of them and, on accept, swap
 * the originals for rebuilt prongs in the document. Load wires the handlers and loads any
 * preselected prongs. Selecting prongs builds a ProngMaker preview from their parameters and an
 * optional base object, fills the controls from the first prong and hides the originals. Each
 * control edit rebuilds a ProngParameters from all controls and pushes it to the maker.
 * KillControl either commits the maker's prongs inside one undo record or discards them, then
 * shows the originals and removes the handlers. The fields below are shared state between these
 * steps, so the order Load, selection, edits, KillControl matters.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.HelperClasses;
using EvroTra.Geometry.Prongs;
using System.Drawing.Drawing2D;
using EvroTra.Objects;
using EvroTra.Miscellaneous;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Gems.ProngEditor
{
    public class ProngEditorCtrl : UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Ids of the prongs being edited, copied from the selector. It stays null until the first
        /// selection, and KillControl treats null as "nothing was picked".
        /// </summary>
        List<Guid> m_prongsIDs;
        /// <summary>
        /// Preview built per selection. It is disposed and replaced whenever the prong selection
        /// restarts.
        /// </summary>
        Comandos.Jewellery.ProngEditor.ProngMaker m_prongMaker;
        /// <summary>
        /// Id of the first object picked as base in m_changeProng_SelectedGeometry. Every
        /// ProngObject created on accept is given it; it is Guid.Empty until a base is applied.
        /// </summary>
        Guid m_usedBrepID = Guid.Empty;

        /// <summary>
        /// Raised while SetControlValues writes into the spins, so their change handlers do not
        /// push half-written values to the maker.
        /// </summary>
        bool m_suspendUpdates;
        /// <summary>
        /// These three hold diameters (radius times two), not radii. They are the baseline each
        /// diameter handler subtracts from to find how far the user moved a spin.
        /// </summary>
        double m_topRadiusVal;
        double m_middleRadiusVal;
        double m_bottomRadiusVal;
        /// <summary>
        /// Last diameter change, reused to shift the two other diameter spins when the lock is on.
        /// </summary>
        double m_updateDifference;
        /// <summary>
        /// Guard that keeps the diameter handlers from re-entering each other while lock mode
        /// shifts the sibling spins.
        /// </summary>
        bool m_isUpdatingBasedInLocking;

        /// <summary>
        /// Lets ProngMaker_OnProngChanged run SetControlValues through Control.Invoke.
        /// </summary>
        private delegate void SetValuesDelegate(ProngParameters p);

        #region Contructor initialize

        public ProngEditorCtrl()
        {
            // Must run first, because the labels localized below are only created here.
            InitializeComponent();

            //Localize UI Controls
            m_topLabel.Text = RGLocalization.Localize.sTop;
            m_orientationLabel.Text = RGLocalization.Localize.sOrientation;
            m_middleLabel.Text = RGLocalization.Localize.sMid;
            m_heightLabel.Text = RGLocalization.Localize.sHeight;
            m_capHeightlLabel.Text = RGLocalization.Localize.sCap_Height;
            m_bottomLabel.Text = RGLocalization.Localize.sBottom;
            m_smoothCapCheck.Text = RGLocalization.Localize.sSmooth_Cap;

            SetTopic(RGLocalization.Localize.sProng_Editor);

            //Insert ToolTips
            ToolTip tt = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            tt.SetToolTip(m_accept, RGLocalization.Localize.sOK);
            tt.SetToolTip(m_helpButton, RGLocalization.Localize.sHelp);
            tt.SetToolTip(m_cancelButton, RGLocalization.Localize.sCancel);
            // m_changeProng's Click runs m_generalMaterial_SelectedGeometry (see
            // InitializeComponent), so this tooltip belongs to that action.
            tt.SetToolTip(m_changeProng, RGLocalization.Localize.sAdd);
        }

        #endregion

        #region KillControl
        /// <summary>
        /// Custom filter for GetObject: only ProngObject instances can be picked, whatever the
        /// geometry or component index.
        /// </summary>
        private static bool ObjectFilter(Rhino.DocObjects.RhinoObject o, GeometryBase g, ComponentIndex i)
        {
            if (!(o is EvroTra.Objects.ProngObject))
                return false;
            return true;
        }

        /// <summary>
        /// Hides the preview's fitting display while a base object is being picked.
        /// </summary>
        private void m_showFitting_StartSelecting(object sender, EventArgs e)
        {
            if (m_prongMaker != null) m_prongMaker.DrawSelectedProngFitting(false);
        }

        /// <summary>
        /// Shows the fitting again once base picking ends.
        /// </summary>
        private void m_showFitting_FinishSelecting(object sender, EventArgs e)
        {
            if (m_prongMaker != null) m_prongMaker.DrawSelectedProngFitting(true);
        }

        /// <summary>
        /// Runs only when prongs are already loaded. It shows the hidden originals, drops the
        /// preview and clears the selection, then prompts for new prongs. If no prongs are loaded
        /// yet, it does nothing.
        /// </summary>
        private void ctrlSelectProngForEdit_StartSelecting(object sender, EventArgs e)
        {
            if (m_prongsIDs != null && m_prongsIDs.Count > 0)
            {
                foreach (Guid id in m_prongsIDs)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);
                }

                m_prongMaker.Dispose();
                m_prongMaker = null;
                m_prongsIDs.Clear();
                m_ctrlSelectProngForEdit.ResetControl();

                GetObject go = new GetObject();
                go.SetCustomGeometryFilter(ObjectFilter);
                go.AcceptNothing(false);
                // Minimum one object, no upper limit. Any result other than picked objects, such
                // as Escape, closes the editor without committing.
                GetResult res = go.GetMultiple(1, 0);
                if (res == GetResult.Object)
                {
                    int ret = RhinoDoc.ActiveDoc.Objects.Select(go.Objects());
                }
                else
                {
                    KillControl(false);
                }
            }
        }

        /// <summary>
        /// addToDoc true means accept (AcceptHandler) and false means cancel (CancelHandler). The
        /// selector's objects are unlocked and reset first, whichever path is taken.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            m_ctrlSelectProngForEdit.UnlockObjects();
            m_ctrlSelectProngForEdit.ResetControl();

            // When nothing was picked, there are no hidden prongs to restore; any preview is
            // disposed and the handlers attached on Load are removed.
            if (m_prongsIDs == null)
            {
                if (m_prongMaker != null)
                    m_prongMaker.Dispose();
                Comandos.Jewellery.ProngEditor.ProngMaker.OnProngChanged -= ProngMaker_OnProngChanged;
                this.m_ctrlBase.FinishSelecting -= new EventHandler(m_showFitting_FinishSelecting);
                this.m_ctrlBase.StartSelecting -= new EventHandler(m_showFitting_StartSelecting);
                this.m_ctrlSelectProngForEdit.StartSelecting -= new EventHandler(ctrlSelectProngForEdit_StartSelecting);
                base.KillControl(addToDoc);
                return;
            }

            // Without a maker there is nothing to commit, and the method goes straight to showing
            // the originals.
            if (m_prongMaker != null)
            {
                m_prongMaker.Dispose();

                if (addToDoc)
                {
                    // Redraw stays off while the old prongs are deleted and the new ones added. It
                    // is turned back on below.
                    RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;
                    int matIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(m_generalMaterial.Material, true);
                    // This must be computed before the delete loop, because GetCommonGroup looks
                    // up each original by id.
                    int commonGroupID = GetCommonGroup(m_prongsIDs);

                    RhinoGoldSystem.Content.ContentManager.Lock = true;
                    // Deletes and adds share one undo record, so a single undo brings back the
                    // original prongs.
                    var undorecord = RhinoDoc.ActiveDoc.BeginUndoRecord("Prong Editor");

                    //Delete old prongs;
                    foreach (Guid pid in m_prongsIDs)
                    {
                        bool ret = RhinoDoc.ActiveDoc.Objects.Delete(pid, true);
                    }

                    //Add new prongs
                    foreach (var prong in m_prongMaker.GetRGProngList())
                    {
                        // Prongs whose brep or parameters are null are skipped silently, so fewer
                        // prongs than were deleted may be added back.
                        Brep prongBrep = prong.Brep();
                        ProngParameters param = prong.Parameters;
                        if (prongBrep != null && param != null)
                        {
                            EvroTra.Objects.ProngObject po = new ProngObject(prongBrep, param, m_usedBrepID);

                            //Container and Material
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(po, po.BrepGeometry);
                            // The attributes are duplicated, given the chosen material and set to
                            // take their material from the object, then written back with
                            // ModifyAttributes.
                            ObjectAttributes att = po.Attributes.Duplicate();
                            att.MaterialIndex = matIndex;
                            att.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                            bool res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(po.Id, att, true);

                            //Group
                            if (commonGroupID != -1)
                            {
                                RhinoDoc.ActiveDoc.Groups.AddToGroup(commonGroupID, po.Id);
                            }
                        }
                    }

                    var end = RhinoDoc.ActiveDoc.EndUndoRecord(undorecord);
                    RhinoGoldSystem.Content.ContentManager.Lock = false;
                    RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
                }
            }

            //Show Object;
            foreach (Guid id in m_prongsIDs)
            {
                bool ret = RhinoDoc.ActiveDoc.Objects.Show(id, true);
            }

            // These mirror the subscriptions in ProngEditorCtrl_Load. OnProngChanged is reached
            // through the type, so a handler left attached keeps this control reachable.
            Comandos.Jewellery.ProngEditor.ProngMaker.OnProngChanged -= ProngMaker_OnProngChanged;
            this.m_ctrlBase.FinishSelecting -= new EventHandler(m_showFitting_FinishSelecting);
            this.m_ctrlBase.StartSelecting -= new EventHandler(m_showFitting_StartSelecting);
            this.m_ctrlSelectProngForEdit.StartSelecting -= new EventHandler(ctrlSelectProngForEdit_StartSelecting);
            base.KillControl(addToDoc);
        }
        #endregion

        #region GeneralFunctions
        /// <summary>
        /// Counts, for each group id, how many of the given objects belong to it, and returns a
        /// group whose count equals ids.Count. Example: A in groups {3,5} and B in {5} give counts
        /// 3→1 and 5→2, so 5 is returned. An empty list or objects without a shared group give -1.
        /// </summary>
        public int GetCommonGroup(List<Guid> ids)
        {
            Dictionary<int, int> groupsID = new Dictionary<int, int>();
            foreach (Guid id in ids)
            {
                int[] groups = RhinoDoc.ActiveDoc.Objects.Find(id).GetGroupList();
                if (groups != null)
                {
                    foreach (int i in groups)
                    {
                        if (groupsID.ContainsKey(i))
                        {
                            groupsID[i]++;
                        }
                        else
                        {
                            groupsID.Add(i, 1);
                        }
                    }
                }
            }

            foreach (KeyValuePair<int, int> pair in groupsID)
            {
                if (pair.Value == ids.Count)
                {
                    return pair.Key;
                }
            }
            return -1;
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Handles a new prong selection. Nothing happens when the selector holds no ids.
        /// </summary>
        void ctrlSelectProngForEdit_SelectedGeometry(object sender, EventArgs e)
        {
            if (m_ctrlSelectProngForEdit.ProngsID == null || m_ctrlSelectProngForEdit.ProngsID.Count < 1)
                return;

            // A copy is taken, so the selector's later ResetControl does not empty this list.
            m_prongsIDs = new List<Guid>(m_ctrlSelectProngForEdit.ProngsID);

            EvroTra.Materials.RhinoGoldMaterial mat;

            // Only the first prong's material is examined. If it is not a ProngObject the handler
            // stops before a maker is built.
            Rhino.DocObjects.RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(m_prongsIDs[0]);
            if (!(rhinoObject is EvroTra.Objects.ProngObject))
                return;
            EvroTra.Objects.ProngObject candidate = (rhinoObject as EvroTra.Objects.ProngObject);
            int matIndex = candidate.Attributes.MaterialIndex;
            // The document material may carry, under this key, the id of a library material. The
            // Guid constructor throws if the stored text is not a Guid.
            string candidateMaterial = RhinoDoc.ActiveDoc.Materials[matIndex].GetUserString("PrincipalGold");
            if (!string.IsNullOrEmpty(candidateMaterial))
            {
                Guid id = new Guid(candidateMaterial);
                // The material selector is updated only when the library lookup succeeds.
                // Otherwise a default metal is computed: the settings default, or else the first
                // metal in the library.
                if (!EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(id, out mat))
                {
                    mat = (EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null) ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
                }
                else
                {
                    m_generalMaterial.Material = mat;
                }
            }
            else
            {
                mat = (EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null) ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
            }

            // Each prong is rebuilt from its stored parameters. Ids that no longer resolve to a
            // ProngObject are skipped.
            List<EvroTra.Geometry.Prongs.Prong> prongList = new List<Prong>();
            foreach (Guid id in m_prongsIDs)
            {
                Rhino.DocObjects.RhinoObject r = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (r is EvroTra.Objects.ProngObject)
                {
                    EvroTra.Objects.ProngObject po = r as EvroTra.Objects.ProngObject;
                    prongList.Add(new EvroTra.Geometry.Prongs.Prong(po.Parameters));
                }
            }

            // With no base object the maker is built unfitted. Otherwise the first mesh is
            // preferred over a brep, and a brep over a surface. If the base object is none of
            // these, the maker is built unfitted.
            if (m_ctrlBase.RhinoObjects.Count == 0)
            {
                m_prongMaker = new Comandos.Jewellery.ProngEditor.ProngMaker(prongList, true);
            }
            else
            {
                if (m_ctrlBase.Meshes.Count > 0)
                    m_prongMaker = new Comandos.Jewellery.ProngEditor.ProngMaker(prongList, m_ctrlBase.Meshes[0], true);
                else if (m_ctrlBase.Breps.Count > 0)
                    m_prongMaker = new Comandos.Jewellery.ProngEditor.ProngMaker(prongList, m_ctrlBase.Breps[0], true);
                else if (m_ctrlBase.Surfaces.Count > 0)
                    m_prongMaker = new Comandos.Jewellery.ProngEditor.ProngMaker(prongList, m_ctrlBase.Surfaces[0], true);
                else
                    m_prongMaker = new Comandos.Jewellery.ProngEditor.ProngMaker(prongList, true);
            }

            // Shows the fitting as soon as the preview exists.
            m_prongMaker.DrawSelectedProngFitting(true);

            // Controls are filled from the first selected prong.
            if (prongList.Count > 0)
                SetControlValues(prongList[0].Parameters);

            //Hide Items
            foreach (Guid id in m_prongsIDs)
            {
                // The originals are hidden so that only the preview is seen while editing.
                bool ret = RhinoDoc.ActiveDoc.Objects.Hide(id, true);
            }
        }

        void ProngEditorCtrl_Load(object sender, EventArgs e)
        {
            // Every subscription made here is removed by KillControl.
            Comandos.Jewellery.ProngEditor.ProngMaker.OnProngChanged += ProngMaker_OnProngChanged;
            m_ctrlBase.FinishSelecting += new EventHandler(m_showFitting_FinishSelecting);
            m_ctrlBase.StartSelecting += new EventHandler(m_showFitting_StartSelecting);
            m_ctrlSelectProngForEdit.StartSelecting += new EventHandler(ctrlSelectProngForEdit_StartSelecting);
            // Loads prongs that were already selected when the control opened, which can fire
            // ctrlSelectProngForEdit_SelectedGeometry.
            m_ctrlSelectProngForEdit.LoadRhinoPreSelectedGeometry(null, true);
        }

        void ProngMaker_OnProngChanged(object sender, Comandos.Jewellery.ProngEditor.ProngParametersArgs e)
        {
            // Invoke runs SetControlValues on the thread that owns this control, so the maker can
            // raise the event from any thread.
            SetValuesDelegate setValues = new SetValuesDelegate(SetControlValues);
            this.Invoke(setValues, new object[] { e.Parameters });
        }

        private void SetControlValues(ProngParameters p)
        {
            // Set before the null check, because the spin writes below fire ValueChanged handlers
            // that check this flag.
            m_suspendUpdates = true;

            if (p == null)
                return;

            // Each spin and its baseline get the same diameter. Example: RadiusTop 0.4 gives 0.8
            // in both.
            m_topDiameterSpin.Value = m_topRadiusVal = p.RadiusTop * 2;
            m_middleDiameterSpin.Value = m_middleRadiusVal = p.RadiusMid * 2;
            m_bottomDiameterSpin.Value = m_bottomRadiusVal = p.RadiusBottom * 2;

            // The total spin shows pavilion plus table height, and the pavilion spin gets the
            // total minus the table. Example: pavilion 1.2 and table 0.3 give total 1.5 and
            // pavilion 1.2.
            var prongTotalHeight = p.PavillionHeight + p.TableHeight;
            m_totalProngHeightSpin.Value = prongTotalHeight;
            m_pavHeightSpin.Value = prongTotalHeight - p.TableHeight;
            // Orientation is stored in radians and shown in degrees; the spin allows 0 to 360.
            m_prongOrientationSpin.Value = Rhino.RhinoMath.ToDegrees(p.Orientation);
            m_topHeihtSpin.Value = p.CapHeight;
            m_prongShape.BaseCurve = p.Shape;
            m_smoothCapCheck.Checked = p.SmoothCap;

            m_suspendUpdates = false;
        }

        /// <summary>
        /// Returns A prong using the controls to define the various parameters.
        /// </summary>
        /// <returns></returns>
        private ProngParameters ProngDefinedByControls()
        {
            // The reverse of SetControlValues. Diameters are halved back into radii, degrees
            // become radians, and the table height is derived as total minus pavilion; for example
            // total 1.5 and pavilion 1.2 give 0.3. Nothing here keeps the pavilion below the
            // total.
            ProngParameters p = new ProngParameters();
            p.PlaneProng = Plane.Unset;
            p.Orientation = Rhino.RhinoMath.ToRadians(m_prongOrientationSpin.Value);
            p.RadiusBottom = m_bottomDiameterSpin.Value / 2;
            p.RadiusMid = m_middleDiameterSpin.Value / 2;
            p.RadiusTop = m_topDiameterSpin.Value / 2;
            p.PavillionHeight = m_pavHeightSpin.Value;
            p.Shape = m_prongShape.BaseCurve;
            p.SmoothCap = m_smoothCapCheck.Checked;
            p.TableHeight = m_totalProngHeightSpin.Value - m_pavHeightSpin.Value;
            p.CapHeight = m_topHeihtSpin.Value;
            return p;
        }

        void AcceptHandler(object sender, EventArgs e)
        {
            this.KillControl(true);
        }

        void CancelHandler(object sender, EventArgs e)
        {
            this.KillControl(false);
        }
        /// <summary>
        /// Shared by every spin, the checkbox, the shape selector and the Return key handlers. It
        /// does nothing before a maker exists or while SetControlValues is running.
        /// </summary>
        private void ParameterChangedhandler(object sender, EventArgs e)
        {
            if (m_prongMaker == null)
                return;

            if (m_suspendUpdates)
                return;

            var p = ProngDefinedByControls();
            // The baselines are refreshed, so the next locked edit measures its change from these
            // values.
            m_middleRadiusVal = p.RadiusMid * 2;
            m_topRadiusVal = p.RadiusTop * 2;
            m_bottomRadiusVal = p.RadiusBottom * 2;

            m_prongMaker.UpdateProng(p);
            // Redraws the views so the updated preview shows at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void m_helpButton_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("PRONG_EDITOR_CHANGE_PRONG.htm");
        }

        /// <summary>
        /// A new shape curve goes through the same rebuild path; the curve itself is read back in
        /// ProngDefinedByControls.
        /// </summary>
        void m_prongShape_SelectedGeometry(object sender, GeometryArgs e)
        {
            ParameterChangedhandler(null, null);
        }
        /// <summary>
        /// Runs when a base object is picked. It needs at least one picked object of a usable kind
        /// and an existing maker.
        /// </summary>
        private void m_changeProng_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (m_ctrlBase.RhinoObjects.Count == 0)
                return;

            if (m_ctrlBase.BrepsID.Count == 0 && m_ctrlBase.Meshes.Count == 0 && m_ctrlBase.Surfaces.Count == 0)
            {
                return;
            }

            if (m_prongMaker == null)
                return;

            Mesh totalMesh = new Mesh();
            // Breps and surfaces are meshed coarsely into one combined mesh. If any are present,
            // selected meshes are ignored. Both the Breps and Surfaces lists are meshed here.
            if (m_ctrlBase.Breps.Any() || m_ctrlBase.Surfaces.Any())
            {
                foreach (Brep b in m_ctrlBase.Breps)
                {
                    // Coarse meshing keeps the fitting mesh light. A null result or an empty array
                    // adds nothing.
                    Mesh[] m = Mesh.CreateFromBrep(b, Rhino.Geometry.MeshingParameters.Coarse);
                    if (m != null)
                    {
                        if (m.Any())
                        {
                            foreach (var mesh in m)
                                totalMesh.Append(mesh);
                        }
                    }
                }
                foreach (Surface s in m_ctrlBase.Surfaces)
                {
                    Brep sb = s.ToBrep();
                    if (sb == null)
                        continue;
                    Mesh[] m = Mesh.CreateFromBrep(sb, Rhino.Geometry.MeshingParameters.Coarse);
                    if (m != null)
                    {
                        foreach (var mesh in m)
                            totalMesh.Append(mesh);
                    }
                }
            }
            else if (m_ctrlBase.Meshes.Any())
            {
                foreach (Mesh m in m_ctrlBase.Meshes)
                {
                    totalMesh.Append(m);
                }
            }

            // The first picked object becomes the base id stamped on every prong created on
            // accept.
            m_usedBrepID = m_ctrlBase.ObjectsID[0];
            m_prongMaker.UpdateProngShape(totalMesh);
        }
        /// <summary>
        /// Wired to m_changeProng's Click, not to the material selector. It pushes the current
        /// control values with both trailing flags false.
        /// </summary>
        private void m_generalMaterial_SelectedGeometry(object sender, EventArgs e)
        {
            if (m_prongMaker == null)
                return;

            var p = ProngDefinedByControls();
            m_prongMaker.UpdateProng(p, false, false);
        }

        /// <summary>
        /// With the lock on, the change is added to the sibling spins. Example: middle baseline 1.0
        /// set to 1.2 gives a difference of 0.2, so top 0.8 becomes 1.0 and bottom 1.5 becomes 1.7.
        /// The guard stops the siblings' handlers from re-shifting, and ParameterChangedhandler
        /// then refreshes all three baselines.
        /// </summary>
        private void m_middleDimeterSpin_ValueChanged(object sender, EventArgs e)
        {
            if (m_isUpdatingBasedInLocking || m_suspendUpdates) return;
            m_updateDifference = m_middleDiameterSpin.Value - m_middleRadiusVal;

            if (m_lockSizeButton.Checked)
            {
                m_isUpdatingBasedInLocking = true;
                m_topDiameterSpin.Value += m_updateDifference;
                m_bottomDiameterSpin.Value += m_updateDifference;
                m_isUpdatingBasedInLocking = false;
            }
            ParameterChangedhandler(null, null);
        }

        /// <summary>
        /// Same as the middle handler, but the top spin drives the middle and bottom spins.
        /// </summary>
        private void m_topDimeterSpin_ValueChanged(object sender, EventArgs e)
        {
            if (m_isUpdatingBasedInLocking || m_suspendUpdates) return;
            m_updateDifference = m_topDiameterSpin.Value - m_topRadiusVal;
            if (m_lockSizeButton.Checked)
            {
                m_isUpdatingBasedInLocking = true;
                m_middleDiameterSpin.Value += m_updateDifference;
                m_bottomDiameterSpin.Value += m_updateDifference;
                m_isUpdatingBasedInLocking = false;
            }
            ParameterChangedhandler(null, null);
        }

        /// <summary>
        /// Same as the middle handler, but the bottom spin drives the middle and top spins.
        /// </summary>
        private void m_bottomDiameterSpin_ValueChanged(object sender, EventArgs e)
        {
            if (m_isUpdatingBasedInLocking || m_suspendUpdates) return;
            m_updateDifference = m_bottomDiameterSpin.Value - m_bottomRadiusVal;
            if (m_lockSizeButton.Checked)
            {
                m_isUpdatingBasedInLocking = true;
                m_middleDiameterSpin.Value += m_updateDifference;
                m_topDiameterSpin.Value += m_updateDifference;
                m_isUpdatingBasedInLocking = false;
            }
            ParameterChangedhandler(null, null);
        }

        /// <summary>
        /// Return re-applies the value even when ValueChanged did not fire, for example after
        /// typing the same number. The handler receives null event arguments.
        /// </summary>
        private void DoubleInput_KeyUp1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ParameterChangedhandler(sender, null);
        }

        /// <summary>
        /// Return in the middle spin re-runs its lock-aware handler, so the sibling spins shift as
        /// well.
        /// </summary>
        private void DoubleInput_KeyUp2(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                m_middleDimeterSpin_ValueChanged(sender, null);
        }

        /// <summary>
        /// Return in the bottom spin re-runs its lock-aware handler.
        /// </summary>
        private void DoubleInput_KeyUp3(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                m_bottomDiameterSpin_ValueChanged(sender, null);
        }

        /// <summary>
        /// Return in the top spin re-runs its lock-aware handler.
        /// </summary>
        private void DoubleInput_KeyUp4(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                m_topDimeterSpin_ValueChanged(sender, null);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Only the designer container is disposed here; the preview is disposed in KillControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_ctrlSelectProngForEdit;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_prongShape;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_generalMaterial;
        private DevComponents.DotNetBar.ButtonX m_helpButton;
        private DevComponents.DotNetBar.ButtonX m_cancelButton;
        private DevComponents.DotNetBar.ButtonX m_accept;
        private DevComponents.Editors.DoubleInput m_topDiameterSpin;
        private DevComponents.Editors.DoubleInput m_middleDiameterSpin;
        private DevComponents.Editors.DoubleInput m_bottomDiameterSpin;
        private DevComponents.Editors.DoubleInput m_prongOrientationSpin;
        private DevComponents.Editors.DoubleInput m_topHeihtSpin;
        private DevComponents.DotNetBar.Controls.CheckBoxX m_smoothCapCheck;
        private DevComponents.DotNetBar.LabelX m_capHeightlLabel;
        private DevComponents.DotNetBar.LabelX m_orientationLabel;
        private DevComponents.DotNetBar.LabelX m_topLabel;
        private DevComponents.DotNetBar.LabelX m_middleLabel;
        private DevComponents.DotNetBar.LabelX m_bottomLabel;
        private DevComponents.DotNetBar.LabelX m_pavHeightLabel;
        private DevComponents.DotNetBar.LabelX m_heightLabel;
        private DevComponents.Editors.DoubleInput m_pavHeightSpin;
        private DevComponents.Editors.DoubleInput m_totalProngHeightSpin;
        private DevComponents.DotNetBar.Controls.GroupPanel m_parametersGroup;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry m_ctrlBase;
        private DevComponents.DotNetBar.ButtonX m_changeProng;
        private DevComponents.DotNetBar.Controls.CheckBoxX m_lockSizeButton;
        private System.Windows.Forms.Panel m_diameterPanel;
        private System.Windows.Forms.TableLayoutPanel m_groupLayout;
        private System.Windows.Forms.TableLayoutPanel m_heightLayout;
        private System.Windows.Forms.TableLayoutPanel m_materialLayout;
        private System.Windows.Forms.TableLayoutPanel m_lockLayout;
        private System.Windows.Forms.TableLayoutPanel m_diameterLayout;
        private System.Windows.Forms.TableLayoutPanel m_mainLayout;
        private System.Windows.Forms.TableLayoutPanel m_selectLayout;
        private System.Windows.Forms.Panel m_buttonsPanel;

        /// <summary>
        /// Wiring to keep in mind: each diameter spin is tied to its lock-aware handler. Height,
        /// orientation, cap height and the smooth cap checkbox all go to ParameterChangedhandler.
        /// Picking a base fires m_changeProng_SelectedGeometry, and the m_changeProng button runs
        /// m_generalMaterial_SelectedGeometry. The material selector itself has no handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProngEditorCtrl));
            this.m_ctrlSelectProngForEdit = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.m_prongShape = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.m_generalMaterial = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.m_helpButton = new DevComponents.DotNetBar.ButtonX();
            this.m_cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.m_accept = new DevComponents.DotNetBar.ButtonX();
            this.m_topDiameterSpin = new DevComponents.Editors.DoubleInput();
            this.m_middleDiameterSpin = new DevComponents.Editors.DoubleInput();
            this.m_bottomDiameterSpin = new DevComponents.Editors.DoubleInput();
            this.m_prongOrientationSpin = new DevComponents.Editors.DoubleInput();
            this.m_topHeihtSpin = new DevComponents.Editors.DoubleInput();
            this.m_smoothCapCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.m_capHeightlLabel = new DevComponents.DotNetBar.LabelX();
            this.m_orientationLabel = new DevComponents.DotNetBar.LabelX();
            this.m_topLabel = new DevComponents.DotNetBar.LabelX();
            this.m_middleLabel = new DevComponents.DotNetBar.LabelX();
            this.m_bottomLabel = new DevComponents.DotNetBar.LabelX();
            this.m_pavHeightLabel = new DevComponents.DotNetBar.LabelX();
            this.m_heightLabel = new DevComponents.DotNetBar.LabelX();
            this.m_pavHeightSpin = new DevComponents.Editors.DoubleInput();
            this.m_totalProngHeightSpin = new DevComponents.Editors.DoubleInput();
            this.m_parametersGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.m_groupLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_heightLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_materialLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_diameterPanel = new System.Windows.Forms.Panel();
            this.m_lockLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_diameterLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_lockSizeButton = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.m_ctrlBase = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.m_changeProng = new DevComponents.DotNetBar.ButtonX();
            this.m_mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_selectLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_buttonsPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.m_topDiameterSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_middleDiameterSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomDiameterSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_prongOrientationSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_topHeihtSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pavHeightSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_totalProngHeightSpin)).BeginInit();
            this.m_parametersGroup.SuspendLayout();
            this.m_groupLayout.SuspendLayout();
            this.m_heightLayout.SuspendLayout();
            this.m_materialLayout.SuspendLayout();
            this.m_diameterPanel.SuspendLayout();
            this.m_lockLayout.SuspendLayout();
            this.m_diameterLayout.SuspendLayout();
            this.m_mainLayout.SuspendLayout();
            this.m_selectLayout.SuspendLayout();
            this.m_buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ctrlSelectProngForEdit
            // 
            this.m_ctrlSelectProngForEdit.BackColor = System.Drawing.Color.Transparent;
            this.m_ctrlSelectProngForEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_ctrlSelectProngForEdit.BackgroundImage")));
            this.m_ctrlSelectProngForEdit.BailCurve = null;
            this.m_ctrlSelectProngForEdit.BaseCurve = null;
            this.m_ctrlSelectProngForEdit.ChannelProfile = null;
            this.m_ctrlSelectProngForEdit.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.m_ctrlSelectProngForEdit.CustomDisplayText = null;
            this.m_ctrlSelectProngForEdit.CustomToolTipBottomLeftText = null;
            this.m_ctrlSelectProngForEdit.CustomToolTipBottomRightText = null;
            this.m_ctrlSelectProngForEdit.CustomToolTipMainText = null;
            this.m_ctrlSelectProngForEdit.CustomToolTipTopLeftText = null;
            this.m_ctrlSelectProngForEdit.CustomToolTipTopRightText = null;
            this.m_ctrlSelectProngForEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ctrlSelectProngForEdit.Flash = true;
            this.m_ctrlSelectProngForEdit.Flip = false;
            this.m_ctrlSelectProngForEdit.GemTemplate = null;
            this.m_ctrlSelectProngForEdit.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Prong;
            this.m_ctrlSelectProngForEdit.HideElements = true;
            this.m_ctrlSelectProngForEdit.HideMainButton = false;
            this.m_ctrlSelectProngForEdit.ImagePath = null;
            this.m_ctrlSelectProngForEdit.IsSelecting = false;
            this.m_ctrlSelectProngForEdit.LoadDefaultElement = true;
            this.m_ctrlSelectProngForEdit.Location = new System.Drawing.Point(3, 3);
            this.m_ctrlSelectProngForEdit.LockElements = true;
            this.m_ctrlSelectProngForEdit.Material = null;
            this.m_ctrlSelectProngForEdit.Name = "m_ctrlSelectProngForEdit";
            this.m_ctrlSelectProngForEdit.Profile = null;
            this.m_ctrlSelectProngForEdit.QuantityInterval = false;
            this.m_ctrlSelectProngForEdit.QuantityToSelect = ((uint)(0u));
            this.m_ctrlSelectProngForEdit.Required = true;
            this.m_ctrlSelectProngForEdit.RhinoMold = false;
            this.m_ctrlSelectProngForEdit.SecondRing = null;
            this.m_ctrlSelectProngForEdit.ShankCurve = null;
            this.m_ctrlSelectProngForEdit.ShowFlipButton = false;
            this.m_ctrlSelectProngForEdit.ShowTextInViewport = true;
            this.m_ctrlSelectProngForEdit.SideCurve = null;
            this.m_ctrlSelectProngForEdit.SignetTopCurve = null;
            this.m_ctrlSelectProngForEdit.Size = new System.Drawing.Size(458, 76);
            this.m_ctrlSelectProngForEdit.SubObjectSelection = false;
            this.m_ctrlSelectProngForEdit.TabIndex = 1;
            this.m_ctrlSelectProngForEdit.Texture = null;
            this.m_ctrlSelectProngForEdit.WorkAsButton = false;
            this.m_ctrlSelectProngForEdit.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.ctrlSelectProngForEdit_SelectedGeometry);
            // 
            // m_prongShape
            // 
            this.m_prongShape.BackColor = System.Drawing.Color.Transparent;
            this.m_prongShape.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_prongShape.BackgroundImage")));
            this.m_prongShape.BailCurve = null;
            this.m_prongShape.BaseCurve = null;
            this.m_prongShape.ChannelProfile = null;
            this.m_prongShape.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.m_prongShape.CustomDisplayText = null;
            this.m_prongShape.CustomToolTipBottomLeftText = null;
            this.m_prongShape.CustomToolTipBottomRightText = null;
            this.m_prongShape.CustomToolTipMainText = null;
            this.m_prongShape.CustomToolTipTopLeftText = null;
            this.m_prongShape.CustomToolTipTopRightText = null;
            this.m_prongShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_prongShape.Flash = true;
            this.m_prongShape.Flip = false;
            this.m_prongShape.GemTemplate = null;
            this.m_prongShape.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.m_prongShape.HideElements = false;
            this.m_prongShape.HideMainButton = false;
            this.m_prongShape.ImagePath = null;
            this.m_prongShape.IsSelecting = false;
            this.m_prongShape.LoadDefaultElement = true;
            this.m_prongShape.Location = new System.Drawing.Point(467, 3);
            this.m_prongShape.LockElements = true;
            this.m_prongShape.Material = null;
            this.m_prongShape.Name = "m_prongShape";
            this.m_prongShape.Profile = null;
            this.m_prongShape.QuantityInterval = false;
            this.m_prongShape.QuantityToSelect = ((uint)(0u));
            this.m_prongShape.Required = true;
            this.m_prongShape.RhinoMold = false;
            this.m_prongShape.SecondRing = null;
            this.m_prongShape.ShankCurve = null;
            this.m_prongShape.ShowFlipButton = false;
            this.m_prongShape.ShowTextInViewport = true;
            this.m_prongShape.SideCurve = null;
            this.m_prongShape.SignetTopCurve = null;
            this.m_prongShape.Size = new System.Drawing.Size(458, 76);
            this.m_prongShape.SubObjectSelection = false;
            this.m_prongShape.TabIndex = 2;
            this.m_prongShape.Texture = null;
            this.m_prongShape.WorkAsButton = false;
            this.m_prongShape.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.m_prongShape_SelectedGeometry);
            // 
            // m_generalMaterial
            // 
            this.m_generalMaterial.BackColor = System.Drawing.Color.Transparent;
            this.m_generalMaterial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_generalMaterial.BackgroundImage")));
            this.m_generalMaterial.BailCurve = null;
            this.m_generalMaterial.BaseCurve = null;
            this.m_generalMaterial.ChannelProfile = null;
            this.m_generalMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.m_generalMaterial.CustomDisplayText = null;
            this.m_generalMaterial.CustomToolTipBottomLeftText = null;
            this.m_generalMaterial.CustomToolTipBottomRightText = null;
            this.m_generalMaterial.CustomToolTipMainText = null;
            this.m_generalMaterial.CustomToolTipTopLeftText = null;
            this.m_generalMaterial.CustomToolTipTopRightText = null;
            this.m_generalMaterial.Flash = true;
            this.m_generalMaterial.Flip = false;
            this.m_generalMaterial.GemTemplate = null;
            this.m_generalMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.m_generalMaterial.HideElements = false;
            this.m_generalMaterial.HideMainButton = false;
            this.m_generalMaterial.ImagePath = null;
            this.m_generalMaterial.IsSelecting = false;
            this.m_generalMaterial.LoadDefaultElement = true;
            this.m_generalMaterial.Location = new System.Drawing.Point(3, 3);
            this.m_generalMaterial.LockElements = true;
            this.m_generalMaterial.Material = null;
            this.m_generalMaterial.Name = "m_generalMaterial";
            this.m_generalMaterial.Profile = null;
            this.m_generalMaterial.QuantityInterval = false;
            this.m_generalMaterial.QuantityToSelect = ((uint)(0u));
            this.m_generalMaterial.Required = true;
            this.m_generalMaterial.RhinoMold = false;
            this.m_generalMaterial.SecondRing = null;
            this.m_generalMaterial.ShankCurve = null;
            this.m_generalMaterial.ShowFlipButton = false;
            this.m_generalMaterial.ShowTextInViewport = true;
            this.m_generalMaterial.SideCurve = null;
            this.m_generalMaterial.SignetTopCurve = null;
            this.m_generalMaterial.Size = new System.Drawing.Size(71, 75);
            this.m_generalMaterial.SubObjectSelection = false;
            this.m_generalMaterial.TabIndex = 3;
            this.m_generalMaterial.Texture = null;
            this.m_generalMaterial.WorkAsButton = false;
            // 
            // m_helpButton
            // 
            this.m_helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_helpButton.Image = global::RhinoGold.Properties.Resources.help;
            this.m_helpButton.Location = new System.Drawing.Point(70, 4);
            this.m_helpButton.Name = "m_helpButton";
            this.m_helpButton.Size = new System.Drawing.Size(25, 35);
            this.m_helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_helpButton.TabIndex = 82;
            this.m_helpButton.Click += new System.EventHandler(this.m_helpButton_Click);
            // 
            // m_cancelButton
            // 
            this.m_cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_cancelButton.Image = global::RhinoGold.Properties.Resources.delete;
            this.m_cancelButton.Location = new System.Drawing.Point(36, 3);
            this.m_cancelButton.Name = "m_cancelButton";
            this.m_cancelButton.Size = new System.Drawing.Size(25, 35);
            this.m_cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_cancelButton.TabIndex = 81;
            this.m_cancelButton.Click += new System.EventHandler(this.CancelHandler);
            // 
            // m_accept
            // 
            this.m_accept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_accept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.m_accept.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.m_accept.Location = new System.Drawing.Point(3, 3);
            this.m_accept.Name = "m_accept";
            this.m_accept.Size = new System.Drawing.Size(25, 35);
            this.m_accept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_accept.TabIndex = 80;
            this.m_accept.Click += new System.EventHandler(this.AcceptHandler);
            // 
            // m_topDiameterSpin
            // 
            this.m_topDiameterSpin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_topDiameterSpin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_topDiameterSpin.ButtonFreeText.Checked = true;
            this.m_topDiameterSpin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_topDiameterSpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_topDiameterSpin.FreeTextEntryMode = true;
            this.m_topDiameterSpin.Increment = 0.05D;
            this.m_topDiameterSpin.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.m_topDiameterSpin.Location = new System.Drawing.Point(55, 3);
            this.m_topDiameterSpin.MinValue = 0.01D;
            this.m_topDiameterSpin.Name = "m_topDiameterSpin";
            this.m_topDiameterSpin.ShowUpDown = true;
            this.m_topDiameterSpin.Size = new System.Drawing.Size(1200, 20);
            this.m_topDiameterSpin.TabIndex = 85;
            this.m_topDiameterSpin.Value = 0.1D;
            this.m_topDiameterSpin.ValueChanged += new System.EventHandler(this.m_topDimeterSpin_ValueChanged);
            this.m_topDiameterSpin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DoubleInput_KeyUp4);
            // 
            // m_middleDiameterSpin
            // 
            this.m_middleDiameterSpin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_middleDiameterSpin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_middleDiameterSpin.ButtonFreeText.Checked = true;
            this.m_middleDiameterSpin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_middleDiameterSpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_middleDiameterSpin.FreeTextEntryMode = true;
            this.m_middleDiameterSpin.Increment = 0.05D;
            this.m_middleDiameterSpin.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.m_middleDiameterSpin.Location = new System.Drawing.Point(55, 26);
            this.m_middleDiameterSpin.MinValue = 0.01D;
            this.m_middleDiameterSpin.Name = "m_middleDiameterSpin";
            this.m_middleDiameterSpin.ShowUpDown = true;
            this.m_middleDiameterSpin.Size = new System.Drawing.Size(1200, 20);
            this.m_middleDiameterSpin.TabIndex = 86;
            this.m_middleDiameterSpin.Value = 0.1D;
            this.m_middleDiameterSpin.ValueChanged += new System.EventHandler(this.m_middleDimeterSpin_ValueChanged);
            this.m_middleDiameterSpin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DoubleInput_KeyUp2);
            // 
            // m_bottomDiameterSpin
            // 
            this.m_bottomDiameterSpin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_bottomDiameterSpin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_bottomDiameterSpin.ButtonFreeText.Checked = true;
            this.m_bottomDiameterSpin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_bottomDiameterSpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_bottomDiameterSpin.FreeTextEntryMode = true;
            this.m_bottomDiameterSpin.Increment = 0.05D;
            this.m_bottomDiameterSpin.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.m_bottomDiameterSpin.Location = new System.Drawing.Point(55, 49);
            this.m_bottomDiameterSpin.MinValue = 0.01D;
            this.m_bottomDiameterSpin.Name = "m_bottomDiameterSpin";
            this.m_bottomDiameterSpin.ShowUpDown = true;
            this.m_bottomDiameterSpin.Size = new System.Drawing.Size(1200, 20);
            this.m_bottomDiameterSpin.TabIndex = 87;
            this.m_bottomDiameterSpin.Value = 0.1D;
            this.m_bottomDiameterSpin.ValueChanged += new System.EventHandler(this.m_bottomDiameterSpin_ValueChanged);
            this.m_bottomDiameterSpin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DoubleInput_KeyUp3);
            // 
            // m_prongOrientationSpin
            // 
            this.m_prongOrientationSpin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_prongOrientationSpin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_prongOrientationSpin.ButtonFreeText.Checked = true;
            this.m_prongOrientationSpin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_prongOrientationSpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_prongOrientationSpin.FreeTextEntryMode = true;
            this.m_prongOrientationSpin.Increment = 1D;
            this.m_prongOrientationSpin.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.m_prongOrientationSpin.Location = new System.Drawing.Point(172, 59);
            this.m_prongOrientationSpin.MaxValue = 360D;
            this.m_prongOrientationSpin.MinValue = 0D;
            this.m_prongOrientationSpin.Name = "m_prongOrientationSpin";
            this.m_prongOrientationSpin.ShowUpDown = true;
            this.m_prongOrientationSpin.Size = new System.Drawing.Size(1206, 20);
            this.m_prongOrientationSpin.TabIndex = 91;
            this.m_prongOrientationSpin.ValueChanged += new System.EventHandler(this.ParameterChangedhandler);
            this.m_prongOrientationSpin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DoubleInput_KeyUp1);
            // 
            // m_topHeihtSpin
            // 
            this.m_topHeihtSpin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_topHeihtSpin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_topHeihtSpin.ButtonFreeText.Checked = true;
            this.m_topHeihtSpin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_topHeihtSpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_topHeihtSpin.FreeTextEntryMode = true;
            this.m_topHeihtSpin.Increment = 0.05D;
            this.m_topHeihtSpin.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.m_topHeihtSpin.Location = new System.Drawing.Point(172, 87);
            this.m_topHeihtSpin.MinValue = 0.01D;
            this.m_topHeihtSpin.Name = "m_topHeihtSpin";
            this.m_topHeihtSpin.ShowUpDown = true;
            this.m_topHeihtSpin.Size = new System.Drawing.Size(1206, 20);
            this.m_topHeihtSpin.TabIndex = 92;
            this.m_topHeihtSpin.Value = 0.2D;
            this.m_topHeihtSpin.ValueChanged += new System.EventHandler(this.ParameterChangedhandler);
            this.m_topHeihtSpin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DoubleInput_KeyUp1);
            // 
            // m_smoothCapCheck
            // 
            this.m_smoothCapCheck.BackColor = System.Drawing.Color.Transparent;
            this.m_smoothCapCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_smoothCapCheck.Location = new System.Drawing.Point(3, 212);
            this.m_smoothCapCheck.Name = "m_smoothCapCheck";
            this.m_smoothCapCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.m_smoothCapCheck.Size = new System.Drawing.Size(184, 15);
            this.m_smoothCapCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_smoothCapCheck.TabIndex = 93;
            this.m_smoothCapCheck.Text = "Smooth Cap";
            this.m_smoothCapCheck.CheckedChanged += new System.EventHandler(this.ParameterChangedhandler);
            // 
            // m_capHeightlLabel
            // 
            this.m_capHeightlLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_capHeightlLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_capHeightlLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_capHeightlLabel.Location = new System.Drawing.Point(3, 87);
            this.m_capHeightlLabel.Name = "m_capHeightlLabel";
            this.m_capHeightlLabel.Size = new System.Drawing.Size(163, 24);
            this.m_capHeightlLabel.TabIndex = 94;
            this.m_capHeightlLabel.Text = "Cap Height";
            this.m_capHeightlLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // m_orientationLabel
            // 
            this.m_orientationLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_orientationLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_orientationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_orientationLabel.Location = new System.Drawing.Point(3, 59);
            this.m_orientationLabel.Name = "m_orientationLabel";
            this.m_orientationLabel.Size = new System.Drawing.Size(163, 22);
            this.m_orientationLabel.TabIndex = 95;
            this.m_orientationLabel.Text = "Orientation";
            this.m_orientationLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // m_topLabel
            // 
            this.m_topLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_topLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_topLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_topLabel.Location = new System.Drawing.Point(3, 3);
            this.m_topLabel.Name = "m_topLabel";
            this.m_topLabel.Size = new System.Drawing.Size(46, 17);
            this.m_topLabel.TabIndex = 96;
            this.m_topLabel.Text = "Top";
            this.m_topLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // m_middleLabel
            // 
            this.m_middleLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_middleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_middleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_middleLabel.Location = new System.Drawing.Point(3, 26);
            this.m_middleLabel.Name = "m_middleLabel";
            this.m_middleLabel.Size = new System.Drawing.Size(46, 17);
            this.m_middleLabel.TabIndex = 97;
            this.m_middleLabel.Text = "Mid";
            this.m_middleLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // m_bottomLabel
            // 
            this.m_bottomLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_bottomLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_bottomLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_bottomLabel.Location = new System.Drawing.Point(3, 49);
            this.m_bottomLabel.Name = "m_bottomLabel";
            this.m_bottomLabel.Size = new System.Drawing.Size(46, 17);
            this.m_bottomLabel.TabIndex = 98;
            this.m_bottomLabel.Text = "Bottom";
            this.m_bottomLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // m_pavHeightLabel
            // 
            this.m_pavHeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_pavHeightLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_pavHeightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pavHeightLabel.Location = new System.Drawing.Point(3, 31);
            this.m_pavHeightLabel.Name = "m_pavHeightLabel";
            this.m_pavHeightLabel.Size = new System.Drawing.Size(163, 22);
            this.m_pavHeightLabel.TabIndex = 102;
            this.m_pavHeightLabel.Text = "Pavilion Height";
            this.m_pavHeightLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // m_heightLabel
            // 
            this.m_heightLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_heightLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_heightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_heightLabel.Location = new System.Drawing.Point(3, 3);
            this.m_heightLabel.Name = "m_heightLabel";
            this.m_heightLabel.Size = new System.Drawing.Size(163, 22);
            this.m_heightLabel.TabIndex = 101;
            this.m_heightLabel.Text = "Height";
            this.m_heightLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // m_pavHeightSpin
            // 
            this.m_pavHeightSpin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_pavHeightSpin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_pavHeightSpin.ButtonFreeText.Checked = true;
            this.m_pavHeightSpin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_pavHeightSpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pavHeightSpin.FreeTextEntryMode = true;
            this.m_pavHeightSpin.Increment = 0.05D;
            this.m_pavHeightSpin.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.m_pavHeightSpin.Location = new System.Drawing.Point(172, 31);
            this.m_pavHeightSpin.MinValue = 0.01D;
            this.m_pavHeightSpin.Name = "m_pavHeightSpin";
            this.m_pavHeightSpin.ShowUpDown = true;
            this.m_pavHeightSpin.Size = new System.Drawing.Size(1206, 20);
            this.m_pavHeightSpin.TabIndex = 100;
            this.m_pavHeightSpin.Value = 0.5D;
            this.m_pavHeightSpin.ValueChanged += new System.EventHandler(this.ParameterChangedhandler);
            this.m_pavHeightSpin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DoubleInput_KeyUp1);
            // 
            // m_totalProngHeightSpin
            // 
            this.m_totalProngHeightSpin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_totalProngHeightSpin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_totalProngHeightSpin.ButtonFreeText.Checked = true;
            this.m_totalProngHeightSpin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_totalProngHeightSpin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_totalProngHeightSpin.FreeTextEntryMode = true;
            this.m_totalProngHeightSpin.Increment = 0.05D;
            this.m_totalProngHeightSpin.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.m_totalProngHeightSpin.Location = new System.Drawing.Point(172, 3);
            this.m_totalProngHeightSpin.MinValue = 0.01D;
            this.m_totalProngHeightSpin.Name = "m_totalProngHeightSpin";
            this.m_totalProngHeightSpin.ShowUpDown = true;
            this.m_totalProngHeightSpin.Size = new System.Drawing.Size(1206, 20);
            this.m_totalProngHeightSpin.TabIndex = 99;
            this.m_totalProngHeightSpin.Value = 1D;
            this.m_totalProngHeightSpin.ValueChanged += new System.EventHandler(this.ParameterChangedhandler);
            this.m_totalProngHeightSpin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DoubleInput_KeyUp1);
            // 
            // m_parametersGroup
            // 
            this.m_parametersGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.m_parametersGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.m_parametersGroup.Controls.Add(this.m_groupLayout);
            this.m_parametersGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.m_parametersGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_parametersGroup.Location = new System.Drawing.Point(3, 91);
            this.m_parametersGroup.Name = "m_parametersGroup";
            this.m_parametersGroup.Size = new System.Drawing.Size(1393, 251);
            this.m_parametersGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.m_parametersGroup.Style.BackColorGradientAngle = 90;
            this.m_parametersGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.m_parametersGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_parametersGroup.Style.BorderBottomWidth = 1;
            this.m_parametersGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.m_parametersGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_parametersGroup.Style.BorderLeftWidth = 1;
            this.m_parametersGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_parametersGroup.Style.BorderRightWidth = 1;
            this.m_parametersGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.m_parametersGroup.Style.BorderTopWidth = 1;
            this.m_parametersGroup.Style.CornerDiameter = 4;
            this.m_parametersGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.m_parametersGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.m_parametersGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.m_parametersGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.m_parametersGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_parametersGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_parametersGroup.TabIndex = 103;
            this.m_parametersGroup.Text = "Parameters";
            // 
            // m_groupLayout
            // 
            this.m_groupLayout.ColumnCount = 1;
            this.m_groupLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_groupLayout.Controls.Add(this.m_heightLayout, 0, 1);
            this.m_groupLayout.Controls.Add(this.m_materialLayout, 0, 0);
            this.m_groupLayout.Controls.Add(this.m_smoothCapCheck, 0, 2);
            this.m_groupLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_groupLayout.Location = new System.Drawing.Point(0, 0);
            this.m_groupLayout.Name = "m_groupLayout";
            this.m_groupLayout.RowCount = 3;
            this.m_groupLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.58373F));
            this.m_groupLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.41627F));
            this.m_groupLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.m_groupLayout.Size = new System.Drawing.Size(1387, 230);
            this.m_groupLayout.TabIndex = 105;
            // 
            // m_heightLayout
            // 
            this.m_heightLayout.ColumnCount = 2;
            this.m_heightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            this.m_heightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.m_heightLayout.Controls.Add(this.m_heightLabel, 0, 0);
            this.m_heightLayout.Controls.Add(this.m_totalProngHeightSpin, 1, 0);
            this.m_heightLayout.Controls.Add(this.m_topHeihtSpin, 1, 3);
            this.m_heightLayout.Controls.Add(this.m_prongOrientationSpin, 1, 2);
            this.m_heightLayout.Controls.Add(this.m_pavHeightLabel, 0, 1);
            this.m_heightLayout.Controls.Add(this.m_capHeightlLabel, 0, 3);
            this.m_heightLayout.Controls.Add(this.m_pavHeightSpin, 1, 1);
            this.m_heightLayout.Controls.Add(this.m_orientationLabel, 0, 2);
            this.m_heightLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_heightLayout.Location = new System.Drawing.Point(3, 92);
            this.m_heightLayout.Name = "m_heightLayout";
            this.m_heightLayout.RowCount = 4;
            this.m_heightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_heightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_heightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_heightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_heightLayout.Size = new System.Drawing.Size(1381, 114);
            this.m_heightLayout.TabIndex = 107;
            // 
            // m_materialLayout
            // 
            this.m_materialLayout.ColumnCount = 2;
            this.m_materialLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.m_materialLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.m_materialLayout.Controls.Add(this.m_generalMaterial, 0, 0);
            this.m_materialLayout.Controls.Add(this.m_diameterPanel, 1, 0);
            this.m_materialLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_materialLayout.Location = new System.Drawing.Point(3, 3);
            this.m_materialLayout.Name = "m_materialLayout";
            this.m_materialLayout.RowCount = 1;
            this.m_materialLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_materialLayout.Size = new System.Drawing.Size(1381, 83);
            this.m_materialLayout.TabIndex = 106;
            // 
            // m_diameterPanel
            // 
            this.m_diameterPanel.BackColor = System.Drawing.Color.Transparent;
            this.m_diameterPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_diameterPanel.Controls.Add(this.m_lockLayout);
            this.m_diameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_diameterPanel.Location = new System.Drawing.Point(80, 3);
            this.m_diameterPanel.Name = "m_diameterPanel";
            this.m_diameterPanel.Size = new System.Drawing.Size(1298, 77);
            this.m_diameterPanel.TabIndex = 104;
            // 
            // m_lockLayout
            // 
            this.m_lockLayout.ColumnCount = 2;
            this.m_lockLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.m_lockLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_lockLayout.Controls.Add(this.m_diameterLayout, 1, 0);
            this.m_lockLayout.Controls.Add(this.m_lockSizeButton, 0, 0);
            this.m_lockLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lockLayout.Location = new System.Drawing.Point(0, 0);
            this.m_lockLayout.Name = "m_lockLayout";
            this.m_lockLayout.RowCount = 1;
            this.m_lockLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_lockLayout.Size = new System.Drawing.Size(1296, 75);
            this.m_lockLayout.TabIndex = 104;
            // 
            // m_diameterLayout
            // 
            this.m_diameterLayout.ColumnCount = 2;
            this.m_diameterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.m_diameterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_diameterLayout.Controls.Add(this.m_topLabel, 0, 0);
            this.m_diameterLayout.Controls.Add(this.m_bottomLabel, 0, 2);
            this.m_diameterLayout.Controls.Add(this.m_bottomDiameterSpin, 1, 2);
            this.m_diameterLayout.Controls.Add(this.m_middleLabel, 0, 1);
            this.m_diameterLayout.Controls.Add(this.m_topDiameterSpin, 1, 0);
            this.m_diameterLayout.Controls.Add(this.m_middleDiameterSpin, 1, 1);
            this.m_diameterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_diameterLayout.Location = new System.Drawing.Point(35, 3);
            this.m_diameterLayout.Name = "m_diameterLayout";
            this.m_diameterLayout.RowCount = 3;
            this.m_diameterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.m_diameterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.m_diameterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.m_diameterLayout.Size = new System.Drawing.Size(1258, 69);
            this.m_diameterLayout.TabIndex = 105;
            // 
            // m_lockSizeButton
            // 
            this.m_lockSizeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lockSizeButton.BackColor = System.Drawing.Color.Transparent;
            this.m_lockSizeButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_lockSizeButton.CheckBoxImageChecked = global::RhinoGold.Properties.Resources.buttonLockLock_Image;
            this.m_lockSizeButton.CheckBoxImageUnChecked = global::RhinoGold.Properties.Resources.buttonLockUnlock_Image;
            this.m_lockSizeButton.Location = new System.Drawing.Point(3, 26);
            this.m_lockSizeButton.Name = "m_lockSizeButton";
            this.m_lockSizeButton.Size = new System.Drawing.Size(26, 23);
            this.m_lockSizeButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_lockSizeButton.TabIndex = 103;
            // 
            // m_ctrlBase
            // 
            this.m_ctrlBase.BackColor = System.Drawing.Color.Transparent;
            this.m_ctrlBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_ctrlBase.BackgroundImage")));
            this.m_ctrlBase.BailCurve = null;
            this.m_ctrlBase.BaseCurve = null;
            this.m_ctrlBase.ChannelProfile = null;
            this.m_ctrlBase.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.m_ctrlBase.CustomDisplayText = null;
            this.m_ctrlBase.CustomToolTipBottomLeftText = null;
            this.m_ctrlBase.CustomToolTipBottomRightText = null;
            this.m_ctrlBase.CustomToolTipMainText = null;
            this.m_ctrlBase.CustomToolTipTopLeftText = null;
            this.m_ctrlBase.CustomToolTipTopRightText = null;
            this.m_ctrlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ctrlBase.Flash = true;
            this.m_ctrlBase.Flip = false;
            this.m_ctrlBase.GemTemplate = null;
            this.m_ctrlBase.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.m_ctrlBase.HideElements = false;
            this.m_ctrlBase.HideMainButton = false;
            this.m_ctrlBase.ImagePath = null;
            this.m_ctrlBase.IsSelecting = false;
            this.m_ctrlBase.LoadDefaultElement = true;
            this.m_ctrlBase.Location = new System.Drawing.Point(931, 3);
            this.m_ctrlBase.LockElements = true;
            this.m_ctrlBase.Material = null;
            this.m_ctrlBase.Name = "m_ctrlBase";
            this.m_ctrlBase.Profile = null;
            this.m_ctrlBase.QuantityInterval = false;
            this.m_ctrlBase.QuantityToSelect = ((uint)(1u));
            this.m_ctrlBase.Required = false;
            this.m_ctrlBase.RhinoMold = false;
            this.m_ctrlBase.SecondRing = null;
            this.m_ctrlBase.ShankCurve = null;
            this.m_ctrlBase.ShowFlipButton = false;
            this.m_ctrlBase.ShowTextInViewport = true;
            this.m_ctrlBase.SideCurve = null;
            this.m_ctrlBase.SignetTopCurve = null;
            this.m_ctrlBase.Size = new System.Drawing.Size(459, 76);
            this.m_ctrlBase.SubObjectSelection = false;
            this.m_ctrlBase.TabIndex = 104;
            this.m_ctrlBase.Texture = null;
            this.m_ctrlBase.WorkAsButton = false;
            this.m_ctrlBase.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.m_changeProng_SelectedGeometry);
            // 
            // m_changeProng
            // 
            this.m_changeProng.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_changeProng.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_changeProng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_changeProng.Image = ((System.Drawing.Image)(resources.GetObject("m_changeProng.Image")));
            this.m_changeProng.Location = new System.Drawing.Point(3, 348);
            this.m_changeProng.Name = "m_changeProng";
            this.m_changeProng.Size = new System.Drawing.Size(1393, 37);
            this.m_changeProng.SplitButton = true;
            this.m_changeProng.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_changeProng.TabIndex = 105;
            this.m_changeProng.Click += new System.EventHandler(this.m_generalMaterial_SelectedGeometry);
            // 
            // m_mainLayout
            // 
            this.m_mainLayout.BackColor = System.Drawing.Color.Transparent;
            this.m_mainLayout.ColumnCount = 1;
            this.m_mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_mainLayout.Controls.Add(this.m_selectLayout, 0, 0);
            this.m_mainLayout.Controls.Add(this.m_parametersGroup, 0, 1);
            this.m_mainLayout.Controls.Add(this.m_changeProng, 0, 2);
            this.m_mainLayout.Controls.Add(this.m_buttonsPanel, 0, 3);
            this.m_mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainLayout.Location = new System.Drawing.Point(0, 19);
            this.m_mainLayout.Name = "m_mainLayout";
            this.m_mainLayout.RowCount = 4;
            this.m_mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.m_mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 257F));
            this.m_mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.m_mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.m_mainLayout.Size = new System.Drawing.Size(1399, 656);
            this.m_mainLayout.TabIndex = 106;
            // 
            // m_selectLayout
            // 
            this.m_selectLayout.ColumnCount = 3;
            this.m_selectLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.m_selectLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.m_selectLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.m_selectLayout.Controls.Add(this.m_ctrlSelectProngForEdit, 0, 0);
            this.m_selectLayout.Controls.Add(this.m_prongShape, 1, 0);
            this.m_selectLayout.Controls.Add(this.m_ctrlBase, 2, 0);
            this.m_selectLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_selectLayout.Location = new System.Drawing.Point(3, 3);
            this.m_selectLayout.Name = "m_selectLayout";
            this.m_selectLayout.RowCount = 1;
            this.m_selectLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_selectLayout.Size = new System.Drawing.Size(1393, 82);
            this.m_selectLayout.TabIndex = 0;
            // 
            // m_buttonsPanel
            // 
            this.m_buttonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.m_buttonsPanel.Controls.Add(this.m_accept);
            this.m_buttonsPanel.Controls.Add(this.m_helpButton);
            this.m_buttonsPanel.Controls.Add(this.m_cancelButton);
            this.m_buttonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_buttonsPanel.Location = new System.Drawing.Point(3, 391);
            this.m_buttonsPanel.Name = "m_buttonsPanel";
            this.m_buttonsPanel.Size = new System.Drawing.Size(1393, 262);
            this.m_buttonsPanel.TabIndex = 106;
            // 
            // ProngEditorCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m_mainLayout);
            this.Name = "ProngEditorCtrl";
            this.Size = new System.Drawing.Size(1399, 675);
            this.Load += new System.EventHandler(this.ProngEditorCtrl_Load);
            this.Controls.SetChildIndex(this.m_mainLayout, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_topDiameterSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_middleDiameterSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomDiameterSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_prongOrientationSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_topHeihtSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pavHeightSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_totalProngHeightSpin)).EndInit();
            this.m_parametersGroup.ResumeLayout(false);
            this.m_groupLayout.ResumeLayout(false);
            this.m_heightLayout.ResumeLayout(false);
            this.m_materialLayout.ResumeLayout(false);
            this.m_diameterPanel.ResumeLayout(false);
            this.m_lockLayout.ResumeLayout(false);
            this.m_diameterLayout.ResumeLayout(false);
            this.m_mainLayout.ResumeLayout(false);
            this.m_selectLayout.ResumeLayout(false);
            this.m_buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
