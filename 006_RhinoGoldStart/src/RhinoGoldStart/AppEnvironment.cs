using Microsoft.Win32;

namespace RhinoGoldStart
{
  /// <summary>
  /// What the start screens show about the launcher and the installed host, and the values they
  /// hand on to it, all kept in the registry beside the keys the start dialog reads.
  /// </summary>
  internal static class AppEnvironment
  {
    // The host's install key, the one whose InstallPath the start dialog reads.
    const string HostKey = @"SOFTWARE\TelteRa\Rhinoceros\6.0";

    // The host's user settings, where the other launcher writes DisplayTheme.
    const string SettingsKey = @"SOFTWARE\TelteRa\Rhinoceros\Settings";

    /// <summary>
    /// The launcher's own version.
    /// </summary>
    internal static string GetVersion()
    {
      return typeof(AppEnvironment).Assembly.GetName().Version.ToString();
    }

    /// <summary>
    /// The id the host's installer recorded, or null when the host is not installed.
    /// </summary>
    internal static string GetRhinoGuid()
    {
      return ReadHostValue("Guid");
    }

    /// <summary>
    /// The build number the host's installer recorded; empty when there is none.
    /// </summary>
    internal static string RhinoBuildNumber()
    {
      return ReadHostValue("BuildNumber") ?? string.Empty;
    }

    /// <summary>
    /// Stores one of the host's user settings.
    /// </summary>
    internal static void WriteSetting(string name, string value)
    {
      using (var key = Registry.CurrentUser.CreateSubKey(SettingsKey))
      {
        key.SetValue(name, value, RegistryValueKind.String);
      }
    }

    /// <summary>
    /// Creates the current user's key when it is missing and stores the file name as its default
    /// value, where the host picks up the file to open.
    /// </summary>
    internal static void SetNewRegkey(string subKey, string fileName)
    {
      using (var key = Registry.CurrentUser.CreateSubKey(subKey))
      {
        key.SetValue(string.Empty, fileName, RegistryValueKind.String);
      }
    }

    static string ReadHostValue(string name)
    {
      using (var key = Registry.LocalMachine.OpenSubKey(HostKey, false))
      {
        return key?.GetValue(name)?.ToString();
      }
    }
  }
}
