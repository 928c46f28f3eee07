using System;

namespace RhinoGold.UI.Mold.Gumballs
{
    /// <summary>
    /// Sent when the user lets go of a gumball after dragging it (SphereGumball.MoveStop).
    /// </summary>
    public class GumballArgs : EventArgs
    {
    }
}
