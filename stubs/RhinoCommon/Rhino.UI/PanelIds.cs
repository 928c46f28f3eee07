// Stand-in for the CAD host SDK's Rhino.UI.PanelIds: the ids of the host's own panels.
using System;

namespace Rhino.UI
{
    public static class PanelIds
    {
        public static Guid Layers => new Guid("3610bf83-047d-4f7f-93fd-163ea305b493");
        public static Guid ObjectProperties => new Guid("34ffb674-c504-49d9-9fcd-99cc811dcd12");
    }
}
