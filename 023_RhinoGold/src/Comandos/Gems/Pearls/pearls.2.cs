using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using EvroTra.Objects;
using System.Windows.Forms;
using RhinoGoldSDKSnippets.Gems;
using RhinoGoldSDKSnippets.Gemology.Gem;
using RhinoGoldSDKSnippets.Gems.Gem;
using RhinoGold.Comandos.Render;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.Pearls
{
    [System.Runtime.InteropServices.Guid("8ab3d661-ad2a-416a-ac40-ce4fcc178a17")]
    public class Pearls : Command
    {
        static Pearls instance;
        /// <summary>
        /// Rhino builds this once, so the static field keeps the single live instance.
        /// </summary>
        public Pearls()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static Pearls Instance
        {
            get { return instance; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            // This name is fixed across languages and is also the key passed to the command
            // manager below.
            get { return (Common.comPearls); }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string LocalName
        {
            get { return (Localize.comPearls); }
        }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The pearl panel is opened through the command manager under the English name. If
            // that call returns false, the command reports Failure.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlPearl>(new UserControlPearl(), EnglishName))
            {
                return Result.Failure;
            }
            return Rhino.Commands.Result.Success;
        }

    }

}
