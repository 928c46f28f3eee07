/*
 * Declares an empty HollowObject class with no members.
 */
namespace RhinoGold.Comandos.Testing
{
    public class HollowObject
    {
    }
}
