// Stand-in for the CAD host SDK's Rhino.Input.Custom.GetOption: asks only for one of the command-line options.
namespace Rhino.Input.Custom
{
    public class GetOption : GetBaseClass
    {
        public GetResult Get()
        {
            return Ask(line => GetResult.NoResult);
        }
    }
}
