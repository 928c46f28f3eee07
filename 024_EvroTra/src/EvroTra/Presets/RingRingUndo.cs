using System.Collections.Generic;
using System.Linq;
using EvroTra.Geometry;

namespace EvroTra.Presets
{
    /// <summary>The undo history of the ring wizard: each step keeps the ring's parameters and which of its profiles were enabled.</summary>
    public class RingRingUndo
    {
        readonly List<KeyValuePair<RingWizardParameters, List<int>>> steps = new List<KeyValuePair<RingWizardParameters, List<int>>>();
        int index = -1;

        /// <summary>Records a step after the current one (the steps that were undone are dropped).</summary>
        public void AddUndo(RingWizardParameters parameters, List<int> enabledProfiles)
        {
            if (index < steps.Count - 1) steps.RemoveRange(index + 1, steps.Count - index - 1);
            steps.Add(new KeyValuePair<RingWizardParameters, List<int>>(parameters?.Duplicate(), enabledProfiles?.ToList() ?? new List<int>()));
            index = steps.Count - 1;
        }

        public RingWizardParameters Undo(out List<int> enabledProfiles)
        {
            if (index > 0) index--;
            return Current(out enabledProfiles);
        }

        public RingWizardParameters Redo(out List<int> enabledProfiles)
        {
            if (index < steps.Count - 1) index++;
            return Current(out enabledProfiles);
        }

        RingWizardParameters Current(out List<int> enabledProfiles)
        {
            if (index < 0)
            {
                enabledProfiles = new List<int>();
                return null;
            }
            enabledProfiles = steps[index].Value.ToList();
            return steps[index].Key?.Duplicate();
        }

        public bool IsFirstUndoValue()
        {
            return index <= 0;
        }

        public bool IsLastRedoValue()
        {
            return index >= steps.Count - 1;
        }
    }
}
