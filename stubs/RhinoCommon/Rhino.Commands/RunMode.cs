// Stand-in for the CAD host SDK's Rhino.Commands.RunMode: typed by the user or run from a script.
namespace Rhino.Commands
{
    public enum RunMode
    {
        Interactive = 0,
        Scripted = 1
    }
}
