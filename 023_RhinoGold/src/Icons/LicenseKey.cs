namespace Icons
{
    /// <summary>
    /// A licence text as the host's licence manager hands it to the plug-in: "user;department;email;serial".
    /// </summary>
    static class LicenseKey
    {
        /// <summary>The serial number: the last field of the licence text.</summary>
        public static string GetSerialNumber(string licenseText)
        {
            string[] fields = licenseText.Split(';');
            return fields[fields.Length - 1];
        }
    }
}
