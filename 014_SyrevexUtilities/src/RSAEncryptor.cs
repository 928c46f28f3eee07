/*
 * Encrypts and decrypts byte arrays with a RijndaelManaged transform built from the caller's Salt
 * and IV, using the configurable Mode and Padding. The byte-array Encrypt and Decrypt do the work,
 * and the other overloads read their input with FromFile, write their output with ToFile, or both.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Uses a Rijndael encryptor to encrypt and decrypt buffers.
	/// </summary>
	public class RSAEncryptor : IEncryptor
	{
		public RSAEncryptor()
		{			
		}

		/// <summary>
		/// The cipher mode to use. Defaults to ECB.
		/// </summary>
		public CipherMode Mode
		{
			get
			{
				return _Mode;
			}
			set
			{
				_Mode = value;
			}
		}
		private CipherMode _Mode = CipherMode.ECB;

		/// <summary>
		/// The padding mode to use. Defaults to Zeros.
		/// </summary>
		public PaddingMode Padding
		{
			get
			{
				return _Padding;
			}
			set
			{
				_Padding = value;
			}
		}
		private PaddingMode _Padding = PaddingMode.Zeros;
		
		public byte[] Encrypt (byte[] Salt, byte[] IV, byte[] Data ) {
			// Salt is passed as the key, so its length must be one Rijndael accepts: 16, 24 or 32
			// bytes.
			var rm = new RijndaelManaged() { Mode = this.Mode, Padding = this.Padding};
			
			var transform = rm.CreateEncryptor( Salt, IV );

			using( var ms = new MemoryStream() ) {
				using( var cs = new CryptoStream( ms, transform, CryptoStreamMode.Write )) {
					cs.Write( Data, 0, Data.Length);
					// FlushFinalBlock pads and writes the last block before the buffer is read;
					// without it, the output would lack its final block.
					cs.FlushFinalBlock();

					return ms.ToArray();
				}
			}
		}

		public byte[] Encrypt (byte[] Salt, byte[] IV, String Source) {
			byte[] data = FromFile( Source );

			if (data == null) {
				return null;
			}

			return Encrypt( Salt, IV, data );
		}
		
		public void Encrypt( byte[] Salt, byte[] IV, byte[] Data, String Dest) {
			byte[] enc_data = Encrypt( Salt, IV, Data );
			ToFile( enc_data, Dest );
		}

		public void Encrypt (byte[] Salt, byte[] IV, String Source, String Dest) {
			byte[] data = FromFile( Source );

			if (data == null) {
				return;
			}

			Encrypt( Salt, IV, data, Dest );
		}

		public byte[] Decrypt ( byte[] Salt, byte[] IV, byte[] EncryptedData ) {
			var rm = new RijndaelManaged() { Mode = this.Mode, Padding = this.Padding };

			var transform = rm.CreateDecryptor( Salt, IV );


			using( var ms = new MemoryStream( EncryptedData ) ) {
				using( var cs = new CryptoStream( ms, transform, CryptoStreamMode.Read) ) { 
					// Decrypted data cannot be larger than encrypted data.
					byte[] data = new byte[ EncryptedData.Length];
					int actual_length = 0;
					int read;
					// Read can return fewer bytes than asked for, so the loop continues until the
					// buffer is full or Read returns 0 at the end of the stream.
					while( actual_length < data.Length && ( read = cs.Read( data, actual_length, data.Length - actual_length ) ) > 0 ) {
						actual_length += read;
					}

					// Copy data into new array of correct size.
					byte[] ret = new byte[actual_length];
					// With Zeros padding, the decrypted length stays a whole number of blocks, so
					// zero bytes added during encryption remain at the end; e.g. 20 bytes encrypt
					// to 32 and decrypt back to 32.
					Array.Copy( data, 0, ret, 0, actual_length );

					return ret;
				}		
			}
		}

		public void Decrypt (byte[] Salt, byte[] IV, byte[] EncryptedData, String Dest){
			byte[] data = Decrypt( Salt, IV, EncryptedData );

			ToFile( data, Dest );
		}

		public byte[] Decrypt (byte[] Salt, byte[] IV, String Source) {
			byte[] data = FromFile( Source );

			if (data == null) {
				return null;
			}

			return Decrypt( Salt, IV, data );
		}	

		public void Decrypt (byte[] Salt, byte[] IV, String Source, String Dest){
			byte[] data = FromFile( Source );

			if (data == null) {
				return;
			}

			byte[] dec_data = Decrypt( Salt, IV, data );
			ToFile( dec_data, Dest );
		}

		private void ToFile( byte[] Data, String Dest ) {
			var fi = new FileInfo( Dest );

			// FileMode.Create replaces an existing file, so the output never keeps old trailing
			// bytes.
			using( FileStream fs = fi.Open( FileMode.Create, FileAccess.ReadWrite ) ) {
					fs.Write( Data, 0, Data.Length );	
			}
		}

		private byte[] FromFile( String Source ) {
			byte[] data = null;

			var fi = new FileInfo( Source );

			using( FileStream fs = fi.Open( FileMode.Open, FileAccess.Read ) ) {
				// The whole file is read into one array sized from the file's length.
				data = new byte[fs.Length];
				fs.Read( data, 0, (int)fs.Length );
			}

			return data;
		}

	}
}
