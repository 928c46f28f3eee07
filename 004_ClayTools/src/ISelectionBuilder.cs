using System.Collections.Generic;

namespace ClayTools
{
    /// <summary>
    /// Builds a new selection from the current one; the result replaces the object's selection.
    /// </summary>
    internal interface ISelectionBuilder
    {
        void Do();

        List<int> NewVerticesBySides { get; }
    }
}
