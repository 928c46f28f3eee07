namespace EvroTra.Cloud
{
    /// <summary>A user's cloud settings, kept with the account session.</summary>
    public class CloudUserConfig
    {
    }
}
