/*
 * Runs an update check away from Rhino's UI thread. RunCommand logs the command for analytics,
 * prepares a BackgroundWorker and starts it. Its DoWork handler waits for
 * RhinoGoldUpdater.CheckUpdates and stores the key/value pair that check returns. The completed
 * handler then opens the update dialog with that pair when its key is non-empty. The constructor
 * stores the instance in a static field that TheCommand returns.
 */
using System;
using Rhino;
using Rhino.Commands;
using RGLocalization;
using RhinoGold.IXVANOR.Updater;
using System.ComponentModel;
using System.Collections.Generic;

namespace RhinoGold.Commandes.Sistema.Check_Updates
{
	[System.Runtime.InteropServices.Guid("6cd84caa-eb62-4445-b344-57f393a5a638")]   
	public class RhinoGoldCheckUpdatesCommand : Command
	{
		BackgroundWorker backgroundWorker = new BackgroundWorker();
		static bool _running;
		static RhinoGoldCheckUpdatesCommand _RhinoGoldCheckUpdatesCommand;
		public RhinoGoldCheckUpdatesCommand()
		{
			_RhinoGoldCheckUpdatesCommand = this;
		}

		///<summary>The only instance of the RhinoGoldCheckUpdates command.</summary>
		public static RhinoGoldCheckUpdatesCommand TheCommand
		{
			get { return _RhinoGoldCheckUpdatesCommand; }
		}

		public override string EnglishName
		{
			get { return Common.comRhinoGoldUpdate; }
		}

		public override string LocalName
		{
			get
			{
				return Localize.comRhinoGoldUpdate;
			}
		}

		static RhinoGoldCheckUpdatesCommand()
		{
		}


		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
			// While _running is false, a fresh worker is created and both handlers are attached,
			// so no handler is added twice to the same worker.
			if (!_running)
			{
				backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += new DoWorkEventHandler(CheckUpdateBackgroundWork);
				backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CheckUpdatesRunWorkerCompleted);
			}
			backgroundWorker.RunWorkerAsync();

			return Result.Success;
		}

		void CheckUpdatesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			KeyValuePair<string, string> currentUpdate = (KeyValuePair<string, string>)e.Result;
			if (currentUpdate.Key != string.Empty)
			{
				RhinoGoldUpdater.ShowUpdateDialog(currentUpdate.Key, currentUpdate.Value);
			}
		}

		void CheckUpdateBackgroundWork(object sender, DoWorkEventArgs e)
		{
			// Reading Result blocks only this worker thread until the check finishes; the pair
			// placed in e.Result is cast back by the completed handler.
			e.Result = RhinoGoldUpdater.CheckUpdates(null).Result;
		}
	}
}
