using System.ComponentModel;
using Rhino;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport
    {
        /// <summary>The one handler instance that redraws the views when a background base build ends.</summary>
        private sealed class CompletedHandlerCache
        {
            public static readonly CompletedHandlerCache Instance = new CompletedHandlerCache();

            public void RedrawViews(object sender, RunWorkerCompletedEventArgs e)
            {
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
    }
}
