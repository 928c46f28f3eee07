// Stand-in for DevComponents.DotNetBar.Events.CancelableEventSourceHandler (DotNetBar control suite).
namespace DevComponents.DotNetBar.Events
{
    public delegate void CancelableEventSourceHandler(object sender, CancelableEventSourceArgs e);
}
