namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    /// <summary>
    /// Reader of the tool's named texts (undo and group names). Its text table is not part of the project, so every
    /// id reads as an empty string.
    /// </summary>
    public class LocalizationResourceManager
    {
        public static LocalizationResourceManager Instance { get; } = new LocalizationResourceManager();

        public string GetString(string id)
        {
            return string.Empty;
        }
    }
}
