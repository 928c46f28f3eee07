namespace EvroTra
{
    /// <summary>What the settings know of an open document: its name and its file path.</summary>
    public class DocProperties
    {
        public string DocName { get; set; }
        public string DocPath { get; set; }
    }
}
