/*
 * Runs a script of the string also used as its English name, then opens a new UserControlWeb3D
 * through the plugin's command manager. It returns Cancel when that call reports failure. The
 * static flag makes the re-entrant run started by the script return Nothing before it reaches the
 * control, so each invocation creates one control.
 */
using System;
using Rhino.Commands;
using Rhino.DocObjects.Custom;
using Rhino.DocObjects;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.UI.Controls;
using RMA.UI;
using RhinoGoldPlugIn;
using System.Windows.Forms;
using System.Drawing.Imaging;
using EvroTra.Entities;
using RhinoGold.Comandos.Animation.Web3D.CustomControls;

namespace RhinoGold.Comandos.Animation.Web3D
{
    [System.Runtime.InteropServices.Guid("f27da31a-f26a-450c-a3f0-00bce48276d3")]
	[CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class Web3DCmd : Command
    {
        static Web3DCmd _instance;
        static bool _inRun;

        public Web3DCmd()
        {
            _instance = this;

        }
        public static Web3DCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comWeb3D; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comWeb3D; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // True only while the outer run's script executes; the finally below clears it even if
            // RunScript throws.
            if (_inRun)
            {
                return Result.Nothing;
            }
            _inRun = true;
            bool a;
            try { a = RhinoApp.RunScript(RGLocalization.Common.comWeb3D, false); }
            finally { _inRun = false; }
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlWeb3D>(new UserControlWeb3D(), EnglishName))
            {
                return Result.Cancel;
            }
            return Result.Success;
        }
    }
}
