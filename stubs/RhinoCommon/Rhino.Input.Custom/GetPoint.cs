// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetPoint: asks for a point, answered as "x,y,z" (or "x,y").
namespace Rhino.Input.Custom
{
    public class GetPoint : GetBaseClass
    {
        public GetResult Get()
        {
            return Ask(line => TryParsePoint(line, out m_point) ? GetResult.Point : GetResult.NoResult);
        }
    }
}
