using System;
using System.Collections.Generic;

namespace RhinoGold.Comandos.Manufacturing.Organize
{
    /// <summary>The document objects that make up the part shown by an ObjectsControl row.</summary>
    public class ObjectsControlProperties
    {
        public ObjectsControlProperties(List<Guid> rhinoObjects)
        {
            RhinoObjects = rhinoObjects ?? new List<Guid>();
        }

        public List<Guid> RhinoObjects { get; }
    }
}
