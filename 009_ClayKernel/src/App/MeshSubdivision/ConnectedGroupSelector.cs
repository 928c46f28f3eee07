/*
 * Prepares a face-sized result bit array for a selection operation. When executed, it passes the
 * base selection and face mask to the connectivity module, which splits faces into connected
 * groups under a fresh surface tag.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ClayKernel;

namespace App.MeshSubdivision
{
    internal class ConnectedGroupSelector : SelectionOperation
    {
        private readonly RingDirection direction;

        public ConnectedGroupSelector(ClayBase surface, Tuple<List<int>, BitArray> selectionSet, RingDirection direction) : base(surface, selectionSet.Item1, selectionSet.Item2)
        {
            // One bit per face, indexed by face ID.
            ResultFlags = new BitArray(Surface.Faces.Length);
            this.direction = direction;
        }

        internal override void Execute()
        {
            SelectConnectedFaceGroups();
        }

        #region EdgeRings

        private void SelectConnectedFaceGroups()
        {
            List<List<int>> faceGroups;
            ClayKernel.Connectivity.Connectivity.GetConnectedFaceGroups(Surface, out faceGroups, BaseSelection, FaceMask, Surface.GetTag());
        }
               
        #endregion                
    }
}
