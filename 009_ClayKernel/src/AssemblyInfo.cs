using System;
using System.Reflection;
using System.Security;

[assembly: CLSCompliant(true)]
[assembly: AssemblyTitle("ClayKernel .NET library v2.0.0.8")]
[assembly: AssemblyDescription("ClayKernel subD functions library")]
[assembly: AssemblyCompany("Alsatia")]
[assembly: AssemblyProduct("ClayKernel")]
[assembly: AssemblyCopyright("Copyright (c) 2005-Present Alsatia")]
[assembly: AssemblyTrademark("Clay Kernel")]
[assembly: AssemblyVersion("2.0.0.8")]
[assembly: AssemblyFileVersion("2.0.0.8")]
