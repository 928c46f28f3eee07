using System.IO;
using System.Security.Cryptography;
using System.Text;
using Syrevex.Utilities;
using Xunit;

namespace Tests.SyrevexUtilities
{
    public class RSAEncryptorTests
    {
        [Fact]
        public void File_encrypted_then_decrypted_gives_the_original_bytes()
        {
            byte[] key = Encoding.ASCII.GetBytes("0123456789abcdef0123456789abcdef");
            byte[] iv = new byte[16];
            byte[] plain = Encoding.UTF8.GetBytes("order 4711: platinum band, size 54");
            string src = Path.GetTempFileName(), enc = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(src, plain);
                var rsa = new RSAEncryptor { Padding = PaddingMode.PKCS7 };
                rsa.Encrypt(key, iv, src, enc);

                Assert.NotEqual(plain, File.ReadAllBytes(enc));
                Assert.Equal(plain, rsa.Decrypt(key, iv, enc));
            }
            finally
            {
                File.Delete(src);
                File.Delete(enc);
            }
        }
    }
}
