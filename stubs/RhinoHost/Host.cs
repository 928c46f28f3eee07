// The CAD host stand-in's run loop: loads plug-in assemblies as the host does and runs the commands typed on its
// command line (a line naming a command runs it; the lines after it answer the command's prompts).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Rhino;
using Rhino.DocObjects;
using Rhino.PlugIns;
using Rhino.Runtime;

namespace RhinoHost
{
    public static class Host
    {
        static readonly HashSet<string> PlugInFolders = new HashSet<string>();

        static Host()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolvePlugIn;
        }

        /// <summary>As the host does, an assembly that a plug-in names is found among the loaded ones or as NAME.rhp beside the plug-ins.</summary>
        static Assembly ResolvePlugIn(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
            if (loaded != null)
                return loaded;
            var file = PlugInFolders.Select(folder => Path.Combine(folder, name + ".rhp")).FirstOrDefault(File.Exists);
            return file == null ? null : Assembly.LoadFrom(file);
        }

        /// <summary>
        /// Loads each plug-in assembly (its PlugIn class: commands, OnLoad), raises RhinoApp.Initialized, then runs the
        /// commands read from input until its end, printing every object added to or removed from the document.
        /// Returns 0, or 1 when a named plug-in could not be loaded.
        /// </summary>
        public static int Run(IEnumerable<string> plugInPaths, TextReader input, TextWriter output)
        {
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
                    if (name.Length == 0)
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
