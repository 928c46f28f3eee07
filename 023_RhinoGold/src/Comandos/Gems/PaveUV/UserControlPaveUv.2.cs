/*
 * A Rhino side panel that lets the user pick one surface face, lays rows of gems on it with a
 * PaveUv object, previews them in the viewports, lists gem counts and weights by diameter, and
 * finally adds the gems to the document. Picking a surface runs SelectedItems, which calls
 * GetSurfaceToPave to fill brep, surface and reference, then creates or resets pave. The add
 * buttons ask for a point and call pave.Add or pave.AddAuto, and UpdateList rebuilds the table
 * from pave.PaveLines. UserControlLoad hooks the display pipeline handlers that draw the preview
 * and the info boxes, and KillControl must later unhook them, commit or discard the gems, and
 * unlock the surface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Extension_Library;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using RhinoGold.Comandos.Gems.PaveAutomatic;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using PaveUv = EvroTra.Geometry.PaveUV;

namespace RhinoGold.Comandos.Gems.PaveUV
{
	public class UserControlPaveUv : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Toggled by HandleDisplayButtonClick; HandlePostDrawObjects2 reads it on every draw to
		/// choose shaded gem meshes over circles.
		/// </summary>
		private bool displayGemsButton;

		/// <summary>
		/// Id of the picked surface object, locked while the panel uses it; Guid.Empty means
		/// nothing is picked.
		/// </summary>
		private Guid reference = Guid.Empty;
		/// <summary>
		/// Index of the first brep face that matches the picked face, or -1 before a pick; handed
		/// to PaveFromGems.
		/// </summary>
		private int subObjectIndex = -1;
		/// <summary>
		/// Group made by KillControl for the committed gems; HandleButtonDoneClick selects its
		/// members after the commit.
		/// </summary>
		private int idGroup = -1;
		/// <summary>
		/// Copy of the picked object's brep, passed to pave so the document object itself is never
		/// edited.
		/// </summary>
		private Brep brep;

		/// <summary>
		/// Maps an exact double diameter to a gem count, so diameters that differ even slightly get
		/// separate rows.
		/// </summary>
		private Dictionary<double, int> dictionary;
		/// <summary>
		/// The single face being paved; set only when exactly one face matches the pick, otherwise
		/// the earlier value stays.
		/// </summary>
		private Surface surface;

		/// <summary>
		/// Preview extents, computed on first request and reused while valid.
		/// </summary>
		private BoundingBox boundingBox = BoundingBox.Unset;
		/// <summary>
		/// Null until the first surface is picked; every preview, count and commit reads its
		/// PaveLines.
		/// </summary>
		private PaveUv pave;
		/// <summary>
		/// Material for the shaded preview only; set on load and by the material picker.
		/// </summary>
		private RhinoGoldMaterial material;

		private IContainer components;
		private GroupPanel groupPanelSettings;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometrySurface;
		private NumericUpDown diameterGem;
		private ButtonX buttonClean;
		private ButtonX buttonHelp;
		private ButtonX buttonCancel;
		private ButtonX buttonDone;
		private ButtonX buttonAdd;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryMaterial;
		private GroupPanel groupPanelList;
		private DataGridViewX dataGridView1;
		private LabelX labelNuG;
		private DataGridViewLabelXColumn columnQuantity;
		private DataGridViewLabelXColumn columnWeight;
		private DataGridViewLabelXColumn columnDiameter;
		private ButtonX buttonPaveFromGems;
		private SwitchButton switchButtonRecursive;
		private ButtonX btnAdd;
		private PictureBox pictureBox7;
		private GroupPanel groupPanel2;
		private NumericUpDown BoundingboxSize;
		private PictureBox pictureBox13;
		private NumericUpDown RowDistance;
		private NumericUpDown Precision;
		private SwitchButton switchButtonError;
		private PictureBox pictureBox17;
		private PictureBox pictureBox14;
		private PictureBox pictureBox18;
		private PictureBox pictureBox16;
		private TableLayoutPanel tableLayoutPanelSettings;
		private TableLayoutPanel tableLayoutPanelSelection;
		private TableLayoutPanel tableLayoutPanelList;
		private TableLayoutPanel tableLayoutPanelMain;
		private System.Windows.Forms.Panel panelButtons;
		private TableLayoutPanel tableLayoutPanelGemSize;
		private TableLayoutPanel tableLayoutPanelAuto;
		private TableLayoutPanel tableLayoutPanelAutoOptions;
		private TableLayoutPanel tableLayoutPanelAutoSizes;
		private DevComponents.DotNetBar.Controls.Line lineSeparator1;
		private DevComponents.DotNetBar.Controls.Line lineSeparator2;
		private TableLayoutPanel tableLayoutPanelDisplay;
		private ButtonX btnShowInfo;
		private ButtonX btnDisplayGems;
		private TableLayoutPanel tableLayoutPanelDiameter;

		#region Constructors

		public UserControlPaveUv()
		{
			// Controls must exist before the strings and the localizer touch them.
			InitializeComponent();
			InitializeStrings();
			InitializeControls();
		}

		/// <summary>
		/// With addToDoc true, turns every gem of every pave line into a GemObject inside one undo
		/// record, all in a new group with the picked material and the current layer; either way
		/// pave is cleared and unhooked, and the picked surface is unlocked.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			if (pave != null)
			{
				if (addToDoc)
				{
					// One undo record, so a single undo removes all the committed gems.
					uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sPavealongUV);

					var viewmaterial = selectGeometryMaterial.Material;

                    var index = LibraryMaterial.GetRhinoIndexMaterialByMaterial(viewmaterial, true);

					idGroup = RhinoDoc.ActiveDoc.Groups.Add();

				    for (var n = 0; n < pave.PaveLines.Count; n++)
					{
					    List<Gem> temp;

					    // Only the gems written to temp are used here.
					    var output = pave.PaveLines[n].GetGems(out temp);

						foreach (var gem in temp)
						{
					        var gemObj = new GemObject(gem);

							// Add to Doc
							RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObj);

							// The attributes are edited after the object is in the document and
							// are then written back through ModifyAttributes.
							var attributes = gemObj.Attributes;
							attributes.MaterialIndex = index;
							attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
							attributes.AddToGroup(idGroup);
						    attributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                            var b = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObj, attributes, true);

                        }
					}

					RhinoDoc.ActiveDoc.EndUndoRecord(sn);
				}

				// Cleaning
				pave.Clear();

				// Removing events
				pave.OnChange -= OnListChanged;

				// Removing PostDrawObjects
				DisplayPipeline.DrawOverlay -= HandlePostDrawObjects;
				// These handlers were added in UserControlLoad; without this the viewports would
				// keep drawing the preview after the panel closes.
				DisplayPipeline.PostDrawObjects -= HandlePostDrawObjects2;
                DisplayPipeline.CalculateBoundingBox -= HandleCalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= HandleCalculateBoundingBox;

            }

            // Setting it back to unlocked
            if (reference != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Unlock(reference, true);


            base.KillControl(addToDoc);
		}

		private void InitializeControls()
		{
			LocalizeAlongSurface.SetControl(groupPanel2);
			LocalizeAlongSurface.SetControl(groupPanelList);
			LocalizeAlongSurface.SetControl(groupPanelSettings);
			LocalizeAlongSurface.SetControl(labelNuG);
		}

		private void InitializeStrings()
		{
			SetTopic(Localize.sPavealongUV);
			groupPanelSettings.Text = Localize.sParameters;
			groupPanelList.Text = Localize.sList;

			var tip = new System.Windows.Forms.ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
			tip.SetToolTip(buttonDone, Localize.sOK);
			tip.SetToolTip(buttonHelp, Localize.sHelp);
			tip.SetToolTip(buttonCancel, Localize.sCancel);
			tip.SetToolTip(buttonClean, Localize.sClean);
			tip.SetToolTip(btnDisplayGems, Localize.toolbuttonPreviewCircle);
			tip.SetToolTip(buttonAdd, Localize.sAdd);
			tip.SetToolTip(pictureBox13, Localize.sGem_Size);
			tip.SetToolTip(pictureBox7, Localize.sMax_size_of_gem);
			tip.SetToolTip(pictureBox17, Localize.sDistance_between_rows);
			tip.SetToolTip(pictureBox18, Localize.sMinimum_gem_Size);
			tip.SetToolTip(pictureBox14, Localize.sChange_gem_Size);
			tip.SetToolTip(pictureBox16, Localize.sIntercalate_gems);
			tip.SetToolTip(btnShowInfo, Localize.sInfo);
			tip.SetToolTip(btnAdd, Localize.sAdd);
			tip.SetToolTip(buttonAdd, Localize.sAdd);
		}

		#endregion

		#region PreDefined

		private void UserControlLoad(object sender, EventArgs e)
		{
			// Selecting material
			material = RhinoGoldSettings.Settings.DefaultGemMaterial ?? LibraryMaterial.GetFirstGemMaterial();
			selectGeometryMaterial.Material = material;


			DisplayPipeline.PostDrawObjects += HandlePostDrawObjects2;
		    DisplayPipeline.DrawOverlay += HandlePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += HandleCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += HandleCalculateBoundingBox;

            selectGeometrySurface.LoadRhinoPreSelectedGeometry(null, true);
		}

		/// <summary>
		/// Sums gem counts per diameter over all pave lines, then weighs one default-template gem
		/// at each diameter with the picker's material. For example, lines of 1.5 with 10 gems, 1.5
		/// with 8 and 2.0 with 5 give rows "1.50" with 18 and "2.00" with 5, a total of 23 gems and
		/// a weight of w(1.5)·18 + w(2.0)·5.
		/// </summary>
		private void UpdateList()
		{
			// creating dictionary
			dictionary = new Dictionary<double, int>();
			if (pave != null)
			{
				foreach (var line in pave.PaveLines)
				{
					var n = line.GetGemNum();

					var diameter = line.GemDiameter;

					if (dictionary.ContainsKey(diameter))
					{
						var value = dictionary[diameter];
						value = value + n;
						dictionary[diameter] = value;
					}
					else
					{
						dictionary.Add(diameter, n);
					}
				}
			}

			var gemTemplate = LibraryGemTemplates.GetDefaultTemplate();

			dataGridView1.Rows.Clear();

			var numberG = 0;
			var weight = 0.0;
		    foreach (var pair in dictionary)
		    {
		        var index = dataGridView1.Rows.Add();

		        GemSize sizes;

		        gemTemplate.GetDefaultSizes(out sizes);
		        var b = sizes.SetSize(pair.Key);

		        var gem = new Gem(gemTemplate, sizes);
		        // Reads the picker's material directly, not the material field.
		        var w = gem.GetWeightInMm(selectGeometryMaterial.Material);


		        numberG = numberG + pair.Value;

		        dataGridView1.Rows[index].Cells[0].Value = String.Format("{0:0.00}", pair.Key);
		        dataGridView1.Rows[index].Cells[1].Value = pair.Value;
		        dataGridView1.Rows[index].Cells[2].Value = String.Format("{0:0.00}", w * pair.Value);
		        weight = weight + (w * pair.Value);
		    }

		    labelNuG.Text = string.Format(Localize.sGems___0____Weight___1_0_000_, numberG, weight);
		}

		/// <summary>
		/// Runs on every mouse move while a point is picked: it finds the closest surface point,
		/// draws a circle of half the current diameter (2.00 gives radius 1.0) on the plane of the
		/// surface normal, and draws the iso-curve on which u varies while v is held at the
		/// cursor's value.
		/// </summary>
		private void PointEventHandler(object sender, GetPointDrawEventArgs e)
		{
			double u, v;
			var found = surface.ClosestPoint(e.CurrentPoint, out u, out v);
			var normal = surface.NormalAt(u, v);
			var plane = new Plane(e.CurrentPoint, normal);
			e.Display.DrawCircle(new Circle(plane, (double)diameterGem.Value / 2), Color.Purple, 2);
			var isoCurve = surface.IsoCurve(0, v);
			e.Display.DrawCurve(isoCurve, Color.Purple, 1);
		}

		/// <summary>
		/// Shared by both add buttons; pave must already exist, and if the point pick is cancelled
		/// nothing is added, though the list is still refreshed and the views redrawn.
		/// </summary>
		private void HandleAddClick(object sender, EventArgs e)
		{
			RhinoApp.ReleaseMouseCapture();

		    var button = sender as ButtonX;
		    if (button == null)
		        return;

		    var a = button.Tag as string;
		    // Only a Tag of "auto", in any case, selects automatic mode; btnAdd carries "auto" and
		    // buttonAdd carries "manual".
		    var automatic =!string.IsNullOrEmpty(a) && a.ToLower() == "auto";

		    if (pave == null)
				return;

			var getPoint = new GetPoint();

			var centerIndex = getPoint.AddOption(Localize.sCenter);
			// False keeps the picked point on the surface.
			var isValid = getPoint.Constrain(surface, false);
			getPoint.DynamicDraw += PointEventHandler;
			var rc = getPoint.Get();

			if (rc == GetResult.Point || rc == GetResult.Option)
			{
				var point = new Point3d();
				if (rc == GetResult.Point)
				    // if someone select entered a point
				{
					point = getPoint.Point();
				}
				else
				    // if someone select pressed the option Center
				{
					// The Center option meshes the brep, takes its area centroid and snaps it onto
					// the mesh, since on a curved surface the centroid usually lies off it; if
					// Compute returns null the point stays at the origin.
					var mesh = RhinoObjects.ToMesh(pave.Brep, new MeshingParameters());
					var centroid = AreaMassProperties.Compute(mesh);

					if (centroid != null)
						point = mesh.ClosestPoint(centroid.Centroid);
				}

			    if (automatic)
			    {
			        // The error switch is passed inverted.
			        pave.AddAuto(point, (double)BoundingboxSize.Value, (double)RowDistance.Value, (double)Precision.Value, switchButtonRecursive.Value,!switchButtonError.Value);
			    }
			    else
			    {
			        // Manual mode adds one row through the point at the typed diameter.
			        pave.Add(point, (double)diameterGem.Value);
			    }
			}

			// Detached before disposal so the handler does not outlive the GetPoint.
			getPoint.DynamicDraw -= PointEventHandler;
			getPoint.Dispose();

			UpdateList();

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion

		#region Events

		private void OnListChanged(object sender, EventArgs e)
		{
			UpdateList();
		}

		/// <summary>
		/// Unlocks the previous surface, asks for a new one and locks it. The first valid pick
		/// creates pave and subscribes to it; later picks clear pave and hand it the new geometry.
		/// A cancelled pick leaves brep and surface as they were, so an existing pave is cleared
		/// and given the same geometry again.
		/// </summary>
		private void SelectedItems(object sender, GeometryArgs e)
		{
			if (reference != Guid.Empty)
				RhinoDoc.ActiveDoc.Objects.Unlock(reference, true);

			reference = GetSurfaceToPave(out subObjectIndex);

			if (reference != Guid.Empty)
			{
				selectGeometrySurface.SetPreview(new List<Guid> { reference });
				RhinoDoc.ActiveDoc.Objects.Lock(reference, true);
			}

			if (surface == null)
				return;

			if (pave == null)
			{
				pave = new PaveUv(brep, surface);
				pave.OnChange += OnListChanged;
				pave.OnDelete += OnPaveOnOnDelete;
				return;
			}

			pave.Clear();
			pave.Brep = brep;
			pave.Surface = surface;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void OnPaveOnOnDelete(object sender, EventArgs eventArgs)
		{
			UpdateList();
		}

		/// <summary>
		/// Reached from buttonDone; KillControl's default addToDoc is true, so the gems are
		/// committed.
		/// </summary>
		private void HandleButtonCancelClick(object sender, EventArgs e)
		{
			KillControl();
		}

		/// <summary>
		/// Reached from buttonPaveFromGems. KillControl must run first because it creates the gems
		/// and idGroup; the group's members are then selected and the PaveFromGems command is run
		/// by name with the surface id and face index.
		/// </summary>
		private void HandleButtonDoneClick(object sender, EventArgs e)
		{
			PaveFromGems.Instance.SurfaceId = reference;
			PaveFromGems.Instance.SubObjectIndex = subObjectIndex;
			KillControl();

            var i1 = RhinoDoc.ActiveDoc.Objects.UnselectAll();

            var objects = RhinoDoc.ActiveDoc.Groups.GroupMembers(idGroup);

		    var l =RhinoDoc.ActiveDoc.Objects.Select(objects.Select(c => c.Id));

            RhinoApp.RunScript(PaveFromGems.Instance.LocalName,false);
		}

		/// <summary>
		/// Reached from buttonCancel; discards the preview without adding anything.
		/// </summary>
		private void HandleButtonCleanClick(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void HandleDisplayButtonClick(object sender, EventArgs e)
		{
			displayGemsButton = !displayGemsButton;
			// The flag changes even when pave is null, and the draw handler reads it directly.
			btnDisplayGems.Checked = displayGemsButton;
			if (pave == null)
				return;

			pave.SetDisplayInGems(displayGemsButton);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Reached from buttonClean; removes the rows but keeps the surface and pave.
		/// </summary>
		private void HandleClearClick(object sender, EventArgs e)
		{
			if (pave != null)
			{
				pave.Clear();
			}
			UpdateList();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void HandleSelectedGeometryChange(object sender, GeometryArgs e)
		{
			material = selectGeometryMaterial.Material;
		}

		private void HandleSelectedGeometryFlip(object sender, GeometryArgs e)
		{
			if (pave != null)
			{
				// Passes the picker's flip state to pave, then refreshes the table.
				pave.Swap = selectGeometrySurface.Flip;
			}

			UpdateList();
		}

		/// <summary>
		/// Drops the rows and the surface and unlocks the object; reference keeps its id, so later
		/// unlocks target it again.
		/// </summary>
		private void HandleToolsRemoveClick(object sender, EventArgs e)
		{
			if (pave != null)
			{
				pave.Clear();
				pave.Surface = null;
			}

			if (reference != Guid.Empty)
				RhinoDoc.ActiveDoc.Objects.Unlock(reference, true);

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void HandleButtonHelpClick(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp(RhinoGold_Help.PAVE_ALONG_UV);
		}

		#endregion

		#region SelectFunctions

		/// <summary>
		/// Prompts for exactly one surface, with sub-object picking allowed. It copies the owning
		/// brep into brep, collects every face of it that matches the picked face, builds a
		/// sub-brep from those faces, and sets surface only when that sub-brep has one face. It
		/// returns the object id, or Guid.Empty on cancel or when the pick has no object or
		/// surface.
		/// </summary>
		private Guid GetSurfaceToPave(out int subIndex)
		{
			subIndex = -1;

			var release = RhinoApp.ReleaseMouseCapture();

			RhinoApp.SetFocusToMainWindow();

			Brep selectedBrep = null;
			var go = new GetObject();
			go.SetCommandPrompt(string.Format(Localize.sSelect__0__surfaces, RhinoGold_Help.SURFACE));
			go.SubObjectSelect = true;
			go.GeometryFilter = ObjectType.Surface;

			var rc = go.GetMultiple(1, 1);
			// The command result, not rc, decides success.
			if (go.CommandResult() != Result.Success)
			{
				return Guid.Empty;
			}

			var list = new List<int>();


			var idSurface = Guid.Empty;
			for (var i = 0; i < go.ObjectCount; i++)
			{
				var objectRef = go.Object(i);
				var rhObject = objectRef.Object();

				if (rhObject == null)
					return Guid.Empty;

				var selectedSurface = objectRef.Surface();

				if (selectedSurface == null)
					return Guid.Empty;

				// Select(false) deselects the picked object.
				var select = rhObject.Select(false);

				selectedBrep = objectRef.Brep();
			    brep = selectedBrep.DuplicateBrep();
			    idSurface = objectRef.ObjectId;

				// Calculando indice de superfices que son coindidentes con la superficie seleccionda
				var tol = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
			    // A face matches only if its points at seven parameter positions (four corners,
			    // two edge mids and the centre) lie within model tolerance of the pick's points at
			    // the same positions. With tolerance 0.001, a face whose first corner is 0.002
			    // away fails the first test. The same shape with reversed or swapped directions
			    // also fails.
			    for (var face = 0; face < selectedBrep.Faces.Count; face++)
			    {
			        var s0 = selectedBrep.Faces[face].DuplicateSurface();
			        var s1 = selectedSurface;

                    var domain0 = s0.Domain(0);
			        var domain1 = s1.Domain(0);
			        var domainB0 = s0.Domain(1);
			        var domainB1 = s1.Domain(1);

			        var p0 = s0.PointAt(domain0.Min, domainB0.Min);
			        var p1 = s1.PointAt(domain1.Min, domainB1.Min);
			        if (p0.DistanceTo(p1) > tol) continue;

			        p0 = s0.PointAt(domain0.Min, domainB0.Max);
			        p1 = s1.PointAt(domain1.Min, domainB1.Max);
			        if (p0.DistanceTo(p1) > tol) continue;

			        p0 = s0.PointAt(domain0.Max, domainB0.Max);
			        p1 = s1.PointAt(domain1.Max, domainB1.Max);
			        if (p0.DistanceTo(p1) > tol) continue;

			        p0 = s0.PointAt(domain0.Max, domainB0.Min);
			        p1 = s1.PointAt(domain1.Max, domainB1.Min);
			        if (p0.DistanceTo(p1) > tol) continue;

			        p0 = s0.PointAt(domain0.Max, domainB0.Mid);
			        p1 = s1.PointAt(domain1.Max, domainB1.Mid);
			        if (p0.DistanceTo(p1) > tol) continue;

			        p0 = s0.PointAt(domain0.Mid, domainB0.Mid);
			        p1 = s1.PointAt(domain1.Mid, domainB1.Mid);
			        if (p0.DistanceTo(p1) > tol) continue;

			        p0 = s0.PointAt(domain0.Min, domainB0.Mid);
			        p1 = s1.PointAt(domain1.Min, domainB1.Mid);
			        if (p0.DistanceTo(p1) > tol) continue;

			        list.Add(face);
			    }
			}

			if (selectedBrep == null)
				return Guid.Empty;

			var indexes = new List<int>();
			var subindexes = new List<int>();
			for (var i = 0; i < selectedBrep.Faces.Count; i++)
			{
				if (!list.Contains(i))
				{
                    indexes.Add(i);
				}
				else
				{
				    // The matching faces, used for the sub-brep.
				    subindexes.Add(i);
				}
			}

			// The first matching face becomes the sub-object index.
			subIndex = list[0];

		    var sub = selectedBrep.DuplicateSubBrep(subindexes);

            if (sub != null)
		    {
		        // With two or more coincident faces, surface keeps its earlier value.
		        if (sub.Faces.Count == 1)
		        {
		            this.surface = sub.Faces[0];
		        }
		    }

            // update dictionary with all lines
            UpdateList();

			return idSurface;
		}
        #endregion

        /// <summary>
        /// For each plane of each line, draws a shaded simple gem of the line's diameter or a
        /// purple circle of half that diameter, then the line's curve.
        /// </summary>
        private void HandlePostDrawObjects2(object sender, DrawEventArgs e)
        {
            if (pave == null || pave.PaveLines.Count < 1)
                return;

	        foreach (var line in pave.PaveLines)
	        {
	            if (line.Planes != null)
	            foreach (var normal in line.Planes)
	            {
	                var plane = normal;
	                if (displayGemsButton)
	                {
	                    var mesh = GemSimple.GetGemSimple(plane, line.GemDiameter);
	                    e.Display.DrawMeshShaded(mesh, material.GetDisplayMaterial());
	                }
	                else
	                {
	                    e.Display.DrawCircle(new Circle(plane, line.GemDiameter/2), Color.Purple, 2);
	                }
	            }
	            if (line.GetCurve != null)
	                e.Display.DrawCurve(line.GetCurve, Color.Purple);
	        }
	    }

        /// <summary>
        /// Shown only while btnShowInfo is checked. Each line with points gets a screen box above
        /// its first point, 70 px tall when DistanceBetweenNextLine is a number (room for a third
        /// text row) and 50 px otherwise. A box that would reach the previous one is pushed down
        /// below it.
        /// </summary>
        private void HandlePostDrawObjects(object sender, DrawEventArgs e)
        {
            if (!btnShowInfo.Checked)
                return;
            if (pave == null || pave.PaveLines.Count < 1)
                return;


            var lines = pave.PaveLines;


            var positionBefore = -1.0;
            var heighBefore = -1.0;


            for (var i = 0; i < lines.Count; i++)
			{
				var line = lines[i];
                if (line.Points3D == null) continue;
                if (line.Points3D.Count <= 0) continue;
                var point = e.Viewport.WorldToClient(line.Points3D[0]);

                var heigth = double.IsNaN(line.DistanceBetweenNextLine) ? 50.0 : 70.0;

				var y = point.Y - heigth;

                // positionBefore starts at -1, the mark for no box yet drawn.
                if (Math.Abs(positionBefore + 1) > double.Epsilon) // do we display the first or is there not space?
                {
                    if (positionBefore + heighBefore + 5 >= point.Y - heigth)
                    {
                        // For example, previous y 100 and height 70 against a point at Y 160 with
                        // height 70: the candidate is 90, but 100 + 70 + 5 = 175 ≥ 90, so y
                        // becomes 175.
                        y = positionBefore + heighBefore + 5;
                    }
                }
                positionBefore = y;
                heighBefore = heigth;


                var p2 = new Point2d(point.X + 45, y + 20);
                var p3 = new Point2d(point.X + 45, y + 40);
                var p4 = new Point2d(point.X + 45, y + 60);


                var secondPoint = new Point2d(point.X + 40, y + heigth / 2);

                var final = e.Viewport.ClientToWorld(secondPoint);

                var textBetweenGems = String.Format(Localize.sSDistanceBetweenGems, Localize.sDistance_between_gems,
                    line.DistanceBetweenGems);

                var textDiameter = String.Format(Localize.sSDistanceBetweenGems, Localize.sDiameter,
                    line.GemDiameter);

                var textnextline = String.Format(Localize.sSDistanceBetweenGems, Localize.sDistance_betwen_next_row,
                    line.DistanceBetweenNextLine);



                // The box is 10 px wider than the widest of the three texts.
                var width = (new[]
                        {
                            e.Display.Measure2dText(textnextline, p4, false, 0.0, 13, "Arial"),
                            e.Display.Measure2dText(textDiameter, p2, false, 0.0, 13, "Arial"),
                            e.Display.Measure2dText(textBetweenGems, p3, false, 0.0, 13, "Arial")
                        }).Max(c => c.Width) + 10;

                e.Display.Draw2dRectangle(new Rectangle(Convert.ToInt32(point.X)+40, Convert.ToInt32(y), width, Convert.ToInt32(heigth)), Color.DarkRed, 1, Color.FromArgb(200, Color.FloralWhite));
                // The leader runs from the first gem point to the end of the line that
                // ClientToWorld returns for the box's left middle.
                e.Display.DrawLine(new Rhino.Geometry.Line(line.Points3D[0], final.To), Color.DarkRed, 2);

                e.Display.Draw2dText(textDiameter, Color.Red, p2, false, 13);
                e.Display.Draw2dText(textBetweenGems, Color.Purple, p3, false, 13);

                // The last line has no next row, so its row-distance text is skipped.
                if (lines.IndexOf(line) != lines.Count - 1)
                {
                    if (!double.IsNaN(line.DistanceBetweenNextLine))
                        e.Display.Draw2dText(textnextline, Color.Blue, p4, false, 13);
                }
            }
        }

        // Calculating the bounding box
        private void HandleCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (pave == null || pave.Surface == null) return;

            // Inflate widens each side by 10% of the diagonal, so a diagonal of 20 adds 2 on every
            // side.
            if (!boundingBox.IsValid)
            {
                boundingBox = pave.Surface.GetBoundingBox(false);
                boundingBox.Inflate(boundingBox.Diagonal.Length * 0.10);
            }
            e.IncludeBoundingBox(boundingBox);
        }

        /// <summary>
        /// Clean resources
        /// </summary>
        ///  <param name="disposing">
        /// True to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

        private void BtnShowInfoClick(object sender, EventArgs e)
        {
            // The checked state is toggled by hand, and the redraw lets the overlay handler see
            // it.
            btnShowInfo.Checked = !btnShowInfo.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Builds the layout. Both add buttons go to HandleAddClick and are told apart by Tag. The
        /// diameter defaults to 2 and Precision to 1.2, with a minimum of 0.2, all stepping by 0.1.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UserControlPaveUv));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            groupPanelSettings = new GroupPanel();
            tableLayoutPanelSettings = new TableLayoutPanel();
            tableLayoutPanelSelection = new TableLayoutPanel();
            tableLayoutPanelGemSize = new TableLayoutPanel();
            pictureBox13 = new PictureBox();
            tableLayoutPanelDiameter = new TableLayoutPanel();
            diameterGem = new NumericUpDown();
            buttonAdd = new ButtonX();
            selectGeometrySurface = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            selectGeometryMaterial = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            tableLayoutPanelDisplay = new TableLayoutPanel();
            btnShowInfo = new ButtonX();
            btnDisplayGems = new ButtonX();
            groupPanel2 = new GroupPanel();
            tableLayoutPanelAuto = new TableLayoutPanel();
            tableLayoutPanelAutoOptions = new TableLayoutPanel();
            btnAdd = new ButtonX();
            pictureBox16 = new PictureBox();
            switchButtonRecursive = new SwitchButton();
            pictureBox14 = new PictureBox();
            switchButtonError = new SwitchButton();
            tableLayoutPanelAutoSizes = new TableLayoutPanel();
            pictureBox7 = new PictureBox();
            pictureBox18 = new PictureBox();
            pictureBox17 = new PictureBox();
            BoundingboxSize = new NumericUpDown();
            RowDistance = new NumericUpDown();
            Precision = new NumericUpDown();
            buttonClean = new ButtonX();
            buttonHelp = new ButtonX();
            buttonCancel = new ButtonX();
            buttonDone = new ButtonX();
            groupPanelList = new GroupPanel();
            tableLayoutPanelList = new TableLayoutPanel();
            dataGridView1 = new DataGridViewX();
            columnDiameter = new DataGridViewLabelXColumn();
            columnQuantity = new DataGridViewLabelXColumn();
            columnWeight = new DataGridViewLabelXColumn();
            labelNuG = new LabelX();
            buttonPaveFromGems = new ButtonX();
            tableLayoutPanelMain = new TableLayoutPanel();
            panelButtons = new System.Windows.Forms.Panel();
            lineSeparator1 = new DevComponents.DotNetBar.Controls.Line();
            lineSeparator2 = new DevComponents.DotNetBar.Controls.Line();
            groupPanelSettings.SuspendLayout();
            tableLayoutPanelSettings.SuspendLayout();
            tableLayoutPanelSelection.SuspendLayout();
            tableLayoutPanelGemSize.SuspendLayout();
            ((ISupportInitialize)pictureBox13).BeginInit();
            tableLayoutPanelDiameter.SuspendLayout();
            ((ISupportInitialize)diameterGem).BeginInit();
            tableLayoutPanelDisplay.SuspendLayout();
            groupPanel2.SuspendLayout();
            tableLayoutPanelAuto.SuspendLayout();
            tableLayoutPanelAutoOptions.SuspendLayout();
            ((ISupportInitialize)pictureBox16).BeginInit();
            ((ISupportInitialize)pictureBox14).BeginInit();
            tableLayoutPanelAutoSizes.SuspendLayout();
            ((ISupportInitialize)pictureBox7).BeginInit();
            ((ISupportInitialize)pictureBox18).BeginInit();
            ((ISupportInitialize)pictureBox17).BeginInit();
            ((ISupportInitialize)BoundingboxSize).BeginInit();
            ((ISupportInitialize)RowDistance).BeginInit();
            ((ISupportInitialize)Precision).BeginInit();
            groupPanelList.SuspendLayout();
            tableLayoutPanelList.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            panelButtons.SuspendLayout();
            SuspendLayout();
            //
            // groupPanelSettings
            //
            groupPanelSettings.CanvasColor = SystemColors.Control;
            groupPanelSettings.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelSettings.Controls.Add(tableLayoutPanelSettings);
            groupPanelSettings.DisabledBackColor = Color.Empty;
            groupPanelSettings.Dock = DockStyle.Fill;
            groupPanelSettings.Location = new System.Drawing.Point(3, 3);
            groupPanelSettings.Name = "groupPanelSettings";
            groupPanelSettings.Size = new System.Drawing.Size(1119, 319);
            groupPanelSettings.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelSettings.Style.BackColorGradientAngle = 90;
            groupPanelSettings.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelSettings.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelSettings.Style.BorderBottomWidth = 1;
            groupPanelSettings.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelSettings.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelSettings.Style.BorderLeftWidth = 1;
            groupPanelSettings.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelSettings.Style.BorderRightWidth = 1;
            groupPanelSettings.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelSettings.Style.BorderTopWidth = 1;
            groupPanelSettings.Style.CornerDiameter = 4;
            groupPanelSettings.Style.CornerType = eCornerType.Rounded;
            groupPanelSettings.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelSettings.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanelSettings.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelSettings.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelSettings.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelSettings.TabIndex = 0;
            groupPanelSettings.Text = "Parameters";
            //
            // tableLayoutPanelSettings
            //
            tableLayoutPanelSettings.BackColor = Color.Transparent;
            tableLayoutPanelSettings.ColumnCount = 1;
            tableLayoutPanelSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelSettings.Controls.Add(tableLayoutPanelSelection, 0, 0);
            tableLayoutPanelSettings.Controls.Add(groupPanel2, 0, 1);
            tableLayoutPanelSettings.Dock = DockStyle.Fill;
            tableLayoutPanelSettings.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelSettings.Name = "tableLayoutPanelSettings";
            tableLayoutPanelSettings.RowCount = 2;
            tableLayoutPanelSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tableLayoutPanelSettings.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            tableLayoutPanelSettings.Size = new System.Drawing.Size(1113, 298);
            tableLayoutPanelSettings.TabIndex = 95;
            //
            // tableLayoutPanelSelection
            //
            tableLayoutPanelSelection.BackColor = Color.Transparent;
            tableLayoutPanelSelection.ColumnCount = 2;
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelSelection.Controls.Add(tableLayoutPanelGemSize, 0, 1);
            tableLayoutPanelSelection.Controls.Add(selectGeometrySurface, 0, 0);
            tableLayoutPanelSelection.Controls.Add(selectGeometryMaterial, 1, 0);
            tableLayoutPanelSelection.Controls.Add(tableLayoutPanelDisplay, 1, 1);
            tableLayoutPanelSelection.Dock = DockStyle.Fill;
            tableLayoutPanelSelection.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelSelection.Name = "tableLayoutPanelSelection";
            tableLayoutPanelSelection.RowCount = 2;
            tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tableLayoutPanelSelection.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tableLayoutPanelSelection.Size = new System.Drawing.Size(1107, 144);
            tableLayoutPanelSelection.TabIndex = 96;
            //
            // tableLayoutPanelGemSize
            //
            tableLayoutPanelGemSize.ColumnCount = 2;
            tableLayoutPanelGemSize.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanelGemSize.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelGemSize.Controls.Add(pictureBox13, 0, 0);
            tableLayoutPanelGemSize.Controls.Add(tableLayoutPanelDiameter, 1, 0);
            tableLayoutPanelGemSize.Dock = DockStyle.Fill;
            tableLayoutPanelGemSize.Location = new System.Drawing.Point(3, 78);
            tableLayoutPanelGemSize.Name = "tableLayoutPanelGemSize";
            tableLayoutPanelGemSize.RowCount = 1;
            tableLayoutPanelGemSize.RowStyles.Add(new RowStyle(SizeType.Absolute, 69F));
            tableLayoutPanelGemSize.Size = new System.Drawing.Size(547, 69);
            tableLayoutPanelGemSize.TabIndex = 93;
            //
            // pictureBox13
            //
            pictureBox13.BackColor = Color.Transparent;
            pictureBox13.Image = Properties.Resources.ICO_PaveUI_gemSize;
            pictureBox13.Location = new System.Drawing.Point(3, 3);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(32, 32);
            pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox13.TabIndex = 173;
            pictureBox13.TabStop = false;
            //
            // tableLayoutPanelDiameter
            //
            tableLayoutPanelDiameter.ColumnCount = 1;
            tableLayoutPanelDiameter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelDiameter.Controls.Add(diameterGem, 0, 0);
            tableLayoutPanelDiameter.Controls.Add(buttonAdd, 0, 1);
            tableLayoutPanelDiameter.Dock = DockStyle.Fill;
            tableLayoutPanelDiameter.Location = new System.Drawing.Point(41, 3);
            tableLayoutPanelDiameter.Name = "tableLayoutPanelDiameter";
            tableLayoutPanelDiameter.RowCount = 2;
            tableLayoutPanelDiameter.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanelDiameter.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanelDiameter.Size = new System.Drawing.Size(503, 63);
            tableLayoutPanelDiameter.TabIndex = 174;
            //
            // diameterGem
            //
            diameterGem.DecimalPlaces = 2;
            diameterGem.Dock = DockStyle.Top;
            diameterGem.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            diameterGem.Location = new System.Drawing.Point(3, 6);
            diameterGem.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            diameterGem.Name = "diameterGem";
            diameterGem.Size = new System.Drawing.Size(497, 20);
            diameterGem.TabIndex = 2;
            diameterGem.TextAlign = HorizontalAlignment.Center;
            diameterGem.Value = new decimal(new int[] { 2, 0, 0, 0 });
            //
            // buttonAdd
            //
            buttonAdd.AccessibleRole = AccessibleRole.PushButton;
            buttonAdd.BackColor = Color.Transparent;
            buttonAdd.ColorTable = eButtonColor.BlueWithBackground;
            buttonAdd.Dock = DockStyle.Fill;
            buttonAdd.Image = (Image)resources.GetObject("buttonAdd.Image");
            buttonAdd.Location = new System.Drawing.Point(3, 33);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new System.Drawing.Size(497, 27);
            buttonAdd.SplitButton = true;
            buttonAdd.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonAdd.TabIndex = 91;
            buttonAdd.Tag = "manual";
            buttonAdd.Click += HandleAddClick;
            //
            // selectGeometrySurface
            //
            selectGeometrySurface.BackColor = Color.Transparent;
            selectGeometrySurface.BackgroundImage = (Image)resources.GetObject("selectGeometrySurface.BackgroundImage");
            selectGeometrySurface.BailCurve = null;
            selectGeometrySurface.BaseCurve = null;
            selectGeometrySurface.ChannelProfile = null;
            selectGeometrySurface.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selectGeometrySurface.CustomDisplayText = null;
            selectGeometrySurface.CustomToolTipBottomLeftText = null;
            selectGeometrySurface.CustomToolTipBottomRightText = null;
            selectGeometrySurface.CustomToolTipMainText = null;
            selectGeometrySurface.CustomToolTipTopLeftText = null;
            selectGeometrySurface.CustomToolTipTopRightText = null;
            selectGeometrySurface.Dock = DockStyle.Fill;
            selectGeometrySurface.Flash = true;
            selectGeometrySurface.Flip = false;
            selectGeometrySurface.GemTemplate = null;
            selectGeometrySurface.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
            selectGeometrySurface.HideElements = false;
            selectGeometrySurface.HideMainButton = false;
            selectGeometrySurface.ImagePath = null;
            selectGeometrySurface.IsSelecting = false;
            selectGeometrySurface.LoadDefaultElement = true;
            selectGeometrySurface.Location = new System.Drawing.Point(3, 3);
            selectGeometrySurface.LockElements = false;
            selectGeometrySurface.Material = null;
            selectGeometrySurface.Name = "selectGeometrySurface";
            selectGeometrySurface.Profile = null;
            selectGeometrySurface.QuantityInterval = false;
            selectGeometrySurface.QuantityToSelect = 1u;
            selectGeometrySurface.Required = true;
            selectGeometrySurface.RhinoMold = false;
            selectGeometrySurface.SecondRing = null;
            selectGeometrySurface.ShankCurve = null;
            selectGeometrySurface.ShowFlipButton = true;
            selectGeometrySurface.ShowTextInViewport = true;
            selectGeometrySurface.SideCurve = null;
            selectGeometrySurface.SignetTopCurve = null;
            selectGeometrySurface.Size = new System.Drawing.Size(547, 69);
            selectGeometrySurface.SubObjectSelection = false;
            selectGeometrySurface.TabIndex = 1;
            selectGeometrySurface.Texture = null;
            selectGeometrySurface.WorkAsButton = true;
            selectGeometrySurface.SelectedGeometry += SelectedItems;
            selectGeometrySurface.DeletedGeometry += HandleToolsRemoveClick;
            selectGeometrySurface.OnFlipChanged += HandleSelectedGeometryFlip;
            //
            // selectGeometryMaterial
            //
            selectGeometryMaterial.BackColor = Color.Transparent;
            selectGeometryMaterial.BackgroundImage = (Image)resources.GetObject("selectGeometryMaterial.BackgroundImage");
            selectGeometryMaterial.BailCurve = null;
            selectGeometryMaterial.BaseCurve = null;
            selectGeometryMaterial.ChannelProfile = null;
            selectGeometryMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selectGeometryMaterial.CustomDisplayText = null;
            selectGeometryMaterial.CustomToolTipBottomLeftText = null;
            selectGeometryMaterial.CustomToolTipBottomRightText = null;
            selectGeometryMaterial.CustomToolTipMainText = null;
            selectGeometryMaterial.CustomToolTipTopLeftText = null;
            selectGeometryMaterial.CustomToolTipTopRightText = null;
            selectGeometryMaterial.Dock = DockStyle.Fill;
            selectGeometryMaterial.Flash = true;
            selectGeometryMaterial.Flip = false;
            selectGeometryMaterial.GemTemplate = null;
            selectGeometryMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialGem;
            selectGeometryMaterial.HideElements = false;
            selectGeometryMaterial.HideMainButton = false;
            selectGeometryMaterial.ImagePath = null;
            selectGeometryMaterial.IsSelecting = false;
            selectGeometryMaterial.LoadDefaultElement = true;
            selectGeometryMaterial.Location = new System.Drawing.Point(556, 3);
            selectGeometryMaterial.LockElements = false;
            selectGeometryMaterial.Material = null;
            selectGeometryMaterial.Name = "selectGeometryMaterial";
            selectGeometryMaterial.Profile = null;
            selectGeometryMaterial.QuantityInterval = false;
            selectGeometryMaterial.QuantityToSelect = 0u;
            selectGeometryMaterial.Required = true;
            selectGeometryMaterial.RhinoMold = false;
            selectGeometryMaterial.SecondRing = null;
            selectGeometryMaterial.ShankCurve = null;
            selectGeometryMaterial.ShowFlipButton = false;
            selectGeometryMaterial.ShowTextInViewport = true;
            selectGeometryMaterial.SideCurve = null;
            selectGeometryMaterial.SignetTopCurve = null;
            selectGeometryMaterial.Size = new System.Drawing.Size(548, 69);
            selectGeometryMaterial.SubObjectSelection = false;
            selectGeometryMaterial.TabIndex = 93;
            selectGeometryMaterial.Texture = null;
            selectGeometryMaterial.WorkAsButton = false;
            selectGeometryMaterial.SelectedGeometry += HandleSelectedGeometryChange;
            //
            // tableLayoutPanelDisplay
            //
            tableLayoutPanelDisplay.ColumnCount = 2;
            tableLayoutPanelDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelDisplay.Controls.Add(btnShowInfo, 1, 0);
            tableLayoutPanelDisplay.Controls.Add(btnDisplayGems, 0, 0);
            tableLayoutPanelDisplay.Dock = DockStyle.Fill;
            tableLayoutPanelDisplay.Location = new System.Drawing.Point(556, 78);
            tableLayoutPanelDisplay.Name = "tableLayoutPanelDisplay";
            tableLayoutPanelDisplay.RowCount = 1;
            tableLayoutPanelDisplay.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelDisplay.Size = new System.Drawing.Size(548, 69);
            tableLayoutPanelDisplay.TabIndex = 179;
            //
            // btnShowInfo
            //
            btnShowInfo.AccessibleRole = AccessibleRole.PushButton;
            btnShowInfo.Anchor = AnchorStyles.Left;
            btnShowInfo.BackColor = Color.Transparent;
            btnShowInfo.ColorTable = eButtonColor.BlueWithBackground;
            btnShowInfo.Image = Properties.Resources.ICO_PaveUI_info;
            btnShowInfo.Location = new System.Drawing.Point(277, 6);
            btnShowInfo.Name = "btnShowInfo";
            btnShowInfo.Size = new System.Drawing.Size(94, 57);
            btnShowInfo.Style = eDotNetBarStyle.StyleManagerControlled;
            btnShowInfo.TabIndex = 185;
            btnShowInfo.Click += BtnShowInfoClick;
            //
            // btnDisplayGems
            //
            btnDisplayGems.AccessibleRole = AccessibleRole.PushButton;
            btnDisplayGems.Anchor = AnchorStyles.Left;
            btnDisplayGems.BackColor = Color.Transparent;
            btnDisplayGems.ColorTable = eButtonColor.BlueWithBackground;
            btnDisplayGems.Image = Properties.Resources.ICO_PaveUI_previewCircle;
            btnDisplayGems.Location = new System.Drawing.Point(3, 6);
            btnDisplayGems.Name = "btnDisplayGems";
            btnDisplayGems.Size = new System.Drawing.Size(94, 57);
            btnDisplayGems.Style = eDotNetBarStyle.StyleManagerControlled;
            btnDisplayGems.TabIndex = 185;
            btnDisplayGems.Click += HandleDisplayButtonClick;
            //
            // groupPanel2
            //
            groupPanel2.BackColor = Color.Transparent;
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(tableLayoutPanelAuto);
            groupPanel2.DisabledBackColor = Color.Empty;
            groupPanel2.Dock = DockStyle.Fill;
            groupPanel2.Location = new System.Drawing.Point(3, 153);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(1107, 142);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel2.TabIndex = 179;
            groupPanel2.Text = "Automatic";
            //
            // tableLayoutPanelAuto
            //
            tableLayoutPanelAuto.ColumnCount = 2;
            tableLayoutPanelAuto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelAuto.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelAuto.Controls.Add(tableLayoutPanelAutoOptions, 1, 0);
            tableLayoutPanelAuto.Controls.Add(tableLayoutPanelAutoSizes, 0, 0);
            tableLayoutPanelAuto.Dock = DockStyle.Fill;
            tableLayoutPanelAuto.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelAuto.Name = "tableLayoutPanelAuto";
            tableLayoutPanelAuto.RowCount = 1;
            tableLayoutPanelAuto.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelAuto.Size = new System.Drawing.Size(1101, 121);
            tableLayoutPanelAuto.TabIndex = 0;
            //
            // tableLayoutPanelAutoOptions
            //
            tableLayoutPanelAutoOptions.BackColor = Color.Transparent;
            tableLayoutPanelAutoOptions.ColumnCount = 2;
            tableLayoutPanelAutoOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            tableLayoutPanelAutoOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelAutoOptions.Controls.Add(btnAdd, 1, 2);
            tableLayoutPanelAutoOptions.Controls.Add(pictureBox16, 0, 1);
            tableLayoutPanelAutoOptions.Controls.Add(switchButtonRecursive, 1, 1);
            tableLayoutPanelAutoOptions.Controls.Add(pictureBox14, 0, 0);
            tableLayoutPanelAutoOptions.Controls.Add(switchButtonError, 1, 0);
            tableLayoutPanelAutoOptions.Dock = DockStyle.Fill;
            tableLayoutPanelAutoOptions.Location = new System.Drawing.Point(553, 3);
            tableLayoutPanelAutoOptions.Name = "tableLayoutPanelAutoOptions";
            tableLayoutPanelAutoOptions.RowCount = 3;
            tableLayoutPanelAutoOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelAutoOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelAutoOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelAutoOptions.Size = new System.Drawing.Size(545, 115);
            tableLayoutPanelAutoOptions.TabIndex = 94;
            //
            // btnAdd
            //
            btnAdd.AccessibleRole = AccessibleRole.PushButton;
            btnAdd.BackColor = Color.Transparent;
            btnAdd.ColorTable = eButtonColor.BlueWithBackground;
            btnAdd.Dock = DockStyle.Top;
            btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            btnAdd.Location = new System.Drawing.Point(43, 83);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(499, 26);
            btnAdd.SplitButton = true;
            btnAdd.Style = eDotNetBarStyle.StyleManagerControlled;
            btnAdd.TabIndex = 175;
            btnAdd.Tag = "auto";
            btnAdd.Click += HandleAddClick;
            //
            // pictureBox16
            //
            pictureBox16.BackColor = Color.Transparent;
            pictureBox16.Dock = DockStyle.Fill;
            pictureBox16.Image = Properties.Resources.ICO_PaveUI_intercalateGems;
            pictureBox16.Location = new System.Drawing.Point(3, 43);
            pictureBox16.Name = "pictureBox16";
            pictureBox16.Size = new System.Drawing.Size(34, 34);
            pictureBox16.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox16.TabIndex = 184;
            pictureBox16.TabStop = false;
            //
            // switchButtonRecursive
            //
            switchButtonRecursive.Anchor = AnchorStyles.Left;
            switchButtonRecursive.BackColor = Color.Transparent;
            switchButtonRecursive.BackgroundStyle.CornerType = eCornerType.Square;
            switchButtonRecursive.Location = new System.Drawing.Point(43, 50);
            switchButtonRecursive.Name = "switchButtonRecursive";
            switchButtonRecursive.Size = new System.Drawing.Size(65, 20);
            switchButtonRecursive.Style = eDotNetBarStyle.StyleManagerControlled;
            switchButtonRecursive.TabIndex = 176;
            //
            // pictureBox14
            //
            pictureBox14.BackColor = Color.Transparent;
            pictureBox14.Dock = DockStyle.Fill;
            pictureBox14.Image = Properties.Resources.ICO_PaveUI_changeGemSize;
            pictureBox14.Location = new System.Drawing.Point(3, 3);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new System.Drawing.Size(34, 34);
            pictureBox14.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox14.TabIndex = 182;
            pictureBox14.TabStop = false;
            //
            // switchButtonError
            //
            switchButtonError.Anchor = AnchorStyles.Left;
            switchButtonError.BackColor = Color.Transparent;
            switchButtonError.BackgroundStyle.CornerType = eCornerType.Square;
            switchButtonError.Location = new System.Drawing.Point(43, 10);
            switchButtonError.Name = "switchButtonError";
            switchButtonError.Size = new System.Drawing.Size(65, 20);
            switchButtonError.Style = eDotNetBarStyle.StyleManagerControlled;
            switchButtonError.TabIndex = 180;
            switchButtonError.Value = true;
            switchButtonError.ValueObject = "Y";
            //
            // tableLayoutPanelAutoSizes
            //
            tableLayoutPanelAutoSizes.BackColor = Color.Transparent;
            tableLayoutPanelAutoSizes.ColumnCount = 2;
            tableLayoutPanelAutoSizes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanelAutoSizes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelAutoSizes.Controls.Add(pictureBox7, 0, 0);
            tableLayoutPanelAutoSizes.Controls.Add(pictureBox18, 0, 1);
            tableLayoutPanelAutoSizes.Controls.Add(pictureBox17, 0, 2);
            tableLayoutPanelAutoSizes.Controls.Add(BoundingboxSize, 1, 0);
            tableLayoutPanelAutoSizes.Controls.Add(RowDistance, 1, 2);
            tableLayoutPanelAutoSizes.Controls.Add(Precision, 1, 1);
            tableLayoutPanelAutoSizes.Dock = DockStyle.Fill;
            tableLayoutPanelAutoSizes.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelAutoSizes.Name = "tableLayoutPanelAutoSizes";
            tableLayoutPanelAutoSizes.RowCount = 3;
            tableLayoutPanelAutoSizes.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelAutoSizes.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelAutoSizes.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanelAutoSizes.Size = new System.Drawing.Size(544, 115);
            tableLayoutPanelAutoSizes.TabIndex = 93;
            //
            // pictureBox7
            //
            pictureBox7.BackColor = Color.Transparent;
            pictureBox7.Dock = DockStyle.Fill;
            pictureBox7.Image = Properties.Resources.ICO_PaveUI_maxSizeOfGem;
            pictureBox7.Location = new System.Drawing.Point(3, 3);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(32, 34);
            pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox7.TabIndex = 172;
            pictureBox7.TabStop = false;
            //
            // pictureBox18
            //
            pictureBox18.BackColor = Color.Transparent;
            pictureBox18.Dock = DockStyle.Fill;
            pictureBox18.Image = Properties.Resources.ICO_PaveUI_minSizeOfGem;
            pictureBox18.Location = new System.Drawing.Point(3, 43);
            pictureBox18.Name = "pictureBox18";
            pictureBox18.Size = new System.Drawing.Size(32, 34);
            pictureBox18.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox18.TabIndex = 183;
            pictureBox18.TabStop = false;
            //
            // pictureBox17
            //
            pictureBox17.BackColor = Color.Transparent;
            pictureBox17.Dock = DockStyle.Fill;
            pictureBox17.Image = Properties.Resources.ICO_PaveUI_distanceBetweenRows;
            pictureBox17.Location = new System.Drawing.Point(3, 83);
            pictureBox17.Name = "pictureBox17";
            pictureBox17.Size = new System.Drawing.Size(32, 34);
            pictureBox17.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox17.TabIndex = 181;
            pictureBox17.TabStop = false;
            //
            // BoundingboxSize
            //
            BoundingboxSize.DecimalPlaces = 2;
            BoundingboxSize.Dock = DockStyle.Fill;
            BoundingboxSize.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            BoundingboxSize.Location = new System.Drawing.Point(41, 10);
            BoundingboxSize.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            BoundingboxSize.Name = "BoundingboxSize";
            BoundingboxSize.Size = new System.Drawing.Size(500, 20);
            BoundingboxSize.TabIndex = 177;
            BoundingboxSize.TextAlign = HorizontalAlignment.Center;
            BoundingboxSize.Value = new decimal(new int[] { 2, 0, 0, 0 });
            //
            // RowDistance
            //
            RowDistance.DecimalPlaces = 2;
            RowDistance.Dock = DockStyle.Fill;
            RowDistance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            RowDistance.Location = new System.Drawing.Point(41, 90);
            RowDistance.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            RowDistance.Name = "RowDistance";
            RowDistance.Size = new System.Drawing.Size(500, 20);
            RowDistance.TabIndex = 178;
            RowDistance.TextAlign = HorizontalAlignment.Center;
            //
            // Precision
            //
            Precision.DecimalPlaces = 2;
            Precision.Dock = DockStyle.Fill;
            Precision.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            Precision.Location = new System.Drawing.Point(41, 50);
            Precision.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            Precision.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            Precision.Name = "Precision";
            Precision.Size = new System.Drawing.Size(500, 20);
            Precision.TabIndex = 179;
            Precision.TextAlign = HorizontalAlignment.Center;
            Precision.Value = new decimal(new int[] { 12, 0, 0, 65536 });
            //
            // buttonClean
            //
            buttonClean.AccessibleRole = AccessibleRole.PushButton;
            buttonClean.ColorTable = eButtonColor.Flat;
            buttonClean.Dock = DockStyle.Left;
            buttonClean.Image = Properties.Resources.ICO_TRASH1;
            buttonClean.Location = new System.Drawing.Point(170, 0);
            buttonClean.Name = "buttonClean";
            buttonClean.Size = new System.Drawing.Size(46, 32);
            buttonClean.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonClean.TabIndex = 90;
            buttonClean.Click += HandleClearClick;
            //
            // buttonHelp
            //
            buttonHelp.AccessibleRole = AccessibleRole.PushButton;
            buttonHelp.ColorTable = eButtonColor.Flat;
            buttonHelp.Dock = DockStyle.Left;
            buttonHelp.Image = Properties.Resources.help;
            buttonHelp.Location = new System.Drawing.Point(68, 0);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new System.Drawing.Size(34, 32);
            buttonHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonHelp.TabIndex = 89;
            buttonHelp.Click += HandleButtonHelpClick;
            //
            // buttonCancel
            //
            buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            buttonCancel.ColorTable = eButtonColor.Flat;
            buttonCancel.Dock = DockStyle.Left;
            buttonCancel.Image = Properties.Resources.delete;
            buttonCancel.Location = new System.Drawing.Point(34, 0);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(34, 32);
            buttonCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonCancel.TabIndex = 88;
            buttonCancel.Click += HandleButtonCleanClick;
            //
            // buttonDone
            //
            buttonDone.AccessibleRole = AccessibleRole.PushButton;
            buttonDone.ColorTable = eButtonColor.Flat;
            buttonDone.Dock = DockStyle.Left;
            buttonDone.Image = Properties.Resources.ICO_ACCEPT;
            buttonDone.Location = new System.Drawing.Point(0, 0);
            buttonDone.Name = "buttonDone";
            buttonDone.Size = new System.Drawing.Size(34, 32);
            buttonDone.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonDone.TabIndex = 87;
            buttonDone.Click += HandleButtonCancelClick;
            //
            // groupPanelList
            //
            groupPanelList.CanvasColor = SystemColors.Control;
            groupPanelList.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelList.Controls.Add(tableLayoutPanelList);
            groupPanelList.DisabledBackColor = Color.Empty;
            groupPanelList.Dock = DockStyle.Fill;
            groupPanelList.Location = new System.Drawing.Point(3, 328);
            groupPanelList.Name = "groupPanelList";
            groupPanelList.Size = new System.Drawing.Size(1119, 196);
            groupPanelList.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelList.Style.BackColorGradientAngle = 90;
            groupPanelList.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelList.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelList.Style.BorderBottomWidth = 1;
            groupPanelList.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelList.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelList.Style.BorderLeftWidth = 1;
            groupPanelList.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelList.Style.BorderRightWidth = 1;
            groupPanelList.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelList.Style.BorderTopWidth = 1;
            groupPanelList.Style.CornerDiameter = 4;
            groupPanelList.Style.CornerType = eCornerType.Rounded;
            groupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelList.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanelList.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelList.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelList.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelList.TabIndex = 91;
            groupPanelList.Text = "List";
            //
            // tableLayoutPanelList
            //
            tableLayoutPanelList.BackColor = Color.Transparent;
            tableLayoutPanelList.ColumnCount = 1;
            tableLayoutPanelList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelList.Controls.Add(dataGridView1, 0, 1);
            tableLayoutPanelList.Controls.Add(labelNuG, 0, 0);
            tableLayoutPanelList.Dock = DockStyle.Fill;
            tableLayoutPanelList.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelList.Name = "tableLayoutPanelList";
            tableLayoutPanelList.RowCount = 2;
            tableLayoutPanelList.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelList.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            tableLayoutPanelList.Size = new System.Drawing.Size(1113, 175);
            tableLayoutPanelList.TabIndex = 94;
            //
            // dataGridView1
            //
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { columnDiameter, columnQuantity, columnWeight });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.GridColor = Color.FromArgb(208, 215, 229);
            dataGridView1.Location = new System.Drawing.Point(3, 23);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new System.Drawing.Size(1107, 149);
            dataGridView1.TabIndex = 92;
            //
            // columnDiameter
            //
            columnDiameter.HeaderText = "Diameter";
            columnDiameter.Name = "columnDiameter";
            columnDiameter.ReadOnly = true;
            columnDiameter.Resizable = DataGridViewTriState.True;
            columnDiameter.SortMode = DataGridViewColumnSortMode.Automatic;
            columnDiameter.Width = 50;
            //
            // columnQuantity
            //
            columnQuantity.HeaderText = "Quantity";
            columnQuantity.Name = "columnQuantity";
            columnQuantity.ReadOnly = true;
            columnQuantity.Resizable = DataGridViewTriState.True;
            columnQuantity.SortMode = DataGridViewColumnSortMode.Automatic;
            columnQuantity.Width = 50;
            //
            // columnWeight
            //
            columnWeight.HeaderText = "Weight";
            columnWeight.Name = "Weight";
            columnWeight.ReadOnly = true;
            columnWeight.Width = 80;
            //
            // labelNuG
            //
            labelNuG.BackColor = Color.Transparent;
            labelNuG.BackgroundStyle.CornerType = eCornerType.Square;
            labelNuG.Dock = DockStyle.Fill;
            labelNuG.Location = new System.Drawing.Point(3, 3);
            labelNuG.Name = "labelNuG";
            labelNuG.Size = new System.Drawing.Size(1107, 14);
            labelNuG.TabIndex = 93;
            labelNuG.Text = "Gems: 0";
            labelNuG.TextAlignment = StringAlignment.Center;
            //
            // buttonPaveFromGems
            //
            buttonPaveFromGems.AccessibleRole = AccessibleRole.PushButton;
            buttonPaveFromGems.ColorTable = eButtonColor.Flat;
            buttonPaveFromGems.Dock = DockStyle.Left;
            buttonPaveFromGems.Image = (Image)resources.GetObject("buttonPaveFromGems.Image");
            buttonPaveFromGems.Location = new System.Drawing.Point(119, 0);
            buttonPaveFromGems.Name = "buttonPaveFromGems";
            buttonPaveFromGems.Size = new System.Drawing.Size(34, 32);
            buttonPaveFromGems.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonPaveFromGems.TabIndex = 92;
            buttonPaveFromGems.Click += HandleButtonDoneClick;
            //
            // tableLayoutPanelMain
            //
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelMain.Controls.Add(groupPanelList, 0, 1);
            tableLayoutPanelMain.Controls.Add(groupPanelSettings, 0, 0);
            tableLayoutPanelMain.Controls.Add(panelButtons, 0, 2);
            tableLayoutPanelMain.Dock = DockStyle.Top;
            tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 5;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 325F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 202F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 570);
            tableLayoutPanelMain.TabIndex = 93;
            //
            // panelButtons
            //
            panelButtons.Controls.Add(buttonClean);
            panelButtons.Controls.Add(lineSeparator1);
            panelButtons.Controls.Add(buttonPaveFromGems);
            panelButtons.Controls.Add(lineSeparator2);
            panelButtons.Controls.Add(buttonHelp);
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonDone);
            panelButtons.Dock = DockStyle.Fill;
            panelButtons.Location = new System.Drawing.Point(3, 530);
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new System.Drawing.Size(1119, 32);
            panelButtons.TabIndex = 92;
            //
            // lineSeparator1
            //
            lineSeparator1.Dock = DockStyle.Left;
            lineSeparator1.Location = new System.Drawing.Point(153, 0);
            lineSeparator1.Name = "lineSeparator1";
            lineSeparator1.Size = new System.Drawing.Size(17, 32);
            lineSeparator1.TabIndex = 94;
            lineSeparator1.Text = "lineSeparator1";
            lineSeparator1.VerticalLine = true;
            //
            // lineSeparator2
            //
            lineSeparator2.Dock = DockStyle.Left;
            lineSeparator2.Location = new System.Drawing.Point(102, 0);
            lineSeparator2.Name = "lineSeparator2";
            lineSeparator2.Size = new System.Drawing.Size(17, 32);
            lineSeparator2.TabIndex = 93;
            lineSeparator2.Text = "lineSeparator2";
            lineSeparator2.VerticalLine = true;
            //
            // UserControlPaveUv
            //
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanelMain);
            Name = "UserControlPaveUv";
            Size = new System.Drawing.Size(1125, 702);
            Load += UserControlLoad;
            Controls.SetChildIndex(tableLayoutPanelMain, 0);
            groupPanelSettings.ResumeLayout(false);
            tableLayoutPanelSettings.ResumeLayout(false);
            tableLayoutPanelSelection.ResumeLayout(false);
            tableLayoutPanelGemSize.ResumeLayout(false);
            ((ISupportInitialize)pictureBox13).EndInit();
            tableLayoutPanelDiameter.ResumeLayout(false);
            ((ISupportInitialize)diameterGem).EndInit();
            tableLayoutPanelDisplay.ResumeLayout(false);
            groupPanel2.ResumeLayout(false);
            tableLayoutPanelAuto.ResumeLayout(false);
            tableLayoutPanelAutoOptions.ResumeLayout(false);
            ((ISupportInitialize)pictureBox16).EndInit();
            ((ISupportInitialize)pictureBox14).EndInit();
            tableLayoutPanelAutoSizes.ResumeLayout(false);
            ((ISupportInitialize)pictureBox7).EndInit();
            ((ISupportInitialize)pictureBox18).EndInit();
            ((ISupportInitialize)pictureBox17).EndInit();
            ((ISupportInitialize)BoundingboxSize).EndInit();
            ((ISupportInitialize)RowDistance).EndInit();
            ((ISupportInitialize)Precision).EndInit();
            groupPanelList.ResumeLayout(false);
            tableLayoutPanelList.ResumeLayout(false);
            ((ISupportInitialize)dataGridView1).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
