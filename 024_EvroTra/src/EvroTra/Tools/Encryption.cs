/*
 * Encrypts ASCII text with TripleDES into Base64 and decrypts it back, using a key that is the MD5
 * digest of a fixed string. It also produces one-way SHA1 and SHA256 hex digests of UTF-8 text.
 * Encrypt and Decrypt share one static TripleDES provider and set its key and mode again on every
 * call, so both directions always use the same 16-byte key in ECB mode.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace EvroTra.Tools
{
    public static class Encryption
    {
        /// <summary>
        /// Shared by Encrypt and Decrypt. Each call assigns Key and Mode before creating a
        /// transform, so the provider's own generated key is never the one used.
        /// </summary>
        private static readonly TripleDESCryptoServiceProvider TDESKeyProvider = new TripleDESCryptoServiceProvider();
        private static readonly MD5CryptoServiceProvider MD5Service = new MD5CryptoServiceProvider();


        /// <summary>
        ///     Decrypt the specified TripleDES Base64 string
        /// </summary>
        /// <param name="encryptedString">Text to decrypt</param>
        public static string Decrypt(string encryptedString)
        {
            // Null or empty input returns an empty string before any Base64 parsing is tried.
            if (String.IsNullOrEmpty(encryptedString)) return string.Empty;

            // Every failure is caught and turned into an empty string, for example malformed
            // Base64 or a padding error from the final block. Callers therefore cannot tell bad
            // input apart from an empty plaintext.
            try
            {
                TDESKeyProvider.Key = GetMD5KeyBytes("ENCRYPTION_KEY_PLACEHOLDER");
                TDESKeyProvider.Mode = CipherMode.ECB;
                byte[] msg = Convert.FromBase64String(encryptedString);
                return Encoding.ASCII.GetString(
                    TDESKeyProvider.CreateDecryptor().TransformFinalBlock(msg, 0, msg.Length));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///     Encrypt the string using TripleDES
        /// </summary>
        /// <param name="stringToEncrypt">String to encrypt</param>
        public static string Encrypt(string stringToEncrypt)
        {
            TDESKeyProvider.Key = GetMD5KeyBytes("ENCRYPTION_KEY_PLACEHOLDER");
            TDESKeyProvider.Mode = CipherMode.ECB;
            // ASCII encoding replaces characters outside the ASCII range with '?', so those
            // characters do not come back unchanged from Decrypt.
            byte[] msg = Encoding.ASCII.GetBytes(stringToEncrypt);
            return
                Convert.ToBase64String(TDESKeyProvider.CreateEncryptor().TransformFinalBlock(msg, 0, msg.Length));
        }

        /// <summary>
        /// Generates a SHA1 encrypted string
        /// </summary>
        /// <param name="input">Text to encrypt</param>
        /// <returns></returns>
        public static string Sha1(string input)
        {
            // Create a new instance of the SHA1Managed class to create 
            // the hash value.
            using (var shaM = new SHA1Managed())
            {
                // Create the hash value from the array of bytes.
                var bytes = shaM.ComputeHash(Encoding.UTF8.GetBytes(input));

                // Write out the encrypted string from the bytes.
                var sb = new StringBuilder(bytes.Length * 2);
                // Uppercase hex, two characters per byte: the 20-byte digest gives 40 characters.
                foreach (byte b in bytes)
                    sb.Append(b.ToString("X2"));

                // Return the hashed value.
                return sb.ToString();
            }
        }

        /// <summary>
        /// Creates a SHA256 encrypted string. Used in serialization.
        /// </summary>
        /// <param name="value">string to encrypt</param>
        /// <returns></returns>
        public static string sha256_hash(string value)
        {
            StringBuilder Sb = new StringBuilder();

            using (SHA256 hash = SHA256.Create())
            {
                Encoding enc = Encoding.UTF8;
                byte[] result = hash.ComputeHash(enc.GetBytes(value));

                // Lowercase hex, unlike Sha1: the 32-byte digest gives 64 characters.
                foreach (byte b in result)
                    Sb.Append(b.ToString("x2"));
            }

            return Sb.ToString();
        }

        /// <summary>
        /// The 16-byte MD5 digest is accepted by TripleDES as a two-key key, which is why Encrypt
        /// and Decrypt can assign it directly.
        /// </summary>
        private static byte[] GetMD5KeyBytes(string md5Key)
        {
            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.ASCII.GetBytes(md5Key));
            }
        }
    }
}
