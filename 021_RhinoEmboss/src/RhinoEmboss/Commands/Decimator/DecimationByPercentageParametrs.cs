namespace RhinoEmboss.Commands.Decimator
{
    /// <summary>
    /// Decimation by a target reduction (0–1, the share of faces removed).
    /// </summary>
    internal class DecimationByPercentageParametrs : DecimationsParameters
    {
        public double Percentage;
    }
}
