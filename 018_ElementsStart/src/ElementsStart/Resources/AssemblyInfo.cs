namespace ElementsStart.Resources {
    using System.IO;
    using System.Diagnostics;
    using System.Reflection;
    
    
    internal class AssemblyInfo {
        public AssemblyInfo() {
        }
        internal static string GetFileVersion() {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (string.IsNullOrEmpty(path)) {
                return EncodedStrings.ReadEncodedString(2034);
            }
            path = Path.Combine(path, EncodedStrings.ReadEncodedString(2061));
            if (!File.Exists(path)) {
                return EncodedStrings.ReadEncodedString(2034);
            }
            return FileVersionInfo.GetVersionInfo(path).FileVersion;
        }
    }
}
