namespace RhinoGold.Comandos.Transform.MoveOnSurface {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Windows.Forms;

   using DevComponents.DotNetBar.Controls;
   using DevComponents.DotNetBar;

   using Rhino;
   using Rhino.Display;
   using Rhino.Input.Custom;
   using Rhino.DocObjects;
   using Rhino.Geometry;
   using Rhino.Input;

   using RGLocalization;

   using UI.Controls;

   using IXVANOR.Controls.SelectGeometry;

   using EvroTra.Tools;

   using Localize = RGLocalization.Localize;

   /// <summary>
   /// Class designed to contain the events and methods used by the MoveOnSurface command and their RhinoGold Dialog.
   /// </summary>
   public partial class MoveOnSurfaceControl : MainRhinoGoldUserControl {

      /// <summary>The surface</summary>
      Mesh _surface;
      /// <summary>The initial position</summary>
      Point3d _initialPosition;

      /// <summary>The geo transformations</summary>
      List<Transform> _geoTransformations;
      /// <summary>The target objects</summary>
      List<RhinoObject> _targetObjects;
      /// <summary>The initial plane</summary>
      Plane _initialPlane;

      /// <summary> Is standalone function? </summary>
      bool _isSF = false;

      #region Constructor

      /// <summary>
      /// Initializes a new instance of the <see cref="MoveOnSurfaceControl" /> class.
      /// </summary>
      public MoveOnSurfaceControl() {
         InitializeComponent();

         ToolTip toolTip = new ToolTip();
         panelGrid.AddExpressKeyHandling();
         toolTip.AutoPopDelay = 5000;
         toolTip.InitialDelay = 500;
         toolTip.ReshowDelay = 500;
         toolTip.ShowAlways = true;
         // This button confirms rather than cancels: it calls KillControl(true), which commits the
         // placements.
         toolTip.SetToolTip(btnCancelParams, Localize.sOK);
         toolTip.SetToolTip(btnHelp, Localize.sHelp);
         toolTip.SetToolTip(btnCancel, Localize.sCancel);
      }

      #endregion Constructor

      #region Form Methods

      /// <summary>
      /// Occurs when MoveOnSurfaceControl load is called.
      /// </summary>
      private void MoveOnSurfaceControl_Load(object sender, EventArgs e) {
         // Set topic.
         SetTopic(Localize.comMoveOnSurface);

         // Set translations.
         panelGrid.Text = Localize.sParameters;
         lblObjects.Text = Localize.sObjects;
         lblSelectPointOnSurface.Text = Localize.sOrient_on_Object;
         lblDeleteOriginal.Text = Localize.sDelete_Original;

         // Initialize
         _geoTransformations = new List<Transform>();

         eFacesStoneSelection.LoadRhinoPreSelectedGeometry();
         eTargetObjectSelection.LoadRhinoPreSelectedGeometry(new List<GeometryType>() { GeometryType.Curve });

         // Add implementations.
         DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
      }

      /// <summary>
      /// Occurs when eStoneSelection control selected geometry.
      /// </summary>
      ///
      /// <param name="sender">
      /// Source of the event.
      /// </param>
      /// <param name="e">
      /// Geometry arguments class.
      /// </param>
      private void eFacesStoneSelection_SelectedGeometry(object sender, GeometryArgs e) {
         // This handler is wired to both selection controls. It runs only once objects and a
         // target are both chosen, and it rebuilds the target mesh from scratch each time.
         if (!eFacesStoneSelection.Objects.Any() || !eTargetObjectSelection.Objects.Any()) {
            return;
         }

         // Target objects
         this._targetObjects = new List<RhinoObject>();

         // Faces object.
         _surface = new Mesh();
         // Every target object is appended into one mesh. Picks and normals then work across all
         // targets together.
         foreach (RhinoObject obj in eTargetObjectSelection.RhinoObjects) {
            if (obj == null) { continue; }
            switch (obj.ObjectType) {
               case ObjectType.Mesh:
                  if (!(obj.Geometry is Mesh m)) { continue; }
                  _surface.Append(m);
                  continue;
               case ObjectType.Surface:
                  if (!((obj.Geometry as Brep ?? (obj.Geometry is Surface s ? Brep.CreateFromSurface(s) : null)) is Brep b)) { continue; }

                  Mesh[] ms = Mesh.CreateFromBrep(b);
                  if (ms == null || !ms.Any()) { continue; }
                  foreach (Mesh n in ms) {
                     _surface.Append(n);
                  }

                  continue;
               case ObjectType.Brep:
                  Mesh[] mss = Mesh.CreateFromBrep(obj.Geometry as Brep);
                  if (mss == null || !mss.Any()) { continue; }
                  foreach (Mesh msss in mss) {
                     _surface.Append(msss);
                  }

                  continue;
               case ObjectType.Extrusion:
                  if (!(obj.Geometry is Extrusion ex)) { continue; }

                  Mesh[] mes = Mesh.CreateFromBrep(ex.ToBrep());
                  if (mes == null || !mes.Any()) { continue; }
                  foreach (Mesh msss in mes) {
                     _surface.Append(msss);
                  }

                  continue;
                  // An unsupported target type resets the target selection, but the loop goes on
                  // with the remaining objects.
                  default:
                     eTargetObjectSelection.ResetControl();
                     break;
            }
         }              
         
         
         
            
         if (_surface == null) { return; }

         // Compute face normals
         bool normals = _surface.FaceNormals.ComputeFaceNormals();

         // Set control values.
         if (eFacesStoneSelection.RhinoObjects.Count > 0) {
            SetInitialPoint();
         }
      }

