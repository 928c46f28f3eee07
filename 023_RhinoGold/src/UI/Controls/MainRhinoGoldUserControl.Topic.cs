namespace RhinoGold.UI.Controls
{
    public partial class MainRhinoGoldUserControl
    {
        /// <summary>
        /// The control's topic name (what SetTopic shows in its header).
        /// </summary>
        public virtual string GetTopic()
        {
            return panelTopicName.Text;
        }
    }
}
