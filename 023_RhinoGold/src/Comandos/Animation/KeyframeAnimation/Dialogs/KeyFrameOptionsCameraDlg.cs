using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Dialogs
{
    /// <summary>
    /// The camera options of the key-frame timeline: whether the animation is seen from the camera itself (first
    /// person) or the camera is shown as an object in the scene. A change raises OnCameraModeChanged.
    /// </summary>
    public class KeyFrameOptionsCameraDlg : Form
    {
        readonly CheckBox checkBoxFirstPerson;

        public event EventHandler OnCameraModeChanged;

        public KeyFrameOptionsCameraDlg()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new System.Drawing.Size(200, 40);
            checkBoxFirstPerson = new CheckBox
            {
                Dock = DockStyle.Fill,
                Text = RGLocalization.Localize.sCamera,
                Checked = EvroTra.KeyFrame.KeyFrameSettings.CameraFirstPerson
            };
            checkBoxFirstPerson.CheckedChanged += (s, e) =>
            {
                EvroTra.KeyFrame.KeyFrameSettings.CameraFirstPerson = checkBoxFirstPerson.Checked;
                OnCameraModeChanged?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(checkBoxFirstPerson);
        }
    }
}
