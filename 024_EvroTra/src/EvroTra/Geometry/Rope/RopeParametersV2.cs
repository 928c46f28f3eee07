namespace EvroTra.Geometry.Rope
{
    /// <summary>A rope: the number of threads twisted together, the diameter of each thread and the turns per millimetre of rail.</summary>
    public class RopeParametersV2
    {
        public RopeParametersV2(int threads, double threadDiameter, double turnsxMm)
        {
            Threads = threads;
            ThreadDiameter = threadDiameter;
            TurnsxMm = turnsxMm;
        }

        public int Threads { get; set; }
        public double ThreadDiameter { get; set; }
        public double TurnsxMm { get; set; }
    }
}
