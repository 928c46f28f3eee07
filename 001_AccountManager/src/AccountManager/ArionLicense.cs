/*
 * Writes a license string to a fixed file under the roaming application-data folder, deleting any
 * existing copy first. A failed delete or write returns false with the exception message;
 * otherwise the result is true. Nothing here creates the folder, so it must already exist for the
 * write to succeed.
 */
using System;
using System.IO;

namespace AccountManager
{
    internal static class ArionLicense
    {
        internal static bool ActivateArion(string license, out string exception)
        {
            exception = string.Empty;

            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"RandomControl\AfG2");
            string filePath = Path.Combine(folderPath, "license.lic");
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception ex)
                {
                    exception = ex.Message;
                    return false;
                }
            }
            try
            {
                File.WriteAllText(filePath, license);
            }
            catch (Exception ex)
            {
                exception = ex.Message;
                return false;
            }
            return true;
        }
    }
}
