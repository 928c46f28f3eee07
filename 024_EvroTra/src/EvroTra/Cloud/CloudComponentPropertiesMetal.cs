namespace EvroTra.Cloud
{
    /// <summary>A metal component's measures: its volume (mm³), from which its weight in each material follows.</summary>
    public class CloudComponentPropertiesMetal
    {
        public double Volume;
    }
}
