/*
 * Holds per-element index arrays for faces, edges and vertices with their counts, serialisable
 * through data contracts. A copy constructor duplicates them.
 */
using System;

using System.Runtime.Serialization;

namespace ClayKernel.Symmetry
{
    [DataContract]
    internal class SymmetryMap
    {
        [DataMember]
        internal int[] FacesMap;

        [DataMember]
        internal int[] EdgesMap;

        [DataMember]
        internal int[] VerticesMap;

        [DataMember]
        internal int FacesCount;

        [DataMember]
        internal int EdgesCount;

        [DataMember]
        internal int VerticesCount;

        
        internal SymmetryMap()
        {
            
        }

        /// <summary>
        /// Makes a deep copy: each array is cloned into a new one of the same length, so the copy
        /// can change without touching the source. An array that is null in the source stays null.
        /// </summary>
        internal SymmetryMap(SymmetryMap other)
        {
            this.FacesMap = null;
            this.EdgesMap = null;
            this.VerticesMap = null;
            // Counts are taken from the source's count fields, not from array lengths. The locals
            // below shadow these fields and only size the copies.
            this.FacesCount = other.FacesCount;
            this.EdgesCount = other.EdgesCount;
            this.VerticesCount = other.VerticesCount;

            if (other.FacesMap != null)
            {
                int FacesCount = other.FacesMap.Length;
                this.FacesMap = new int[FacesCount];
                Array.Copy(other.FacesMap, this.FacesMap, FacesCount);
            }

            if (other.EdgesMap != null)
            {
                int EdgesCount = other.EdgesMap.Length;
                this.EdgesMap = new int[EdgesCount];
                Array.Copy(other.EdgesMap, this.EdgesMap, EdgesCount);
            }

            if (other.VerticesMap != null)
            {
                int VerticesCount = other.VerticesMap.Length;
                this.VerticesMap = new int[VerticesCount];
                Array.Copy(other.VerticesMap, this.VerticesMap, VerticesCount);
            }
        }
    }
}
