/*
 * Declares the assembly's identity, versioning, COM visibility and target framework through
 * assembly-level attributes, and defines the custom attribute that one of them applies with a
 * version string.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
[assembly: AssemblyCompany("Example Corp.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCopyright("Copyright (c) Example Corp. 2019")]
[assembly: AssemblyDefaultAlias("RhinoGoldIxdaRo")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyDescription("Rhino Gold Braverio Element app")]
[assembly: AssemblyFileVersion("6.0.0.7")]
[assembly: AssemblyInformationalVersion("6.0.0.7")]
[assembly: AssemblyProduct("Rhino Gold Braverio Element app")]
[assembly: AssemblyTitle("RhinoGold")]
[assembly: AssemblyTrademark("")]
[assembly: A.AssemblyInfo("v6.0.0.7")]
[assembly: CLSCompliant(true)]
[assembly: ComVisible(false)]
[assembly: Guid("d0e61b7f-fbc2-4f77-b61a-a051d82f35fb")]
[assembly: NeutralResourcesLanguage("en")]
[assembly: SatelliteContractVersion("1.0.0.0")]
[assembly: SecurityPermission(SecurityAction.RequestMinimum, SkipVerification=true)]
[assembly: TargetFramework(".NETFramework,Version=v4.5")]
[assembly: AssemblyVersion("6.0.0.7")]
namespace A{
	/// <summary>
	/// Has no fields or properties, so an instance read back through reflection holds none of the
	/// string it was given.
	/// </summary>
	class AssemblyInfoAttribute:Attribute{
		/// <summary>
		/// The argument is accepted and discarded.
		/// </summary>
		public AssemblyInfoAttribute(string str){}
	}
}
