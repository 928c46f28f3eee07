/*
 * Holds boolean flags for the operations and groups of a boolean tree, keyed by node object, and
 * merges two such sets. Combine builds a fresh set and copies in the first set's entries before
 * the second's. When a key is present in both, the first set's value is the one kept.
 */
using System.Collections.Generic;
using EvroTra.Geometry.BooleanObjects;

namespace Icons
{
    internal class BooleanStateSet
    {
        internal BooleanStateSet()
        {
            OperationStates = new Dictionary<BooleanGeometryOperation, bool>();
            GroupStates = new Dictionary<BooleanGeometryGroup, bool>();
        }

        /// <summary>
        /// Stores the given dictionaries by reference, so later changes made through this set also
        /// reach the caller's dictionaries.
        /// </summary>
        internal BooleanStateSet(Dictionary<BooleanGeometryOperation, bool> operationStates, Dictionary<BooleanGeometryGroup, bool> groupStates)
        {
            OperationStates = operationStates;
            GroupStates = groupStates;
        }

        internal Dictionary<BooleanGeometryOperation, bool> OperationStates { get; set; }
        internal Dictionary<BooleanGeometryGroup, bool> GroupStates { get; set; }

        public static BooleanStateSet Combine(BooleanStateSet treeState, BooleanStateSet treeStateExtra)
        {
            var newState = new BooleanStateSet();
            AddOperationsState(treeState, newState);
            AddOperationsState(treeStateExtra, newState);
            return newState;
        }

        private static void AddOperationsState(BooleanStateSet fromState, BooleanStateSet toState)
        {
            foreach (var element in fromState.GroupStates)
            {
                var operation = element.Key;
                var value = element.Value;

                // Skipping keys that already exist avoids the duplicate-key exception that Add
                // would throw, and lets earlier entries win.
                if (toState.GroupStates.ContainsKey(operation)) continue;

                toState.GroupStates.Add(operation, value);
            }
            
            foreach (var element in fromState.OperationStates)
            {
                var operation = element.Key;
                var value = element.Value;

                if (toState.OperationStates.ContainsKey(operation)) continue;

                toState.OperationStates.Add(operation, value);
            }
        }
    }
}
