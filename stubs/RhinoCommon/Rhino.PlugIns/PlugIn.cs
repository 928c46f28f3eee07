// Stand-in for the CAD host SDK's Rhino.PlugIns.PlugIn: a plug-in assembly's entry class, loaded by the host
// (stubs/RhinoHost) through Rhino.Runtime.HostUtils.LoadPlugIn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Rhino.Commands;

namespace Rhino.PlugIns
{
    public abstract class PlugIn
    {
        static readonly List<PlugIn> s_created = new List<PlugIn>();
        static readonly List<PlugIn> s_loaded = new List<PlugIn>();
        readonly List<Command> m_commands = new List<Command>();

        protected PlugIn()
        {
            s_created.Add(this);
        }

        /// <summary>The plug-in assembly's Guid attribute, else the class's Guid.</summary>
        public Guid Id
        {
            get
            {
                var attr = Assembly.GetCustomAttribute<GuidAttribute>();
                return attr != null ? new Guid(attr.Value) : GetType().GUID;
            }
        }

        /// <summary>The assembly title, else the assembly name.</summary>
        public string Name
        {
            get
            {
                var title = Assembly.GetCustomAttribute<AssemblyTitleAttribute>();
                return title != null && title.Title.Length > 0 ? title.Title : Assembly.GetName().Name;
            }
        }

        public string Version
        {
            get { return Assembly.GetName().Version.ToString(); }
        }

        public Assembly Assembly
        {
            get { return GetType().Assembly; }
        }

        public virtual PlugInLoadTime LoadTime
        {
            get { return PlugInLoadTime.WhenNeeded; }
        }

        public Command[] GetCommands()
        {
            return m_commands.ToArray();
        }

        protected virtual LoadReturnCode OnLoad(ref string errorMessage)
        {
            return LoadReturnCode.Success;
        }

        protected virtual void OnShutdown()
        {
        }

        /// <summary>The plug-in's pages for the host's options dialog.</summary>
        protected virtual void OptionsDialogPages(List<Rhino.UI.OptionsDialogPage> pages)
        {
        }

        /// <summary>The host's licence manager asks for a product key and passes it to the validator. The stand-in holds no
        /// key and asks no one, so the validator is never called and no licence is granted.</summary>
        protected bool GetLicense(LicenseBuildType productBuildType, ValidateProductKeyDelegate validateProductKeyDelegate)
        {
            return false;
        }

        /// <summary>The same check with the licence kinds the product accepts. The stand-in holds no key and no lease, so
        /// nothing is validated and no licence is granted.</summary>
        protected bool GetLicense(LicenseCapabilities licenseCapabilities, string textMask, ValidateProductKeyDelegate validateProductKeyDelegate, OnLeaseChangedDelegate leaseChangedDelegate)
        {
            return false;
        }

        /// <summary>Gives back a licence got with GetLicense; the stand-in never grants one, so there is none to return.</summary>
        protected bool ReturnLicense()
        {
            return false;
        }

        /// <summary>Whether the plug-in writes its own data when the document is saved.</summary>
        protected virtual bool ShouldCallWriteDocument(Rhino.FileIO.FileWriteOptions options)
        {
            return false;
        }

        protected virtual void WriteDocument(RhinoDoc doc, Rhino.FileIO.BinaryArchiveWriter archive, Rhino.FileIO.FileWriteOptions options)
        {
        }

        protected virtual void ReadDocument(RhinoDoc doc, Rhino.FileIO.BinaryArchiveReader archive, Rhino.FileIO.FileReadOptions options)
        {
        }

        /// <summary>The object this plug-in hands to RhinoApp.GetPlugInObject callers.</summary>
        public virtual object GetPlugInObject()
        {
            return null;
        }

        /// <summary>Creates and registers every public non-abstract Command class of the plug-in's assembly.</summary>
        protected virtual void CreateCommands()
        {
            foreach (var type in Assembly.GetTypes())
            {
                if (type.IsAbstract || !type.IsSubclassOf(typeof(Command)) || type.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                if (m_commands.Any(c => c.GetType() == type))
                    continue;
                // A command whose constructor throws is reported and left out; the plug-in's other commands load.
                try { RegisterCommand((Command)Activator.CreateInstance(type)); }
                catch (TargetInvocationException ex) { RhinoApp.WriteLine("Command " + type.Name + " could not be created: " + ex.InnerException.Message); }
            }
        }

        protected bool RegisterCommand(Command command)
        {
            if (command == null || m_commands.Any(c => c.GetType() == command.GetType() || (c.Id != Guid.Empty && c.Id == command.Id)))
                return false;
            command.PlugIn = this;
            m_commands.Add(command);
            return true;
        }

        /// <summary>Whether a plug-in with this id is known to the host (the stand-in knows the ones it loaded).</summary>
        public static bool PlugInExists(Guid id, out bool loaded, out bool loadProtected)
        {
            loaded = Find(id) != null;
            loadProtected = false;
            return loaded;
        }

        public static PlugIn Find(Guid pluginId)
        {
            return s_loaded.FirstOrDefault(p => p.Id == pluginId);
        }

        internal static PlugIn Find(string name)
        {
            return s_loaded.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal static IList<PlugIn> Loaded
        {
            get { return s_loaded; }
        }

        /// <summary>The plug-in created from this assembly, if any (commands made before registration find theirs here).</summary>
        internal static PlugIn ForAssembly(Assembly assembly)
        {
            return s_created.LastOrDefault(p => p.Assembly == assembly);
        }

        /// <summary>Loads the plug-in as the host does: its commands first, then OnLoad; a failed load drops its commands.</summary>
        internal LoadReturnCode Load(out string errorMessage)
        {
            // An exception from the plug-in's CreateCommands is reported; the commands registered before it stay.
            try { CreateCommands(); }
            catch (Exception ex) { RhinoApp.WriteLine("CreateCommands of " + Name + " failed: " + ex.Message); }
            errorMessage = string.Empty;
            var rc = OnLoad(ref errorMessage);
            if (rc == LoadReturnCode.Success)
                s_loaded.Add(this);
            else
                m_commands.Clear();
            return rc;
        }

        internal void Shutdown()
        {
            OnShutdown();
            s_loaded.Remove(this);
        }
    }
}
