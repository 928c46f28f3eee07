using System.Drawing;
using System.Windows.Forms;
using Rhino;
using RGLocalization;

namespace Icons
{
    /// <summary>
    /// The tour's welcome window: one button per tour (viewport, ring wizard, signet ring). A button runs
    /// its tour command and closes the window.
    /// </summary>
    internal class WelcomeForm : Form
    {
        public WelcomeForm()
        {
            Text = Common.comRhinoGoldTour;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 110);

            var tours = new[] { Common.comRhinoGoldTour1Viewport, Common.comRhinoGoldTour2RingWizard, Common.comRhinoGoldTour3SignetRingAvdnced };
            for (int i = 0; i < tours.Length; i++)
            {
                string command = tours[i];
                var button = new Button { Text = command, Bounds = new Rectangle(10, 10 + i * 32, 240, 26) };
                button.Click += (sender, e) =>
                {
                    Close();
                    RhinoApp.RunScript(command, false);
                };
                Controls.Add(button);
            }
        }
    }
}
