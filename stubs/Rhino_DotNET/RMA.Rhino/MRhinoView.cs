// Stand-in for the legacy host SDK's RMA.Rhino.MRhinoView: a view window of the host.
namespace RMA.Rhino
{
    public class MRhinoView
    {
    }
}
