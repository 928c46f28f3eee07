namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing
    {
        /// <summary>Draws the ring's preview for one display event: the gem at each gem placement and each mesh at its placements.</summary>
        private sealed class DrawContext
        {
            public UserControlEternityRing Owner;
            public Rhino.Display.DrawEventArgs DrawArgs;

            readonly Rhino.Display.DisplayMaterial material = new Rhino.Display.DisplayMaterial(System.Drawing.Color.Silver);

            /// <summary>The gem preview placed by one gem transform.</summary>
            public void DrawGeometry(Rhino.Geometry.Transform transform)
            {
                if (Owner.previewMesh == null) return;
                DrawArgs.Display.PushModelTransform(transform);
                DrawArgs.Display.DrawMeshShaded(Owner.previewMesh, material);
                DrawArgs.Display.PopModelTransform();
            }

            /// <summary>A mesh at each of its placements.</summary>
            public void DrawTransforms(System.Tuple<Rhino.Geometry.Mesh, System.Collections.Generic.List<Rhino.Geometry.Transform>> meshTransforms)
            {
                if (meshTransforms?.Item1 == null || meshTransforms.Item2 == null) return;
                foreach (var transform in meshTransforms.Item2)
                {
                    DrawArgs.Display.PushModelTransform(transform);
                    DrawArgs.Display.DrawMeshShaded(meshTransforms.Item1, material);
                    DrawArgs.Display.PopModelTransform();
                }
            }
        }
    }
}
