// Stand-in for RhinoNestKernel.Nesting.RhinoNestNestingParameters: the gaps kept between parts and to the sheet edge.
namespace RhinoNestKernel.Nesting
{
    public class RhinoNestNestingParameters
    {
        public double DistanceItemToItem { get; set; }
        public double DistanceItemToSheet { get; set; }

        /// <summary>A fresh set with the defaults the jewellery plug-in uses (1 unit gaps).</summary>
        public static RhinoNestNestingParameters RGDefault => new RhinoNestNestingParameters { DistanceItemToItem = 1.0, DistanceItemToSheet = 1.0 };
    }
}