      /// <summary>
      /// Sets the initial point.
      /// </summary>
      private void SetInitialPoint() {
         if (eFacesStoneSelection.RhinoObjects == null || !eFacesStoneSelection.RhinoObjects.Any()) { return; }
         if (_surface == null) { return; }

         // Bounding box.
         BoundingBox objBb = BoundingBox.Empty;
         foreach (RhinoObject obj in eFacesStoneSelection.RhinoObjects) {
            GeometryBase geo = obj?.Geometry;
            BoundingBox bb = geo == null ? BoundingBox.Empty : geo.GetBoundingBox(true);
            if (!bb.IsValid) { continue; }
            objBb.Union(bb);

            // Store targer object.
            if (this._targetObjects == null) {
               this._targetObjects = new List<RhinoObject>();
            }
            // Target objects accumulate here. The selection handler replaces the list before this
            // call, so earlier selections do not carry over.
            this._targetObjects.Add(obj);
         }

         // The centre of the union box over all selected objects is the common origin. All
         // selected objects move as one rigid group.
         _initialPosition = objBb.Center;
         // A maximum distance of 0 puts no limit on the search, so the nearest mesh point is found
         // however far the objects are from the target.
         MeshPoint meshPt = _surface.ClosestMeshPoint(_initialPosition, 0);
         if (meshPt != null) {
            // The face normal at that point becomes the reference plane for every later placement.
            // If no mesh point is found, the previous plane stays in use.
            _initialPlane = new Plane(meshPt.Point, (Vector3d)_surface.FaceNormals[meshPt.FaceIndex]);
         }
      }

      /// <summary>
      /// Displays the pipeline draw overlay.
      /// </summary>
      ///
		/// <param name="sender">   Source of the event. </param>
		/// <param name="e">        Draw event information. </param>
      private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e) {
         // Draw objects only when we have selected our target objects.
         if (this._targetObjects == null || !_targetObjects.Any()) { return; }

         // Display each transformation.
         foreach (Transform trans in _geoTransformations) {
            // Slots that are Unset or invalid are skipped, and no preview is drawn for them.
            if (trans == Transform.Unset || !trans.IsValid) { continue; }
            foreach (var obj in this._targetObjects) {
               e.Display.DrawObject(obj, trans);
            }
         }
      }

      /// <summary>
      /// Move button click.
      /// </summary>
      private void btnMove_Click(object sender, EventArgs e) {
         PickSurfaceLocation();
      }

      /// <summary>
      /// Cancel parameters button click.
      /// </summary>
      ///
      /// <param name="sender">
      /// Source of the event.
      /// </param>
      /// <param name="e">
      /// Event information.
      /// </param>
      private void btnCancelParams_Click(object sender, EventArgs e) {
         // Confirm: the placements are added to the document.
         KillControl(true);
      }

      /// <summary>
      /// Cancel button click.
      /// </summary>
      ///
      /// <param name="sender">
      /// Source of the event.
      /// </param>
      /// <param name="e">
      /// Event information.
      /// </param>
      private void btnCancel_Click(object sender, EventArgs e) {
         // Cancel: the command ends without changing the document.
         KillControl(false);
      }

      /// <summary>
      /// Help button click.
      /// </summary>
      ///
      /// <param name="sender">
      /// Source of the event.
      /// </param>
      /// <param name="e">
      /// Event information.
      /// </param>
      private void btnHelp_Click(object sender, EventArgs e) {
         EvroTra.Tools.Help.RunHelp("MoveOnSurface");
      }

      #endregion Form Methods

      #region Methods

