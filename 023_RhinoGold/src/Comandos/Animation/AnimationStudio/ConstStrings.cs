namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    /// <summary>The studio's help page.</summary>
    internal static class ConstStrings
    {
        internal const string _RhinoGoldAnimationStudio = "render_animation_studio.htm";
    }
}
