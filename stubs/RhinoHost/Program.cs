// The CAD host stand-in's program: mono RhinoHost.exe PLUGIN.dll|.rhp ... < commands.txt
using System;

namespace RhinoHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            return Host.Run(args, Console.In, Console.Out);
        }
    }
}
