using AccountManager.Cryptography;

namespace AccountManager.Licensing
{
    /// <summary>
    /// Encrypts what is exchanged with the companion plug-in, with the same key cipher as the
    /// stored licence keys.
    /// </summary>
    internal class matrixAccountAuthentication
    {
        internal string Encrypt(string value)
        {
            return KeyEncryption.Encrypt(value);
        }

        internal string Decrypt(string value)
        {
            return KeyEncryption.Decrypt(value);
        }
    }
}
