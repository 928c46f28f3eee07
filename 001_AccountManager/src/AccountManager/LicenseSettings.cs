/*
 * Holds the fixed values that identify one product to the licensing code: store path, evaluation
 * key, encryption and public keys, product ID, name and versions. AccManager and IXVANORLicense
 * each keep their own copy through the copy constructor, so later assignments to the caller's
 * instance do not reach them.
 */
namespace AccountManager
{
    internal class LicenseSettings
    {
        internal string RegisterPath;
        internal string EvalKey;
        internal string EncriptionKey;
        internal string PersistentKey;
        internal string PublicKey;
        internal int ProductID;
        internal string ProductName;
        internal string LicVersion;
        internal int MajorVersion;
        internal int MinorVersion;
        internal string ComKey;
        internal string ProductVersion;

        /// <summary>
        /// Takes every value by position. Many neighbouring parameters are strings, so the compiler
        /// will not catch swapped arguments.
        /// </summary>
        internal LicenseSettings(string registerPath, string evalKey, string encriptionKey, string persistentKey, string publicKey, int productId, string productName, string licVersion, int majorVersion, int minorVersion, string comKey, string productVersion)
        {
            RegisterPath = registerPath;
            EvalKey = evalKey;
            EncriptionKey = encriptionKey;
            PersistentKey = persistentKey;
            PublicKey = publicKey;
            ProductID = productId;
            ProductName = productName;
            LicVersion = licVersion;
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            ComKey = comKey;
            ProductVersion = productVersion;
        }

        /// <summary>
        /// Field-by-field copy. The fields are strings and integers, so the copy shares nothing
        /// that can change.
        /// </summary>
        internal LicenseSettings(LicenseSettings other)
        {
            RegisterPath = other.RegisterPath;
            EvalKey = other.EvalKey;
            EncriptionKey = other.EncriptionKey;
            PersistentKey = other.PersistentKey;
            PublicKey = other.PublicKey;
            ProductID = other.ProductID;
            ProductName = other.ProductName;
            LicVersion = other.LicVersion;
            MajorVersion = other.MajorVersion;
            MinorVersion = other.MinorVersion;
            ComKey = other.ComKey;
            ProductVersion = other.ProductVersion;
        }
    }
}
