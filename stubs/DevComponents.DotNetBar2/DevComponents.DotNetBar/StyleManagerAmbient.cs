// Stand-in for DevComponents.DotNetBar.StyleManagerAmbient (DotNetBar control suite): a designer component that lets a
// form follow the global style; Windows Forms draws its own style here, so it only joins its container.
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    public class StyleManagerAmbient : Component
    {
        public StyleManagerAmbient(IContainer container)
        {
            container.Add(this);
        }
    }
}
