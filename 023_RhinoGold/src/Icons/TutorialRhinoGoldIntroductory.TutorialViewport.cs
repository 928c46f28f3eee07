/*
 * Starts the RhinoGold tour. RunCommand cancels when the license check fails or
 * MainWindowListener.IsCreated() returns true. Otherwise it shows a non-modal WelcomeForm owned by
 * the Rhino main window and returns Success right away. The constructor stores the newest instance
 * in the static Instance.
 */
using System;
using Rhino;
using Rhino.Commands;
using RhinoGold.Comandos.General.Tutorial.UI;
using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Icons
{
    [System.Runtime.InteropServices.Guid("e154bdce-84ab-4de1-bca2-651faf8435c5")]
    internal class TutorialWelcomeCmd : Command
    {
        public TutorialWelcomeCmd()
        {
            Instance = this;
        }

        public static TutorialWelcomeCmd Instance { get; private set; }

        public override string EnglishName => Common.comRhinoGoldTour;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!CommandManager.CheckLicense(false)
                || MainWindowListener.IsCreated())
                return Result.Cancel;

            var form = new WelcomeForm();
            form.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

            return Result.Success;
        }
    }
}
