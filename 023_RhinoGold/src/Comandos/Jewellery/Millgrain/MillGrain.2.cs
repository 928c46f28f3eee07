/*
 * Registers a Rhino command that runs a new MillGrainCtrl through CommandManager and reports
 * failure when that call returns false.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;

using RhinoGold.Abstract.Factory;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.Millgrain
{
    [System.Runtime.InteropServices.Guid("7d92a67d-f407-45e9-bded-2c4024161915")]
    public class MillGrain : Rhino.Commands.Command
    {
        #region Properties / Atributos.
        /// <summary>
        /// Set by each construction, so it holds the most recently created command and stays null
        /// before any is created.
        /// </summary>
        private static MillGrain _instance;
        public MillGrain()
        {
            _instance = this;
        }
        public static MillGrain Instance
        {
            get { return _instance; }
        }
        #endregion

        #region Methods / Métodos.
        /// <summary>
        /// RunCommand also passes this name to CommandManager along with the control.
        /// </summary>
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comMillGrain;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comMillGrain;
            }
        }

        /// <summary>
        /// doc and mode are unused here; the control created below does the work.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Ejecuta el ControlVisual.
            if (!CommandManager.RunCommand(new MillGrainCtrl(), this.EnglishName)) { return Result.Failure; }
            
            return Result.Success;
        }
        #endregion
    }
}
