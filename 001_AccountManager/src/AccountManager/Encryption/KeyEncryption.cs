/*
 * Encrypts and decrypts ASCII strings with Triple DES in ECB mode, keyed by the MD5 hash of a
 * string read from StringResources, and carries the ciphertext as Base64. Both methods share one
 * static provider and set its Key and Mode again before each use, so neither depends on the other
 * having run first.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using AccountManager.Licensing;

namespace AccountManager.Cryptography
{
    public static class KeyEncryption
    {
        private static readonly TripleDESCryptoServiceProvider TripleDESCryptoService = new TripleDESCryptoServiceProvider();
        private static readonly MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();

        public static string Decrypt(string encryptedString)
        {
            try
            {
                // The 16-byte MD5 digest is used directly as a two-key Triple DES key.
                TripleDESCryptoService.Key = GetMd5Hash(StringResources.ReadString(5914));
                TripleDESCryptoService.Mode = CipherMode.ECB;
                var byteBuff = Convert.FromBase64String(encryptedString);
                var plaintext = Encoding.ASCII.GetString(TripleDESCryptoService.CreateDecryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
                return plaintext;
            }
            catch
            {
                // Any failure, such as input that is not valid Base64 or has bad padding, yields
                // an empty string rather than an exception.
                return string.Empty;
            }
        }

        public static string Encrypt(string stringToEncrypt)
        {
            TripleDESCryptoService.Key = GetMd5Hash(StringResources.ReadString(5914));
            TripleDESCryptoService.Mode = CipherMode.ECB;
            // Characters outside ASCII are replaced during encoding, so they do not survive an
            // encrypt and decrypt round trip.
            var plaintextBytes = Encoding.ASCII.GetBytes(stringToEncrypt);
            var cipherText = Convert.ToBase64String(TripleDESCryptoService.CreateEncryptor().TransformFinalBlock(plaintextBytes, 0, plaintextBytes.Length));
            return cipherText;
        }

        private static byte[] GetMd5Hash(string value)
        {
            return HashProvider.ComputeHash(Encoding.ASCII.GetBytes(value));
        }
    }
}
