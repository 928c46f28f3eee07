namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing
    {
        /// <summary>Hides and shows the gems of the ring being edited (one cached handler each).</summary>
        private sealed class ObjectVisibility
        {
            public static readonly ObjectVisibility Instance = new ObjectVisibility();
            public static System.Action<System.Guid> HideHandler;
            public static System.Action<System.Guid> ShowHandler;

            public void HideObject(System.Guid id)
            {
                Rhino.RhinoDoc.ActiveDoc?.Objects.Hide(id, true);
            }

            public void ShowObject(System.Guid id)
            {
                Rhino.RhinoDoc.ActiveDoc?.Objects.Show(id, true);
            }
        }
    }
}
