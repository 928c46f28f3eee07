/*
 * A Rhino command that checks the plugin license, asks on the command line which of thirteen pages
 * to open, and shows a modeless manager dialog owned by Rhino's main window. One dialog instance
 * is kept in a field and reused across runs until it is disposed.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Windows.Forms;

namespace RhinoGold.UI.UserFolderManager
{
    [System.Runtime.InteropServices.Guid("0e432bb3-09ce-4294-b40c-6c94fbc0344a")]
    public class UserFolderManager : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor so TheCommand returns the instance Rhino created.
        /// </summary>
        private static UserFolderManager _cUserFolderManager;
        /// <summary>
        /// Kept between runs so repeated commands reuse one window instead of opening another.
        /// </summary>
        private UserFolderManagerDlg _dlgUserFolderManager;
      
        public UserFolderManager()
        {
            _cUserFolderManager = this;
        }

        public static UserFolderManager TheCommand => _cUserFolderManager;

        public override string EnglishName => RGLocalization.Common.comUserFolderManager;

        public override string LocalName => RGLocalization.Localize.comUserFolderManager;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A license failure writes a message and ends the command before any prompt is shown.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.Status())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            List<string> optionNames = new List<string>() { 
                ResourceStrings.StringTable2.ReadString(7596),
                ResourceStrings.StringTable2.ReadString(7611),
                ResourceStrings.StringTable2.ReadString(7628),
                ResourceStrings.StringTable2.ReadString(7649),
                ResourceStrings.StringTable2.ReadString(7680),
                ResourceStrings.StringTable2.ReadString(7713),
                ResourceStrings.StringTable2.ReadString(7734),
                ResourceStrings.StringTable2.ReadString(7759),
                ResourceStrings.StringTable2.ReadString(7776),
                ResourceStrings.StringTable2.ReadString(7795),
                ResourceStrings.StringTable2.ReadString(7812),
                ResourceStrings.StringTable2.ReadString(7827),
                ResourceStrings.StringTable2.ReadString(7858)
            };

            GetOption getOpt = new GetOption();
            getOpt.SetCommandPrompt(RGLocalization.Localize.sOpenFile);
            // The chosen list index is cast straight to UserFolderManagerPages, so the order of
            // these names must match the enum values.
            getOpt.AddOptionList("options", optionNames, (int)UserFolderManagerPages.General); 
            GetResult resget = getOpt.Get();

            // Pressing Enter or cancelling leaves the page at General.
            UserFolderManagerPages _nPage = UserFolderManagerPages.General;
            if (resget == Rhino.Input.GetResult.Option)
            {
                int currentOption = getOpt.Option().CurrentListOptionIndex;
                _nPage = (UserFolderManagerPages)currentOption;
            }

            if (_dlgUserFolderManager != null)
            {
                if (_dlgUserFolderManager.IsDisposed) _dlgUserFolderManager = null;
            }

            // The page is only applied when a new dialog is built; an existing open dialog keeps
            // the page it was created with.
            if (_dlgUserFolderManager == null)
            {
                _dlgUserFolderManager = new UserFolderManagerDlg(_nPage);
            }

            // An already visible dialog is left as it is, so running the command again does not
            // reopen or move it.
            if (!_dlgUserFolderManager.Visible)
            {
                _dlgUserFolderManager.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
