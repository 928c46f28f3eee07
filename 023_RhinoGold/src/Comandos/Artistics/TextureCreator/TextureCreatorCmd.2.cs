/*
 * Defines a Rhino command that, on each run, builds a new texture-creator user control, passes it
 * to a shared command manager and reports the outcome as success or failure.
 */
using System.Windows.Forms;

using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;

using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.Artistics.TextureCreator
{
    [System.Runtime.InteropServices.Guid("19e0c4ea-8282-4e3e-9be0-8b5a10fc584e")]
    public class TextureCreatorCmd : Command
    {
        //The only instance of the TextureCreatorCmd command

        static TextureCreatorCmd _instance;
        public TextureCreatorCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // constructed command, or null before any is built.
            _instance = this;
        }

        ///<summary>The only instance of the TextureCreatorCmd command.</summary>
        public static TextureCreatorCmd Instance => _instance;

        public override string EnglishName
        {
            get { return Common.comTextureCreator; }
        }

        public override string LocalName
        {
            get { return Localize.comTextureCreator; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            UserControlTextureCreator createUserControl1 = new UserControlTextureCreator();
            // True from the manager maps to Success and false to Failure.
            if (CommandManager.RunCommand(createUserControl1, EnglishName))
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
