/*
 * Holds a byte block loaded once, when the class is first used, from a manifest resource of the
 * executing assembly after StreamHelper processes it with the value 97. ReadEncodedString treats
 * its int argument as a byte position in that block, reads a length prefix there and returns the
 * bytes that follow as interned UTF-16 text.
 */
namespace ElementsStart.Resources {
    using System;
    using System.Reflection;
    
    
    internal class EncodedStrings {
        internal static readonly byte[] encodedData;
        static EncodedStrings() {
            if ((encodedData == null)) {
                string resourceName = "RWxlbWVudHNTdGFydCQ=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                encodedData = StreamHelper.c7cbfbf835519bf75629992459129a550(97, stream);
            }
        }
        public EncodedStrings() {
        }
        internal static string ReadEncodedString(int offset) {
            int length = 0;
            // The first byte selects the prefix size. If its top bit is clear, that byte alone is
            // the length, from 0 to 127. If its top bits are 10, the length takes two bytes, so
            // 0x81 0x02 gives 258. If its top bits are 11, the length takes four bytes with those
            // two bits masked off.
            if (((encodedData[offset] & 128) 
                        == 0)) {
                length = encodedData[offset];
                offset = (offset + 1);
            }
            else {
                if (((encodedData[offset] & 64) 
                            == 0)) {
                    length = ((encodedData[offset] & -129) 
                                << 8);
                    length = (length | encodedData[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    length = ((encodedData[offset] & -193) 
                                << 24);
                    length = (length | (encodedData[(offset + 1)] 
                                    << 16));
                    length = (length | (encodedData[(offset + 2)] 
                                    << 8));
                    length = (length | encodedData[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            if ((length < 1)) {
                return "";
            }
            // The length counts bytes, not characters, so 258 bytes decode to 129 UTF-16
            // characters.
            string text = System.Text.Encoding.Unicode.GetString(encodedData, offset, length);
            return string.Intern(text);
        }
    }
}
