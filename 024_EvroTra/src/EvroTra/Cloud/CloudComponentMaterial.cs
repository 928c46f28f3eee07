namespace EvroTra.Cloud
{
    /// <summary>A material a component can be made in, by its IXVANOR material id.</summary>
    public class CloudComponentMaterial
    {
        public string MaterialIxvanorId = string.Empty;
    }
}
