/*
 * Computes a 32-bit FNV-1a hash of a string by XOR-ing each UTF-16 char into the hash, then
 * multiplying by the FNV prime.
 */
namespace BandGeneration
{
    internal sealed class Fnv1aHasher
    {
        internal static uint ComputeHash(string text)
        {
            uint hash = default(uint);
            // Null returns 0; an empty string returns the offset basis 2166136261.
            if (text != null)
            {
                hash = 2166136261u;
                int index = 0;
                while (index < text.Length)
                {
                    hash = (((uint)text[index] ^ hash) * 16777619u);
                    index++;
                }
            }
            return hash;
        }
    }
}
