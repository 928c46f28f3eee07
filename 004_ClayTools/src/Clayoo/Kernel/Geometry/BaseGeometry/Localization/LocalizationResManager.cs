namespace Clayoo.Kernel.Geometry.BaseGeometry.Localization
{
    /// <summary>
    /// Looks up the kernel's message texts by their id in the plug-in's localized strings; an id with no
    /// text reads as the id itself.
    /// </summary>
    internal class LocalizationResManager
    {
        static readonly LocalizationResManager instance = new LocalizationResManager();

        internal static LocalizationResManager Instance
        {
            get { return instance; }
        }

        internal string GetStringWithID(string id)
        {
            return LocalizationGlobal.Localization.Localize.ResourceManager.GetString(id, LocalizationGlobal.Localization.Localize.Culture) ?? id;
        }
    }
}
