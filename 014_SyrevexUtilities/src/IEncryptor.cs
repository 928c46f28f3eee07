/*
 * Symmetric encryption and decryption with a salt and an IV, over byte arrays or string sources,
 * either returning the result or writing it to a destination.
 */
using System.Security.Cryptography;

namespace Syrevex.Utilities
{
    public interface IEncryptor
    {
        /// <summary>
        /// Block cipher mode and padding, set with the standard System.Security.Cryptography enums.
        /// </summary>
        CipherMode Mode { get; set; }
        PaddingMode Padding { get; set; }

        byte[] Encrypt(byte[] Salt, byte[] IV, byte[] Data);
        byte[] Encrypt(byte[] Salt, byte[] IV, string Source);

        void Encrypt(byte[] Salt, byte[] IV, byte[] Data, string Dest);
        void Encrypt(byte[] Salt, byte[] IV, string Source, string Dest);
        
        byte[] Decrypt(byte[] Salt, byte[] IV, byte[] Data);
        byte[] Decrypt(byte[] Salt, byte[] IV, string Source);

        void Decrypt(byte[] Salt, byte[] IV, byte[] Data, string Dest);
        void Decrypt(byte[] Salt, byte[] IV, string Source, string Dest);
    }
}
