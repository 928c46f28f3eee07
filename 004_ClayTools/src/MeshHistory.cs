/*
 * Keeps an undo history of vertex positions as a list of steps, each mapping a vertex index to a
 * saved xyz triple, with currentIndex marking the active step. SaveSnapshot fills the current step
 * before vertices change, and BeginStep opens a new one. Undo and Redo swap a step's saved
 * positions with the live ones, so the same step serves both directions.
 */
using System.Collections.Generic;
using System.Linq;

namespace ClayTools
{
    public class MeshHistory
    {
        private ModelContext model;

        /// <summary>
        /// Set by Undo and Redo, so the next SaveSnapshot drops the step at currentIndex and all
        /// later ones before recording.
        /// </summary>
        private bool discardRedo;
        private int currentIndex; //current index of undo array
        private List<Dictionary<uint, float[]>> undoSteps; //for undo

        public MeshHistory(ModelContext model)
        {
            this.model = model;
            currentIndex = 0;
            undoSteps = new List<Dictionary<uint, float[]>>();
            undoSteps.Add(new Dictionary<uint, float[]>());
        }

        public ModelContext GetOwner()
        {
            return model;
        }

        /// <summary>
        /// Only the first save of a vertex within a step is kept, so the position it had before the
        /// step's edits is the one restored.
        /// </summary>
        public void SaveSnapshot(List<uint> vertices)
        {
            //check to see if we need to throw away what's in the undo array
            //we do this after the user has undone or redone a step
            if (discardRedo)
            {
                // Removes the step at currentIndex and everything after it, then appends an empty
                // step, leaving currentIndex as the last slot.
                undoSteps.RemoveRange(currentIndex, undoSteps.Count - currentIndex);
                undoSteps.Add(new Dictionary<uint, float[]>());
                discardRedo = false;
            }
            
            var positions = model.host.surfaces.Positions;
            foreach (var vertex in vertices)
            {
                if (!undoSteps[currentIndex].ContainsKey(vertex))
                {
                    undoSteps[currentIndex].Add(vertex,
                                                new[]
                                                    {
                                                        positions[
                                                            vertex*3],
                                                        positions[
                                                            vertex*3 + 1],
                                                        positions[
                                                            vertex*3 + 2]
                                                    });
                }
            }
        }

        /// <summary>
        /// The new step becomes the target of later SaveSnapshot calls.
        /// </summary>
        internal void BeginStep()
        {
            currentIndex++;
            undoSteps.Add(new Dictionary<uint, float[]>());
        }

        public bool Undo()
        {
            if (currentIndex - 1 < 0)
                return false;

            // Undo moves back before swapping, while Redo swaps before moving forward, so both
            // touch the same step for a given transition.
            currentIndex--;

            SwapVertices();

            discardRedo = true;
            return true;
        }

        public bool Redo()
        {
            //check to see if we are at the ned of the redo stack
            if (currentIndex + 1 > undoSteps.Count - 1)
                return false;

            SwapVertices();

            discardRedo = true;
            currentIndex++;
            return true;
        }

        /*
        * swaps stored vertices in undoSteps[currentIndex] with actual vertices in mesh
        * refreshes the display mesh
        * recalculates normals of affected vertices
        */

        private void SwapVertices()
        {
            float x;
            float y, z;
            foreach (var change in undoSteps[currentIndex])
            {
                x = model.host.surfaces.Positions[change.Key*3];
                y = model.host.surfaces.Positions[change.Key*3 + 1];
                z = model.host.surfaces.Positions[change.Key*3 + 2];

                model.host.surfaces.Positions[change.Key*3] = change.Value[0];
                model.host.surfaces.Positions[change.Key*3 + 1] = change.Value[1];
                model.host.surfaces.Positions[change.Key*3 + 2] = change.Value[2];

                // The live position is written back into the step, so the next swap of this step
                // restores it.
                change.Value[0] = x;
                change.Value[1] = y;
                change.Value[2] = z;
            }

            // After the swap, face geometry is recomputed and normals are rebuilt only for the
            // vertices this step touched.
            model.host.curves.ComputeFaceGeometry(null);
            model.host.surfaces.ComputeNormals(undoSteps[currentIndex].Keys.ToList());
        }
    }
}
