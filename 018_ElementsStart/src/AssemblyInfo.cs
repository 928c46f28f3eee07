using System.Reflection;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using ElementsStart.Resources;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyFileVersion("6.0.0.5")]
[assembly: AssemblyInfo("Rhinoceros + Elements")]
