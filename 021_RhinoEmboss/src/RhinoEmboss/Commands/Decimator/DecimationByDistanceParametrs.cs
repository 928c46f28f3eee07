namespace RhinoEmboss.Commands.Decimator
{
    /// <summary>
    /// Decimation by a maximum error distance.
    /// </summary>
    internal class DecimationByDistanceParametrs : DecimationsParameters
    {
        public double Error;
    }
}
