using System;
using System.Collections.Generic;

namespace EvroTra.Objects
{
    /// <summary>An object built of several document objects (an assembly): the ids of all its parts, itself included.</summary>
    public interface IMultiplePartsObject
    {
        List<Guid> GetAllParts();
    }
}
