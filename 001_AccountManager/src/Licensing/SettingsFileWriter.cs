/*
 * Replaces CfrRegistration.cfr in the Cu folder under the user's roaming application data with the
 * given text. Any failure is reported as false plus the exception message instead of an exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Licensing
{
    internal static class SettingsFileWriter
    {
        internal static bool WriteSettingsFile(string content, out string errorMessage)
        {
            errorMessage = string.Empty;

            string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Cu", "CfrRegistration.cfr");

            // Because the old file is deleted first, a failed write leaves no file at all rather
            // than the previous one.
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception exception)
                {
                    errorMessage = exception.Message;
                    return false;
                }
            }

            try
            {
                // WriteAllText does not create directories, so a missing Cu folder shows up as
                // false with that message.
                File.WriteAllText(filePath, content);
            }
            catch (Exception exception)
            {
                errorMessage = exception.Message;
                return false;
            }

            return true;
        }
    }
}
