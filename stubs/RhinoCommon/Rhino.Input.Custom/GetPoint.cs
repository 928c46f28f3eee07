// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetPoint: asks for a point, answered as "x,y,z" (or "x,y").
namespace Rhino.Input.Custom
{
    public class GetPoint : GetBaseClass
    {
        public GetResult Get()
        {
            return Ask(line => TryParsePoint(line, out m_point) ? GetResult.Point : GetResult.NoResult);
        }

        /// <summary>Mouse and drawing hooks: the host has no viewports, so only a view feeding it calls these.</summary>
        protected virtual void OnMouseDown(GetPointMouseEventArgs e) { }
        protected virtual void OnMouseMove(GetPointMouseEventArgs e) { }
        protected virtual void OnDynamicDraw(GetPointDrawEventArgs e) { }
        protected virtual void OnPostDrawObjects(Rhino.Display.DrawEventArgs e) { }
    }
}
