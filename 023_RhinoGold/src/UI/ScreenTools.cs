/*
 * Derives a display scaling factor from the screen's horizontal DPI, and makes DotNetBar buttons
 * flash by toggling their Checked state on background workers. A shared concurrent dictionary maps
 * each button to one worker. MakeButtonFlash creates and registers a worker when the button has
 * none. The worker's DoWork and completion handlers then find their button by searching that
 * dictionary for themselves. On completion the button is unchecked and its entry removed, so a
 * later flash builds a new worker.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using DevComponents.DotNetBar;

namespace RhinoGold.UI
{
    public static class ScreenTools
    {
        private const float DpiSteps = 96;
        private const int DefaultFlashInterval = 500;
        private static readonly ConcurrentDictionary<ButtonX, BackgroundWorker> _ConcurrentDictionary =
            new ConcurrentDictionary<ButtonX, BackgroundWorker>();

        public static float GetScalingFactorFromCurrentPixelDensity()
        {
            float dpi;

            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
            {
                dpi = g.DpiX;
                // At 96 DPI the factor is 1.0; a 144 DPI screen gives 144 / 96 = 1.5.
                dpi /= DpiSteps;
            }

            return dpi;
        }

        public static void MakeButtonFlash(ButtonX button)
        {
            MakeButtonFlash(button, DefaultFlashInterval);
        }

        public static void MakeButtonFlash(ButtonX button, int interval)
        {
            if (button == null)
                return;

            // A zero or negative interval starts nothing, so Bw_Flash always sleeps for a positive
            // time.
            if (interval < 1)
                return;

            BackgroundWorker bw;
            if (!_ConcurrentDictionary.ContainsKey(button))
            {
                bw = CreateWorker(button);
            }
            else
            {
                bw = _ConcurrentDictionary[button];
                // A worker that is already running for this button is left alone, since calling
                // RunWorkerAsync on a busy BackgroundWorker throws.
                if (bw?.IsBusy ?? false)
                    return;
            }

            bw?.RunWorkerAsync(interval);
        }

        public static void StopButtonFlash(ButtonX button)
        {
            // A button that never flashed, or whose worker has completed and been removed, is
            // ignored. Cancellation is only requested; the loop stops after its current sleep.
            if (!_ConcurrentDictionary.ContainsKey(button)) return;
            BackgroundWorker bw = _ConcurrentDictionary[button];
            if (bw?.IsBusy ?? false)
                bw.CancelAsync();
        }

        public static void ReleaseAll()
        {
            foreach (var kvp in _ConcurrentDictionary)
            {
                var bw = kvp.Value;
                if (!bw.IsBusy) continue;
                bw.CancelAsync();
            }

            // The entries are cleared before the cancelled workers finish. Their completion
            // handlers then find no button, so each button keeps whatever Checked state the loop
            // left.
            _ConcurrentDictionary.Clear();
        }

        static BackgroundWorker CreateWorker(ButtonX thisButton)
        {
            BackgroundWorker bw = new BackgroundWorker
            {
                WorkerSupportsCancellation = true
            };
            bw.DoWork += Bw_Flash;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            // If another thread registered this button first, TryAdd keeps that entry, but the new
            // worker is still returned and run.
            _ConcurrentDictionary.TryAdd(thisButton, bw);
            return bw;
        }

        static void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker == null)
                return;
            // Reverse lookup that scans the entries for the one whose worker is the one that just
            // finished.
            var thisButton = _ConcurrentDictionary
                .Select(kvp => new {Key = kvp.Key, kvp})
                .Select(@t => new {b = @t.kvp.Key, currentBw = @t.kvp.Value})
                .Where(@t => @t.currentBw == worker)
                .Select(@t => @t.b).FirstOrDefault();
            if (thisButton == null)
                return;
            // Ends with the button unchecked, whatever state the toggling stopped in.
            thisButton.Checked = false;
            _ConcurrentDictionary.TryRemove(thisButton, out worker);
        }

        private static void Bw_Flash(object sender, DoWorkEventArgs e)
        {
            // The interval comes from the RunWorkerAsync argument and falls back to 500 ms if that
            // argument is not an int.
            int interval = e.Argument as int? ?? DefaultFlashInterval;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker == null)
                return;
            var thisButton = _ConcurrentDictionary.
                 Select(kvp => new { Key = kvp.Key, kvp }).
                 Select(t => new { b = t.kvp.Key, currentBw = t.kvp.Value }).
                 Where(t => t.currentBw == worker).
                 Select(t => t.b).
                 FirstOrDefault();
            if (thisButton == null)
                return;
            // Cancellation is checked once per cycle, so stopping can take up to one full
            // interval.
            while (!worker.CancellationPending)
            {
                // From the worker thread, the toggle is marshalled to the control's thread through
                // Invoke. With 500 ms the button changes state twice a second.
                if (thisButton.InvokeRequired)
                    thisButton.Invoke((System.Action)(() => thisButton.Checked = !thisButton.Checked));
                else
                    thisButton.Checked = !thisButton.Checked;
                Thread.Sleep(interval);
            }
        }
    }
}
