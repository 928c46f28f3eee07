using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Collections;
using RhinoGold.RhinoGoldSystem.Content;
using Rhino.UI;
using Belronix;
using RhinoGold.Comandos.Jewellery;
using Rhino.DocObjects.Tables;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Veni
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so changing it makes Rhino treat this as a
    /// different command.
    /// </summary>
    [CommandTrackingInfo]
    [RhinoGold.RhinoGoldSystem.Content.CommandVersion(6)]
    [System.Runtime.InteropServices.Guid("65f09365-a89f-4ac3-b8ae-5b57348a7d5a")]
    public class VenitCmd : Command
    {
        /// <summary>
        /// Contiene una referencia al comando.
        /// </summary>
        public VenitCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        /// <summary>
        /// The only instance of the Venit command.
        /// </summary>
        public static VenitCmd Instance
        {
            get; private set;
        }

        /// <summary>
        /// Nombre en inglés del comando.
        /// </summary>
        public override string EnglishName
        {
            // This name stays untranslated whatever the UI language, while LocalName supplies the
            // translated one.
            get { return "Venit"; }
        }

        /// <summary>
        /// Nombre local del comando.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.sVeni; }
        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        /// <param name="doc">El documento activo de Rhino.</param>
        /// <param name="mode">Modo de ejecución</param>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new panel is built on every run. The command reports Success only when
            // CommandManager.RunCommand returns true, and Failure otherwise.
            return CommandManager.RunCommand<VenitUserControl>(new VenitUserControl(), false) ? Result.Success : Result.Failure;
        }
    }
}
