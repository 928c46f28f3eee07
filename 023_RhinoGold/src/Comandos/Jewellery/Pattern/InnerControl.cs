using System;

namespace RhinoGold.Comandos.Jewellery.Pattern
{
    /// <summary>
    /// A settings panel hosted inside the dynamic pattern tool: it raises OnParametersUpdate when the
    /// user changes a value, and GetParameters builds the parameters object of its kind (rope, veni...).
    /// </summary>
    public interface InnerControl
    {
        event EventHandler OnParametersUpdate;

        object GetParameters();
    }
}
