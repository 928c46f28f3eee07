// The CAD host stand-in's run loop: loads plug-in assemblies as the host does and runs the commands typed on its
// command line (a line naming a command runs it; the lines after it answer the command's prompts; a point typed outside a
// command is a click there in the active view).
// At start it also loads what its installation registered for it, in this plain form under the install key (HKLM) that
// names its folder as Path:
//   INSTALL KEY\Schemes\SCHEME  value Skin: the skin assembly of the scheme that /Scheme=SCHEME names ("Default" without one)
//   INSTALL KEY\Plug-ins         each value: a plug-in assembly to load at start
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Rhino;
using Rhino.DocObjects;
using Rhino.PlugIns;
using Rhino.Runtime;

namespace RhinoHost
{
    public static class Host
    {
        static readonly HashSet<string> PlugInFolders = new HashSet<string>();

        /// <summary>The install keys the launchers read, each with where the host stands below the key's Path.</summary>
        static readonly string[][] InstallKeys =
        {
            new[] { @"SOFTWARE\McNeel\Rhinoceros\6.0\Install", "Rhino.exe" },
            new[] { @"SOFTWARE\TelteRa\Rhinoceros\5.0\Install", Path.Combine("System", "Rhino.exe") },
        };

        static Host()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolvePlugIn;
        }

        /// <summary>As the host does, an assembly that a plug-in names is found among the loaded ones or as NAME.rhp or NAME.dll beside the plug-ins.</summary>
        static Assembly ResolvePlugIn(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
            if (loaded != null)
                return loaded;
            var file = PlugInFolders.SelectMany(folder => new[] { ".rhp", ".dll" }.Select(ext => Path.Combine(folder, name + ext))).FirstOrDefault(File.Exists);
            return file == null ? null : Assembly.LoadFrom(file);
        }

        /// <summary>
        /// Loads what the installation of the host at hostPath registered (the scheme's skin, the plug-ins), then each plug-in
        /// assembly named (its PlugIn class: commands, OnLoad), raises RhinoApp.Initialized, then runs the commands read from
        /// input until its end, printing every object added to or removed from the document. An argument that begins with
        /// '/' is a host switch; a .3dm path is the document to open (the stand-in reads no .3dm file).
        /// Returns 0, or 1 when a plug-in could not be loaded.
        /// </summary>
        public static int Run(IEnumerable<string> arguments, TextReader input, TextWriter output, string hostPath = null)
        {
            var switches = arguments.Where(IsSwitch).ToList();
            foreach (var item in switches)
                output.WriteLine("Host switch: " + item);
            foreach (var document in arguments.Where(a => a.EndsWith(".3dm", StringComparison.OrdinalIgnoreCase)))
                output.WriteLine("Opening " + document + " (the stand-in reads no .3dm file)");
            var scheme = switches.Where(a => a.StartsWith("/Scheme=", StringComparison.OrdinalIgnoreCase)).Select(a => a.Substring("/Scheme=".Length)).LastOrDefault() ?? "Default";
            var plugInPaths = Registered(hostPath, scheme).Concat(arguments.Where(a => !IsSwitch(a) && !a.EndsWith(".3dm", StringComparison.OrdinalIgnoreCase))).ToList();
            if (plugInPaths.Count == 0)
                output.WriteLine("No plug-in to load: none named, and none registered for this host");
            foreach (var path in plugInPaths)
                PlugInFolders.Add(Path.GetDirectoryName(Path.GetFullPath(path)));
            HostUtils.SetCommandLine(input, output);
            var doc = HostUtils.NewDocument();
            EventHandler<RhinoObjectEventArgs> added = (s, e) => Print(output, "Added", e.TheObject);
            EventHandler<RhinoObjectEventArgs> removed = (s, e) => Print(output, "Removed", e.TheObject);
            RhinoDoc.AddRhinoObject += added;
            RhinoDoc.DeleteRhinoObject += removed;
            int exitCode = 0;
            try
            {
                foreach (var path in plugInPaths)
                {
                    if (!Load(path, output))
                        exitCode = 1;
                }
                HostUtils.RaiseInitialized();

                string line;
                while ((line = input.ReadLine()) != null)
                {
                    var name = line.Trim().TrimStart('_', '-', '!').Trim();
                    if (name.Length == 0 || HostUtils.Click(line.Trim()))
                        continue;
                    var command = HostUtils.FindCommand(name);
                    if (command == null)
                    {
                        output.WriteLine("Unknown command: " + name);
                        continue;
                    }
                    output.WriteLine("Command: " + command.EnglishName);
                    var result = HostUtils.RunCommand(command, doc);
                    output.WriteLine(command.EnglishName + ": " + result);
                    HostUtils.Idle();
                }
            }
            finally
            {
                HostUtils.Shutdown();
                RhinoDoc.AddRhinoObject -= added;
                RhinoDoc.DeleteRhinoObject -= removed;
            }
            return exitCode;
        }

