namespace EvroTra.Objects
{
    /// <summary>A custom object that writes its parameters into its geometry's user dictionary (read back by its Load).</summary>
    public interface ISave
    {
        void Save();
    }
}
