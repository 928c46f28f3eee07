using System.Reflection;

// The kernel ships with the plug-in (023 declares 6.0.0.7); Tools.Info.GetVersion and the major version read this.
[assembly: AssemblyVersion("6.0.0.7")]
[assembly: AssemblyFileVersion("6.0.0.7")]
// RhinoGold (023) builds the internal parameter and text-band types of this library.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RhinoGold")]
