/*
 * Keeps a linear undo/redo history of ring wizard parameter snapshots, each paired with a list of
 * selected indices. Record trims entries past the current position, appends a copy and moves the
 * cursor onto it. Undo and Redo step the cursor within bounds and return the stored pair. The two
 * lists are added to and trimmed together, so index i in one matches index i in the other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvroTra.Geometry;

namespace Icons
{
    internal class RingWizardHistory
    {
        private List<RingWizardParameters> entries;

        private List<List<int>> selections;

        /// <summary>
        /// Index of the entry last recorded or returned; -1 while nothing is recorded.
        /// </summary>
        private int currentIndex;

        public RingWizardHistory()
        {
            this.entries = new List<RingWizardParameters>();
            this.selections = new List<List<int>>();
            this.currentIndex = -1;
        }

        public void Record(RingWizardParameters parameters, List<int> selection)
        {
            // Recording after an undo drops the redo branch: with three entries and the cursor at
            // 0, entries 1 and 2 are removed and the new snapshot becomes index 1.
            this.DiscardRedoEntries();
            // Profiles are rebuilt field by field and the template curve is duplicated, so later
            // edits to the live parameters leave the snapshot unchanged; the selection list is
            // stored as given.
            Dictionary<int, EvroTra.Objects.DynamicProfile.ProfileParametersNew> profiles = new Dictionary<int, EvroTra.Objects.DynamicProfile.ProfileParametersNew>();
            foreach (int key in parameters.Profiles.Keys)
            {
                profiles.Add(key, new EvroTra.Objects.DynamicProfile.ProfileParametersNew
                {
                    Comfort = parameters.Profiles[key].Comfort,
                    Height = parameters.Profiles[key].Height,
                    PositionH = parameters.Profiles[key].PositionH,
                    PositionV = parameters.Profiles[key].PositionV,
                    ProfileTemplateCurve = parameters.Profiles[key].ProfileTemplateCurve?.Duplicate(),
                    RotationH = parameters.Profiles[key].RotationH,
                    RotationV = parameters.Profiles[key].RotationV,
                    Thickness = parameters.Profiles[key].Thickness,
                    Width = parameters.Profiles[key].Width,
                });
            }
            this.selections.Add(selection);
            this.entries.Add(new RingWizardParameters(parameters.Plane, parameters.Radius, parameters.Comfort, profiles));
            this.currentIndex = this.entries.Count - 1;
        }

        public RingWizardParameters Undo(out List<int> selection)
        {
            // The cursor stops at 0, so undoing at the first entry returns that entry again; on an
            // empty history both outputs are null.
            if (this.currentIndex > 0)
                this.currentIndex--;
            selection = (this.selections == null || this.currentIndex < 0 || this.currentIndex >= this.selections.Count) ? null : this.selections[this.currentIndex];
            return (this.entries == null || this.currentIndex < 0 || this.currentIndex >= this.entries.Count) ? null : this.entries[this.currentIndex];
        }

        private void DiscardRedoEntries()
        {
            if (this.currentIndex == this.entries.Count - 1)
                return;
            while (this.currentIndex != this.entries.Count - 1)
            {
                this.entries.RemoveAt(this.currentIndex + 1);
                this.selections.RemoveAt(this.currentIndex + 1);
            }
        }

        public RingWizardParameters Redo(out List<int> selection)
        {
            // The cursor stops at the last entry, which is then returned again.
            if (this.currentIndex < this.entries.Count - 1)
                this.currentIndex++;
            selection = this.selections[this.currentIndex];
            return this.entries[this.currentIndex];
        }

        public bool IsAtBeginning()
        {
            return this.currentIndex == 0;
        }

        public bool IsAtEnd()
        {
            // With no entries, -1 equals Count - 1, so this reports true while IsAtBeginning
            // reports false.
            return this.currentIndex == this.entries.Count - 1;
        }
    }
}
