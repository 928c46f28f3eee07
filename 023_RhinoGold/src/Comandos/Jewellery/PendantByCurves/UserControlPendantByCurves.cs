/*
 * Builds a pendant from closed planar curves, with optional hole curves and bails, in a
 * PendantByCurve instance whose Parameters are edited by the curve selectors, the numeric boxes
 * and one gumball per bail. Each edit writes into pendant.Parameters, calls Compute or
 * ComputeBailsCurves, and redraws the views, where the display pipeline handlers draw the result
 * as a preview. Load subscribes the pipeline and document events, and KillControl unsubscribes
 * them, disposes the gumballs and, when asked, adds the computed brep to the document in place of
 * the edited ghost object. Presets and stored elements rebuild the pendant and its gumballs from
 * saved parameters. gumballOnPlanes must stay parallel to pendant.Parameters.Bails, because a
 * gumball's position in that list is how its bail is found.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Pendant;
using EvroTra.Gumballs;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Presets;
using EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using EvroTra.Utils;

namespace RhinoGold.Comandos.Jewellery.PendantByCurves
{
	public partial class UserControlPendantByCurves : RhinoGoldPresetsUserControl
	{
		#region members

		/// <summary>
		/// Ids of curves that LoadGhost had to add to the document because their stored ids were no
		/// longer found; KillControl deletes all of them on every exit path.
		/// </summary>
		private List<Guid> addedGuids;
		/// <summary>
		/// Id of the existing pendant object being edited, or Guid.Empty for a new pendant; while
		/// editing it is hidden, and KillControl either shows it again or deletes it once a new
		/// object replaces it.
		/// </summary>
		private Guid ghostGuid;
        /// <summary>
        /// Red material for the flat brep, used only when a transformed brep is drawn next to it.
        /// </summary>
        private DisplayMaterial materialCurves;
		/// <summary>
		/// One gumball per bail, in the same order as pendant.Parameters.Bails; the drag and change
		/// handlers map a gumball to its bail by its index here.
		/// </summary>
		private List<GumballOnPlane> gumballOnPlanes;
		private PendantByCurve pendant;
		/// <summary>
		/// Set by ReplaceRhinoObject when a tracked curve accepted new geometry; while set,
		/// DeleteRhinoObject ignores deletes so the replaced curve is not dropped, and
		/// AddRhinoObject then refreshes the selectors, recomputes and clears it.
		/// </summary>
		private bool curveReplaceFlag;

		#endregion

		#region UserControl

		/// <summary>
		/// InitializeComponent must run first because SetTexts and Init work on the controls it
		/// creates; Init also resets the pendant, the lists and ghostGuid.
		/// </summary>
		public UserControlPendantByCurves()
		{
			InitializeComponent();
            SetTexts();
            Init();
		}

		/// <summary>
		/// Opens the control on an existing pendant object; ghostGuid is assigned after the chained
		/// constructor because Init sets it back to Guid.Empty.
		/// </summary>
		public UserControlPendantByCurves(Guid id)
            : this()
		{
            ghostGuid = id;
		}

        /// <summary>
        /// Localizes the panels and labels and resets the working state.
        /// </summary>
        #region private void Init()
        private void Init()
        {
            panelCurves.Localize();
            panelBails.Localize();
            labelX2.Localize();
            labelX1.Localize();

            //Init global variables
            pendant = new PendantByCurve();
            gumballOnPlanes = new List<GumballOnPlane>();
            ghostGuid = Guid.Empty;

            // Created once here and reused on every redraw.
            materialCurves = new DisplayMaterial(Color.Red);
            addedGuids = new List<Guid>();
        }

        private void SetTexts()
        {
            SetTopic(Localize.sPendant_By_Curve);
            panelBails.Text = Localize.sBails;

            labelX2.Text = Localize.sHoles;
            panelCurves.Text = Localize.sPendants;
            labelX1.Text = Localize.sSelect_curves;
            
            // The numeric boxes have only icons beside them, so the tooltips on the picture boxes
            // are what name each value.
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 500;
            ToolTip1.ReshowDelay = 500;
            ToolTip1.ShowAlways = true;

            ToolTip1.SetToolTip(this.pictureBox4, Localize.sBail_Number);
            ToolTip1.SetToolTip(this.pictureBox3, Localize.sInternal_Radius);
            ToolTip1.SetToolTip(this.pictureBox2, Localize.sBail_Thickness);
            ToolTip1.SetToolTip(this.pictureBox6, Localize.sThickness);
            ToolTip1.SetToolTip(this.pictureBox5, Localize.sHeight);
        }

        #endregion
        #endregion

        #region Event handlers

        protected override void PresetClick()
        {
            // The preset's bails come with their own planes, so a gumball is made for each one.
            // Gumballs already in the list are removed first, so gumballOnPlanes keeps matching Bails.
            PendantByCurvePreset preset = new PendantByCurvePreset(_presetPath);

            // A preset without parameters leaves the current pendant and gumballs as they are.
            if (preset.Parameters!=null)
            {
                foreach (GumballOnPlane gumball in gumballOnPlanes)
                {
                    gumball.OnChange -= gumballOnPlanes_Change;
                    gumball.OnDragging -= gumballOnPlanes_Dragging;
                    gumball.Enabled = false;
                    gumball.Dispose();
                }
                gumballOnPlanes.Clear();

                //Build pendant
                pendant = new PendantByCurve()
                {
                    Parameters = preset.Parameters
                };

                // Computed before the gumballs and controls are refilled, so the preview is ready
                // when SetParameters triggers the bail handlers.
                pendant.Compute();

                //Subscribe gumball event
                foreach (RoundBailParameters bail in pendant.Parameters.Bails)
                {
                    RoundBailParameters bailInEvent = bail;
                    AddGumball(bailInEvent);
                }

                // Pushes the loaded values into the controls; see SetParameters for which handlers
                // still fire.
                SetParameters(pendant.Parameters);
            }
        }

        /// <summary>
        /// Loads a stored pendant from the first file matching the pattern in the preset folder;
        /// every Brep in it replaces the pendant and its gumballs, so with several breps the last
        /// one read is kept.
        /// </summary>
        protected override void ElementClick()
        {
            string path = Directory.GetFiles(_presetPath, Language.GetString(69432))[0];
            File3dm file3Dm = File3dm.Read(path);
            // A file that can't be read leaves the current pendant untouched.
            if (file3Dm == null)
            {
                return;
            }

            foreach (File3dmObject objFile in file3Dm.Objects)
            {
                if (objFile.Geometry is Brep)
                {
                    foreach (GumballOnPlane gumball in gumballOnPlanes)
                    {
                        gumball.OnChange -= gumballOnPlanes_Change;
                        gumball.OnDragging -= gumballOnPlanes_Dragging;
                        gumball.Enabled = false;
                        gumball.Dispose();
                    }
                    gumballOnPlanes.Clear();

                    // The parameters are taken from the brep through a PendantByCurveObject built
                    // around it with empty parameters.
                    PendantByCurveObject pendantObj = PendantByCurveObject.FromRhinoObject(new PendantByCurveObject(new PendantByCurveParameters(), objFile.Geometry as Brep));
                    pendant = new PendantByCurve()
                    {
                        Parameters = pendantObj.Parameters
                    };

                    pendant.Compute();

                    //Subscribe gumball event
                    foreach (RoundBailParameters bail in pendant.Parameters.Bails)
                    {
                        RoundBailParameters bailInEvent = bail;
                        AddGumball(bailInEvent);
                    }
                    SetParameters(pendant.Parameters);
                }
            }
            // Redraws even when no Brep was found.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Gumballs are only usable on the Advanced tab, where the bail parameters are; the other
        /// tabs hide them.
        /// </summary>
        protected override void ElementsTabClick()
        {
            ShowGumballs(false);
        }

        protected override void AdvancedTabClick()
        {
            ShowGumballs(true);
        }

        protected override void PresetTabClick()
        {
            ShowGumballs(false);
        }

        /// <summary>
        /// The ghost is loaded before SetParameters so the controls show its values; the document
        /// and pipeline subscriptions made here are removed in KillControl.
        /// </summary>
        private void UserControlPendantByCurves_Load(object sender, EventArgs e)
		{
			if (ghostGuid != Guid.Empty)
			{
				LoadGhost(ghostGuid);
			}

		    SetParameters(pendant.Parameters);

            DisplayPipeline.PostDrawObjects += DisplayPipeline_DrawModifiedParameters;
            DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;

			RhinoDoc.ReplaceRhinoObject += RhinoDoc_ReplaceRhinoObject;
			RhinoDoc.AddRhinoObject += RhinoDoc_AddRhinoObject;
			RhinoDoc.DeleteRhinoObject += RhinoDoc_DeleteRhinoObject;

		    // Curves selected before the command started are taken only for a new pendant; an
		    // edited one already has its curve ids.
		    if (ghostGuid == Guid.Empty)
		    {
                curvesControl1.LoadRhinoPreSelectedGeometry(null, true);
		    }

		    SetSelectorName(Language.GetString(252004));
		}

        /// <summary>
        /// Completes a replace: the new object keeps the old id, so the selectors get the same id
        /// lists again and the pendant is recomputed with the geometry stored by
        /// ReplaceRhinoObject.
        /// </summary>
        private void RhinoDoc_AddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (curveReplaceFlag)
            {
                curvesControl1.SetCurveIDs(pendant.Parameters.CurvesIds);
                holeCurveControl.SetCurveIDs(pendant.Parameters.HolesIds);
                pendant.Compute();
                curveReplaceFlag = false;
            }
        }

        /// <summary>
        /// Drops a deleted document curve from the pendant; Curves and CurvesIds (and Holes and
        /// HolesIds) are index-aligned, so both lists are trimmed at the same index.
        /// </summary>
        private void RhinoDoc_DeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (curveReplaceFlag)
            {
                return;
            }

            bool modified = false;
            for (int i = 0; i < pendant.Parameters.CurvesIds.Count; i++)
            {
                if (pendant.Parameters.CurvesIds[i] == e.ObjectId)
                {
                    pendant.Parameters.Curves.RemoveAt(i);
                    pendant.Parameters.CurvesIds.RemoveAt(i);
                    modified = true;
                }
            }

            for (int i = 0; i < pendant.Parameters.HolesIds.Count; i++)
            {
                if (pendant.Parameters.HolesIds[i] == e.ObjectId)
                {
                    pendant.Parameters.Holes.RemoveAt(i);
                    pendant.Parameters.HolesIds.RemoveAt(i);
                    modified = true;
                }
            }

            // The selectors and the geometry are refreshed only when a tracked curve was actually
            // removed.
            if (modified)
            {
                curvesControl1.SetCurveIDs(pendant.Parameters.CurvesIds);
                holeCurveControl.SetCurveIDs(pendant.Parameters.HolesIds);
                pendant.Compute();
            }
        }

        private void LinkHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Language.GetString(349526));
        }

        /// <summary>
        /// Applies edited geometry of a tracked curve to the pendant; a pendant curve is accepted
        /// only if CheckCurves passes on a list where that one slot is swapped, while a hole curve
        /// is accepted without a check.
        /// </summary>
        private void RhinoDoc_ReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            if (e.NewRhinoObject == null)
            {
                return;
            }
            // Cleared first, so a replace of an untracked or rejected curve leaves AddRhinoObject
            // doing nothing.
            curveReplaceFlag = false;

            for (int i = 0; i < pendant.Parameters.CurvesIds.Count; i++)
            {
                if (pendant.Parameters.CurvesIds[i] == e.ObjectId)
                {
                    CurveObject crvObj = e.NewRhinoObject as CurveObject;
                    if (crvObj != null)
                    {
                        Curve dup = crvObj.CurveGeometry.DuplicateCurve();
                        // The index initializer sets slot i of a new copy of the list, so
                        // Parameters.Curves keeps the old curve unless the check passes.
                        bool isClosed = PendantByCurve.CheckCurves(new List<Curve>(pendant.Parameters.Curves)
                            {
                               [i] = dup.DuplicateCurve()
                            });
                        if (isClosed)
                        {
                            pendant.Parameters.Curves[i] = dup.DuplicateCurve();
                            curveReplaceFlag = true;
                        }
                    }
                }
            }

            for (int i = 0; i < pendant.Parameters.HolesIds.Count; i++)
            {
                if (pendant.Parameters.HolesIds[i] == e.ObjectId)
                {
                    CurveObject crvObj = e.NewRhinoObject as CurveObject;
                    if (crvObj != null)
                    {
                        Curve dup = crvObj.CurveGeometry.DuplicateCurve();
                        pendant.Parameters.Holes[i] = dup.DuplicateCurve();
                        curveReplaceFlag = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the selected hole curves and their ids; the list is copied so the stored
        /// parameters don't share the selector's list.
        /// </summary>
        private void CurvesControl2_SelectedGeometry(object sender, GeometryArgs e)
		{
			List<Curve> holes = new List<Curve>(holeCurveControl.Curves);
			PendantByCurve.CheckCurves(holes);

			pendant.Parameters.Holes = holes;
			pendant.Parameters.HolesIds = new List<Guid>(holeCurveControl.CurvesID);
			pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Removing the selection clears both hole lists together, keeping them aligned.
        /// </summary>
        private void CurvesControl2_DeletedGeometry(object sender, EventArgs e)
        {
            pendant.Parameters.Holes = new List<Curve>();
            pendant.Parameters.HolesIds = new List<Guid>();
            pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Thickness is enabled only for more than one curve, e.g. one selected curve disables
        /// nThkUpDown, two enable it.
        /// </summary>
        private void CurvesControl1_SelectedGeometry(object sender, GeometryArgs e)
		{
			List<Curve> curves = new List<Curve>(curvesControl1.Curves);
            nThkUpDown.Enabled = (curves.Count > 1);           
            bool isClosed = PendantByCurve.CheckCurves(curves);
			
			pendant.Parameters.Curves = curves;
			pendant.Parameters.CurvesIds = new List<Guid>(curvesControl1.CurvesID);            
            pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
		}

        /// <summary>
        /// Attached only through PauseEvents(true), so it is silent while SetParameters fills the
        /// box.
        /// </summary>
        private void NudHeight_ValueChanged(object sender, EventArgs e)
        {
            pendant.Parameters.Height = Convert.ToDouble(nHeightUpDown.Value);
            pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same pairing as the height handler: attached and detached only by PauseEvents.
        /// </summary>
        private void NudOffset_ValueChanged(object sender, EventArgs e)
        {
            pendant.Parameters.Thickness = Convert.ToDouble(nThkUpDown.Value);
            pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Adds or removes bails to match the box; e.g. with 1 bail and a new value of 3, counter
        /// is 2 and two bails on WorldXY with the current radius and thickness are added, while
        /// going from 3 to 1 gives counter -2 and the last two bails and their gumballs are
        /// removed.
        /// </summary>
        private void NudBails_ValueChanged(object sender, EventArgs e)
        {
            int nBails = Convert.ToInt32(nbailUpDown.Value);
            // Radius and thickness apply to existing bails only, so they are disabled at zero
            // bails.
            nInternalRadiusUpDown.Enabled = nBails > 0;
            nBailThkUpDown.Enabled = nBails > 0;

            int counter = nBails - pendant.Parameters.Bails.Count;

            RoundBailParameters _parameters = new RoundBailParameters()
            {
                Shape = RoundBailShape.Rectangular,
                Plane = Plane.WorldXY,
                internalRadius = Convert.ToDouble(nInternalRadiusUpDown.Value),
                thickness = Convert.ToDouble(nBailThkUpDown.Value)
            };

            if (counter > 0)
            {
                for (int i = 0; i < counter; i++)
                {
                    // Each bail gets its own copy of the template, so later edits of one bail
                    // don't reach the others.
                    pendant.Parameters.Bails.Add(new RoundBailParameters(_parameters));
                    AddGumball(_parameters);
                }
            }
            else
            {
                // Removal is from the end of both lists at once, keeping gumballs aligned with
                // bails.
                while (counter < 0)
                {
                    pendant.Parameters.Bails.RemoveAt(pendant.Parameters.Bails.Count - 1);
                    gumballOnPlanes[gumballOnPlanes.Count - 1].Dispose();
                    gumballOnPlanes.RemoveAt(gumballOnPlanes.Count - 1);
                    counter++;
                }
            }

            // Bail curves are rebuilt from the new list before the full geometry is computed.
            pendant.ComputeBailsCurves();
            pendant.Compute();

            //Update if necessary
            if (tabControlMain.SelectedTab != tabItemAdvanced)
                {
                // New gumballs start enabled, so they are hidden again unless the Advanced tab is
                // showing.
                ShowGumballs(false);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// One radius for all bails; each bail's own value is overwritten.
        /// </summary>
        private void NudInternalRadius_ValueChanged(object sender, EventArgs e)
        {
            foreach (RoundBailParameters parameter in pendant.Parameters.Bails)
            {
                parameter.internalRadius = Convert.ToDouble(nInternalRadiusUpDown.Value);
            }
            pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// One thickness for all bails; each bail's own value is overwritten.
        /// </summary>
        private void NudBailsThk_ValueChanged(object sender, EventArgs e)
        {
            foreach (RoundBailParameters parameter in pendant.Parameters.Bails)
            {
                parameter.thickness = Convert.ToDouble(nBailThkUpDown.Value);
            }
            pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ButtonPreset_Click(object sender, EventArgs e)
        {
            // Without a computed pendant there is nothing to preview, so no preset is saved.
            if (pendant?.BrepInPlaneXy == null)
            {
                return;
            }
            // The parameters are copied so later edits don't change the preset being written.
            PendantByCurveParameters _parameters = new PendantByCurveParameters(pendant.Parameters);
            string name = Localize.sPendant_By_Curve;

            if (InputBox.InputBoxTool(Localize.sSave_Pendant_By_Curve_Preset, Localize.sSave_Pendant_By_Curve_Preset, ref name) != DialogResult.OK)
            {
                return;
            }

            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // A preset is a subfolder named after the user's input; an existing file there asks
            // before being overwritten.
            if (File.Exists(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsPendantsByCurve, name, Language.GetString(252254))))
            {
                DialogResult ret = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_1, MessageBoxButtons.YesNo);
                if (ret == DialogResult.No)
                {
                    return;
                }
            }

            // Gumballs are hidden while the preview image is captured so they are not drawn into
            // it, then shown again.
            ShowGumballs(false);
            Image image = Graphical.GetPreview(pendant.BrepInPlaneXy.GetBoundingBox(false));
            ShowGumballs(true);

            BasePreset preset = new PendantByCurvePreset(name, EvroTra.RhinoGoldSettings.Settings.FolderPresetsPendantsByCurve, image, _parameters);
            bool save = preset.Save();
            
            // Refreshes the preset list so the new preset appears.
            LoadPresets();
        }

	    /// <summary>
	    /// Fills the controls from parameters with the height and thickness handlers detached; the
	    /// bail boxes are set while their handlers stay attached, so the thickness and radius of
	    /// the first bail are copied into every bail, and setting the count only recomputes because
	    /// it already equals Bails.Count.
	    /// </summary>
	    private void SetParameters(PendantByCurveParameters parameters)
	    {
            PauseEvents(false);

            //Bails
	        if (parameters.Bails.Count > 0)
	        {
	            nBailThkUpDown.Value = Convert.ToDecimal(parameters.Bails[0].thickness);
	            nInternalRadiusUpDown.Value = Convert.ToDecimal(parameters.Bails[0].internalRadius);
	            nbailUpDown.Value = Convert.ToInt32(parameters.Bails.Count);
	        }

	        // Empty id lists leave the selectors with their current curves.
	        if (parameters.CurvesIds.Count > 0)
	        {
	            curvesControl1.SetCurveIDs(parameters.CurvesIds);
	        }

	        if (parameters.HolesIds.Count > 0)
	        {
	            holeCurveControl.SetCurveIDs(parameters.HolesIds);
	        }

	        nHeightUpDown.Value = Convert.ToDecimal(parameters.Height);
	        nThkUpDown.Value = Convert.ToDecimal(parameters.Thickness);

	        PauseEvents(true);
	    }

        /// <summary>
        /// True attaches the height and thickness handlers and false detaches them; calls must come
        /// in false/true pairs, or a handler ends up attached twice or not at all.
        /// </summary>
        private void PauseEvents(bool enable)
        {
            if (enable)
            {
                nHeightUpDown.ValueChanged += NudHeight_ValueChanged;
                nThkUpDown.ValueChanged += NudOffset_ValueChanged;
            }
            else
            {
                nHeightUpDown.ValueChanged -= NudHeight_ValueChanged;
                nThkUpDown.ValueChanged -= NudOffset_ValueChanged;
            }
        }

        #endregion

        #region Gumballs

        /// <summary>
        /// Creates an enabled gumball on a copy of the bail plane; callers must add gumballs in
        /// bail order, since the index in gumballOnPlanes selects the bail.
        /// </summary>
        private void AddGumball(RoundBailParameters parameters)
        {
            GumballOnPlane gumball = new GumballOnPlane(new Plane(parameters.Plane));
            gumball.OnChange += gumballOnPlanes_Change;
            gumball.OnDragging += gumballOnPlanes_Dragging;
            gumball.Enabled = true;
            gumballOnPlanes.Add(gumball);
        }

        private void LoadGhost(Guid id)
        {
            // An id that is not a PendantByCurveObject leaves the control as a new pendant.
            PendantByCurveObject obj = RhinoDoc.ActiveDoc.Objects.Find(id) as PendantByCurveObject;

            if (obj != null)
            {
                //Material
                int MaterialIndex = obj.Attributes.MaterialIndex;
                // The material is read only for a valid document material index that maps to a
                // library material.
                if (MaterialIndex > -1 && MaterialIndex < RhinoDoc.ActiveDoc.Materials.Count)
                {
                    string sId;
                    bool result = LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(MaterialIndex, out sId);
                    if (result)
                    {
                        RhinoGoldMaterial gMaterial;
                        bool success = LibraryMaterial.GetMaterialFromId(new Guid(sId), out gMaterial);
                        MaterialSelector.Material = gMaterial;
                    }
                }
                //Parameters
                pendant.Parameters = new PendantByCurveParameters(obj.Parameters);
                //Gumballs
                RhinoDoc.ActiveDoc.Objects.Hide(ghostGuid, true);
                // One gumball per stored bail, in bail order.
                foreach (RoundBailParameters bail in pendant.Parameters.Bails)
                {
                    RoundBailParameters bailInEvent = bail;
                    AddGumball(bailInEvent);
                }

                // Stored curves whose ids no longer exist are added back to the document so the
                // selectors can reference them; the new ids replace the old ones and are tracked
                // for deletion in KillControl.
                for (int i = 0; i < pendant.Parameters.CurvesIds.Count; i++)
                {
                    if (RhinoDoc.ActiveDoc.Objects.Find(pendant.Parameters.CurvesIds[i]) == null)
                    {
                        pendant.Parameters.CurvesIds[i] = RhinoDoc.ActiveDoc.Objects.AddCurve(pendant.Parameters.Curves[i]);
                        addedGuids.Add(pendant.Parameters.CurvesIds[i]);
                    }
                }

                for (int i = 0; i < pendant.Parameters.HolesIds.Count; i++)
                {
                    if (RhinoDoc.ActiveDoc.Objects.Find(pendant.Parameters.HolesIds[i]) == null)
                    {
                        pendant.Parameters.HolesIds[i] = RhinoDoc.ActiveDoc.Objects.AddCurve(pendant.Parameters.Holes[i]);
                        addedGuids.Add(pendant.Parameters.HolesIds[i]);
                    }
                }

                pendant.Compute();
                
            }
        }

        /// <summary>
        /// Asks for any number of curves; accepting nothing still returns true with empty lists,
        /// and any other result returns false.
        /// </summary>
        private bool GetCurvesAndGuids(out List<Curve> curves, out List<Guid> guids)
        {
            curves = new List<Curve>();
            guids = new List<Guid>();

            GetObject get = new GetObject();
            get.GeometryFilter = Rhino.DocObjects.ObjectType.Curve;
            get.SetCommandPrompt(Localize.sSelect_closed_planar_curves_into_the_plane_XY);
            get.AcceptNothing(true);

            // GetMultiple(0, 0) puts no lower or upper limit on the count.
            GetResult result = get.GetMultiple(0, 0);
            if (result == GetResult.Object)
            {
                foreach (ObjRef objR in get.Objects())
                {
                    curves.Add(objR.Curve());
                    guids.Add(objR.ObjectId);
                }
                return true;
            }
            if (result == GetResult.Nothing)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enables or disables every gumball and redraws so the change is visible at once.
        /// </summary>
        private void ShowGumballs(bool show)
        {
            if (gumballOnPlanes == null)
            {
                return;
            }

            foreach (GumballOnPlane gBplane in gumballOnPlanes)
            {
                gBplane.Enabled = show;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        
        #endregion

        #region preview

        /// <summary>
        /// Preview: when a transformed brep exists, the flat brep is drawn red and the transformed
        /// one with the chosen material; otherwise the flat brep gets the material, and each bail
        /// contributes two curves.
        /// </summary>
        private void DisplayPipeline_DrawModifiedParameters(object sender, DrawEventArgs e)
        {
            if (pendant == null)
            {
                return;
            }

            if (pendant.BrepInPlaneXy != null)
            {
                if (pendant.BrepTransformed != null)
                {
                    ExtensionMethods.DrawWithAttributes(pendant.BrepInPlaneXy, e, materialCurves);
                    ExtensionMethods.DrawWithAttributes(pendant.BrepTransformed, e, MaterialSelector.Material.GetDisplayMaterial());
                }
                else
                {
                    ExtensionMethods.DrawWithAttributes(pendant.BrepInPlaneXy, e, MaterialSelector.Material.GetDisplayMaterial());
                }
            }

            if (pendant.BailCurves != null)
            {
                foreach (Tuple<Curve, Curve> tuple in pendant.BailCurves)
                {
                    ExtensionMethods.DrawWithAttributes(tuple.Item1, e);
                    ExtensionMethods.DrawWithAttributes(tuple.Item2, e);
                }
            }
        }

        /// <summary>
        /// Zoom extents must include the preview geometry, which is not in the document.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            Calculate_BoundingBox(e);
        }

        /// <summary>
        /// Keeps the preview from being clipped by the view's bounding box.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            Calculate_BoundingBox(e);
        }

        /// <summary>
        /// Adds every preview part that exists (flat brep, transformed brep and both curves of each
        /// bail) to the bounding box.
        /// </summary>
        private void Calculate_BoundingBox(CalculateBoundingBoxEventArgs e)
        {
            if (pendant == null)
            {
                return;
            }

            if (pendant.BrepInPlaneXy != null)
            {
                ExtensionMethods.IncludeDisplayBoundingBox(pendant.BrepInPlaneXy, e);
            }
            if (pendant.BrepTransformed != null)
            {
                ExtensionMethods.IncludeDisplayBoundingBox(pendant.BrepTransformed, e);
            }
            if (pendant.BailCurves != null)
            {
                foreach (var tuple in pendant.BailCurves)
                {
                    ExtensionMethods.IncludeDisplayBoundingBox(tuple.Item1, e);
                    ExtensionMethods.IncludeDisplayBoundingBox(tuple.Item2, e);
                }
            }
        }

        #endregion
        #region public override

        /// <summary>
        /// Ends the command: unsubscribes the handlers, disposes the gumballs, optionally adds the
        /// result, and in every case deletes the curves LoadGhost added.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_DrawModifiedParameters;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;

            RhinoDoc.ReplaceRhinoObject -= RhinoDoc_ReplaceRhinoObject;
            RhinoDoc.AddRhinoObject -= RhinoDoc_AddRhinoObject;
            RhinoDoc.DeleteRhinoObject -= RhinoDoc_DeleteRhinoObject;

            foreach (GumballOnPlane gBallOnPlane in gumballOnPlanes)
            {
                gBallOnPlane.Dispose();
            }

            if (addToDoc)
            {
                ObjectAttributes attributes = new ObjectAttributes()
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(MaterialSelector.Material, true),
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex,
                };

                if (pendant != null && pendant.BrepInPlaneXy != null)
                {
                    // The transformed brep is preferred; e.g. with no transformation the flat brep
                    // is stored.
                    Brep brep = pendant.BrepTransformed ?? pendant.BrepInPlaneXy;
                    PendantByCurveObject obj = new PendantByCurveObject(pendant.Parameters, brep);
                    // The ghost is shown before deletion, since it was hidden while editing.
                    if (ghostGuid != Guid.Empty)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(ghostGuid, true);
                        RhinoDoc.ActiveDoc.Objects.Delete(ghostGuid, true);
                    }

                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(obj, brep);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(obj, attributes, true);
                }
                else if (ghostGuid != Guid.Empty)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(ghostGuid, true);
                }
            }
            else if (ghostGuid != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(ghostGuid, true);
            }

            RhinoDoc.ActiveDoc.Objects.Delete(addedGuids, true);
            
            base.KillControl(addToDoc);
        }
        #endregion

        #region events

        /// <summary>
        /// While dragging, only the bail's plane and bail curves are updated; the full Compute runs
        /// on the change event.
        /// </summary>
        private void gumballOnPlanes_Dragging(object o, EventArgs e = null)
        {
            int index= 0;
            GumballOnPlane g = o as GumballOnPlane;
            if (g == null)
            {
                return;
            }
            // The gumball's position in the list gives the bail index, relying on both lists being
            // in the same order.
            foreach (var gBall in gumballOnPlanes)
            {
                if (g == gBall)
                    break;
                index++;
            }

            pendant.Parameters.Bails[index].Plane = g.CurrentPlane;
            pendant.ComputeBailsCurves();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// When a gumball move ends, its plane is stored in the matching bail and the whole pendant
        /// is recomputed.
        /// </summary>
        private void gumballOnPlanes_Change(object o, EventArgs e = null)
        {
            int index = 0;
            GumballOnPlane g = o as GumballOnPlane;
            if (g == null) return;
            foreach (GumballOnPlane gBall in gumballOnPlanes)
            {
                if (g == gBall)
                {
                    break;
                }
                index++;
            }
            pendant.Parameters.Bails[index].Plane = g.CurrentPlane;
            pendant.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
    }
}
