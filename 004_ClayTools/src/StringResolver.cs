/*
 * Loads a byte buffer once, in the static constructor, from a manifest resource of the executing
 * assembly, and reads length-prefixed UTF-16 strings from it by byte offset.
 */
using System;

namespace ClayTools
{
  internal class StringResolver
  {
    internal static readonly byte[] DecodedBytes;

    static StringResolver()
    {
      if (DecodedBytes == null)
      {
        // The resource name is kept Base64-encoded and is decoded as UTF-8 before the lookup.
        string resourceName = "Q2xheW9vJA==";
        byte[] nameBytes = Convert.FromBase64String(resourceName);
        resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
        System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        DecodedBytes = PayloadReader.DecodeWithFallback(97, stream);
      }
    }

    internal static string ReadString(int offset)
    {
      int length = 0;
      // The first byte selects the prefix width: a clear top bit gives one byte (0x05 → 5); bits
      // 10 give two bytes with the top bit masked (0x81 0x02 → 258); bits 11 give four bytes.
      if ((DecodedBytes[offset] & 0x80) == 0)
      {
        length = DecodedBytes[offset];
        ++offset;
      }
      else if ((DecodedBytes[offset] & 0x40) == 0)
      {
        length = (DecodedBytes[offset] & unchecked((int)0xffffff7f)) << 8;
        length |= DecodedBytes[offset + 1];
        offset += 2;
      }
      else
      {
        length = (DecodedBytes[offset] & unchecked((int)0xffffff3f)) << 24;
        length |= DecodedBytes[offset + 1] << 16;
        length |= DecodedBytes[offset + 2] << 8;
        length |= DecodedBytes[offset + 3];
        offset += 4;
      }
      if (length < 1)
      {
        return string.Empty;
      }
      // The length counts bytes, so 258 bytes yield 129 characters; the result is interned.
      string text = System.Text.Encoding.Unicode.GetString(DecodedBytes, offset, length);
      return string.Intern(text);
    }
  }
}
