/*
 * Declares private delegate types for updating a progress value, output text, the play button and
 * the enabled state of animation tools, for use elsewhere in this partial class.
 */
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    public partial class UserControlAnimationStudio : MainRhinoGoldUserControl
    {
        #region Delegate Functions

        private delegate void DelegateFunction_UpdateProgressbar(int x);

        private delegate void DelegateFunction_SetTextOutput(string x);

        private delegate void DelegateFunction_SetPlayButton();

        private delegate void DelegateFunction_EnableAnimationTools(bool enable);

        #endregion
    }
}
