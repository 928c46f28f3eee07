/*
 * Runs an interactive editor for one pearl with an optional calotte and wire, shown as a live
 * preview until it is accepted. On load it takes its parameters from the first selected
 * PearlObject, which it hides, or else from the last stored parameters, and builds the Pearl that
 * every later step edits. Each field change, switch toggle or placement pick changes
 * pearl.Parameters, calls Compute, pushes a copy onto the undo/redo stack and redraws. Display
 * pipeline handlers draw the preview geometry and widen the view bounding box. KillControl
 * unsubscribes them, shows the hidden objects again and, on OK, stores the parameters and writes
 * the pieces into the document.
 */
using System;

using System.Drawing;

using System.Windows.Forms;

using DevComponents.DotNetBar;


using RhinoGold.UI.Controls;

using Rhino.Geometry;

using EvroTra;

using EvroTra.Geometry.Pearl;

using EvroTra.Objects;

using System.Linq;

using static EvroTra.Kernel;

using RGLocalization;

using EvroTra.Tools;



namespace RhinoGold.Comandos.Gems.Pearls
{
	/// <summary>
	/// Panel for the pearl command. It keeps one Pearl under edit and, when editing an existing
	/// pearl, the PearlObject it came from, so that object is replaced rather than a new one added.
	/// </summary>
	public class UserControlPearl : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Name under which the accepted parameters are stored; the load and save calls below spell
		/// the same text inline.
		/// </summary>
		public const string KEY_LAST_PARAMETERS = "LastPearlParameters";
		/// <summary>
		/// Holds duplicated parameter sets, one per edit, that the undo and redo buttons walk
		/// through by Index and Current.
		/// </summary>
		readonly UndooRedoStack<PearlParameters> undoRedoStack;
		/// <summary>
		/// Preview material for the pearl, set in GetParameters and made half transparent there.
		/// </summary>
		Rhino.Display.DisplayMaterial displayMaterialPearl;
		/// <summary>
		/// Preview material for the calotte and wire, taken from an existing mount piece or from
		/// the default metal.
		/// </summary>
		Rhino.Display.DisplayMaterial displayMaterialMount;
		/// <summary>
		/// Non-null only when the panel started from a selected PearlObject; AddPearlObject then
		/// replaces it and its pieces instead of adding new ones.
		/// </summary>
		PearlObject pearlObject;
		/// <summary>
		/// True while UpdatePanel writes the controls, so the ValueChanged handlers skip
		/// recomputing and pushing to the stack.
		/// </summary>
		bool updateInterface;
		/// <summary>
		/// Geometry under edit; null until the Load handler runs, which is why the handlers check
		/// it first.
		/// </summary>
		Pearl pearl;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UserControlPearl"/> class.
		/// </summary>
		public UserControlPearl()
			: base(Common.comPearls)
		{
			// Controls must exist before LocalizeInterface and SetToolTips touch them.
			InitializeComponent();
			LocalizeInterface();
			SetToolTips();

			// Filled with its first entry in the Load handler.
			undoRedoStack = new UndooRedoStack<PearlParameters>();

			// The pipeline events are static, so these subscriptions outlive the panel unless
			// KillControl removes them; the handlers return early while pearl is still null.
			Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
			Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
			Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
		}

		#endregion


		#region Private methods

		/// <summary>
		/// Realiza las operaciones de creaci¨®n, actualizaci¨®n y eliminaci¨®n del objeto en el dibujo de Rhino.
		/// </summary>
		void AddPearlObject()
		{ 
			// One undo record wraps every document change below, so a single Rhino undo removes or
			// restores the pearl, its pieces and their group together.
			uint undoRecord = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sPearl);

			// New pearl objects go on the current layer with the first pearl material; replaced
			// ones are not given these attributes.
			var attributes = new Rhino.DocObjects.ObjectAttributes
			{
				LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex,
				MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
				MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(LibraryMaterial.GetFirstPearlMaterial(), true)
			};

			// This local shadows the field: "pearl" is the new document object, while "this.pearl"
			// is the editor's computed geometry.
			var pearl = new PearlObject(this.pearl.Parameters, this.pearl.BrepPearl);

