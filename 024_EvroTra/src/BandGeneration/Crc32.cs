using System.Linq;

using System.IO;

namespace BandGeneration
{
    internal class Crc32
    {
        /// <summary>
        /// The Reversed Polynomial
        /// </summary>
        readonly static uint _ReversedPolynomial;

        /// <summary>
        /// The CRC32 Table
        /// </summary>
        readonly static uint[] _Table;


        /// <summary>
        /// Initializes the <see cref="Crc32"/> class.
        /// </summary>
        static Crc32()
        {
            // Bit-reversed standard polynomial, matching the right-shifting, low-bit-first loop
            // below.
            _ReversedPolynomial = 0xEDB88320;

            _Table = new uint[256];

            for (uint i = 0; i < 256; i++)
            {
                uint entry = i;

                // Eight steps consume one byte, so each entry holds that byte's complete
                // remainder.
                for (int j = 0; j < 8; j++)
                {
                    if ((entry & 1) != 0)
                    {
                        entry = _ReversedPolynomial ^ (entry >> 1);
                    }
                    else
                    {
                        entry >>= 1;
                    }
                }
                _Table[i] = entry;
            }
        }

        public Crc32()
        {

        }

        /// <summary>
        /// Calculate the Checksum from the Stream Bytes.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        internal static uint ComputeChecksum(Stream stream)
        {
            // Starting at all ones and inverting at the end gives standard CRC-32; an empty stream
            // returns 0.
            uint checksum = uint.MaxValue; //initial checksum value

            int currentByte;

            // Reads from the current position to the end and leaves the stream there.
            while ((currentByte = stream.ReadByte()) != -1)
            {
                uint index = (checksum ^ (byte)currentByte) & 0xff; //next byte index
                checksum = _Table[index] ^ (checksum >> 8); //next chechksum value                
            }
            //Invert the bits
            checksum = ~checksum;

            return checksum;
        }
    }
}
