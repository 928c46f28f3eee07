/*
 * Base for selection tools on a SubdivisionMeshObject. It holds the object's Clay and a cache of
 * vertex positions, and it works out which element a pick hits. The session's selection mode and
 * CreaseAngle setting drive every step. GetEditTarget turns them into a target, SyncPoints fills
 * the cache from the base mesh or the Clay for that target, PickNearestIndex reads the cache for
 * vertex picks, and ApplyPendingEdit sends face edits to one of the two abstract apply methods.
 * SyncPoints must run before vertex picking, since the cache starts as default points.
 */
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino.Display;
using Rhino;
using ClayKernel;

namespace ClayTools
{
    abstract class ClaySelectionTool2
    {
        protected SubdivisionMeshObject Source;
        protected Point3d[] CachedPoints;
        protected Clay WorkingClay;
        protected abstract void ApplyToOriginal();
        protected abstract void ApplyToWorking();

        internal ClaySelectionTool2(SubdivisionMeshObject source)
        {
            Source = source;
            WorkingClay = Source.GetClay();
            // Sized from the Clay's vertex count, and SyncPoints reads both of its sources up to
            // this length, so the base mesh needs at least as many vertices.
            CachedPoints = new Point3d[WorkingClay.Vertices.Length];
        }

        /// <summary>
        /// Enabled only outside Vertex and Edge mode while CreaseAngle is not Disabled, which
        /// selects the base mesh branch of SyncPoints.
        /// </summary>
        internal EnabledState GetEditTarget()
        {
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex ||
                ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Edge ||
                ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Disabled)

                return EnabledState.Disabled;

            else
                return EnabledState.Enabled;
        }

        protected void SyncPoints(EnabledState target)
        {
            if (target == EnabledState.Enabled)
            {
                // With no base mesh, the cache keeps whatever points it held before.
                if (Source.BaseMesh != null)
                {
                    for (int i = 0; i < CachedPoints.Length; i++)
                    {
                        CachedPoints[i] = (Point3d)Source.BaseMesh.Vertices[i].Location;
                    }
                }
            }
                
            if(target == EnabledState.Disabled)
            {
                for (int i = 0; i < CachedPoints.Length; i++)
                {
                    CachedPoints[i] = (Point3d)WorkingClay.Vertices[i].Location;
                }
            }
        }

        /// <summary>
        /// Edits apply only in Face mode: CreaseAngle Enabled routes them to ApplyToOriginal, and
        /// any other state to ApplyToWorking.
        /// </summary>
        protected void ApplyPendingEdit()
        {
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Face)
                return;

            if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
            {
                ApplyToOriginal();
            }
            else
            {
                ApplyToWorking();
            }
        }

        /// <summary>
        /// Returns -1 when nothing is hit. isMesh is set only in the fallback branch for modes
        /// other than Edge, Vertex and Face, which returns 0 for any hit on the mesh.
        /// </summary>
        protected int PickNearestIndex(PickContext pickContext, out bool isMesh)
        {
            isMesh = false;
            int pickedIndex = -1;

            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Edge)
            {
                double minValue = double.MaxValue;

                for (int i = 0; i < Source.EdgeLines.Length; i++)
                {
                    double distance, x, depth;


                    // Keeps the edge with the smallest reported depth among frustum hits, and the
                    // strict comparison keeps the lower index on a tie.
                    if(pickContext.PickFrustumTest(Source.EdgeLines[i], out distance, out x, out depth))
                    {
                        if(minValue > depth)
                        {
                            pickedIndex = i;
                            minValue = depth;
                        }                      
                    }

                }
            }
            else if(ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex)
            {
                double dist, depth;
                double minValue = double.MaxValue;

                // Tests the cached points, so the result follows the source used by the last
                // SyncPoints call.
                for (int i = 0; i < CachedPoints.Length; i++)
                {
                    if(pickContext.PickFrustumTest(CachedPoints[i], out dist, out depth))
                    {
                        if (minValue > depth)
                        {
                            pickedIndex = i;
                            minValue = depth;
                        }
                    }
                }
            }
            else if(ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face)
            {
                // Only a hit flagged as Face counts here; other hit kinds leave the result at -1.
                if (pickContext.PickFrustumTest(Source.MeshGeometry, PickContext.MeshPickStyle.ShadedModePicking, out Point3d pickPoint, out double distance, out double rayParameter, out PickContext.MeshHitFlag hitFlags, out int faceIndex) && hitFlags == PickContext.MeshHitFlag.Face)
                {
                    // The face index belongs to the display mesh, so it is mapped back through
                    // VertexMap when CreaseAngle is Disabled, and otherwise to that face's Parent
                    // in BaseMesh.
                    if(ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Disabled)
                    {
                        pickedIndex = Source.VertexMap[faceIndex];
                    }
                    else
                    {
                        pickedIndex = Source.BaseMesh.Faces[faceIndex].Parent;
                    }
                }
            }
            else
            {
                isMesh = true;

                if (pickContext.PickFrustumTest(Source.MeshGeometry, PickContext.MeshPickStyle.ShadedModePicking, out Point3d pickPoint, out double distance, out double rayParameter, out PickContext.MeshHitFlag hitFlags, out int faceIndex))
                {
                    pickedIndex = 0;
                }
            }
                 
            return pickedIndex;
        }
    }
}
