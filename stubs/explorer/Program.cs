// Stand-in for explorer.exe, the Windows file browser (a host program): `explorer FOLDER` prints the folder and the names
// of its entries, folders first, one a line. The folder may come unquoted, split at its spaces: the arguments are joined
// back with spaces. It answers to three names in bin/: explorer.exe (OpenUserFolder starts it on the user folder),
// explorer (the Web3D export starts it on its output folder) and imageexplorer.exe, the image browser (the render studio
// panel's materials-folder item starts it on the materials folder).
using System;
using System.IO;
using System.Linq;

namespace Explorer
{
    static class Program
    {
        static int Main(string[] args)
        {
            var folder = string.Join(" ", args);
            Console.WriteLine("Explorer: " + folder);
            if (!Directory.Exists(folder))
            {
                Console.WriteLine("  (no such folder)");
                return 1;
            }
            var entries = Directory.GetDirectories(folder).OrderBy(p => p, StringComparer.OrdinalIgnoreCase)
                .Concat(Directory.GetFiles(folder).OrderBy(p => p, StringComparer.OrdinalIgnoreCase));
            foreach (var entry in entries)
                Console.WriteLine("  " + Path.GetFileName(entry));
            return 0;
        }
    }
}
