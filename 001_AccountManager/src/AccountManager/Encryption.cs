/*
 * Encrypts strings with Triple DES into Base64 text and decrypts them back. The key is the MD5
 * hash of a fixed ASCII string, so both directions always use the same key. Both methods share one
 * static cipher instance and reset its key and mode on every call.
 */
namespace AccountManager
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public static class Encryption
    {
        static readonly TripleDESCryptoServiceProvider tripleDESCryptoService = new TripleDESCryptoServiceProvider();
        static readonly MD5CryptoServiceProvider md5CryptoService             = new MD5CryptoServiceProvider();

        public static string Decrypt(string encryptedString)
        {
            try
            {
                // The key and mode are set on each call because the provider is shared. The
                // 16-byte MD5 digest is a valid two-part Triple DES key.
                tripleDESCryptoService.Key = GetHash("I%con^nd");
                tripleDESCryptoService.Mode = CipherMode.ECB;

                var dataToDecrypt = Convert.FromBase64String(encryptedString);
                var results       = tripleDESCryptoService.CreateDecryptor().TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);

                return Encoding.ASCII.GetString(results);
            }
            catch
            {
                // Any failure, such as a null input, text that isn't Base64 or bad padding,
                // returns an empty string instead of throwing.
                return string.Empty;
            }
        }

        public static string Encrypt(string stringToEncrypt)
        {
            tripleDESCryptoService.Key = GetHash("I%con^nd");
            tripleDESCryptoService.Mode = CipherMode.ECB;
            
            // ASCII encoding turns characters outside ASCII into '?', so such text does not
            // survive a round trip.
            var dataToEncrypt = Encoding.ASCII.GetBytes(stringToEncrypt);
            var results = tripleDESCryptoService.CreateEncryptor().TransformFinalBlock(dataToEncrypt, 0, dataToEncrypt.Length);

            return Convert.ToBase64String(results);
        }

        private static byte[] GetHash(string key)
        {
            return (md5CryptoService.ComputeHash(Encoding.ASCII.GetBytes(key)));
        }
    }
}
