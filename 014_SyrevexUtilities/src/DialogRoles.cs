/*
 * Roles passed to IDialog.Show to select the kind of dialog.
 */
namespace Syrevex.Utilities
{
    public enum DialogRoles
    {
        Error,
        OK,
        OKCancel,
        Warning,
        YesNo,
        YesNoCancel,
    }
}
