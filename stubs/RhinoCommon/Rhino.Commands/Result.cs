// Stand-in for the CAD host SDK's Rhino.Commands.Result: how a command ended.
namespace Rhino.Commands
{
    public enum Result
    {
        Success = 0,
        Cancel = 1,
        Nothing = 2,
        Failure = 3,
        UnknownCommand = 4,
        CancelModelessDialog = 5,
        ExitRhino = 0x0FFFFFFF
    }
}
