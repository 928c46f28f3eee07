// Stand-in for RhinoCommon's Rhino.Render.RealtimeDisplayMode: a render engine drawing a view live.
namespace Rhino.Render
{
    public abstract class RealtimeDisplayMode
    {
        public virtual bool HudRendererPaused()
        {
            return false;
        }
    }
}
