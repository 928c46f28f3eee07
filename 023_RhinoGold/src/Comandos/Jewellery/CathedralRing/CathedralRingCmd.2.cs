using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Runtime.InteropServices;

using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    /// <summary>
    /// Command that opens the cathedral ring panel.
    /// </summary>
    [System.Runtime.InteropServices.Guid("65c11211-9a16-46f0-9d03-0ffecdc69549")]
    public class CathedralRingCmd : Rhino.Commands.Command
    {
        private static CathedralRingCmd _instance;

        /// <summary>
        ///  Initializes a new instance of the <see cref="CathedralRingCmd"/> class.
        /// </summary>
        public CathedralRingCmd()
        {
            
            // Each construction overwrites the stored reference, so Instance returns the most
            // recently created command object and is null until one has been constructed.
            _instance = this;
        }

        /// <summary>
        ///  Gets the only instance of the CathedralRingCmd command.
        /// </summary>
        public static CathedralRingCmd Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gets the text that is displayed to the users.
        /// </summary>
        public override string EnglishName
        {
            get
            {
                // EnglishName reads from the Common resource set, while LocalName reads from
                // Localize.
                return RGLocalization.Common.comCathedralRing;
            }
        }

        /// <summary>
        /// Runs the command.
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A new panel control is built on every run, and the English name is passed along with
            // it; when the command manager reports it could not open the panel, the command
            // returns Failure instead of Success.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<CathedralRingUserControl>(new CathedralRingUserControl(false), EnglishName))
                return Result.Failure;



            return Rhino.Commands.Result.Success;
        }

        /// <summary>
        ///  Gets the text that is displayed to the users.
        /// </summary>
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comCathedralRing;
            }
        }
    }
}
