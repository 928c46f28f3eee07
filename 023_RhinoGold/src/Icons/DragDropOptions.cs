namespace Icons
{
    /// <summary>
    /// What a drag from a panel may drop on: objects in a view, the view itself, and whether grouped objects are
    /// taken whole.
    /// </summary>
    public class DragDropOptions
    {
        public bool Enable { get; set; }
        public bool AllowGroupSelect { get; set; }
        public bool AllowDropOnObject { get; set; }
        public bool AllowDropOnRhinoView { get; set; }
    }
}
