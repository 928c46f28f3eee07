/*
 * Loads a Rhino mesh into an editable model and sculpts it with a selectable brush under the
 * mouse, optionally mirrored across the world YZ plane, while keeping a linear history of model
 * states. LoadMesh builds the first model, history entry and snapshot. RefreshModel rebuilds the
 * point snappers and brushes whenever the current model changes. Mouse down starts a stroke, mouse
 * move casts a view ray and applies the brush while stroking, and mouse up records a history step
 * plus a Rhino custom undo event. OnCustomUndo answers Rhino undo and redo by stepping through
 * that history. ToolActive hooks the display pipeline so the snapshots draw the model and cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using Rhino.Commands;
using Rhino.Display;
using Clayoo.UI.Sculpt;
using IXVANOR;

using System.Collections.Concurrent;
using LocalizationGlobal.Localization;


namespace ClayTools
{
    /// <summary>
    /// Rhino mouse callback that holds the model being sculpted, its history and the brush
    /// settings; undo, redo, remesh and subdivision all replace currentModel and then call
    /// RefreshModel.
    /// </summary>
    public class SculptTool : MouseCallback
    {

        #region Members

        /// <summary>
        /// Compacted copy of the mesh passed to LoadMesh; the type of its first face later decides
        /// whether each new model is put in preview or complete state.
        /// </summary>
        public Rhino.Geometry.Mesh SourceMesh;

        /// <summary>
        /// Distance between the model's bounding box corners, set in LoadMesh and recomputed on
        /// each mouse move that hits the model.
        /// </summary>
        public  float MeshDiagonal;
        private readonly ToolHost toolHost;


        /// <summary>
        /// Sculpt steps recorded while the tool is active; OnCustomUndo uses it to tell whether
        /// Rhino's undo still falls inside the sculpt session.
        /// </summary>
        public int OperationCount = 0;
        /// <summary>
        /// Holds OperationCount while the tool is inactive, because the ToolActive setter zeroes
        /// OperationCount on deactivation and restores it on activation.
        /// </summary>
        private int savedOperationCount = 0;

        /// <summary>
        /// An angle of π radians passed to Mesh.Weld welds vertices across shared edges whatever
        /// their crease angle.
        /// </summary>
        private const double WeldAngle = Math.PI;   
        /// <summary>
        /// Threshold for HasEnoughVertices.
        /// </summary>
        private const int MinimumVertexCount = 1000;    						

        private List<Guid> objectIds;
        private MeshPointSnapper pickContext;
        private MeshPointSnapper mirrorPickContext;
        private bool symmetric;
        private float searchRadius;
        private float brushWorldRadius;

        private bool isStroking;
        private bool strokeHitMesh;
        private bool needsUpdate;

        /// <summary>
        /// Models registered as brush targets; LoadMesh adds the loaded model, and AddBrushTarget
        /// adds others and flags a redraw.
        /// </summary>
        private List<ModelContext> brushTargets = new List<ModelContext>(0);

        private ModelContext currentModel;
        private BrushBase brush;
        private BrushBase mirrorBrush;

        /// <summary>
        /// Detail passed to MeshFieldBuilder by Remesh.
        /// </summary>
        private int remeshDetail = 100;								
        private int brushSize = 50;
        private float brushRadius = 50f;
        /// <summary>
        /// Brush strength derived from the radius in SetBrushRadius; the value here holds until
        /// that setter is first called.
        /// </summary>
        private float brushStrength = 0.05f;
		private OperationTypes operation;
        public event EventHandler Invalidated;

        private Point previousPoint;
        private Point currentPoint;
        private bool invertDirection;
        /// <summary>
        /// Set by a successful Remesh so that the next AppendModelState puts the subdivided model
        /// in preview state once, then cleared.
        /// </summary>
        private bool remeshed;
    	private ModelSnapshot snapshot;
    	/// <summary>
    	/// One snapshot per loaded model; every step that changes the model replaces the last
    	/// entry, and DrawModel draws each entry.
    	/// </summary>
    	private List<ModelSnapshot> snapshots = new List<ModelSnapshot>(0);
        private GeometryHelper geometryHelper = new GeometryHelper();

        /// <summary>
        /// Model states for undo and redo; historyIndex points at the current entry and is -1 until
        /// LoadMesh adds the first one.
        /// </summary>
        private List<MeshHistory> history = new List<MeshHistory>(0);
        private int historyIndex = -1;

        /// <summary>
        /// World xyz of the brush hit plus a flag: 1 when the ray hits the model and -1 when it
        /// misses; handed to the snapshots for drawing.
        /// </summary>
        float[] cursor = new float[4];
        /// <summary>
        /// Same as cursor with x negated; its flag is 1 with symmetry on, 0 with it off and -1 on a
        /// miss.
        /// </summary>
        float[] mirrorCursor = new float[4];
        #endregion

        #region Constructor

        public SculptTool()
        {
        	toolHost = new ToolHost();
        }

        #endregion

        #region Properties

        public List<Guid> ObjectIds
        {
            get
            {
                return objectIds;
            }
        }
        /// <summary>
        /// Reports whether the tool host is hovered; OnMouseDown starts no stroke while this is
        /// true.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return toolHost.IsHovered;
            }
        }
        public Point PreviousPoint
        {
            get
            {
                return previousPoint;
            }
        }

        public Point CurrentPoint
        {
            get
            {
                return currentPoint;
            }
        }
        /// <summary>
        /// Activa o desactiva la kernel
        /// </summary>
        /// 
        public bool ToolActive
        {
            get
            {
                return Enabled;
            }
            // Setting the same value returns at once, so events are never subscribed twice.
            // Turning the tool on restores the saved operation count, registers a custom undo
            // event and hooks drawing and bounding-box events. Turning it off saves the count,
            // zeroes it and unhooks them, which is the state OnCustomUndo reads as being outside
            // the sculpt session.
            set
            {
                if (value == Enabled)
                    return;
                Enabled = value;
				bool wireframeStatus = SetHostState( value );
                if (value)
                {
                    OperationCount = savedOperationCount;
                    RhinoDoc.ActiveDoc.AddCustomUndoEvent(Localize.sSculpt_step, OnCustomUndo);
                    DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
                    DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;
                }
                else
                {
                    savedOperationCount = OperationCount;
                    OperationCount = 0;
                    DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
                    DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents;
					snapshot.Release();
                }
            }
        }

        public ModelContext CurrentModel
        {
            get
            {
                return currentModel;
            }
            set
            {
                currentModel = value;
            }
        }
        
        internal OperationTypes Operation
        {
        	get { return operation; }
        }

        /// <summary>
        /// Creates a main brush and a mirror brush for the operation, both bound to the current
        /// model and the current history entry, so history must hold at least one entry, as it does
        /// after LoadMesh. Drag and Twist pass true to the mirror instance; any type not listed
        /// gets InflateBrush. The stored invert flag is reapplied to both new brushes.
        /// </summary>
        public void SetOperation( OperationTypes operationType )
		{
        	operation = operationType;
            switch ( operationType )
			{
                case OperationTypes.Brush:
                    brush = new StandardBrush(currentModel, history[historyIndex]);
                    mirrorBrush = new StandardBrush(currentModel, history[historyIndex]);
                    break;
                case OperationTypes.Crease:
                    brush = new CreaseBrush(currentModel, history[historyIndex]);
                    mirrorBrush = new CreaseBrush(currentModel, history[historyIndex]);
                    break;
                case OperationTypes.Drag:
                    brush = new DragBrush(currentModel, history[historyIndex], false);
                    mirrorBrush = new DragBrush(currentModel, history[historyIndex], true);
                    break;
                case OperationTypes.Flatten:
                    brush = new FlattenBrush(currentModel, history[historyIndex]);
                    mirrorBrush = new FlattenBrush(currentModel, history[historyIndex]);
                    break;
                case OperationTypes.Pinch:
                    brush = new RelaxBrush(currentModel, history[historyIndex]);
                    mirrorBrush = new RelaxBrush(currentModel, history[historyIndex]);
                    break;
                case OperationTypes.Smooth:
                    brush = new SmoothBrush(currentModel, history[historyIndex]);
                    mirrorBrush = new SmoothBrush(currentModel, history[historyIndex]);
                    break;
                case OperationTypes.Twist:
                    brush = new TwistDeformTool(currentModel, history[historyIndex], false);
                    mirrorBrush = new TwistDeformTool(currentModel, history[historyIndex], true);
                    break;
                default:
                    brush = new InflateBrush(currentModel, history[historyIndex]);
                    mirrorBrush = new InflateBrush(currentModel, history[historyIndex]);
                    break;
            }
            brush.Invert = invertDirection;
            mirrorBrush.Invert = invertDirection;
        }

        /// <summary>
        /// Stores the flag and applies it to both existing brushes; SetOperation reapplies it when
        /// it creates new ones.
        /// </summary>
        public void SetPreserveBoundary(bool invert)
        {
            invertDirection = invert;
            brush.Invert = invertDirection;
            mirrorBrush.Invert = invertDirection;
        }
				//Retourner la liste des formes
        public List<ModelContext> GetBrushTargets()
        {
            return brushTargets;
        }

        public bool HasModel()
        {
            return currentModel != null;
        }
				//Ajouter une forme au tableau
        public void AddBrushTarget( ModelContext model )
        {
            brushTargets.Add(model);
            needsUpdate = true;
        }

        public void SetRemeshDetail( int detail )
        {
            remeshDetail = detail;
        }

        public void SetBrushSize( float size )
        {
            brushSize = ( int )size;
        }

        /// <summary>
        /// Strength is half the radius taken as a percentage: a radius of 50 gives 0.5 × 50 / 100 =
        /// 0.25.
        /// </summary>
        public void SetBrushRadius( float radius )
        {
            brushRadius = radius;

            float alpha = brushRadius / 100.0f;
            brushStrength = 0.5f * alpha;
        }

        public int GetBrushSize()
        {
            return brushSize;
        }

        public float GetBrushRadius()
        {
            return brushRadius;
        }

        public void SetSymmetry( bool enabled )
        {
            symmetric = enabled;
        }

        public bool IsSymmetric()
        {
            return symmetric;
        }

        /// <summary>
        /// Compares by reference and returns the last matching index; when nothing matches it
        /// returns 0, the same as a match at the first slot.
        /// </summary>
        public int IndexOfBrushTarget( ModelContext model )
        {
            int index = 0;
            for (int i = 0; i < brushTargets.Count; i++ )
            {
                if ( brushTargets[ i ] == model )
                    index = i;
            }
            return index;
        }
        #endregion

        #region Method

        /// <summary>
        /// Turns a Rhino mesh into the tool's model and starts a fresh history entry, snapshot and
        /// brush target for it. Returns false when the copied mesh is not valid. The session's
        /// SculptTool must point at this tool, since the diagonal is read through it.
        /// </summary>
        public bool LoadMesh( Rhino.Geometry.Mesh mesh, List<System.Guid> ids )
        {
            SourceMesh = mesh.DuplicateMesh();
            SourceMesh.Compact();

            if ( SourceMesh == null || !SourceMesh.IsValid  ) return false;

            objectIds = ids;
			
			
			currentModel = new ModelContext( geometryHelper);
			
			// A mesh that mixes triangles and quads is made all triangles, so the first face
			// decides the face layout for the whole mesh.
			if (SourceMesh.Faces.TriangleCount != 0 && SourceMesh.Faces.QuadCount != 0)
			{
				SourceMesh.Faces.ConvertQuadsToTriangles();
			}
			SourceMesh.Weld( WeldAngle );
			if ( SourceMesh.Faces[ 0 ].IsQuad )
				currentModel.SetPreviewState();
			if ( SourceMesh.Faces[ 0 ].IsTriangle )
				currentModel.SetCompleteState();
			
			Rhino.Geometry.Collections.MeshVertexList vertices = SourceMesh.Vertices;
			Rhino.Geometry.Collections.MeshFaceList faces = SourceMesh.Faces;			
			
			currentModel.host.surfaces.Positions = vertices.ToFloatArray();			
			// Faces are always stored in four slots. A quad fills all four; a triangle pads the
			// fourth with -1, so two triangles give eight entries such as [a, b, c, -1, d, e, f,
			// -1].
			int [] n = new int[ faces.Count * 4 ];			
			if ( currentModel.IsPreview() )
			{			
				for ( int i = 0; i < faces.Count; i++ )
				{
					int i4 = i * 4;					
					n[ i4 ] = faces[ i ].A;
					n[ i4 + 1 ] = faces[ i ].B;
					n[ i4 + 2 ] = faces[ i ].C;
					n[ i4 + 3 ] = faces[ i ].D;												
				}
			}
			else
			{
				for ( int i = 0; i < faces.Count; i++ )
				{
					int i4 = i * 4;
					n[ i4 ] = faces[ i ].A;
					n[ i4 + 1 ] = faces[ i ].B;
					n[ i4 + 2 ] = faces[ i ].C;
					n[ i4 + 3 ] = -1;
				}
			}								
			currentModel.host.curves.SetQuadIndices( n );
			currentModel.UpdateAll();
														
			// The first history entry and historyIndex 0 must exist before RefreshModel, because
			// SetOperation indexes history[historyIndex].
			history.Add(new MeshHistory(currentModel));
			historyIndex++;
            needsUpdate = true;
			
			
			snapshot = new ModelSnapshot(currentModel);
			
			brushTargets.Add(currentModel);
			snapshots.Add(snapshot);

            RefreshModel();
            
            // The diagonal is measured on the mesh rebuilt from the model rather than on
            // SourceMesh.
            Rhino.Geometry.Point3d max = ClayooPlugIn.Session.SculptTool.BuildMesh().GetBoundingBox( true ).Max;
            Rhino.Geometry.Point3d min = ClayooPlugIn.Session.SculptTool.BuildMesh().GetBoundingBox( true ).Min;
            MeshDiagonal = ( float )max.DistanceTo( min );
			{
				return true;
			}
		}

        /// <summary>
        /// Reads the vertex count of the session SculptTool's current model and returns false below
        /// 1000.
        /// </summary>
        public bool HasEnoughVertices()
        {

			if (ClayooPlugIn.Session.SculptTool.CurrentModel.host.surfaces.GetVertexCount() < MinimumVertexCount)	
				return false;
			return true;
        }

        /// <summary>
        /// Subdivides the current model with CatmullClarkSubdivider and copies the resulting faces
        /// and positions into a new model, which becomes a new history entry and the current model.
        /// Any redo entries after the current index are dropped first. A Rhino undo record is added
        /// and the last snapshot is replaced so the viewport shows the new state.
        /// </summary>
        public void AppendModelState()
        {
            ModelContext subdivided = new ModelContext( geometryHelper );

            if ( SourceMesh.Faces[ 0 ].IsQuad )
                subdivided.SetPreviewState();
            if ( SourceMesh.Faces[ 0 ].IsTriangle )
                subdivided.SetCompleteState();

			CatmullClarkSubdivider cb = new CatmullClarkSubdivider();
            subdivided = cb.SubdivideMesh( currentModel, subdivided );

            ModelContext model = new ModelContext( geometryHelper );
            model.host.curves.SetQuadIndices( subdivided.host.curves.GetQuadIndices() );

            model.host.surfaces.Positions = subdivided.host.surfaces.Positions;
            model.UpdateAll();

            // Redo entries are dropped only when the index is behind the end and history holds
            // more than one entry.
            if ( historyIndex != history.Count - 1 )
            {
                if ( history.Count > 1 )
                {
                    history.RemoveRange( historyIndex + 1, history.Count - ( historyIndex + 1 ) );
                }
            }
            history.Add( new MeshHistory( model ) );
            historyIndex++;

            currentModel = model;

			// The preview state is forced right after a remesh; otherwise the first face of
			// SourceMesh decides it, as in LoadMesh.
			if (remeshed)
			{
				currentModel.SetPreviewState();
				remeshed = false;
			}
			else
			{
				if ( SourceMesh.Faces[ 0 ].IsQuad )
					currentModel.SetPreviewState();
				if ( SourceMesh.Faces[ 0 ].IsTriangle )
					currentModel.SetCompleteState();
			}
            // Wrapping the custom event in its own undo record lets one Rhino undo reach
            // OnCustomUndo once per step.
            uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
            bool undoAdded = RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15190), OnCustomUndo);
            bool undoEnded = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
			
            OperationCount++;
            needsUpdate = true;

            snapshot = new ModelSnapshot(currentModel);
            snapshots[ snapshots.Count - 1 ] = snapshot;

            RefreshModel();
        }

        /// <summary>
        /// Rebuilds the current model with MeshFieldBuilder at remeshDetail. If the result has
        /// invalid bounds the previous model is restored, an error box is shown and history is left
        /// unchanged. On success the result is recorded like a subdivision and the remeshed flag is
        /// set for the next AppendModelState.
        /// </summary>
        public void Remesh()
        {
			ModelContext previousModel = currentModel;
			List<ModelContext> list = new List<ModelContext>(0);
			list.Clear();
			list.Add(currentModel);

			MeshFieldBuilder cde = new MeshFieldBuilder(remeshDetail);
			ModelContext remeshedModel = cde.GenerateMesh(currentModel, list);
			currentModel = remeshedModel;
			currentModel.ComputeBounds();
			
			if (! remeshedModel.Bounds.IsValid)
			{
				currentModel = previousModel;
				System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(Localize.sError_remeshing);
				return;
			}   
			
			if (historyIndex != history.Count - 1)
            {
                if ( history.Count > 1 )
                {
                    history.RemoveRange( historyIndex + 1, history.Count - ( historyIndex + 1 ) );
                }
            }
            history.Add(new MeshHistory(remeshedModel));
            historyIndex++;
			currentModel = remeshedModel;
			currentModel.SetPreviewState();
			
            uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
            bool undoAdded = RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15190), OnCustomUndo);
            bool undoEnded = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
            OperationCount++;
            needsUpdate = true;

            snapshot = new ModelSnapshot(currentModel);
            snapshots[ snapshots.Count - 1 ] = snapshot;

            RefreshModel();

            remeshed = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Call after every change of currentModel: the snappers hold the model they were built
        /// with, and SetOperation rebuilds both brushes against the new model and current history
        /// entry.
        /// </summary>
        public void RefreshModel()
        {
            pickContext = new MeshPointSnapper( currentModel );
            mirrorPickContext = new MeshPointSnapper( currentModel );

			SetOperation(operation);
			currentModel.ComputeBounds();
			
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Asks the current entry to redo; when it returns false the index moves to the next entry,
        /// whose owner becomes the current model. The snapshot and brushes are then rebuilt.
        /// </summary>
        public void Redo()
        {
            if (!history[historyIndex].Redo())
            {
                historyIndex++;
            }
            OperationCount++;
            needsUpdate = true;
            currentModel = history[historyIndex].GetOwner();
           
            snapshot = new ModelSnapshot(currentModel);
            snapshots[ snapshots.Count - 1 ] = snapshot;

            RefreshModel();
        }
		
		/// <summary>
		/// Builds a Rhino mesh from the model: positions are flat xyz triples, so six floats give
		/// two vertices. A stage of 3 adds the first three indices of each four-slot group as a
		/// triangle, a stage of 4 adds all four as a quad, and any other stage leaves the mesh with
		/// vertices but no faces. Returns an empty mesh when there is no model.
		/// </summary>
		internal Rhino.Geometry.Mesh BuildMesh()
		{
			Rhino.Geometry.Mesh mesh = new Rhino.Geometry.Mesh();
			if (currentModel != null)
			{
				int[] faces = currentModel.host.curves.GetQuadIndices();
				int length = currentModel.host.curves.GetQuadIndices().Length;
				float[] vertices = currentModel.host.surfaces.Positions;
				for (int i = 0; i < vertices.Length / 3; i++)
				{
					mesh.Vertices.Add(vertices[(i * 3)], vertices[(i * 3) + 1], vertices[(i * 3) + 2]);
				}
				
				int subdivision = currentModel.GetStage();
				for (int i4 = 0; i4 < length / 4; i4++)
				{
					if ( subdivision == 3 )
					{
						mesh.Faces.AddFace(faces[i4 * 4], faces[(i4 * 4) + 1], faces[(i4 * 4) + 2]);
					}
					if ( subdivision == 4 )
					{
						mesh.Faces.AddFace(faces[i4 * subdivision], faces[(i4 * subdivision) + 1], faces[(i4 * subdivision) + 2], faces[(i4 * subdivision) + 3]);
					}					
				}
				mesh.Normals.ComputeNormals();
				mesh.Compact();
			}
			return mesh;
		}
		
		internal List<System.Guid> GetObjectIds()
		{
			return objectIds;
		}
		
		#endregion

		#region Methodes Privé


		

		/// <summary>
		/// Shows or hides the host overlay; returns false only when there is no host.
		/// </summary>
		private bool SetHostState( bool active )
		{
			if (toolHost != null)
			{
				toolHost.OverlayEnabled = active;
				return true;
			}
			return false;
		}

        #endregion
		
		#region Méthodes redéfinies

        /// <summary>
        /// Casts the view ray under the mouse at the model. On a hit the brush radius is converted
        /// from pixels to world units, both snappers get their search radius and probe point, and
        /// during a stroke the brush is applied. On a miss both probes are unset and the cursors
        /// flagged -1 so nothing is drawn.
        /// </summary>
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            previousPoint = currentPoint;
            currentPoint = e.ViewportPoint;

            Rhino.Geometry.Line line;
            e.View.ActiveViewport.GetFrustumLine( e.ViewportPoint.X, e.ViewportPoint.Y, out line);
            
            Rhino.Geometry.Point3d hit;
            if ( pickContext.TryIntersectLine( line, out hit ) )
            {
                double pixelsPerUnit;
                if (e.View.ActiveViewport.GetWorldToScreenScale( hit, out pixelsPerUnit))
                {

                    Rhino.Geometry.Point3d max = currentModel.Bounds.Max;
                    Rhino.Geometry.Point3d min = currentModel.Bounds.Min;
                    MeshDiagonal = ( float )max.DistanceTo( min );

                    // A 50 pixel brush at 25 pixels per unit gives a world radius of 2 and a
                    // search radius of 4.
                    brushWorldRadius = brushSize / ( float )pixelsPerUnit;
                    searchRadius = brushWorldRadius * 2f;
                }

                cursor[ 0 ] = ( float )hit.X;
                cursor[ 1 ] = ( float )hit.Y;
                cursor[ 2 ] = ( float )hit.Z;
                cursor[ 3 ] = 1;

                mirrorCursor[ 0 ] = -( float )hit.X;
                mirrorCursor[ 1 ] = ( float )hit.Y;
                mirrorCursor[ 2 ] = ( float )hit.Z;
                mirrorCursor[ 3 ] = symmetric ? 1f : 0f;

                pickContext.SetOffset( searchRadius );                
                mirrorPickContext.SetOffset( searchRadius );
				
				// The mirrored probe negates x, which reflects the hit across the world YZ plane.
				Rhino.Geometry.Point3d mirroredHit = new Rhino.Geometry.Point3d( -hit.X, hit.Y, hit.Z );

                pickContext.SetProbePoint( hit );
                mirrorPickContext.SetProbePoint( new Rhino.Geometry.Point3d(mirroredHit) );

                if ( isStroking )
                {
					ApplyBrush(e);
					needsUpdate = true;
                }
            }
            else
            {
                pickContext.SetProbePoint( Rhino.Geometry.Point3d.Unset );
                mirrorPickContext.SetProbePoint(Rhino.Geometry.Point3d.Unset );

                cursor[ 3 ] = -1;
                mirrorCursor[ 3 ] = -1;
            }	
			e.View.Redraw();
            base.OnMouseMove(e);
        }
        /// <summary>
        /// A left press outside the hovered host starts a stroke: drag-type brushes get the press,
        /// then OnMouseMove applies the first dab at the press point. Cancelling the event keeps
        /// Rhino from also handling the press.
        /// </summary>
        protected override void OnMouseDown(Rhino.UI.MouseCallbackEventArgs e)
        {
            if ( !IsBusy )
            {
                if ( e.Button == MouseButtons.Left )
                {
                    currentPoint = e.ViewportPoint;

                    BeginDrag(e);


                    isStroking = true;
                    OnMouseMove(e);
                    e.Cancel = true;
                }

            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// On left release, a stroke that hit the model is closed as a history step and paired with
        /// a Rhino undo record and an increment of OperationCount.
        /// </summary>
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            if ( e.Button == MouseButtons.Left )
            {
                if ( strokeHitMesh )
                {
                    history[historyIndex].BeginStep();

                    uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
                    bool undoAdded = RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15190), OnCustomUndo);
                    bool undoEnded = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);

                    OperationCount++;
                }

                isStroking = false;
                e.Cancel = false;
            }
            base.OnMouseUp(e);
        }
        #endregion

        

        /// <summary>
        /// Only Drag and Twist brushes receive the mouse press; the mirror brush gets it only with
        /// symmetry on.
        /// </summary>
        private void BeginDrag( MouseCallbackEventArgs e )
        {
            if ( operation == OperationTypes.Drag || operation == OperationTypes.Twist )
            {
                brush.OnMouseCallback( pickContext, e );
                if ( symmetric )
                    mirrorBrush.OnMouseCallback( mirrorPickContext, e );
            }
        }

        /// <summary>
        /// Gathers faces near the probe and runs the brush with the camera direction. With symmetry
        /// on, the mirror snapper does the same with the camera direction reflected across the
        /// world YZ plane. The vertices of the affected faces are then committed to the model and
        /// its bounds recomputed. Sculpting after an undo drops the entries after historyIndex, so
        /// redo no longer reaches them.
        /// </summary>
        private void ApplyBrush( MouseCallbackEventArgs e )
        {
            List<uint> uintersectedProxies = pickContext.FindFacesNear( searchRadius ,geometryHelper );
            
            pickContext.SetDirection( e.View.ActiveViewport.CameraDirection );
            if ( pickContext.GetHitIndices().Count > 0)
                strokeHitMesh = true;
            brush.BeginStroke( pickContext, brushStrength );

            List<uint> uintersectedMirror = new List<uint>();
            if ( symmetric )
            {
                uintersectedMirror = mirrorPickContext.FindFacesNear( searchRadius ,geometryHelper );
                Rhino.Geometry.Vector3d mirroredDirection = new Rhino.Geometry.Vector3d( e.View.ActiveViewport.CameraDirection );
                mirroredDirection.Transform( Rhino.Geometry.Transform.Mirror( Rhino.Geometry.Plane.WorldYZ ) );
                mirrorPickContext.SetDirection( mirroredDirection );
                mirrorBrush.BeginStroke( mirrorPickContext, brushStrength );
            }
            
            currentModel.Commit( currentModel.host.surfaces.CollectUniqueVertices( uintersectedProxies, geometryHelper ), uintersectedProxies );

            if ( symmetric )
                currentModel.Commit( currentModel.host.surfaces.CollectUniqueVertices( uintersectedMirror, geometryHelper ), uintersectedMirror );

            currentModel.ComputeBounds();
			
            if ( historyIndex < history.Count - 1 )
            {
                history.RemoveRange( historyIndex + 1, history.Count - ( historyIndex + 1 ) );
            }
        }

        /// <summary>
        /// Asks the current entry to undo; when it returns false the index steps back to the
        /// previous entry, whose owner becomes the current model.
        /// </summary>
        private void Undo()
        {
            if (!history[historyIndex].Undo())
            {
                historyIndex--;
            }
            OperationCount--;
            needsUpdate = true;
            currentModel = history[historyIndex].GetOwner();
            
            snapshot = new ModelSnapshot(currentModel);
            snapshots[ snapshots.Count - 1 ] = snapshot;
            RefreshModel();
        }

        #region Events

		/// <summary>
		/// Handles every sculpt undo event Rhino replays. Rhino consumes an event as it is
		/// replayed, so each path that should keep undo or redo going registers a new event. While
		/// OperationCount is above zero the history is stepped, except that a redo reaching the
		/// saved count toggles the tool. At zero, undo leaves or enters the tool, and redo either
		/// steps forward or restores the saved count.
		/// </summary>
		private void OnCustomUndo( object sender, CustomUndoEventArgs e )
        {
            if ( OperationCount > 0 )
            {

                RhinoApp.WriteLine( e.CreatedByRedo ? Localize.sRedo : Localize.sUndo );

				// A redo that brings the count back to the saved value switches the tool state
				// instead of changing the model.
				if ( e.CreatedByRedo && OperationCount == savedOperationCount )
				{
					ToggleToolActive();
                    
                    uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
                    RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15190), OnCustomUndo);
                    bool undoEnded = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
					
					return;
				}
                
                if ( !ClayooPlugIn.Session.SculptTool.ToolActive )
                    ToggleToolActive();

                if ( !e.CreatedByRedo )
				{
                    Undo();
				}
                else
				{
					Redo();
				}
				
                uint record = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
                RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15190), OnCustomUndo);
                bool recordEnded = RhinoDoc.ActiveDoc.EndUndoRecord(record);
            }
			else
			{
                RhinoApp.WriteLine(e.CreatedByRedo ? Localize.sRedo : Localize.sUndo);
				
                if (e.CreatedByRedo)
				{
					if (ClayooPlugIn.Session.SculptTool.ToolActive)
						Redo();
					else
						OperationCount = savedOperationCount;

                    uint redoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
                    bool redoAdded = RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15190), OnCustomUndo);
                    bool redoEnded = RhinoDoc.ActiveDoc.EndUndoRecord(redoRecord);
                    
				}
				else
				{
					// Undo while active with no steps left deactivates the tool and hands the next
					// undo to the panel's handler.
					if (ClayooPlugIn.Session.SculptTool.ToolActive)
					{
						ToggleToolActive();

                        uint exitRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
                        RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15213), SculptPanel.OnUndoSculpt);
                        bool exitEnded = RhinoDoc.ActiveDoc.EndUndoRecord(exitRecord);

					}
					else
					{
						ToggleToolActive();
						OperationCount = savedOperationCount;

                        uint enterRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSculpting_command);
                        RhinoDoc.ActiveDoc.AddCustomUndoEvent(StringResolver.ReadString(15190), OnCustomUndo);
                        bool enterEnded = RhinoDoc.ActiveDoc.EndUndoRecord(enterRecord);
					}
				}
			}
		}

        /// <summary>
        /// Flips the session tool's active state and sets the panel so sculpting and modeling
        /// controls are never enabled together.
        /// </summary>
        private void ToggleToolActive()
        {
            ClayooPlugIn.Session.SculptTool.ToolActive = !ClayooPlugIn.Session.SculptTool.ToolActive;
            SculptPanel.SetSculptEnabled( ClayooPlugIn.Session.SculptTool.ToolActive );
            SculptPanel.SetModelingEnabled( !ClayooPlugIn.Session.SculptTool.ToolActive );
        }

		/// <summary>
		/// Raises Invalidated before each draw so listeners run ahead of the model drawing.
		/// </summary>
		private void OnPostDrawObjects( object sender, DrawEventArgs e )
        {
            if (Invalidated != null)
            {
                Invalidated(this, new EventArgs());
            } 
            DrawModel(e);
        }

        /// <summary>
        /// Draws every snapshot with the cursors and brush radius. needsUpdate is passed to the
        /// snapshots and then cleared, so only the first draw after a change sees it set. Without
        /// OpenGL an error box is shown and nothing is drawn.
        /// </summary>
        private void DrawModel(DrawEventArgs e)
        {
            if ( currentModel == null )
                return;
            
			if (!e.Display.IsOpenGL)
			{
				MessageBox.Show(Localize.sOpenGL_not_available, Localize.sError3, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
            for ( int i = 0; i < snapshots.Count; i++ )
            {
                snapshots[ i ].Draw( needsUpdate, cursor, mirrorCursor, brushWorldRadius, symmetric ? 1 : 0, e );
            }
            needsUpdate = false;
            
        }

        /// <summary>
        /// Adds the model's bounds to zoom extents so the view frames the sculpt model.
        /// </summary>
        private void OnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if ( currentModel != null )
            {
                e.IncludeBoundingBox( currentModel.Bounds );
            }
        }

        /// <summary>
        /// Adds the model's bounds to the view's bounding box so the drawn model is not clipped.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if ( currentModel != null )
            {
                e.IncludeBoundingBox( currentModel.Bounds );
            }
        }


        #endregion

    }
}
