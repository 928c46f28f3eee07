/*
 * Shows a message; the overloads add a role, an owner and a title, and each returns a nullable
 * bool.
 */
namespace Syrevex.Utilities
{
    public interface IDialog
    {
        bool? Show(string Message);
        bool? Show(string Message, DialogRoles Role);
        bool? Show(string Message, object Owner, DialogRoles Role);
        bool? Show(string Message, object Owner, string Title, DialogRoles Role);
    }
}
