using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Clayoo")]
[assembly: AssemblyDescription("A T-Splines inside Rhino 5.0")]
[assembly: AssemblyConfiguration("UB-R5N-EN-"
#if  __EN__
        + "EN"
#else
    + "CN"    
#endif

#if Rhino4
            + ", RH4"
#else
            + ", RH5"
#endif
    )]

[assembly: AssemblyCompany("DrasaTra Ltd.")]
[assembly: AssemblyProduct("Clayoo")]
[assembly: AssemblyCopyright("Copyright © DrasaTra Ltd. 2008-2016")]
[assembly: AssemblyTrademark("DrasaTra Ltd. Asia")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".
[assembly: AssemblyVersion("2.0.0.8")]