			// Actualizo la perla en Rhino.
			if (pearlObject != null)
			{
				// Editing an existing pearl swaps the old document object for the new one.
				Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(this.pearlObject), pearl);
			}
			else
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(pearl);
				Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pearl.Id, attributes, true);
			}

			var mountAttr = new Rhino.DocObjects.ObjectAttributes
			{
				LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex,
				MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
				MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultMetalMaterial, true)

			};

			// Actualizo la calota en Rhino.
			if (this.pearl.Parameters.EnableCalotte)
			{
				// The old calotte is reused only if its id still resolves in the document;
				// otherwise a new one is added with the metal attributes.
				if (pearlObject != null && Rhino.RhinoDoc.ActiveDoc.Objects.Find(pearlObject.CalotteId) != null)
				{
					Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(this.pearlObject.CalotteId), this.pearl.BrepCalotte);
					pearl.CalotteId = pearlObject.CalotteId;
				}
				else
				{
					// The id returned by Add is recorded on the pearl object so later edits can
					// find this piece again.
					pearl.CalotteId = Rhino.RhinoDoc.ActiveDoc.Objects.Add(this.pearl.BrepCalotte);
					Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pearl.CalotteId, mountAttr, true);
				}
			}
			else if (pearlObject != null && Rhino.RhinoDoc.ActiveDoc.Objects.Find(pearlObject.CalotteId) != null)
			{
				// Calotte switched off: the old piece is deleted and the pearl stops referring to
				// it.
				Rhino.RhinoDoc.ActiveDoc.Objects.Delete(pearlObject.CalotteId, true);
				pearl.CalotteId = Guid.Empty;
			}
			// Actualizo la alambre en Rhino.
			if (this.pearl.Parameters.EnableWire)
			{
				// Same replace-or-add rule as the calotte, applied to the wire.
				if (pearlObject != null && Rhino.RhinoDoc.ActiveDoc.Objects.Find(pearlObject.WireId) != null)
				{
					Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(this.pearlObject.WireId), this.pearl.BrepWire);
					pearl.WireId = pearlObject.WireId;
				}
				else
				{
					pearl.WireId = Rhino.RhinoDoc.ActiveDoc.Objects.Add(this.pearl.BrepWire);
					Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pearl.WireId, mountAttr, true);
				}
			}
			else if (pearlObject != null && Rhino.RhinoDoc.ActiveDoc.Objects.Find(pearlObject.WireId) != null)
			{
				// Wire switched off: the old wire is deleted and its id cleared.
				Rhino.RhinoDoc.ActiveDoc.Objects.Delete(pearlObject.WireId, true);
				pearl.WireId = Guid.Empty;
			}

			// Ids of the pieces that now exist, starting with the pearl itself.
			var computedIds = new System.Collections.Generic.List<Guid> { pearl.Id };

			if (pearl.CalotteId != Guid.Empty) computedIds.Add(pearl.CalotteId);
			if (pearl.WireId != Guid.Empty) computedIds.Add(pearl.WireId);

			// A group is made only when a piece exists besides the pearl; for example pearl plus
			// wire gives two ids and one group, a bare pearl gives none.
			if (computedIds.Count > 1)
			{
				Rhino.RhinoDoc.ActiveDoc.Groups.Add(computedIds);
			}

			Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
		}

		/// <summary>
		/// Adds a new parameters to the undoredo stack.
		/// </summary>
		void AddNewParameters(PearlParameters parameters)
		{
			// A null set is ignored, so no stack entry is made and the buttons keep their state.
			if (parameters == null)
			{
				return;
			}

			// A duplicate is stored because the handlers keep changing pearl.Parameters in place;
			// storing the same instance would make every entry show the latest values.
			this.undoRedoStack.Add(parameters.Duplicate());
			// A new edit makes undo possible and redo meaningless.
			this.buttonUndo.Enabled = true;
			this.buttonXRedo.Enabled = false;
		}

		/// <summary>
		/// Gets the Parameters of the selected object.
		/// </summary>
		PearlParameters GetParameters()
		{
			// Stays null when no PearlObject is selected, which sends the Load handler to the
			// stored parameters.
			var parameters = default(PearlParameters);

			// The first selected PearlObject wins because of the break; any other selected object
			// only leaves pearlObject null for that pass.
			foreach (var rhinoObject in Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
			{
				this.pearlObject = rhinoObject as PearlObject;

				if (pearlObject == null)
				{
					continue;
				}

				// Works on a copy so the document object keeps its own parameters until
				// AddPearlObject replaces it.
				parameters = this.pearlObject.Parameters?.Duplicate();
				this.displayMaterialPearl = new Rhino.Display.DisplayMaterial(this.pearlObject.GetMaterial(true));

				var guids = new[] { this.pearlObject.CalotteId, this.pearlObject.WireId };

				// Calotte is checked before wire, so when both exist the wire's material is the
				// one kept.
				foreach (Guid t in guids)
				{
					var mountObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(t);

					if (mountObject == null)
					{
						continue;
					}

					this.displayMaterialMount = new Rhino.Display.DisplayMaterial(mountObject.GetMaterial(true));
				}

				// Hides the originals so only the preview shows; KillControl shows them again
				// whether the edit is accepted or cancelled.
				Rhino.RhinoDoc.ActiveDoc.Objects.Hide(this.pearlObject.Id, true);
				Rhino.RhinoDoc.ActiveDoc.Objects.Hide(this.pearlObject.WireId, true);
				Rhino.RhinoDoc.ActiveDoc.Objects.Hide(this.pearlObject.CalotteId, true);

				break;
			}

			// Fallbacks when nothing was selected: the first pearl material and the default metal
			// material.
			if (this.displayMaterialPearl == null)
				this.displayMaterialPearl = LibraryMaterial.GetFirstPearlMaterial()?.GetDisplayMaterial();

			// The pearl preview is drawn half transparent whichever way its material was found.
			if (this.displayMaterialPearl != null) this.displayMaterialPearl.Transparency = 0.5;
			if (this.displayMaterialMount == null)
				this.displayMaterialMount = RhinoGoldSettings.Settings?.DefaultMetalMaterial?.GetDisplayMaterial();

			return parameters;
		}

		/// <summary>
		/// Returns the default parameters.
		/// </summary>
		/// <returns>The default parameter.</returns>
		PearlParameters GetDefaultParameters()
		{
			// Uses the current control values, which on a fresh panel are the designer values:
			// diameter 8, wire diameter 1, wire length 2.20 (decimal 220 with scale 2), calotte
			// angle 90 and thickness 0.5 (5 with scale 1).
			return new PearlParameters
			{
				Plane = Plane.WorldXY,
				WireLength = Convert.ToDouble(this.nudWireHeight.Value),
				WireDiameter = Convert.ToDouble(this.nudWireDiameter.Value),
				CalotteAngle = Convert.ToDouble(this.nudCalotteAngle.Value),
				CalotteThickness = Convert.ToDouble(this.nudCalotteThickness.Value),
				PearlDiameter = Convert.ToDouble(this.nudDiameter.Value),
				EnableWire = this.switchButtonWire.Value,
				EnableCalotte = this.switchButtonCalotte.Value
			};
		}

		/// <summary>
		/// Gets the last parameters stored.
		/// </summary>
		/// <returns>
		/// The <see cref="PearlParameters"/>.
		/// </returns>
		PearlParameters GetLastParameters()
		{
			// Falls back to the control-based defaults when Load returns null for the stored text.
			var parameters = PearlParameters.Load(global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, @"LastPearlParameters")) ?? GetDefaultParameters();

			// Placement is never restored, so every new pearl starts on the world XY plane.
			parameters.Plane = Plane.WorldXY;

			return parameters;
		}

		/// <summary>
		/// Localizes the interface.
		/// </summary>
		void LocalizeInterface()
		{
			// Applies the theme foreground colour to the group panel and the four labels; their
			// texts are set in SetToolTips.
			Icons.ThemeColors.SetForegroundColor(this.groupPanel1);
			Icons.ThemeColors.SetForegroundColor(this.labelX1);
			Icons.ThemeColors.SetForegroundColor(this.labelX2);
			Icons.ThemeColors.SetForegroundColor(this.labelX3);
			Icons.ThemeColors.SetForegroundColor(this.labelX5);
		}

		/// <summary>
		/// Updates the panel.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		void UpdatePanel(PearlParameters parameters)
		{
			// Each Value assignment below raises ValueChanged; the flag makes those handlers
			// return before recomputing or adding a stack entry.
			this.updateInterface = true;

			// NumericUpDown throws when Value is outside Minimum..Maximum, so the parameters must
			// fit the control ranges; the angle field is capped at 90.
			this.nudDiameter.Value = Convert.ToDecimal(parameters.PearlDiameter);
			this.nudWireDiameter.Value = Convert.ToDecimal(parameters.WireDiameter);
			this.nudWireHeight.Value = Convert.ToDecimal(parameters.WireLength);
			this.nudCalotteAngle.Value = Convert.ToDecimal(parameters.CalotteAngle);
			this.nudCalotteThickness.Value = Convert.ToDecimal(parameters.CalotteThickness);
			// The switch handlers still enable or disable their fields before checking the flag,
			// so the fields follow the restored switch state.
			this.switchButtonWire.Value = parameters.EnableWire;
			this.switchButtonCalotte.Value = parameters.EnableCalotte;

			this.updateInterface = false;
		}

		/// <summary>
		/// Sets the help of the tools.
		/// </summary>
		void SetToolTips()
		{
			// Sets the help topic and the group and label texts.
			SetTopic(RGLocalization.Localize.sPearls);

			this.groupPanel1.Text = RGLocalization.Localize.sSize;
			this.labelX5.Text = RGLocalization.Localize.sDiameter;
			this.labelX2.Text = RGLocalization.Localize.sLength;
			this.labelX1.Text = RGLocalization.Localize.sAngle;
			this.labelX3.Text = RGLocalization.Localize.sThickness;

			// Delays are in milliseconds: tips appear after half a second and stay for five.
			var tt = new ToolTip
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true
			};

			tt.SetToolTip(this.buttonXOk, RGLocalization.Localize.sOK);
			tt.SetToolTip(this.buttonXHelp, RGLocalization.Localize.sHelp);
			tt.SetToolTip(this.buttonXCancel, RGLocalization.Localize.sCancel);
			tt.SetToolTip(this.toolbuttonXInsertToPlaneOrigin, RGLocalization.Localize.toolbuttonXInsertToPlaneOrigin);
			tt.SetToolTip(this.pictureBox, RGLocalization.Localize.sPearl_Size__Diameter_);
			tt.SetToolTip(this.switchButtonCalotte, RGLocalization.Localize.sEnable_pearls_calotte);
			tt.SetToolTip(this.switchButtonWire, RGLocalization.Localize.sEnable_pearls_wire);
		}
		
		/// <summary>
		/// Maintains the specified display.
		/// </summary>
		void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
		{
			// The preview is not in the document, so its breps are added here to keep zoom extents
			// and view clipping around it.
			if (pearl == null) return;
			if (pearl.BrepPearl != null) e.IncludeBoundingBox(pearl.BrepPearl.GetBoundingBox(false));
			if (pearl.BrepCalotte != null) e.IncludeBoundingBox(pearl.BrepCalotte.GetBoundingBox(false));
			if (pearl.BrepWire != null) e.IncludeBoundingBox(pearl.BrepWire.GetBoundingBox(false));
		}

		/// <summary>
		/// Maintains the specified display.
		/// </summary>
		void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
		{
			// The wire and calotte are drawn with the mount material and the pearl with the pearl
			// material, after the document objects.
			if (this.pearl == null) return;
			if (this.pearl.BrepWire != null)
				Icons.GeometryDrawer.DrawObjects(this.pearl?.BrepWire, e, this.displayMaterialMount);
			if (this.pearl.BrepPearl != null)
				Icons.GeometryDrawer.DrawObjects(this.pearl?.BrepPearl, e, this.displayMaterialPearl);
			if (this.pearl.BrepCalotte != null)
				Icons.GeometryDrawer.DrawObjects(this.pearl?.BrepCalotte, e, this.displayMaterialMount);
		}

		#endregion



		#region Protected methods

		/// <summary>
		/// Releases the control's resources.
		/// </summary>
		/// <param name="addToDoc">true if the object has to be added to the document; otherwise, false.</param>
		public override void KillControl(bool addToDoc = true)
		{
			// Unsubscribes first so the static pipeline stops drawing this preview once the panel
			// closes.
			Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
			Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
			Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;

			// Shows the originals hidden in GetParameters before AddPearlObject replaces them.
			if (pearlObject != null)
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.Show(this.pearlObject.Id, true);
				Rhino.RhinoDoc.ActiveDoc.Objects.Show(this.pearlObject.CalotteId, true);
				Rhino.RhinoDoc.ActiveDoc.Objects.Show(this.pearlObject.WireId, true);
			}

			// Only on OK with computed parameters: the XML is stored for the next session, then
			// the objects are written.
			if (addToDoc && pearl?.Parameters != null)
			{
				if (pearl.Parameters != null)
				{
					global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, @"LastPearlParameters", pearl.Parameters.GetXmlString());
				}

				AddPearlObject();
			}

			// The base class does its own cleanup after the document has been updated.
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Kills the command confirming.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void buttonCancel_Click(object sender, EventArgs e)
		{
			// Cancel writes nothing and stores nothing; it only unhooks the preview and shows any
			// hidden originals.
			KillControl(false);
		}

		/// <summary>
		/// Accept the command confirming.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void buttonOk_Click(object sender, EventArgs e)
		{
			// OK relies on the default addToDoc of true.
			KillControl();
		}
		
		/// <summary>
		/// Selects the point to insert the pearl.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void itemCenteral_Click(object sender, EventArgs e)
		{
			// Main button: places the pearl on the active construction plane at the picked point.
			if (this.pearl == null)
			{
				return;
			}

			Rhino.RhinoApp.ReleaseMouseCapture();
			Rhino.RhinoApp.SetFocusToMainWindow();
			Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
			var gp = new Rhino.Input.Custom.GetPoint();
			// One-element array holding the current plane, shared by the mouse-move handler and
			// the code after Get.
			var planeOrigin = new[] { Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane() };
			EventHandler<Rhino.Input.Custom.GetPointMouseEventArgs> mouseMove = (s, m)
				=>
			{
				// Each mouse move recomputes the preview and pushes a stack entry, so undo steps
				// back through hover positions as well.
				if (m == null) return;
				planeOrigin[0] = new Plane(planeOrigin[0]) { Origin = m.Point };
				this.pearl.Parameters.Plane = planeOrigin[0];
				this.pearl.Compute();
				AddNewParameters(this.pearl.Parameters);
			};

			gp.MouseMove += mouseMove;
			// Picks stay on the construction plane captured when the button was clicked.
			gp.Constrain(planeOrigin[0], false);
			gp.AcceptPoint(true);

			// Enter with no point, like any other non-point result, falls into the else branch
			// below.
			gp.AcceptNothing(true);
			var result = gp.Get();

			if (gp.Result() == Rhino.Input.GetResult.Point)
			{
				this.pearl.Parameters.Plane = planeOrigin[0];
				this.pearl.Compute();
				this.AddNewParameters(this.pearl.Parameters);
			}
			else
			{
				// Any result other than a point resets placement to the world XY plane.
				planeOrigin[0] = this.pearl.Parameters.Plane = Plane.WorldXY;
				this.pearl.Compute();
				this.AddNewParameters(this.pearl.Parameters);
			}

			// The handler is removed before Dispose so no further moves reach the pearl.
			gp.MouseMove -= mouseMove;
			gp.Dispose();
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}
		
		/// <summary>
		/// Selects the surface to insert the pearl.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void itemSurface_Click(object sender, EventArgs e)
		{
			// Places the pearl on any brep, surface or extrusion in the document, using their
			// merged meshes as the pick target.
			if (this.pearl == null)
			{
				return;
			}

			Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
			var gp = new Rhino.Input.Custom.GetPoint();
			var constructionPlane = Plane.WorldXY;
			// Every candidate object is meshed and appended into this single mesh.
			var surface = new Mesh();

			// Brep
			foreach (var rhinoObject in Rhino.RhinoDoc.ActiveDoc.Objects.FindByObjectType(Rhino.DocObjects.ObjectType.Brep))
			{
				var brep = rhinoObject.Geometry as Rhino.Geometry.Brep;

				foreach (var mesh in Mesh.CreateFromBrep(brep))
					surface.Append(mesh);
			}

			// PolySurMesh
			foreach (var rhinoObject in Rhino.RhinoDoc.ActiveDoc.Objects.FindByObjectType(Rhino.DocObjects.ObjectType.Surface))
			{
				if (rhinoObject.Geometry is Rhino.Geometry.Surface polySurface)
				{
					foreach (var mesh in Mesh.CreateFromBrep(polySurface.ToBrep()))
						surface.Append(mesh);
				}
			}

			// Extrusion
			foreach (var rhinoObject in Rhino.RhinoDoc.ActiveDoc.Objects.FindByObjectType(Rhino.DocObjects.ObjectType.Extrusion))
			{
				if (rhinoObject.Geometry is Rhino.Geometry.Extrusion extrusion)
				{
					foreach (var mesh in Mesh.CreateFromBrep(extrusion.ToBrep()))
						surface.Append(mesh);
				}
			}

			EventHandler<Rhino.Input.Custom.GetPointMouseEventArgs> mouseMove = (s, m)
				=> {
				if (m == null) return;
				// Looks within 10 units of the cursor; the code treats an Unset origin as no hit
				// and falls back to the construction plane moved to the cursor.
				var closestPoint = surface.ClosestPoint(m.Point, out Point3d planeOrigin, out Vector3d normalPlane, 10);
				if (planeOrigin == Point3d.Unset)
				{
					constructionPlane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
					constructionPlane.Origin = m.Point;
				}
				else constructionPlane = new Plane(planeOrigin, normalPlane);
				this.pearl.Parameters.Plane = constructionPlane;
				this.pearl.Compute();
				AddNewParameters(this.pearl.Parameters);
			};

			gp.MouseMove += mouseMove;
			// Picks are constrained to the merged mesh.
			gp.Constrain(surface, true);

			gp.AcceptPoint(true);
			gp.AcceptNothing(true);
			var result = gp.Get();

			if (gp.Result() == Rhino.Input.GetResult.Point)
			{
				this.pearl.Parameters.Plane = constructionPlane;
				this.pearl.Compute();
				AddNewParameters(this.pearl.Parameters);
			}
			else
			{
				// A cancelled or empty pick resets to the world XY plane, as in the
				// construction-plane tool.
				constructionPlane = this.pearl.Parameters.Plane = Plane.WorldXY;
				this.pearl.Compute();
				AddNewParameters(this.pearl.Parameters);
			}

			gp.MouseMove -= mouseMove;
			gp.Dispose();
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Selects a point object to insert the pearl.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void itemPoint_Click(object sender, EventArgs e)
		{
			// Places the pearl on a point object the user selects, oriented like the active
			// construction plane.
			string cmd = RGLocalization.Localize.sSelect_Point;
			// Draws the prompt text at the top centre of the active view while the selection runs.
			EventHandler<Rhino.Display.DrawEventArgs> dos = (s, m) =>
			{
				if (m == null) return;

				m.Viewport.GetScreenPort(out int left, out int right, out _, out _, out _, out _);
				// Horizontal centre of the viewport, for example left 0 and right 800 give x 400,
				// with the text 10 pixels from the top.
				int middle = (left + right) / 2;
				var textPosition = new Point2d(middle, 10);

				var activeView = m.RhinoDoc.Views.ActiveView;

				// Other viewports skip the text so it appears only once.
				if (activeView != m.Display.Viewport.ParentView) return;

				if (!string.IsNullOrEmpty(cmd))
					m.Display.Draw2dText(cmd, Color.Black, textPosition, true);
			};

			Rhino.Display.DisplayPipeline.PostDrawObjects += dos;
			Rhino.Input.RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_points_to_place_Gems, false, Rhino.DocObjects.ObjectType.Point, out Rhino.DocObjects.ObjRef objRef);
			// Removed right after selection so the prompt does not stay on screen.
			Rhino.Display.DisplayPipeline.PostDrawObjects -= dos;

			var plane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
			// A cancelled selection leaves the pearl unchanged, but the views are still redrawn.
			if (objRef != null)
			{
				var point = objRef.Point();
				if (point != null)
				{
					// The bounding-box centre of a point is the point itself.
					plane.Origin = point.GetBoundingBox(false).Center;
					this.pearl.Parameters.Plane = plane;
					this.pearl.Compute();
					AddNewParameters(this.pearl.Parameters);
				}
			}
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Selects where to insert the pearl based on a point.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void itemPoint_Click2(object sender, EventArgs e)
		{
			// Places the pearl on selected surfaces at the spot closest to a selected point,
			// oriented along the surface normal there.
			string cmdPearl = RGLocalization.Localize.sSelect_Point;

			EventHandler<Rhino.Display.DrawEventArgs> pearlPostDrawObjects = (s, m) =>
			{
				m.Viewport.GetScreenPort(out int left, out int right, out _, out _, out _, out _);
				int middle = (left + right) / 2;
				var textPosition = new Point2d(middle, 10);

				var activeView = m.RhinoDoc.Views.ActiveView;

				if (activeView != m.Display.Viewport.ParentView) return;

				if (!string.IsNullOrEmpty(cmdPearl))
					m.Display.Draw2dText(cmdPearl, Color.Black, textPosition, true);
			};

			var surface = new Mesh();
			Rhino.Display.DisplayPipeline.PostDrawObjects += pearlPostDrawObjects;

			Rhino.Input.RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_points, false, Rhino.DocObjects.ObjectType.Point, out Rhino.DocObjects.ObjRef pearlPoint);
			// With no point selected the prompt handler is removed and nothing changes.
			if (pearlPoint == null)
			{
				Rhino.Display.DisplayPipeline.PostDrawObjects -= pearlPostDrawObjects;
				return;
			}
			// Centre of the selected point's bounding box, which is the point's location.
			var point = pearlPoint.Geometry().GetBoundingBox(false).Center;

			Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_surfaces, false, Rhino.DocObjects.ObjectType.Brep, out Rhino.DocObjects.ObjRef[] surfaceMesh);
			// The prompt stays on while both selections run and is removed after the second.
			Rhino.Display.DisplayPipeline.PostDrawObjects -= pearlPostDrawObjects;

			if (surfaceMesh != null)
			{
				foreach (var objRef in surfaceMesh)
				{
					foreach (Mesh mesh in Mesh.CreateFromBrep(objRef.Brep()))
						surface.Append(mesh);
				}
			}

			// A maximum distance of 0 puts no bound on the search; with no surfaces the mesh is
			// empty, the index is negative and the method returns.
			int closestPoint = surface.ClosestPoint(point, out Point3d planeOrigin, out Vector3d normalPlane, 0);
			if (closestPoint < 0) return;

			this.pearl.Parameters.Plane = new Plane(planeOrigin, normalPlane);

			this.pearl.Compute();
			
			this.AddNewParameters(this.pearl.Parameters);
			
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Selects where to insert the pearl based on a curve.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void itemPoint_Click3(object sender, EventArgs e)
		{
			// Places the pearl on the document curve nearest the cursor, using the curve frame at
			// the closest parameter as its plane.
			if (this.pearl == null)
			{
				return;
			}

			Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
			var gp = new Rhino.Input.Custom.GetPoint();
			var listCurves = new System.Collections.Generic.List<Curve>();

			var curves = Rhino.RhinoDoc.ActiveDoc.Objects.FindByObjectType(Rhino.DocObjects.ObjectType.Curve);
			if (curves == null) return;

			// Geometry that is not a Curve becomes null in this list.
			listCurves.AddRange(curves.Select(o => o.Geometry as Curve).ToList());

			var plane = Plane.WorldXY;

			// Each move scans every curve and keeps the frame of the nearest one; with no curves
			// the plane keeps its last value.
			EventHandler<Rhino.Input.Custom.GetPointMouseEventArgs> mouseMove = (s, m) =>
			{
				if (m == null) return;
				var pointToCheck = m.Point;
				// Reset on every move so each scan finds the nearest curve afresh.
				double distance = double.MaxValue;

				foreach (var curve in listCurves)
				{
					curve.ClosestPoint(pointToCheck, out double closestPoint);
					if (curve.PointAt(closestPoint).DistanceTo(pointToCheck) < distance)
					{
						distance = curve.PointAt(closestPoint).DistanceTo(pointToCheck);
						curve.FrameAt(closestPoint, out plane);

						// A frame facing downward is flipped, which swaps X and Y and reverses Z,
						// then turned 90 degrees about the new normal; a normal of (0,0,-1)
						// becomes (0,0,1).
						if (plane.Normal.Z < 0)
						{
							plane.Flip();
							plane.Rotate(Rhino.RhinoMath.ToRadians(90), plane.Normal);
						}
					}
				}

				this.pearl.Parameters.Plane = plane;
				this.pearl.Compute();
				AddNewParameters(this.pearl.Parameters);
			};

			// The point is not held to the construction plane, so the cursor moves freely over the
			// curves.
			gp.PermitConstraintOptions(true);
			gp.ConstrainToConstructionPlane(false);
			gp.AcceptPoint(true);
			gp.AcceptNothing(true);

			gp.MouseMove += mouseMove;

			var result = gp.Get();

			if (gp.Result() == Rhino.Input.GetResult.Point)
			{
				this.pearl.Parameters.Plane = plane;
				this.pearl.Compute();
				AddNewParameters(this.pearl.Parameters);
			}
			else
			{
				plane = this.pearl.Parameters.Plane = Plane.WorldXY;
				this.pearl.Compute();
				AddNewParameters(this.pearl.Parameters);
			}

			gp.MouseMove -= mouseMove;
			gp.Dispose();
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Deshacer.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void buttonUndo_Click(object sender, EventArgs e)
		{
			// An index below zero means nothing to undo.
			if (this.undoRedoStack.Index < 0)
			{
				return;
			}

			this.undoRedoStack.MovePrevious();

			// Undo stays enabled while earlier entries remain: from index 2 of three entries one
			// undo reaches 1 and stays enabled; a second reaches 0 and disables it.
			this.buttonUndo.Enabled = this.undoRedoStack.Index > 0;
			this.buttonXRedo.Enabled = true;

			// The panel is updated under its guard, then the pearl gets its own copy so later
			// edits do not change the stored entry.
			this.UpdatePanel(this.undoRedoStack.Current.Duplicate());

			this.pearl.Parameters = this.undoRedoStack.Current.Duplicate();
			this.pearl.Compute();
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Helps the specified sender.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void buttonHelp_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp("/Pearls_Based_on_Curve.htm");
		}

		/// <summary>
		/// Rehacer.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void buttonXRedo_Click(object sender, EventArgs e)
		{
			// Nothing to redo when the index already points at the last entry.
			if (this.undoRedoStack.Index >= this.undoRedoStack.Count - 1)
			{
				return;
			}

			this.undoRedoStack.MoveNext();

			// With three entries, moving from 1 to 2 disables redo because 2 equals Count minus 1.
			this.buttonXRedo.Enabled = this.undoRedoStack.Index < this.undoRedoStack.Count - 1;
			this.buttonUndo.Enabled = true;

			this.pearl.Parameters = this.undoRedoStack.Current.Duplicate();
			this.pearl.Compute();
			this.UpdatePanel(this.undoRedoStack.Current.Duplicate());

			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}
		
		/// <summary>
		/// The wire fields follow the switch even during UpdatePanel; only the recompute is skipped
		/// then.
		/// </summary>
		void switchWire_ValueChanged(object sender, EventArgs e)
		{
			this.nudWireDiameter.Enabled = this.switchButtonWire.Value;
			this.nudWireHeight.Enabled = this.switchButtonWire.Value;

			if (this.pearl == null || this.updateInterface) return;

			this.pearl.Parameters.EnableWire = this.switchButtonWire.Value;
			this.pearl.Compute();
			AddNewParameters(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Same pattern as the wire switch, for the calotte fields.
		/// </summary>
		void switchCalotte_ValueChanged(object sender, EventArgs e)
		{
			this.nudCalotteAngle.Enabled = this.switchButtonCalotte.Value;
			this.nudCalotteThickness.Enabled = this.switchButtonCalotte.Value;

			if (this.pearl == null || this.updateInterface) return;

			this.pearl.Parameters.EnableCalotte = this.switchButtonCalotte.Value;
			this.pearl.Compute();
			AddNewParameters(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Wired to KeyUp; Enter forces the angle handler to run with the field's current value.
		/// </summary>
		void nyAngle_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) this.nyAngle_ValueChanged(sender, null);
		}

		/// <summary>
		/// Like the other field handlers, reads the control, recomputes and records one stack
		/// entry.
		/// </summary>
		void nyAngle_ValueChanged(object sender, EventArgs e)
		{
			if (this.pearl == null || this.updateInterface)
			{
				return;
			}

			this.pearl.Parameters.CalotteAngle = Convert.ToDouble(this.nudCalotteAngle.Value);
			this.pearl.Compute();
			AddNewParameters(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Enter in the thickness field runs its handler.
		/// </summary>
		void nyThickness_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) this.nyThickness_ValueChanged(sender, null);
		}

		void nyThickness_ValueChanged(object sender, EventArgs e)
		{
			if (this.pearl == null || this.updateInterface)
			{
				return;
			}

			this.pearl.Parameters.CalotteThickness = Convert.ToDouble(this.nudCalotteThickness.Value);
			this.pearl.Compute();
			AddNewParameters(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Enter in the diameter field runs its handler.
		/// </summary>
		void nyPearlDiameter_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) this.nyPearlDiameter_ValueChanged(sender, null);
		}

		/// <summary>
		/// Pearl diameter drives the main pearl geometry; the mount pieces are rebuilt by the same
		/// Compute.
		/// </summary>
		void nyPearlDiameter_ValueChanged(object sender, EventArgs e)
		{
			if (this.pearl == null || this.updateInterface)
				return;

			this.pearl.Parameters.PearlDiameter = Convert.ToDouble(this.nudDiameter.Value);

			this.pearl.Compute();
			AddNewParameters(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}
		
		/// <summary>
		/// Enter in the wire-diameter field runs its handler.
		/// </summary>
		void nyWireDiameter_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) this.nyWireDiameter_ValueChanged(sender, null);
		}

		void nyWireDiameter_ValueChanged(object sender, EventArgs e)
		{
			if (this.pearl == null || this.updateInterface)
			{
				return;
			}

			this.pearl.Parameters.WireDiameter = Convert.ToDouble(this.nudWireDiameter.Value);

			this.pearl.Compute();
			AddNewParameters(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Enter in the wire-length field runs its handler.
		/// </summary>
		void nyWireHeight_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) this.nyWireHeight_ValueChanged(sender, null);
		}

		/// <summary>
		/// The wire-length field writes WireLength in the parameters.
		/// </summary>
		void nyWireHeight_ValueChanged(object sender, EventArgs e)
		{
			if (this.pearl == null || this.updateInterface)
			{
				return;
			}

			this.pearl.Parameters.WireLength = Convert.ToDouble(this.nudWireHeight.Value);

			this.pearl.Compute();
			AddNewParameters(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Sets the parameters to the last used.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		void UserControlPearl_Load(object sender, EventArgs e)
		{
			// A selected PearlObject takes precedence; the stored parameters are used only when
			// none is selected.
			var parameters = this.GetParameters();

			if (parameters == null) parameters = this.GetLastParameters();

			this.pearl = new Pearl(parameters);

			// The first entry is added directly, not through AddNewParameters, so undo stays
			// disabled until the first edit.
			this.undoRedoStack.Add(this.pearl.Parameters.Duplicate());
			this.pearl.Compute();
			// Updates the controls under the guard so loading does not add stack entries.
			this.UpdatePanel(this.pearl.Parameters);
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		#endregion


		#region Component Designer generated code

		/// <summary>
		/// Container released in Dispose.
		/// </summary>
		System.ComponentModel.IContainer components = null;
		DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		DevComponents.DotNetBar.ButtonX buttonXHelp;
		DevComponents.DotNetBar.ButtonX buttonXCancel;
		DevComponents.DotNetBar.ButtonX buttonXOk;
		System.Windows.Forms.NumericUpDown nudDiameter;
		System.Windows.Forms.NumericUpDown nudCalotteThickness;
		System.Windows.Forms.Label labelX3;
		System.Windows.Forms.NumericUpDown nudCalotteAngle;
		System.Windows.Forms.Label labelX1;
		System.Windows.Forms.NumericUpDown nudWireHeight;
		System.Windows.Forms.Label labelX2;
		System.Windows.Forms.NumericUpDown nudWireDiameter;
		System.Windows.Forms.Label labelX5;
		DevComponents.DotNetBar.ButtonX toolbuttonXInsertToPlaneOrigin;
		DevComponents.DotNetBar.ItemContainer itemContainer1;
		DevComponents.DotNetBar.ButtonItem itemSurface;
		DevComponents.DotNetBar.ButtonItem itemCurve;
		DevComponents.DotNetBar.ItemContainer itemContainer2;
		DevComponents.DotNetBar.ButtonItem itemPoint;
		DevComponents.DotNetBar.ButtonItem itemPointOnSurface;
		System.Windows.Forms.PictureBox pictureBox;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		System.Windows.Forms.Panel panelButtons;
		DevComponents.DotNetBar.Controls.Line line1;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanelOptions;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanelWire;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanelCalotte;
		DevComponents.DotNetBar.Controls.SwitchButton switchButtonWire;
		DevComponents.DotNetBar.Controls.SwitchButton switchButtonCalotte;
		System.Windows.Forms.PictureBox pictureBoxWire;
		System.Windows.Forms.PictureBox pictureBoxCalotte;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanelSize;
		System.Windows.Forms.TableLayoutPanel tableLayoutPanelDiameter;
		DevComponents.DotNetBar.Controls.Line line2;
		DevComponents.DotNetBar.Controls.Line line3;
		/// <summary>
		/// The redo button starts disabled and is turned on by AddNewParameters and the undo
		/// handler.
		/// </summary>
		protected DevComponents.DotNetBar.ButtonX buttonXRedo;
		protected DevComponents.DotNetBar.ButtonX buttonUndo;

		/// <summary>
		/// Releases the used resources.
		/// </summary>
		/// <param name="disposing">true if the managed resources have to be released; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the container's components, then lets the base class dispose the controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events: the placement button runs the construction-plane
		/// tool, its menu items map Surface, Curve, Point and Point on surface to the matching
		/// handlers, and each numeric field has a ValueChanged and a KeyUp handler.
		/// </summary>
		void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPearl));
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanelSize = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelDiameter = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.nudDiameter = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelWire = new System.Windows.Forms.TableLayoutPanel();
			this.labelX2 = new System.Windows.Forms.Label();
			this.nudWireHeight = new System.Windows.Forms.NumericUpDown();
			this.labelX5 = new System.Windows.Forms.Label();
			this.nudWireDiameter = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanelCalotte = new System.Windows.Forms.TableLayoutPanel();
			this.labelX3 = new System.Windows.Forms.Label();
			this.nudCalotteThickness = new System.Windows.Forms.NumericUpDown();
			this.labelX1 = new System.Windows.Forms.Label();
			this.nudCalotteAngle = new System.Windows.Forms.NumericUpDown();
			this.switchButtonWire = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.switchButtonCalotte = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.pictureBoxWire = new System.Windows.Forms.PictureBox();
			this.pictureBoxCalotte = new System.Windows.Forms.PictureBox();
			this.buttonXHelp = new DevComponents.DotNetBar.ButtonX();
			this.buttonXCancel = new DevComponents.DotNetBar.ButtonX();
			this.buttonXOk = new DevComponents.DotNetBar.ButtonX();
			this.toolbuttonXInsertToPlaneOrigin = new DevComponents.DotNetBar.ButtonX();
			this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.itemSurface = new DevComponents.DotNetBar.ButtonItem();
			this.itemCurve = new DevComponents.DotNetBar.ButtonItem();
			this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.itemPoint = new DevComponents.DotNetBar.ButtonItem();
			this.itemPointOnSurface = new DevComponents.DotNetBar.ButtonItem();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.line2 = new DevComponents.DotNetBar.Controls.Line();
			this.line3 = new DevComponents.DotNetBar.Controls.Line();
			this.buttonXRedo = new DevComponents.DotNetBar.ButtonX();
			this.buttonUndo = new DevComponents.DotNetBar.ButtonX();
			this.line1 = new DevComponents.DotNetBar.Controls.Line();
			this.groupPanel1.SuspendLayout();
			this.tableLayoutPanelSize.SuspendLayout();
			this.tableLayoutPanelDiameter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDiameter)).BeginInit();
			this.tableLayoutPanelOptions.SuspendLayout();
			this.tableLayoutPanelWire.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudWireHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWireDiameter)).BeginInit();
			this.tableLayoutPanelCalotte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCalotteThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCalotteAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxWire)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalotte)).BeginInit();
			this.tableLayoutPanelMain.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupPanel1
			// 
			this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.tableLayoutPanelSize);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.Location = new System.Drawing.Point(3, 3);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(1086, 227);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 6;
			this.groupPanel1.Text = Icons.StringTable2.ReadString(154072);
			// 
			// tableLayoutPanelSize
			// 
			this.tableLayoutPanelSize.ColumnCount = 1;
			this.tableLayoutPanelSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelSize.Controls.Add(this.tableLayoutPanelDiameter, 0, 0);
			this.tableLayoutPanelSize.Controls.Add(this.tableLayoutPanelOptions, 0, 1);
			this.tableLayoutPanelSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSize.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelSize.Name = "tableLayoutPanelSize";
			this.tableLayoutPanelSize.RowCount = 2;
			this.tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.38835F));
			this.tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 79.61165F));
			this.tableLayoutPanelSize.Size = new System.Drawing.Size(1080, 206);
			this.tableLayoutPanelSize.TabIndex = 97;
			// 
			// tableLayoutPanelDiameter
			// 
			this.tableLayoutPanelDiameter.ColumnCount = 2;
			this.tableLayoutPanelDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tableLayoutPanelDiameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelDiameter.Controls.Add(this.pictureBox, 0, 0);
			this.tableLayoutPanelDiameter.Controls.Add(this.nudDiameter, 1, 0);
			this.tableLayoutPanelDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelDiameter.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelDiameter.Name = "tableLayoutPanelDiameter";
			this.tableLayoutPanelDiameter.RowCount = 1;
			this.tableLayoutPanelDiameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelDiameter.Size = new System.Drawing.Size(1074, 36);
			this.tableLayoutPanelDiameter.TabIndex = 97;
			// 
			// pictureBox
			// 
			this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox.BackgroundImage = RhinoGold.Properties.Resources.pearl_diameter;
			this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox.Location = new System.Drawing.Point(3, 3);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(30, 30);
			this.pictureBox.TabIndex = 14;
			this.pictureBox.TabStop = false;
			// 
			// nudDiameter
			// 
			this.nudDiameter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.nudDiameter.DecimalPlaces = 2;
			this.nudDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudDiameter.Location = new System.Drawing.Point(39, 8);
			this.nudDiameter.Name = "nudDiameter";
			this.nudDiameter.Size = new System.Drawing.Size(1032, 20);
			this.nudDiameter.TabIndex = 6;
			this.nudDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudDiameter.Value = new decimal(new int[] { 8, 0, 0, 0 });
			this.nudDiameter.ValueChanged += new System.EventHandler(this.nyPearlDiameter_ValueChanged);
			this.nudDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nyPearlDiameter_KeyDown);
			// 
			// tableLayoutPanelOptions
			// 
			this.tableLayoutPanelOptions.ColumnCount = 3;
			this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
			this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
			this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelWire, 2, 0);
			this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelCalotte, 2, 1);
			this.tableLayoutPanelOptions.Controls.Add(this.switchButtonWire, 1, 0);
			this.tableLayoutPanelOptions.Controls.Add(this.switchButtonCalotte, 1, 1);
			this.tableLayoutPanelOptions.Controls.Add(this.pictureBoxWire, 0, 0);
			this.tableLayoutPanelOptions.Controls.Add(this.pictureBoxCalotte, 0, 1);
			this.tableLayoutPanelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelOptions.Location = new System.Drawing.Point(3, 45);
			this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
			this.tableLayoutPanelOptions.RowCount = 2;
			this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelOptions.Size = new System.Drawing.Size(1074, 158);
			this.tableLayoutPanelOptions.TabIndex = 96;
			// 
			// tableLayoutPanelWire
			// 
			this.tableLayoutPanelWire.ColumnCount = 2;
			this.tableLayoutPanelWire.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanelWire.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelWire.Controls.Add(this.labelX2, 0, 1);
			this.tableLayoutPanelWire.Controls.Add(this.nudWireHeight, 1, 1);
			this.tableLayoutPanelWire.Controls.Add(this.labelX5, 0, 0);
			this.tableLayoutPanelWire.Controls.Add(this.nudWireDiameter, 1, 0);
			this.tableLayoutPanelWire.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelWire.Location = new System.Drawing.Point(103, 3);
			this.tableLayoutPanelWire.Name = "tableLayoutPanelWire";
			this.tableLayoutPanelWire.RowCount = 2;
			this.tableLayoutPanelWire.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelWire.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelWire.Size = new System.Drawing.Size(968, 73);
			this.tableLayoutPanelWire.TabIndex = 16;
			// 
			// labelX2
			// 
			this.labelX2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.Location = new System.Drawing.Point(3, 44);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(94, 20);
			this.labelX2.TabIndex = 11;
			this.labelX2.Text = Icons.StringTable2.ReadString(250278);
			this.labelX2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudWireHeight
			// 
			this.nudWireHeight.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.nudWireHeight.DecimalPlaces = 2;
			this.nudWireHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudWireHeight.Location = new System.Drawing.Point(103, 44);
			this.nudWireHeight.Name = "nudWireHeight";
			this.nudWireHeight.Size = new System.Drawing.Size(862, 20);
			this.nudWireHeight.TabIndex = 10;
			this.nudWireHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudWireHeight.Value = new decimal(new int[] { 220, 0, 0, 131072 });
			this.nudWireHeight.ValueChanged += new System.EventHandler(this.nyWireHeight_ValueChanged);
			this.nudWireHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nyWireHeight_KeyDown);
			// 
			// labelX5
			// 
			this.labelX5.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelX5.BackColor = System.Drawing.Color.Transparent;
			this.labelX5.Location = new System.Drawing.Point(3, 8);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(94, 20);
			this.labelX5.TabIndex = 9;
			this.labelX5.Text = Icons.StringTable2.ReadString(109946);
			this.labelX5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudWireDiameter
			// 
			this.nudWireDiameter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.nudWireDiameter.DecimalPlaces = 2;
			this.nudWireDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudWireDiameter.Location = new System.Drawing.Point(103, 8);
			this.nudWireDiameter.Name = "nudWireDiameter";
			this.nudWireDiameter.Size = new System.Drawing.Size(862, 20);
			this.nudWireDiameter.TabIndex = 8;
			this.nudWireDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudWireDiameter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudWireDiameter.ValueChanged += new System.EventHandler(this.nyWireDiameter_ValueChanged);
			this.nudWireDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nyWireDiameter_KeyDown);
			// 
			// tableLayoutPanelCalotte
			// 
			this.tableLayoutPanelCalotte.ColumnCount = 2;
			this.tableLayoutPanelCalotte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanelCalotte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelCalotte.Controls.Add(this.labelX3, 0, 1);
			this.tableLayoutPanelCalotte.Controls.Add(this.nudCalotteThickness, 1, 1);
			this.tableLayoutPanelCalotte.Controls.Add(this.labelX1, 0, 0);
			this.tableLayoutPanelCalotte.Controls.Add(this.nudCalotteAngle, 1, 0);
			this.tableLayoutPanelCalotte.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelCalotte.Location = new System.Drawing.Point(103, 82);
			this.tableLayoutPanelCalotte.Name = "tableLayoutPanelCalotte";
			this.tableLayoutPanelCalotte.RowCount = 2;
			this.tableLayoutPanelCalotte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelCalotte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelCalotte.Size = new System.Drawing.Size(968, 73);
			this.tableLayoutPanelCalotte.TabIndex = 17;
			// 
			// labelX3
			// 
			this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelX3.BackColor = System.Drawing.Color.Transparent;
			this.labelX3.Location = new System.Drawing.Point(3, 44);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(94, 20);
			this.labelX3.TabIndex = 11;
			this.labelX3.Text = Icons.StringTable2.ReadString(131477);
			this.labelX3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudCalotteThickness
			// 
			this.nudCalotteThickness.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.nudCalotteThickness.DecimalPlaces = 2;
			this.nudCalotteThickness.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudCalotteThickness.Location = new System.Drawing.Point(103, 44);
			this.nudCalotteThickness.Name = "nudCalotteThickness";
			this.nudCalotteThickness.Size = new System.Drawing.Size(862, 20);
			this.nudCalotteThickness.TabIndex = 10;
			this.nudCalotteThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudCalotteThickness.Value = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nudCalotteThickness.ValueChanged += new System.EventHandler(this.nyThickness_ValueChanged);
			this.nudCalotteThickness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nyThickness_KeyDown);
			// 
			// labelX1
			// 
			this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.Location = new System.Drawing.Point(15, 8);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(82, 20);
			this.labelX1.TabIndex = 9;
			this.labelX1.Text = Icons.StringTable2.ReadString(112667);
			this.labelX1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudCalotteAngle
			// 
			this.nudCalotteAngle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.nudCalotteAngle.Increment = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudCalotteAngle.Location = new System.Drawing.Point(103, 8);
			this.nudCalotteAngle.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
			this.nudCalotteAngle.Name = "nudCalotteAngle";
			this.nudCalotteAngle.Size = new System.Drawing.Size(862, 20);
			this.nudCalotteAngle.TabIndex = 8;
			this.nudCalotteAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudCalotteAngle.Value = new decimal(new int[] { 90, 0, 0, 0 });
			this.nudCalotteAngle.ValueChanged += new System.EventHandler(this.nyAngle_ValueChanged);
			this.nudCalotteAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nyAngle_KeyDown);
			// 
			// switchButtonWire
			// 
			this.switchButtonWire.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.switchButtonWire.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.switchButtonWire.Location = new System.Drawing.Point(40, 28);
			this.switchButtonWire.MinimumSize = new System.Drawing.Size(57, 22);
			this.switchButtonWire.Name = "switchButtonWire";
			this.switchButtonWire.Size = new System.Drawing.Size(57, 22);
			this.switchButtonWire.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.switchButtonWire.TabIndex = 15;
			this.switchButtonWire.Value = true;
			this.switchButtonWire.ValueObject = Icons.StringTable2.ReadString(23576);
			this.switchButtonWire.ValueChanged += new System.EventHandler(this.switchWire_ValueChanged);
			// 
			// switchButtonCalotte
			// 
			this.switchButtonCalotte.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.switchButtonCalotte.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.switchButtonCalotte.Location = new System.Drawing.Point(40, 107);
			this.switchButtonCalotte.MinimumSize = new System.Drawing.Size(57, 22);
			this.switchButtonCalotte.Name = "switchButtonCalotte";
			this.switchButtonCalotte.Size = new System.Drawing.Size(57, 22);
			this.switchButtonCalotte.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.switchButtonCalotte.TabIndex = 15;
			this.switchButtonCalotte.Value = true;
			this.switchButtonCalotte.ValueObject = Icons.StringTable2.ReadString(23576);
			this.switchButtonCalotte.ValueChanged += new System.EventHandler(this.switchCalotte_ValueChanged);
			// 
			// pictureBoxWire
			// 
			this.pictureBoxWire.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxWire.Image = RhinoGold.Properties.Resources.wire_option;
			this.pictureBoxWire.Location = new System.Drawing.Point(3, 23);
			this.pictureBoxWire.Name = "pictureBoxWire";
			this.pictureBoxWire.Size = new System.Drawing.Size(31, 32);
			this.pictureBoxWire.TabIndex = 18;
			this.pictureBoxWire.TabStop = false;
			// 
			// pictureBoxCalotte
			// 
			this.pictureBoxCalotte.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxCalotte.Image = RhinoGold.Properties.Resources.calotte_option;
			this.pictureBoxCalotte.Location = new System.Drawing.Point(3, 102);
			this.pictureBoxCalotte.Name = "pictureBoxCalotte";
			this.pictureBoxCalotte.Size = new System.Drawing.Size(31, 32);
			this.pictureBoxCalotte.TabIndex = 19;
			this.pictureBoxCalotte.TabStop = false;
			// 
			// buttonXHelp
			// 
			this.buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonXHelp.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXHelp.Image = RhinoGold.Properties.Resources.help;
			this.buttonXHelp.Location = new System.Drawing.Point(64, 0);
			this.buttonXHelp.Name = "buttonXHelp";
			this.buttonXHelp.Size = new System.Drawing.Size(32, 32);
			this.buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXHelp.TabIndex = 92;
			this.buttonXHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonXCancel
			// 
			this.buttonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonXCancel.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXCancel.Image = RhinoGold.Properties.Resources.delete;
			this.buttonXCancel.Location = new System.Drawing.Point(32, 0);
			this.buttonXCancel.Name = "buttonXCancel";
			this.buttonXCancel.Size = new System.Drawing.Size(32, 32);
			this.buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXCancel.TabIndex = 91;
			this.buttonXCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonXOk
			// 
			this.buttonXOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonXOk.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXOk.Image = RhinoGold.Properties.Resources.ICO_ACCEPT;
			this.buttonXOk.Location = new System.Drawing.Point(0, 0);
			this.buttonXOk.Name = "buttonXOk";
			this.buttonXOk.Size = new System.Drawing.Size(32, 32);
			this.buttonXOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXOk.TabIndex = 90;
			this.buttonXOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// toolbuttonXInsertToPlaneOrigin
			// 
			this.toolbuttonXInsertToPlaneOrigin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.toolbuttonXInsertToPlaneOrigin.BackColor = System.Drawing.Color.Transparent;
			this.toolbuttonXInsertToPlaneOrigin.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			this.toolbuttonXInsertToPlaneOrigin.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolbuttonXInsertToPlaneOrigin.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(248648));
			this.toolbuttonXInsertToPlaneOrigin.Location = new System.Drawing.Point(182, 0);
			this.toolbuttonXInsertToPlaneOrigin.Name = "toolbuttonXInsertToPlaneOrigin";
			this.toolbuttonXInsertToPlaneOrigin.Size = new System.Drawing.Size(57, 32);
			this.toolbuttonXInsertToPlaneOrigin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.toolbuttonXInsertToPlaneOrigin.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer1, this.itemContainer2 });
			this.toolbuttonXInsertToPlaneOrigin.TabIndex = 93;
			this.toolbuttonXInsertToPlaneOrigin.Click += new System.EventHandler(this.itemCenteral_Click);
			// 
			// itemContainer1
			// 
			this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer1.Name = "itemContainer1";
			this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemSurface, this.itemCurve });
			this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemSurface
			// 
			this.itemSurface.GlobalItem = false;
			this.itemSurface.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(248766));
			this.itemSurface.Name = "itemSurface";
			this.itemSurface.Text = Icons.StringTable2.ReadString(248835);
			this.itemSurface.Click += new System.EventHandler(this.itemSurface_Click);
			// 
			// itemCurve
			// 
			this.itemCurve.GlobalItem = false;
			this.itemCurve.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(248892));
			this.itemCurve.Name = "itemCurve";
			this.itemCurve.Text = Icons.StringTable2.ReadString(18956);
			this.itemCurve.Click += new System.EventHandler(this.itemPoint_Click3);
			// 
			// itemContainer2
			// 
			this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer2.Name = "itemContainer2";
			this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemPoint, this.itemPointOnSurface });
			this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemPoint
			// 
			this.itemPoint.GlobalItem = false;
			this.itemPoint.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(249039));
			this.itemPoint.Name = "itemPoint";
			this.itemPoint.Text = Icons.StringTable2.ReadString(18835);
			this.itemPoint.Click += new System.EventHandler(this.itemPoint_Click);
			// 
			// itemPointOnSurface
			// 
			this.itemPointOnSurface.GlobalItem = false;
			this.itemPointOnSurface.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(249141));
			this.itemPointOnSurface.Name = "itemPointOnSurface";
			this.itemPointOnSurface.Text = Icons.StringTable2.ReadString(19288);
			this.itemPointOnSurface.Click += new System.EventHandler(this.itemPoint_Click2);
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.AutoScroll = true;
			this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.groupPanel1, 0, 0);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 1;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(1092, 533);
			this.tableLayoutPanelMain.TabIndex = 94;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.line2);
			this.panelButtons.Controls.Add(this.toolbuttonXInsertToPlaneOrigin);
			this.panelButtons.Controls.Add(this.line3);
			this.panelButtons.Controls.Add(this.buttonXRedo);
			this.panelButtons.Controls.Add(this.buttonUndo);
			this.panelButtons.Controls.Add(this.line1);
			this.panelButtons.Controls.Add(this.buttonXHelp);
			this.panelButtons.Controls.Add(this.buttonXCancel);
			this.panelButtons.Controls.Add(this.buttonXOk);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 552);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(1092, 32);
			this.panelButtons.TabIndex = 7;
			// 
			// line2
			// 
			this.line2.Dock = System.Windows.Forms.DockStyle.Left;
			this.line2.ForeColor = System.Drawing.Color.Silver;
			this.line2.Location = new System.Drawing.Point(239, 0);
			this.line2.Name = "line2";
			this.line2.Size = new System.Drawing.Size(14, 32);
			this.line2.TabIndex = 168;
			this.line2.Text = Icons.StringTable2.ReadString(41006);
			this.line2.VerticalLine = true;
			// 
			// line3
			// 
			this.line3.Dock = System.Windows.Forms.DockStyle.Left;
			this.line3.ForeColor = System.Drawing.Color.Silver;
			this.line3.Location = new System.Drawing.Point(168, 0);
			this.line3.Name = "line3";
			this.line3.Size = new System.Drawing.Size(14, 32);
			this.line3.TabIndex = 169;
			this.line3.Text = Icons.StringTable2.ReadString(41084);
			this.line3.VerticalLine = true;
			// 
			// buttonXRedo
			// 
			this.buttonXRedo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXRedo.BackColor = System.Drawing.Color.Transparent;
			this.buttonXRedo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonXRedo.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXRedo.Enabled = false;
			this.buttonXRedo.FocusCuesEnabled = false;
			this.buttonXRedo.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(41095));
			this.buttonXRedo.Location = new System.Drawing.Point(134, 0);
			this.buttonXRedo.Name = "buttonXRedo";
			this.buttonXRedo.Size = new System.Drawing.Size(34, 32);
			this.buttonXRedo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXRedo.TabIndex = 167;
			this.buttonXRedo.Click += new System.EventHandler(this.buttonXRedo_Click);
			// 
			// buttonUndo
			// 
			this.buttonUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonUndo.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonUndo.Enabled = false;
			this.buttonUndo.Image = (System.Drawing.Image)resources.GetObject(Icons.StringTable2.ReadString(41153));
			this.buttonUndo.Location = new System.Drawing.Point(104, 0);
			this.buttonUndo.Name = "buttonUndo";
			this.buttonUndo.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
			this.buttonUndo.Size = new System.Drawing.Size(30, 32);
			this.buttonUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonUndo.TabIndex = 166;
			this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
			// 
			// line1
			// 
			this.line1.Dock = System.Windows.Forms.DockStyle.Left;
			this.line1.ForeColor = System.Drawing.Color.Silver;
			this.line1.Location = new System.Drawing.Point(96, 0);
			this.line1.Name = "line1";
			this.line1.Size = new System.Drawing.Size(8, 32);
			this.line1.TabIndex = 94;
			this.line1.Text = Icons.StringTable2.ReadString(41207);
			this.line1.VerticalLine = true;
			// 
			// UserControlPearl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = false;
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Controls.Add(this.panelButtons);
			this.Name = "UserControlPearl";
			this.Size = new System.Drawing.Size(1092, 584);
			this.Load += new System.EventHandler(this.UserControlPearl_Load);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
			this.groupPanel1.ResumeLayout(false);
			this.tableLayoutPanelSize.ResumeLayout(false);
			this.tableLayoutPanelDiameter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDiameter)).EndInit();
			this.tableLayoutPanelOptions.ResumeLayout(false);
			this.tableLayoutPanelWire.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudWireHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWireDiameter)).EndInit();
			this.tableLayoutPanelCalotte.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudCalotteThickness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCalotteAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxWire)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalotte)).EndInit();
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
