/*
 * Keeps a bounded history of head parameter snapshots so gumball edits can be reverted. Each
 * gumball start saves every head's parameters as one step, and Undo removes the latest step and
 * reapplies it to the heads by index.
 */
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public class HeadUndoRedo : HeadManager
    {
        private List<List<HeadObjectParamsRG5>> _undoStack;

        public HeadUndoRedo(List<HeadRingsProngs> heads) : base(heads)
        {
            _undoStack = new List<List<HeadObjectParamsRG5>>();
        }

        /// <summary>
        /// Intercepta el StartGumball para almacenar el estado de las cabezas
        /// </summary>
        public override void StartGumball(object sender, EventArgs e)
        {
            // The snapshot is taken before the base handling, so it records the state from before
            // the drag.
            SaveStep();
            base.StartGumball(sender, e);
        }
        public void SaveStep()
        {
            List<HeadObjectParamsRG5> step = new List<HeadObjectParamsRG5>();

            foreach (var head in _heads)
            {
                step.Add(head.GetObjectParamsRG5(true));
            }

            //El máximo número de posiciones guardadas en el caché son 10
            if (_undoStack.Count == 10)
                _undoStack.RemoveAt(0);

            // At most ten steps are kept: an eleventh save first drops the oldest step.
            _undoStack.Add(step);
        }
        public void Undo()
        {
            if (_undoStack.Count < 1)
                return;

            var lastStep = _undoStack.Last();
            _undoStack.RemoveAt(_undoStack.Count - 1);

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            for (int i = 0; i < _heads.Count; i++)
            {
                // Step i goes to head i, so the heads must keep the same count and order as when
                // the step was saved.
                _heads[i].ComputeParameters(lastStep[i]);
            }
        }
    }
}
