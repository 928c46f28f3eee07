/*
 * Fills the ten recent-file slots of the ribbon's file panel from a saved list and opens an entry
 * when its slot is clicked. It also starts and stops screen video capture with a background worker
 * and a save dialog, switches voice recognition on or off with a start beep, opens help and
 * marketplace web pages, and adjusts ribbon tab selection and the quick access toolbar's position.
 * OpenRecentFile reads the recentFiles list that FillRecentFilesItems last loaded. The capture
 * object and its worker are created on first use and reused after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using RhinoGold.Properties;
using EvroTra;
using EvroTra.Display;
using System.Media;

namespace RhinoGold.UI.RibbonToolbar
{
	public partial class RibbonControl : UserControl
	{
		/// <summary>
		/// Reloads recentFiles and fills ten fixed slots, where slot n shows list entry n-1. Each
		/// slot has its own controls for file name, directory, Data, size, and a preview image
		/// whose tooltip is the file's notes. If the list has no entry for a slot, or
		/// RecentFileObject reports the entry as invalid, three of that slot's items are hidden
		/// instead. For example, with three entries, slots 1 to 3 are filled and slots 4 to 10 are
		/// hidden. This method only hides items and never sets any back to visible.
		/// </summary>
		private void FillRecentFilesItems()
		{
			// A fresh list is passed by reference, so the loader can fill it or replace it.
			recentFiles = new List<string>();
			EvroTra.Tools.IO.LoadRecentFiles(ref recentFiles);

			if (recentFiles.Count > 0)
			{
				// Entry 0 is the most recent file and goes to the first slot.
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[0]);

				if (currentRecentObject.IsValid)
				{
					buttonItem125.Text = currentRecentObject.FileName;
					buttonItem133.Text = currentRecentObject.Directory;
					buttonItem135.Text = currentRecentObject.Data;
					buttonItem134.Text = currentRecentObject.FileSizeKb;
					buttonItem124.Image = currentRecentObject.PreviewImage;
					buttonItem124.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					// The entry exists but is invalid, so its slot is hidden rather than left with
					// designer text.
					buttonItem9390.Visible = false;
					buttonItem136.Visible = false;
					buttonItem126.Visible = false;
				}
			}
			else
			{
				buttonItem9390.Visible = false;
				buttonItem136.Visible = false;
				buttonItem126.Visible = false;
			}

			// Count > 1 means a second entry exists. The same test repeats up to Count > 9 for the
			// tenth slot.
			if (recentFiles.Count > 1)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[1]);

				if (currentRecentObject.IsValid)
				{
					buttonItem128.Text = currentRecentObject.FileName;
					buttonItem145.Text = currentRecentObject.Directory;
					buttonItem130.Text = currentRecentObject.Data;
					buttonItem127.Text = currentRecentObject.FileSizeKb;
					buttonItem112.Image = currentRecentObject.PreviewImage;
					buttonItem112.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					recentFileGroup2.Visible = false;
					buttonItem137.Visible = false;
					buttonItem150.Visible = false;
				}
			}
			else
			{
				recentFileGroup2.Visible = false;
				buttonItem137.Visible = false;
				buttonItem150.Visible = false;
			}

			if (recentFiles.Count > 2)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[2]);

				if (currentRecentObject.IsValid)
				{
					buttonItem41.Text = currentRecentObject.FileName;
					buttonItem64.Text = currentRecentObject.Directory;
					buttonItem37.Text = currentRecentObject.Data;
					buttonItem143.Text = currentRecentObject.FileSizeKb;
					buttonItem49.Image = currentRecentObject.PreviewImage;
					buttonItem49.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem38.Visible = false;
					buttonItem39.Visible = false;
					buttonItem40.Visible = false;
				}
			}
			else
			{
				buttonItem38.Visible = false;
				buttonItem39.Visible = false;
				buttonItem40.Visible = false;
			}

			if (recentFiles.Count > 3)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[3]);

				if (currentRecentObject.IsValid)
				{
					buttonItem36.Text = currentRecentObject.FileName;
					buttonItem63.Text = currentRecentObject.Directory;
					buttonItem157.Text = currentRecentObject.Data;
					buttonItem142.Text = currentRecentObject.FileSizeKb;
					buttonItem48.Image = currentRecentObject.PreviewImage;
					buttonItem48.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem47.Visible = false;
					buttonItem158.Visible = false;
					buttonItem138.Visible = false;
				}
			}
			else
			{
				buttonItem47.Visible = false;
				buttonItem158.Visible = false;
				buttonItem138.Visible = false;
			}

			if (recentFiles.Count > 4)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[4]);

				if (currentRecentObject.IsValid)
				{
					buttonItem107.Text = currentRecentObject.FileName;
					buttonItem114.Text = currentRecentObject.Directory;
					buttonItem50.Text = currentRecentObject.Data;
					buttonItem141.Text = currentRecentObject.FileSizeKb;
					buttonItem115.Image = currentRecentObject.PreviewImage;
					buttonItem115.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem69.Visible = false;
					buttonItem70.Visible = false;
					buttonItem71.Visible = false;
				}
			}
			else
			{
				buttonItem69.Visible = false;
				buttonItem70.Visible = false;
				buttonItem71.Visible = false;
			}

			if (recentFiles.Count > 5)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[5]);

				if (currentRecentObject.IsValid)
				{
					buttonItem108.Text = currentRecentObject.FileName;
					buttonItem95.Text = currentRecentObject.Directory;
					buttonItem35.Text = currentRecentObject.Data;
					buttonItem140.Text = currentRecentObject.FileSizeKb;
					buttonItem51.Image = currentRecentObject.PreviewImage;
					buttonItem51.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem66.Visible = false;
					buttonItem67.Visible = false;
					buttonItem68.Visible = false;
				}
			}
			else
			{
				buttonItem66.Visible = false;
				buttonItem67.Visible = false;
				buttonItem68.Visible = false;
			}

			if (recentFiles.Count > 6)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[6]);

				if (currentRecentObject.IsValid)
				{
					buttonItem109.Text = currentRecentObject.FileName;
					buttonItem72.Text = currentRecentObject.Directory;
					buttonItem75.Text = currentRecentObject.Data;
					buttonItem139.Text = currentRecentObject.FileSizeKb;
					buttonItem52.Image = currentRecentObject.PreviewImage;
					buttonItem52.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem54.Visible = false;
					buttonItem55.Visible = false;
					buttonItem56.Visible = false;
				}
			}
			else
			{
				buttonItem54.Visible = false;
				buttonItem55.Visible = false;
				buttonItem56.Visible = false;
			}

			if (recentFiles.Count > 7)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[7]);

				if (currentRecentObject.IsValid)
				{
					buttonItem110.Text = currentRecentObject.FileName;
					buttonItem74.Text = currentRecentObject.Directory;
					buttonItem155.Text = currentRecentObject.Data;
					// In this slot the size label has its own name, but it plays the same role as
					// in the other slots.
					recentFileSize8.Text = currentRecentObject.FileSizeKb;
					buttonItem53.Image = currentRecentObject.PreviewImage;
					buttonItem53.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem65.Visible = false;
					buttonItem32.Visible = false;
					buttonItem96.Visible = false;
				}
			}
			else
			{
				buttonItem65.Visible = false;
				buttonItem32.Visible = false;
				buttonItem96.Visible = false;
			}

			if (recentFiles.Count > 8)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[8]);

				if (currentRecentObject.IsValid)
				{
					buttonItem106.Text = currentRecentObject.FileName;
					buttonItem58.Text = currentRecentObject.Directory;
					buttonItem156.Text = currentRecentObject.Data;
					buttonItem103.Text = currentRecentObject.FileSizeKb;
					// The ninth slot's preview and group controls carry descriptive names, but
					// they are filled and hidden like the others.
					recentFilePreview9.Image = currentRecentObject.PreviewImage;
					recentFilePreview9.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem45.Visible = false;
					buttonItem62.Visible = false;
					recentFileGroup9.Visible = false;
				}
			}
			else
			{
				buttonItem45.Visible = false;
				buttonItem62.Visible = false;
				recentFileGroup9.Visible = false;
			}

			if (recentFiles.Count > 9)
			{
				RecentFileObject currentRecentObject = new RecentFileObject(recentFiles[9]);

				if (currentRecentObject.IsValid)
				{
					buttonItem113.Text = currentRecentObject.FileName;
					buttonItem57.Text = currentRecentObject.Directory;
					buttonItem153.Text = currentRecentObject.Data;
					buttonItem86.Text = currentRecentObject.FileSizeKb;
					buttonItem60.Image = currentRecentObject.PreviewImage;
					buttonItem60.Tooltip = currentRecentObject.Notes;
				}
				else
				{
					buttonItem102.Visible = false;
					buttonItem33.Visible = false;
					recentFileGroup10.Visible = false;
				}
			}
			else
			{
				buttonItem102.Visible = false;
				buttonItem33.Visible = false;
				recentFileGroup10.Visible = false;
			}
		}

		/// <summary>
		/// Opens the file at the given list position, for example index 2 for the third slot. If
		/// that index has no entry, or the stored file no longer exists on disk, the method returns
		/// without running any command.
		/// </summary>
		private void OpenRecentFile(int index)
		{
			string path = "";

			if (recentFiles.Count > index)
				path = recentFiles[index];

			if (!File.Exists(path)) return;

			// Unsaved changes in the active document are saved first with a scripted save. Its
			// result is not checked, so the open still follows.
			if (RhinoDoc.ActiveDoc.Modified)
			{
				bool save = RhinoApp.RunScript("!_-Save _Enter", false);
			}
			// The path is wrapped in double quotes so a path containing spaces reaches the open
			// command as one argument.
			RhinoApp.RunScript(string.Format("!_-Open {0}", "\"" + path + "\""), true);
		}

		/// <summary>
		/// The click handlers map slots 1 to 10 to list indexes 0 to 9.
		/// </summary>
		private void recentFileItem1_Click(object sender, EventArgs e)
		{
			OpenRecentFile(0);
		}

		private void recentFileItem2_Click(object sender, EventArgs e)
		{
			OpenRecentFile(1);
		}

		private void recentFileItem3_Click(object sender, EventArgs e)
		{
			OpenRecentFile(2);
		}

		private void recentFileItem4_Click(object sender, EventArgs e)
		{
			OpenRecentFile(3);
		}

		private void recentFileItem5_Click(object sender, EventArgs e)
		{
			OpenRecentFile(4);
		}

		private void recentFileItem6_Click(object sender, EventArgs e)
		{
			OpenRecentFile(5);
		}

		/// <summary>
		/// Despite its name, this handler opens index 6, the seventh slot.
		/// </summary>
		private void lyRecentFile6_Click(object sender, EventArgs e)
		{
			OpenRecentFile(6);
		}

		private void recentFileItem8_Click(object sender, EventArgs e)
		{
			OpenRecentFile(7);
		}

		private void recentFileItem9_Click(object sender, EventArgs e)
		{
			OpenRecentFile(8);
		}

		private void recentFileItem10_Click(object sender, EventArgs e)
		{
			OpenRecentFile(9);
		}

		private void buttonItem104_Click(object sender, EventArgs e)
		{
			StartStopCaptureVideo();
		}

		/// <summary>
		/// Toggles recording based on IsRecording. On stop, it cancels the worker, stops capture,
		/// restores the camera icon and asks where to save. On start, it launches the worker, then
		/// capture, and shows the stop icon.
		/// </summary>
		public void StartStopCaptureVideo()
		{
			if (_videoCapture == null)
			{
				_videoCapture = new ScreenCapture();
			}

			if (_videoCapture.IsRecording)
			{
				// The worker is asked to cancel before the capture itself is stopped.
				ManageWorkerThread(false);

				_videoCapture.Stop();
				videoButton.Image = Resources.ICO_VIDEO_18;

				var saveFileDialog = new SaveFileDialog { Filter = RGLocalization.Localize.extVideo_file_mp4, Title = RGLocalization.Localize.sSave_Video_File };
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
				{
					// If the dialog is dismissed, the captured backup is released and no video
					// file is written.
					_videoCapture.ReleaseBackup();
					return;
				}

				// The video is written to the path the user picked in the dialog.
				_videoCapture.GenerateVideo(saveFileDialog.FileName);
			}

			else
			{
				ManageWorkerThread(true);

				_videoCapture.Start();
				videoButton.Image = Resources.ICO_VIDEO_STOP_18;
			}
		}

		/// <summary>
		/// Start or stop the worker
		/// </summary>
		/// <param name="start"></param>
		private void ManageWorkerThread(bool start)
		{
			// The worker is created once and kept, and TimerRunning is attached to DoWork before
			// each run.
			if (start)
			{
				if (_bw == null)
				{
					_bw = new BackgroundWorker { WorkerSupportsCancellation = true };
				}

				_bw.DoWork += TimerRunning;
				_bw.RunWorkerAsync();
			}
			else
			{
				if (_bw != null)
				{
					// CancelAsync only sets a cancellation request. The worker does not stop
					// inside this call.
					_bw.CancelAsync();
				}
			}
		}

		private void buttonItem132_MouseUp(object sender, MouseEventArgs e)
		{
			// Only a right click opens the capture options command. Other buttons do nothing here.
			if (e.Button == MouseButtons.Right)
			{
				bool ok = RhinoApp.RunScript("!_RGCaptureViewCopyOptions", "Default", true);
			}
		}

		/// <summary>
		/// Can be called from a non-UI thread. In that case, Invoke runs this same method on the UI
		/// thread and waits for it, so the control's image is only ever set on the thread that owns
		/// it.
		/// </summary>
		private void CaptureVideoImages(Image image)
		{
			if (InvokeRequired)
			{
				CaptureVideoImagesCallback d = CaptureVideoImages;
				var results = Invoke(d, new object[] { image });
				return;
			}

			videoButton.Image = image;
		}

		private void buttonItem168_Click(object sender, EventArgs e)
		{
			// If voice recognition is running, it is switched off and the black microphone icon is
			// shown. Otherwise it is switched on, and the red icon appears only if
			// SetVoiceRecognition returns true.
			if (RhinoGoldPlugIn.ThePlugin.IsVoiceRecognitionRunning())
			{
				RhinoGoldPlugIn.ThePlugin.SetVoiceRecognition(false);
				assistantButton.Image = Resources.ICO_MICRO_BLACK;
			}
			else
			{
				assistantButton.Image = RhinoGoldPlugIn.ThePlugin.SetVoiceRecognition(true)
					? Resources.ICO_MICRO_RED
					: Resources.ICO_MICRO_BLACK;

				// The beep plays on a worker because PlaySync would otherwise block the UI thread
				// until the sound ends. It is queued whether or not recognition actually started.
				startBeepWorker.RunWorkerAsync();
			}

		}

		/// <summary>
		/// Looks for RhinoBeep.wav in the folder of the executing assembly. If the file is missing,
		/// or the folder cannot be resolved, no sound is played.
		/// </summary>
		private void PlayStartBeep()
		{
			System.Media.SoundPlayer player = new System.Media.SoundPlayer();

			// Check if the application directory contains the audio file.
			string appDir = Assembly.GetExecutingAssembly().Location;
			appDir = Path.GetDirectoryName(appDir);
			if (appDir != null)
			{
				string beepSound = Path.Combine(appDir, "RhinoBeep.wav");
				if (!File.Exists(beepSound))
				{
					return;
				}

				player.SoundLocation = beepSound;
				// PlaySync blocks the calling thread until playback finishes, which is why
				// startBeepWorker calls this method.
				player.PlaySync();
			}
		}

		private void startBeepWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			PlayStartBeep();
		}

		/// <summary>
		/// Sends a request to the address and returns the body stream. GetResponse throws a
		/// WebException on an error status, and the caller is responsible for closing the returned
		/// stream.
		/// </summary>
		private static Stream GetUrlStream(string url)
		{
			HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
			HttpWebResponse webResponse = (HttpWebResponse)webReq.GetResponse();
			return webResponse.GetResponseStream();
		}

		private void buttonItem106_Click_1(object sender, EventArgs e)
		{
			// The address is handed to the shell, which opens it in the default browser. The
			// returned Process is not used.
			Process process = Process.Start("https://rhinogold.com/rhinogold-marketplace/");
		}

		private void dynamicMarketplace_Click(object sender, EventArgs e)
		{
			Process process = Process.Start("https://rhinogold.com/rhinogold-marketplace");
		}

		private void buttonItem111_Click(object sender, EventArgs e)
		{
			Process process = Process.Start("https://help.rhinogold.com");
		}

		private void buttonItem112_Click(object sender, EventArgs e)
		{
			Process process = Process.Start("https://www.stul.net/AAAJ");
		}

		private void ribbonControl1_MouseDown(object sender, EventArgs e)
		{
			// Tab selection on mouse down happens only when the ChangeCursorOverTab setting is on.
			if (!EvroTra.RhinoGoldSettings.Settings.ChangeCursorOverTab) return;

			// Mouse downs from anything other than a ribbon tab are ignored.
			if (!(sender is RibbonTabItem ribbonTabSender)) return;

			ribbonControl1.SelectedRibbonTabItem = ribbonTabSender;
		}

		private void ribbonControl1_MouseLeave(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// After the user edits the quick access toolbar, it is placed below the ribbon if it has
		/// any items and above the ribbon if it is empty.
		/// </summary>
		private void buttonItem6_Click(object sender, EventArgs e)
		{
			ribbonControl1.ShowQatCustomizeDialog();

			if (ribbonControl1.QuickToolbarItems.Count == 0)
			{
				ribbonControl1.QatPositionedBelowRibbon = false;
			}
			else
			{
				ribbonControl1.QatPositionedBelowRibbon = true;
				// The layout is recalculated only after the toolbar is moved below the ribbon.
				ribbonControl1.RecalcLayout();
			}
		}
	}
}
