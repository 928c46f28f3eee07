// The CAD host stand-in's program: mono RhinoHost.exe [/SWITCH ...] [FILE.3dm] [PLUGIN.dll|.rhp ...] < commands.txt
using System;

namespace RhinoHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            return Host.Run(args, Console.In, Console.Out, Environment.GetCommandLineArgs()[0]);
        }
    }
}
