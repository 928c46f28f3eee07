/*
 * Defines a Rhino command that opens the User Folder Manager dialog on a chosen page. It first
 * requires a valid licence, then offers a "Pages" option list. The selected index is cast to
 * UserFolderManagerPages, with General as the fallback. The modeless dialog is kept in a field and
 * reused across runs until it has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace RhinoGold.UI.UserFolderManager
{
    [System.Runtime.InteropServices.Guid("0e432bb3-09ce-4294-b40c-6c94fbc0344a")]
    public class UserFolderManager : Command
    {
        static UserFolderManager _thisCommand;
        UserFolderManagerDlg _theDialog;

        public UserFolderManager()
        {
            _thisCommand = this;
        }

        ///<summary>The only instance of the UserFolderManager command.</summary>
        public static UserFolderManager TheCommand
        {
            get { return _thisCommand; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comUserFolderManager; }
        }

        public override string LocalName
        {
            get { return Localize.comUserFolderManager; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Without a valid licence the command prints a message and fails before any prompt
            // appears.
            if (!RhinoGoldPlugIn.ThePlugin._accountManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            // The index selected here is cast straight to UserFolderManagerPages, so this list's
            // order must match that enum's values.
            var userFolderPages = new List<string>
            {
                "General",
                "Profiles",
                "Metals",
                "Shanks",
                "Prong Lists",
                "Body Curves",
                "Bezel Curves",
                "Flange Curves",
                "Setting Base Curves",
                "Wire Cross Sections",
                "Bezel Cross Sections",
                "Flange Cross Sections",
                "Other"
            };

            var go = new GetOption();
            go.SetCommandPrompt("User Folder Manager");
            go.AddOptionList("Pages", userFolderPages, 0);
            // Any result other than choosing an option, such as pressing Enter, leaves the page at
            // General.
            var res = go.Get();

            var _actualPageToOpen = UserFolderManagerPages.General;

            if (res == GetResult.Option)
            {
                // For example, choosing "Metals" gives index 2, which is cast to
                // (UserFolderManagerPages)2.
                _actualPageToOpen = (UserFolderManagerPages)go.Option().CurrentListOptionIndex;
            }


            if (_theDialog != null)
            {
                // A dialog the user has closed is disposed, so it is discarded here and a new one
                // is built below.
                if (_theDialog.IsDisposed)
                {
                    _theDialog = null;
                }
            }


            if (_theDialog == null)
            {
                // The page is passed only when a dialog is created. When an existing dialog is
                // reused, the page chosen in this run is not applied to it.
                _theDialog = new UserFolderManagerDlg(_actualPageToOpen);
            }

            if (!_theDialog.Visible)
            {
                // The dialog is shown modeless with Rhino's main window as owner, so the command
                // returns immediately while it stays open.
                _theDialog.Show(RhinoApp.MainWindow());
            }

            return Result.Success;
        }
    }
}
