namespace EvroTra.Objects
{
    /// <summary>A gem's size as the order forms give it: its smaller and its greater girdle measure (mm).</summary>
    public class GemCaratSize
    {
        public double MenorSize { get; set; }
        public double GreaterSize { get; set; }
    }
}
