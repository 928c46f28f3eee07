// Stand-in for RhinoNestKernel.Kernel.Nesting.ValuesRhinoNest: the library's running state between nestings.
namespace RhinoNestKernel.Kernel.Nesting
{
    public static class ValuesRhinoNest
    {
        /// <summary>Sheets filled so far in the current run.</summary>
        public static int SheetsUsed { get; set; }

        public static void ResetInitialValues()
        {
            SheetsUsed = 0;
        }
    }
}
