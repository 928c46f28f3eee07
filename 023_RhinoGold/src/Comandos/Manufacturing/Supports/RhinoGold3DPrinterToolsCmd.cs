/*
 * Command whose run creates a new UserControlMainSupport and hands it to
 * CommandManager.RunCommand. It maps that call's true or false result to Success or Failure. Its
 * English and local names come from the Common and Localize string tables.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Input;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Input.Custom;
using RGLocalization;
using RhinoGold;
using RhinoGold.Comandos.Manufacturing.Supports;
using RhinoGold.RhinoGoldSystem.Content;



namespace RhinoGold.Comandos.Manufacturing.Supports
{
    /// <summary>
    /// This fixed GUID is the identity Rhino uses for this command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("eae40f83-3473-42eb-8528-daba5497fd39")]
    [CommandTrackingInfo]
    public class RhinoGold3DPrinterToolsCmd : Command
    {
        public RhinoGold3DPrinterToolsCmd()
        {
        }

        public override string EnglishName
        {
            get { return Common.com3dPrinterSupports; }
        }

        public override string LocalName
        {
            get { return Localize.com3dPrinterSupports; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built on every run.
            return CommandManager.RunCommand<UserControlMainSupport>(new UserControlMainSupport(), false) ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }
    }
}
