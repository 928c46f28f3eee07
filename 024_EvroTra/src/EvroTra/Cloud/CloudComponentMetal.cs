namespace EvroTra.Cloud
{
    /// <summary>A metal part of a published model.</summary>
    public class CloudComponentMetal : CloudComponent
    {
        public CloudComponentPropertiesMetal Properties = new CloudComponentPropertiesMetal();
    }
}
