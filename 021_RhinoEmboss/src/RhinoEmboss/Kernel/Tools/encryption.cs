/*
 * Encrypts and decrypts strings with TripleDES in ECB mode and carries the ciphertext as Base64.
 * The key is the MD5 digest of resource string 7103 from StringResolver. Both Encrypt and Decrypt
 * share one static provider and set its Key and Mode before every use, so neither depends on the
 * other having run first.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Resources;

namespace RhinoEmboss.Kernel.Tools
{
	/// <summary>
	/// This class is used to encrypt and decrypt strings.
	/// </summary>
	public static class Encryption
	{
		#region "Declarations"

		/// <summary>
		///     The crypt serv
		/// </summary>
		private static readonly TripleDESCryptoServiceProvider CryptServ = new TripleDESCryptoServiceProvider();

		/// <summary>
		///     The hash md5
		/// </summary>
		private static readonly MD5CryptoServiceProvider HashMd5 = new MD5CryptoServiceProvider();

		#endregion

		#region "Methods"

		/// <summary>
		///     Returns hash value
		/// </summary>
		/// <param name="value">Value to hash</param>
		public static byte[] Md5Hash(string value)
		{
			// Encoding as ASCII turns non-ASCII characters into '?', so such inputs can hash
			// alike. The 16-byte digest is a valid TripleDES key length.
			return HashMd5.ComputeHash(Encoding.ASCII.GetBytes(value));
		}

		/// <summary>
		///     Decrypts encrypted string
		/// </summary>
		/// <param name="encryptedString">String to decrypt</param>
		public static string Decrypt(string encryptedString)
		{
			// Any failure, such as bad Base64, bad padding or null input, returns an empty string
			// instead of throwing. Callers cannot tell this apart from an empty plaintext.
			try
			{
				CryptServ.Key = Md5Hash(StringResolver.GetString(7103));
				CryptServ.Mode = CipherMode.ECB;

				//Transform string to byte array and decrypt
				var buff = Convert.FromBase64String(encryptedString);
				// The bytes are decoded as ASCII to mirror Encrypt.
				return Encoding.ASCII.GetString(CryptServ.CreateDecryptor().TransformFinalBlock(buff, 0, buff.Length));
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		///     Encrypts a string
		/// </summary>
		/// <param name="stringToEncrypt">String to encrypt</param>
		public static string Encrypt(string stringToEncrypt)
		{
			CryptServ.Key = Md5Hash(StringResolver.GetString(7103));
			CryptServ.Mode = CipherMode.ECB;

			//Transform string to byte array and encrypt
			var buff = Encoding.ASCII.GetBytes(stringToEncrypt);
			// There is no try here, so a null input throws. The provider's default padding rounds
			// up to whole 8-byte blocks: a 5-character string gives 8 bytes, which is 12 Base64
			// characters.
			return Convert.ToBase64String(CryptServ.CreateEncryptor().TransformFinalBlock(buff, 0, buff.Length));
		}

		#endregion
	}
}