      /// <summary>
      /// Kill this control signaling to General the end of the command.
      /// </summary>
      ///
      /// <param name="addToDoc">
      /// true to add to document.
      /// </param>
      public override void KillControl(Boolean addToDoc = true) {
         if (_isSF) {
            RhinoApp.SendKeystrokes("euntToEfrmsNRmIhFrvldssHvyG3vDi5CCqX4HSY_~+econtainerG3vDi5CCqX4HSY_~f", true);
            return;
         }

         // Remove implementations.
         DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;

         if (addToDoc) {
            var objs = eFacesStoneSelection.RhinoObjects;
            // With no selected objects or no placements, nothing is written to the document, but
            // base.KillControl still runs.
            if (objs.Any()) {
					// Move the objects.
					if (this._geoTransformations.Count > 0) {
						// Undo record and transform history
						uint record = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comMoveOnSurface);
						// Every selected object is transformed once for each placement, so n picks
						// and m objects give n·m transforms. All of them sit inside one undo
						// record, so a single undo reverts the whole placement.
						foreach (var trans in this._geoTransformations) {
							// Make sure it is a valid transformation.
							if (trans == Transform.Unset || !trans.IsValid) { continue; }
							foreach (var o in objs) {
								Guid tId = RhinoDoc.ActiveDoc.Objects.TransformWithHistory(o, trans);
							}
						}
						
						// Delete original target object.
						if (btnDelete.Value) {
							// The originals are deleted inside the same undo record, so undo
							// restores them together with the placement.
							foreach (var o in objs) {
								RhinoDoc.ActiveDoc.Objects.Delete(o, true);
							}
						}
						bool re = RhinoDoc.ActiveDoc.EndUndoRecord(record);
					}
            }
         }
         base.KillControl(addToDoc);
      }


      /// <summary>
      /// Pick surface location.
      /// </summary>
      private void PickSurfaceLocation() {
         if (this._geoTransformations == null) { return; }
         if (_surface == null) { return; }

         // While this flag is set, KillControl only sends keystrokes and returns. This keeps the
         // document from being changed while a point pick is still running.
         _isSF = true;
         GetPoint gp = new GetPoint();
         gp.SetCommandPrompt(Localize.sPick_a_point);
         gp.MouseMove += gp_MouseMove;
         // The false argument restricts picks to points on the merged target mesh.
         Boolean bset = gp.Constrain(_surface, false);

         // This placeholder is filled by gp_MouseMove. The handler writes to the last index and
         // would fail on an empty list.
         this._geoTransformations.Add(new Transform());

         // Send focus back to Rhino
         RhinoApp.SetFocusToMainWindow();
         // Focus and mouse capture go back to Rhino so the viewport, not this panel, receives the
         // pick clicks.
         bool release = RhinoApp.ReleaseMouseCapture();
         GetResult result = gp.Get();
         while (result == GetResult.Point) {
            this._geoTransformations.Add(new Transform());

            // Send focus back to Rhino
            RhinoApp.SetFocusToMainWindow();
            RhinoApp.ReleaseMouseCapture();
            result = gp.Get();
         }
         // Each Get starts with one pending slot that mouse moves overwrite. A point result keeps
         // that slot and opens a new one. The final Get, which ends with Enter, Escape or another
         // non-point result, leaves one unused slot, and this line drops it. Two picks leave two
         // transforms.
         this._geoTransformations.RemoveAt(this._geoTransformations.Count - 1);
         gp.MouseMove -= gp_MouseMove;
         _isSF = false;
      }

      /// <summary>
      /// Occurs when gp mouse move.
      /// </summary>
      ///
			/// <param name="sender">   Source of the event. </param>
			/// <param name="e">        Get point mouse event information. </param>
      private void gp_MouseMove(object sender, GetPointMouseEventArgs e) {
         // Moves that report no valid point leave the current slot as it was.
         if (_surface == null || e.Point == Point3d.Unset) { return; }

         MeshPoint meshPt = _surface.ClosestMeshPoint(e.Point, 0.0);
         if (meshPt == null) { return; }
         
         Vector3d newNormal = _surface.NormalAt(meshPt);

         Plane newPlane = _initialPlane;
         // The rotation turns the initial normal onto the surface normal under the cursor,
         // pivoting on the initial origin. Moving the origin afterwards keeps the rotated axes.
         // With a +Z initial normal and a +X cursor normal, the objects turn 90° about the Y axis
         // and are then carried to the cursor.
         Transform change = Transform.Rotation(_initialPlane.Normal, newNormal, _initialPlane.Origin);
         newPlane.Transform(change);
         newPlane.Origin = e.Point;


			// Only the newest slot follows the cursor. Earlier slots keep the placement they had
			// at their pick, so the preview shows every placed copy plus the live one.
			this._geoTransformations[this._geoTransformations.Count - 1] = Transform.PlaneToPlane(_initialPlane, newPlane);
      }

      #endregion Methods

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      ///
      /// <param name="disposing">
      /// Disposing flag.
      /// </param>
      protected override void Dispose(bool disposing) {
         if (disposing) {
            this.components?.Dispose();
         }

         base.Dispose(disposing);
      }
   }
}
