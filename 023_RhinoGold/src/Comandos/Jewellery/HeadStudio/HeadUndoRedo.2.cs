/*
 * Keeps an undo history for the heads managed by the base class: a snapshot of every head's
 * parameters is taken at each gumball start, and Undo pops the newest snapshot and reapplies it
 * head by head.
 */
using EvroTra.Geometry.Head;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public class HeadUndoRedo : HeadManager
    {
        private List<List<HeadObjectParamsRG5>> _stuffList;

        public HeadUndoRedo(List<HeadRingsProngs> heads) : base(heads)
        {
            _stuffList = new List<List<HeadObjectParamsRG5>>();
        }

        public override void StartGumball(object sender, EventArgs e)
        {
            // Saved before the base call, so the snapshot holds the state from before the drag.
            SaveStep();
            base.StartGumball(sender, e);
            
        }

        public void SaveStep()
        {
            var lastStep = new List<HeadObjectParamsRG5>();
            foreach (var head in _heads)
            {
                lastStep.Add(head.GetObjectParamsRG5(true));
            }

            // At 10 entries the oldest is dropped, so an 11th save keeps saves 2 through 11.
            if (_stuffList.Count == 10)
            {
                // Stack above quota, remove the olders
                _stuffList.RemoveAt(0);                
            }
            _stuffList.Add(lastStep);
        }

        public void Undo()
        {
            if (_stuffList.Count < 1)
                return;

            List<HeadObjectParamsRG5> lastStep = _stuffList.Last();
            _stuffList.RemoveAt(_stuffList.Count - 1);

            RhinoDoc.ActiveDoc.Views.Redraw();

            // Entries are matched to heads by index, so the head list must keep the count and
            // order it had when the step was saved.
            for (int i = 0; i < _heads.Count; i++)
            {
                _heads[i].ComputeParameters(lastStep[i]);
            }
        }
    }
}
