// The tests (tests/004_ClayTools) run the plug-in's internal panels and clay objects.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]
