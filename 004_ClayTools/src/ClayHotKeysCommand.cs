/*
 * Turns the session's script hotkey handler on or off each time the command runs, then redraws the
 * views. The handler is created on the first run and stored on the plug-in session, so later runs
 * toggle that same object and do not make a new one.
 */
using System;
using Triangulation;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    /// <summary>
    /// Toggles the clay hotkeys handler.
    /// </summary>
    [System.Runtime.InteropServices.Guid("cb5a9972-e62d-44a5-aad3-e6efbbefb139")]
    [CommandStyle(Style.ScriptRunner)]
    [IxvanorCommandOptions(ClayType.None)]
    public class ClayHotKeysCommand : Command
    {

        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command.
        /// </summary>
        private static ClayHotKeysCommand instance;
        public ClayHotKeysCommand()
        {
            instance = this;
        }
        
        ///<summary>The only instance of the ClayHotKeysCommand command.</summary>
        public static ClayHotKeysCommand Instance
        {
            get { return instance; }
        }
        
        public override string EnglishName
        {
            get { return Common.comClayHotKeys; }
        }
        public override string LocalName
        {
            get { return Localize.comClayHotKeys; }
        }

        protected override Result RunCommand( RhinoDoc doc, RunMode mode )
        {
            // Null only before the first run in a session; nothing here clears it again.
            if (ClayooPlugIn.Session.ClayPanelHost == null)
            {
                ClayooPlugIn.Session.ClayPanelHost = new ScriptHotkeyHandler();
            }
            ClayooPlugIn.Session.ClayPanelHost.ToggleActive();
   
            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
