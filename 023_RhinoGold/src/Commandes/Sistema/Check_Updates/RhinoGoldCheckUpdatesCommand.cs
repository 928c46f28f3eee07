/*
 * Checks for a newer release of the plug-in product in the background and shows an alert when the
 * update service reports one. RunCommand starts a BackgroundWorker and returns at once. DoWork
 * builds the request and calls the remote check off the UI thread. RunWorkerCompleted receives the
 * parsed response through e.Result. The alert appears only if the check succeeded and a new
 * version is available; otherwise the command finishes silently.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.PlugIns;
using System.Runtime.InteropServices;
using IXVANOR.UI;
using IXVANOR.Updater;
using System.ComponentModel;
using IXVANOR.NetUtils.Api;


namespace RhinoGold.Commandes.Sistema.Check_Updates
{
    [System.Runtime.InteropServices.Guid("6cd84caa-eb62-4445-b344-57f393a5a638")]
    public class RhinoGoldCheckUpdatesCommand : Command
    {
        /// <summary>
        /// Set by the constructor, so TheCommand returns the instance Rhino created when it
        /// registered the command.
        /// </summary>
        static RhinoGoldCheckUpdatesCommand sInstance;

        private BackgroundWorker sWorkerUpdater = new BackgroundWorker();

        static bool sOneInstance = false;
        public RhinoGoldCheckUpdatesCommand()
        {
            sInstance = this;
        }

        ///<summary>The only instance of the RhinoGoldCheckUpdatesCommand command.</summary>
        public static RhinoGoldCheckUpdatesCommand TheCommand
        {
            get { return sInstance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comRhinoGoldUpdate; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comRhinoGoldUpdate;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // While sOneInstance is false, each run builds a fresh worker and wires both handlers
            // to it, so no handler is attached twice to the same worker.
            if (!sOneInstance)
            {
                this.sWorkerUpdater = new BackgroundWorker();
                sWorkerUpdater.DoWork += sWorkerUpdater_DoWork;
                sWorkerUpdater.RunWorkerCompleted += sWorkerUpdater_RunWorkerCompleted;
            }

            // Returns immediately; Result.Success only means the check was started, not that it
            // finished or found an update.
            sWorkerUpdater.RunWorkerAsync();

            return Result.Success;
        }
        void sWorkerUpdater_DoWork(object sender, DoWorkEventArgs e)
        {
            global::IXVANOR.Product.IxvanorProduct Product = RhinoGoldPlugIn.ThePlugin.Product;

            string Branch;
            // The ReleaseCandidate setting chooses which update branch is queried; the Rhino major
            // version is sent with it.
            if (!EvroTra.RhinoGoldSettings.Settings.ReleaseCandidate)
            {
                Branch = "Protect By [SafengineCS] : RhinoGoldPlatform";
            }
            else
                Branch = "RGReleaseCandidateFeature";

            DataUpdaterRequest Request = new DataUpdaterRequest(Product, Branch, Rhino.RhinoApp.Version.Major);
            // Runs on the worker thread, so blocking on Result here does not freeze Rhino; the
            // parsed response is handed to RunWorkerCompleted through e.Result.
            e.Result = IxvanorUpdater.CheckUpdates(IxvanorUpdater.UpdateModes.ModeRemote, Request, null).Result;
        }

        void sWorkerUpdater_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this event through the synchronization context captured by
            // RunWorkerAsync, which lets the alert be created here.
            ResponseParser<DataUpdaterResponse> Response = (ResponseParser<DataUpdaterResponse>)e.Result;

            // Any other result string, including a failed check, ends the handler without telling
            // the user.
            if (Response.Result == "IxvanorUpdate.Succeeded")
            {
                if (Response.Data.NewVersionAvailable)
                {
                    global::IXVANOR.UI.AlertCustom Alert = new AlertCustom(Response.Data.Product, Properties.Resources.ICO_RHINOGOLD_50x50, Response.Data.Url);
                    // Owning the alert by Rhino's main window keeps it tied to the application
                    // window.
                    Alert.Show(System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

                }
            }

        }

    }
}
