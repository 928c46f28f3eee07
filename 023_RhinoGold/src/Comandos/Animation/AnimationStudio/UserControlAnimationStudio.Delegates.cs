namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    partial class UserControlAnimationStudio
    {
        // The callbacks the workers marshal to the UI thread with Invoke.
        private delegate void IntSetter(int value);
        private delegate void ResizeDelegate();
        private delegate void SetPlayStopImageDelegate(bool playing);
    }
}
