namespace RhinoEmboss.Commands.Decimator
{
    /// <summary>
    /// Settings of one decimation run.
    /// </summary>
    internal abstract class DecimationsParameters
    {
        public double SmmothFactor;
    }
}
