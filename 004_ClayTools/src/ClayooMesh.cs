using System;

namespace ClayTools
{
    /// <summary>
    /// The mesh conversion step the plug-in runs itself (meshes tagged as Clayoo meshes becoming clay objects);
    /// command events it raises are not licence-checked again.
    /// </summary>
    internal sealed class ClayooMesh
    {
        internal static readonly ClayooMesh Instance = new ClayooMesh();

        internal Guid Id
        {
            get { return typeof(ClayooMesh).GUID; }
        }
    }
}
