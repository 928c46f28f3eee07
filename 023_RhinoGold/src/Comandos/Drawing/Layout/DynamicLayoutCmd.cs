/*
 * Registers a Rhino command that opens a LayoutControl through CommandManager.RunCommand and
 * reports Success or Failure from its boolean result.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Drawing.Layout
{
    [System.Runtime.InteropServices.Guid("ed7b6a91-0873-4f14-8918-bdc3d28c051c")]
    [CommandTrackingInfo(HasUI = true)]
    public class DynamicLayoutCmd : Command
    {
        /// <summary>
        /// The constructor sets this, so Instance returns the most recently constructed command
        /// object, or null before any is created.
        /// </summary>
        private static DynamicLayoutCmd _instance;
        public DynamicLayoutCmd()
        {
            _instance = this;
        }

        public static DynamicLayoutCmd Instance
        {
            get
            {
                return _instance;
            }
        }

        public override string EnglishName
        {
            get
            {
                // English command name from the shared string table; LocalName below reads the
                // localized table.
                return RGLocalization.Common.comDynamicLayout;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comDynamicLayout;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return CommandManager.RunCommand(new LayoutControl(), false) ? Result.Success : Result.Failure;
        }
    }
}
