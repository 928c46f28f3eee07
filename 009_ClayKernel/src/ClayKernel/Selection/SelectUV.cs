/*
 * Selects a ring of faces while keeping static state across calls, so feeding back the previous
 * result can cycle the ring's direction. In face mode, Select asks CheckLastItemMatchesCurrent for
 * a direction and starting faces, runs Selection.SelectEdgeRingFace, then saves the ring as
 * secondRing for the next comparison. The state is static, so every caller and surface shares it.
 */
using System;
using System.Collections.Generic;

namespace ClayKernel.Selection
{
    public static class SelectUV
    {
        /// <summary>
        /// firstRing holds the faces the current cycle started from; secondRing holds the last ring
        /// returned.
        /// </summary>
        private static List<int> firstRing = new List<int>(0);
        private static List<int> secondRing = new List<int>(0);
        /// <summary>
        /// UVRing flips on each repeated call, and the U/V direction is swapped whenever it becomes
        /// false.
        /// </summary>
        private static bool UVRing = true;
        private static RingDirection ringDirection = RingDirection.Unset;

        public static List<int> Select(ClayBase surface, Tuple<List<int>, System.Collections.BitArray> currentSelection, out System.Collections.BitArray selectCheck, SelectionMode selectionMode, RingDirection currentDirection)
        {
            List<int> select = new List<int>(0);
            // Sized to the face count; in any mode other than Face nothing is selected, so the
            // result is an empty list and an all-false mask.
            selectCheck = new System.Collections.BitArray(surface.Faces.Length);
            List<int> border = new List<int>(0);
            uint primitiveTag = surface.GetTag();
            // Select faces
            if (selectionMode == SelectionMode.Face)
            {
                var originalIndices = currentSelection.Item1;
                var direction = CheckLastItemMatchesCurrent(currentDirection, originalIndices, out var selSet2);
                Selection.SelectEdgeRingFace(surface, selSet2, primitiveTag, direction, border, select);

                // Remember the selected ring for the next call
                UpdateSecondRingItems(select);
            }
            for (int i = 0; i < select.Count; i++)
            {
                selectCheck[select[i]] = true;
            }

            return select;
        }

        /// <summary>
        /// Copy the selected ring to the SecondRing List
        /// </summary>
        private static void UpdateSecondRingItems(List<int> selectRing)
        {
            secondRing = new List<int>(selectRing);
        }

        /// <summary>
        /// If the current ring matches the last ring, change direction
        /// </summary>
        private static RingDirection CheckLastItemMatchesCurrent(RingDirection currentDirection, List<int> originalSelection, out List<int> activeSelection)
        {
            var matchedText = true;

            // Return current direction with out modification
            if (ringDirection == RingDirection.Unset) // If this is the very first selection
            {
                ringDirection = currentDirection;
                firstRing = new List<int>(originalSelection);
                activeSelection = new List<int>(originalSelection);
                return currentDirection;
            }

            // Check items actually match 
            if (secondRing.Count == originalSelection.Count)
            {
                for (int i = 0; i < secondRing.Count; i++)
                {
                    if (secondRing[i] != originalSelection[i])
                    {
                        matchedText = false;
                        break;
                    }
                }
            }
            else
            {
                matchedText = false;
            }

            // On a repeat with a changed direction, the direction becomes UV unless the stored one
            // was already UV. UVRing is reset so that the flip below turns it false, which swaps a
            // U or V direction.
            if (ringDirection != currentDirection && matchedText)
            {
                if (ringDirection != RingDirection.UV) currentDirection = RingDirection.UV;
                ringDirection = currentDirection;
                UVRing = true;
            }

            // When the ring matches the last one, start again from the first ring's items
            if (matchedText)
            {
                activeSelection = new List<int>(firstRing);
                // Example: stored U, then two calls that pass back the last result give V and then
                // U, with each ring grown again from firstRing.
                UVRing = !UVRing;
                if (UVRing)
                    return currentDirection;
                if (currentDirection == RingDirection.U)
                {
                    currentDirection = RingDirection.V;
                }
                else if (currentDirection == RingDirection.V)
                {
                    currentDirection = RingDirection.U;
                }

                return currentDirection;
            }
            // A new selection restarts the cycle: it becomes firstRing, and the given direction is
            // kept.
            activeSelection = new List<int>(originalSelection);
            firstRing = new List<int>(originalSelection);
            ringDirection = currentDirection;
            UVRing = true;
            return currentDirection;
        }
    }
}
