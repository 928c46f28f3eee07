/*
 * Partial ribbon control that blinks a stop icon on a background worker. The worker alternates two
 * stop bitmaps through SetImage every 400 ms until cancellation is requested, then shows the video
 * icon. This part also declares an image delegate type and an enum of nine tab indices, 0 through
 * 8.
 */
namespace RhinoGold.UI.RibbonToolbar
{
    using DevComponents.DotNetBar;
    using RhinoGold.Properties;
    using EvroTra.Helpers;
    using System.Drawing;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    public partial class RibbonControl : UserControl
    {
        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked only once per cycle, so stopping can take up to 400 ms.
            while (!bgw.CancellationPending)
            {
                
                Bitmap img;
                if (!blink)
                    img = Resources.ICO_VIDEO_STOP_18;
                else
                    img = Resources.ICO_VIDEO_STOP_18_RED;


                SetImage(img);

                // blink is not local, so the blink phase carries into the next run of the worker.
                blink = !blink;
                Thread.Sleep(400);


            }
            SetImage(Resources.ICO_VIDEO_18);

        }

        private delegate void SetImageDelegate(Image img);

        private enum RibbonTab
        {
            Tab1 = 0,
            Tab2 = 1,
            Tab3 = 2,
            Tab4 = 3,
            Tab5 = 4,
            Tab6 = 5,
            Tab7 = 6,
            Tab8 = 7,
            Tab9 = 8,
        }
    }
}
