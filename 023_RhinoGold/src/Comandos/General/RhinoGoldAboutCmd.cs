/*
 * Rhino command that opens the about dialog modally and reports success once it closes. The
 * constructor stores the newest instance in a static field exposed through Instance.
 */
using System;
using Rhino;
using Rhino.Commands;
using RhinoGold.UI.About;

namespace RhinoGold.Comandos.General
{
    [System.Runtime.InteropServices.Guid("868cf7cd-e6dd-4ecf-a706-14819f76b670")]
    public class RhinoGoldAboutCmd : Command
    {
        private static RhinoGoldAboutCmd instance;

        public RhinoGoldAboutCmd()
        {
            instance = this;
        }

        public static RhinoGoldAboutCmd Instance
        {
            get
            {
                return instance;
            }
        }


        public override string EnglishName
        {
            get { return RGLocalization.Common.comAboutUs; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comAboutUs; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            AboutDlg AboutForm = new AboutDlg();
            // The owner is looked up from Rhino's main window handle; ShowDialog blocks, so the
            // command returns only after the dialog is dismissed.
            AboutForm.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
            return Result.Success;
        }

    }
}
