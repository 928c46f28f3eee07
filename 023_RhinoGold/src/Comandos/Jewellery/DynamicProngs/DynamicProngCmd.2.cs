/*
 * Registers a Rhino command that, when run, passes a fresh DynamicProngsCtrl to
 * CommandManager.RunCommand under the command's English name and turns its boolean outcome into
 * Success or Failure. The constructor keeps itself in a static field read through Instance.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Jewellery.DynamicProngs
{
    [Guid("eb8c3343-758d-4a51-8fe1-49ed78d6ef5b")]
    public class DynamicProngCmd : Command
    {
        static DynamicProngCmd _instance;
        public DynamicProngCmd()
        {
            // Each construction overwrites the shared field, so Instance returns the latest object
            // and is null before any is made.
            _instance = this;
        }

        ///<summary>The only instance of the DynamicProngCmd command.</summary>
        public static DynamicProngCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicProng; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comDynamicProng; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
           return CommandManager.RunCommand<DynamicProngsCtrl>(new DynamicProngsCtrl(), EnglishName)? Result.Success: Result.Failure;
        }
    }
}
