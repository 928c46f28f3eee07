// Stand-in for the CAD host SDK's Rhino.DocObjects.ObjectMode: whether an object is shown, hidden or locked.
namespace Rhino.DocObjects
{
    public enum ObjectMode
    {
        Normal = 0,
        Hidden = 1,
        Locked = 2,
        InstanceDefinitionObject = 3
    }
}
