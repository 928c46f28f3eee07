// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetLine: asks for the two end points of a line, each answered as "x,y,z".
using Rhino.Geometry;

namespace Rhino.Input.Custom
{
    public class GetLine
    {
        public string FirstPointPrompt { get; set; } = "Start of line";
        public string SecondPointPrompt { get; set; } = "End of line";

        public Commands.Result Get(out Line line)
        {
            line = Line.Unset;
            using (var first = new GetPoint())
            {
                first.SetCommandPrompt(FirstPointPrompt);
                if (first.Get() != GetResult.Point) return first.CommandResult();
                using (var second = new GetPoint())
                {
                    second.SetCommandPrompt(SecondPointPrompt);
                    if (second.Get() != GetResult.Point) return second.CommandResult();
                    line = new Line(first.Point(), second.Point());
                }
            }
            return Commands.Result.Success;
        }
    }
}
