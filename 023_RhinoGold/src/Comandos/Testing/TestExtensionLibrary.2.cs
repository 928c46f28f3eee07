using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Testing
{
    [Guid("c7c15614-6c68-4eaa-a0bf-83a1e661a7f6")]
    public class TestExtensionLibrary : Command
    {
        private static TestExtensionLibrary _Command;
        public TestExtensionLibrary()
        {
            _Command = this;
        }

        ///<summary>The only instance of the TestExtensionLibrary command.</summary>
        public static TestExtensionLibrary Instance
        {
            get { return _Command; }
        }
        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "TestExtensionLibrary"; }
        }

        /// <summary>
        /// This command does nothing and always returns Success.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return Result.Success;
        }
    }
}
