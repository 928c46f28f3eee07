/*
 * A toolbar control whose buttons each pass a Rhino command string to Rhino.RhinoApp.RunScript
 * with echo on; several of them run the RhinoGoldUpdateBarsAndPanels command, which also runs once
 * when the control loads. The Video button toggles a ScreenCapture created on first use. Starting
 * a recording also starts a BackgroundWorker that flashes the button icon. Stopping cancels that
 * worker, then asks for a file and either generates the video or releases the capture backup. Icon
 * changes made from the worker thread go through SetImage, which moves them onto the UI thread.
 */
using DevComponents.DotNetBar;
using RhinoGold;
using EvroTra.Display;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RhinoGold.UI.ElementsToolbar
{
    public partial class ElementsControl : UserControl
    {
		public ElementsControl()
		{
			// Builds the buttons, separators and drop-down items and wires their Click events to
			// the handlers below.
			InitializeComponent();
		}

		public static Guid BarID()
		{
			// Each call builds an equal Guid from the same constant text.
			return new Guid("988540b7-d177-45a7-9171-162225e78cd6");
		}

		private void ElementsControl_Load(object sender, EventArgs e)
		{
			// Refreshes bars and panels as soon as the toolbar is loaded; the returned success
			// flag is not used.
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGoldUpdateBarsAndPanels", true);
		}

		#region "Elmenets Event Handlers"

		private void buttonX2_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGoldUpdateBarsAndPanels", true);
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGoldUpdateBarsAndPanels", true);
		}

		private void buttonX4_Click(object sender, EventArgs e)
		{
			Rhino.RhinoApp.RunScript("!_-Open", true);            
		}

		private void buttonX5_Click(object sender, EventArgs e)
		{
			Rhino.RhinoApp.RunScript("!_-Save", true);
		}

		private void buttonX7_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGoldUpdateBarsAndPanels", true);
		}

		private void buttonX8_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("GUMBALL_SCRIPT", true);
		}

		private void buttonX9_Click(object sender, EventArgs e)
		{
			Rhino.RhinoApp.RunScript("!_-RhinoGoldUpdateBarsAndPanels", true);
		}

		private void buttonX10_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("SNAPSHOT_SCRIPT", true);
		}

		private void buttonX11_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGold_Delete", true);
		}

		private void buttonX12_Click(object sender, EventArgs e)
		{
			// Both commands go in one script string, so the refresh runs right after the undo; the
			// redo handler does the same.
			bool result = Rhino.RhinoApp.RunScript("RhinoGold_Undo !_-RhinoGoldUpdateBarsAndPanels", true);
		}

		private void buttonX13_Click(object sender, EventArgs e)
		{
			Rhino.RhinoApp.RunScript("RhinoGold_Redo !_-RhinoGoldUpdateBarsAndPanels", true);
		}

		private void buttonX14_Click(object sender, EventArgs e)
		{
			StartStopCaptureVideo();
		}

		/// <summary>
		/// Kept for the control's lifetime, so its IsRecording state decides whether the next Video
		/// click starts or stops.
		/// </summary>
		ScreenCapture screenCapture = null;

		public void StartStopCaptureVideo()
		{

			if (screenCapture == null)
			{
				screenCapture = new ScreenCapture();
			}

			if (screenCapture.IsRecording)
			{
				StartStopBlinking(false);

				screenCapture.Stop();
				this.buttonX14.Image = RhinoGold.Properties.Resources.ICO_VIDEO_18;

				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = RGLocalization.Localize.extVideo_file_mp4;
				saveFileDialog.Title = RGLocalization.Localize.sSave_Video_File;
				// OK writes the recording to the chosen path, ignoring the returned flag;
				// cancelling discards it through ReleaseBackup.
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{

					bool result = screenCapture.GenerateVideo(saveFileDialog.FileName);
				}
				else {
					screenCapture.ReleaseBackup();
				}
			}
			else
			{
				StartStopBlinking(true);

				screenCapture.Start();
				this.buttonX14.Image = RhinoGold.Properties.Resources.ICO_VIDEO_STOP_18;
			}

		}
		/// <summary>
		/// Created once and reused; cancellation is enabled so that StartStopBlinking(false) can
		/// end the blink loop.
		/// </summary>
		BackgroundWorker thWorker = null;
		/// <summary>
		/// Which of the two stop icons is shown next; flipped on each pass of the blink loop.
		/// </summary>
		bool blinked = false;
		private void StartStopBlinking(bool start)
		{
			if (start)
			{
				if (thWorker == null)
				{
					thWorker = new BackgroundWorker();
					thWorker.WorkerSupportsCancellation = true;
				}

				thWorker.DoWork += new DoWorkEventHandler(StartBlinking);
				thWorker.RunWorkerAsync();
			}
			else
			{
				if (thWorker != null)
				{
					thWorker.CancelAsync();
				}
			}
		}

		private void StartBlinking(object sender, DoWorkEventArgs e)
		{

			// Runs on the worker thread and alternates the icons every 400 ms: plain, red, plain,
			// and so on. After CancelAsync the loop exits and the standard video icon is restored.
			while (!thWorker.CancellationPending)
			{
				// do work
				Image img =(!blinked)?
					RhinoGold.Properties.Resources.ICO_VIDEO_STOP_18:
					RhinoGold.Properties.Resources.ICO_VIDEO_STOP_18_RED;

				SetImage(img);
				blinked = !blinked;
				Thread.Sleep(400);
				
			}
			SetImage(RhinoGold.Properties.Resources.ICO_SKINELEMENTS_VIDEO);
			
		}

		private delegate void SetImageDelegate(Image img);
		private void SetImage(Image img)
		{
			// A call from the worker thread re-enters this method on the UI thread through Invoke,
			// which blocks until the image is set.
			if (this.InvokeRequired)
			{
				SetImageDelegate d = new SetImageDelegate(SetImage);
				object o = this.Invoke(d, new object[] {img });
				return;
			}

			this.buttonX14.Image = img;
		}

		private void buttonX15_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGoldUpdateBarsAndPanels", true);
        }

		private void buttonX16_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoWaxGUI", true);
		}

		private void buttonX17_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGold_Normalize", true);
		}

		private void buttonX18_Click(object sender, EventArgs e)
		{
			Rhino.RhinoApp.RunScript("p", true);
		}

		/// <summary>
		/// Handles the Open drop-down item, buttonItem1, rather than a button of its own.
		/// </summary>
		private void buttonX25_Click(object sender, EventArgs e)
		{
			Rhino.RhinoApp.RunScript("q", true);
		}

		private void buttonX20_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-Render", true);            
		}

		/// <summary>
		/// Handles the Save drop-down item, buttonItem2.
		/// </summary>
		private void buttonX6_Click(object sender, EventArgs e)
		{
			bool result = Rhino.RhinoApp.RunScript("!_-RhinoGoldUpdateBarsAndPanels", true);
		}


        #endregion
    }
}