        /// <summary>A host switch begins with '/' (so does an absolute path here, but it goes on with its folders).</summary>
        static bool IsSwitch(string argument)
        {
            return argument.StartsWith("/") && argument.IndexOf('/', 1) < 0;
        }

        /// <summary>The skin of the scheme and the plug-ins registered under the install key whose Path holds the host at hostPath.</summary>
        static IEnumerable<string> Registered(string hostPath, string scheme)
        {
            if (hostPath == null)
                yield break;
            foreach (var install in InstallKeys)
            {
                using (var key = Registry.LocalMachine.OpenSubKey(install[0]))
                {
                    if (!(key?.GetValue("Path") is string folder) || Path.GetFullPath(Path.Combine(folder, install[1])) != Path.GetFullPath(hostPath))
                        continue;
                    using (var skin = key.OpenSubKey(@"Schemes\" + scheme))
                    {
                        if (skin?.GetValue("Skin") is string skinPath)
                            yield return skinPath;
                    }
                    using (var plugIns = key.OpenSubKey("Plug-ins"))
                    {
                        foreach (var name in plugIns?.GetValueNames().OrderBy(n => n) ?? Enumerable.Empty<string>())
                            yield return (string)plugIns.GetValue(name);
                    }
                    yield break;
                }
            }
        }

        /// <summary>Loads the assembly's Skin class (printing the title it shows) or PlugIn class as the host does; false (with a line saying why) when it cannot.</summary>
        static bool Load(string path, TextWriter output)
        {
            try
            {
                var assembly = Assembly.LoadFrom(Path.GetFullPath(path));
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                var skinType = types.FirstOrDefault(t => !t.IsAbstract && t.IsSubclassOf(typeof(Skin)));
                if (skinType != null)
                {
                    var skin = (Skin)Activator.CreateInstance(skinType, true);
                    var title = HostUtils.LoadSkin(skin, out System.Drawing.Bitmap icon);
                    output.WriteLine("Loaded skin " + skin + ": title \"" + title + "\", icon " + (icon != null ? icon.Width + "x" + icon.Height : "none"));
                    return true;
                }
                var type = types.FirstOrDefault(t => !t.IsAbstract && t.IsSubclassOf(typeof(PlugIn)));
                if (type == null)
                {
                    output.WriteLine("No plug-in class in " + path);
                    return false;
                }
                var plugIn = (PlugIn)Activator.CreateInstance(type, true);
                if (HostUtils.LoadPlugIn(plugIn, out string message) != LoadReturnCode.Success)
                {
                    output.WriteLine("Plug-in " + plugIn.Name + " failed to load: " + message);
                    return false;
                }
                output.WriteLine("Loaded plug-in " + plugIn.Name + ": " + string.Join(", ", plugIn.GetCommands().Select(c => c.EnglishName)));
                return true;
            }
            catch (Exception ex)
            {
                output.WriteLine("Cannot load " + path + ": " + (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex));
                return false;
            }
        }

        static void Print(TextWriter output, string what, RhinoObject obj)
        {
            var box = obj.Geometry?.GetBoundingBox(true) ?? Rhino.Geometry.BoundingBox.Empty;
            output.WriteLine(what + " " + obj.ObjectType + " " + obj.Id + " box " + box);
        }
    }
}
