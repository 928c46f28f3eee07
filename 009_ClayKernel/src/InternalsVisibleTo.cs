using System.Runtime.CompilerServices;

// The Clayoo plug-in (004) sets the kernel's internal members (SymmetryInfo.Axis and the like);
// the tests reach the symmetry processor.
[assembly: InternalsVisibleTo("Clayoo")]
[assembly: InternalsVisibleTo("Tests")]
