using System;
using System.Collections.Generic;

namespace EvroTra.Tools
{
    /// <summary>
    /// Class that holds gem sorting by material, gem type and size
    /// </summary>
    public class  GemSorting 
    {
        /// <summary>
        /// Initializes a new instance of GemSorting
        /// </summary>
        /// <param name="materialName"></param>
        /// <param name="type"></param>
        /// <param name="size"></param>
        public GemSorting(string materialName, string type, double size)
        {
            MaterialName = materialName;
            Type = type;
            // Rounding to 3 decimals makes sizes that differ only past the third place compare and
            // group as one size, e.g. 1.2504 and 1.2496 both become 1.25.
            Size = Math.Round(size,3);
        }

        /// <summary>
        /// Material Name
        /// </summary>
        public string MaterialName { get; }

        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; }

        /// <summary>
        /// Size
        /// </summary>
        public double Size { get; }


        /// <summary>
        /// Hide
        /// </summary>
        public class EqualityComparer : IEqualityComparer<GemSorting>
        {
            /// <summary>
            /// Initializes a new instance of EqualityComparer
            /// </summary>
            public EqualityComparer()
            {
            }

            /// <summary>
            /// Checks for equality among GemSorings
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public bool Equals(GemSorting x, GemSorting y)
            {
                if (x.MaterialName != y.MaterialName)
                    return false;

                if (x.Type != y.Type)
                    return false;

                // Sizes are already rounded to 3 decimals, so this tolerance only absorbs floating
                // point noise between equal rounded values.
                if (Math.Abs(x.Size - y.Size) > 1e-05)
                    return false;

                return true;
            }

            /// <summary>
            /// Gets GemSorings HashCode
            /// </summary>
            /// <param name="obj"></param>
            /// <returns></returns>
            public int GetHashCode(GemSorting obj)
            {
                // The hash uses the same rounded size so items treated as equal here produce the
                // same key; material and type are joined without a separator, so different pairs
                // can share a key.
                string key = obj.MaterialName + obj.Type + $"{Math.Round(obj.Size, 4)}";
                return key.GetHashCode();
            }
        }
    }
}
