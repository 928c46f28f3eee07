// Stand-in for RhinoCommon's Rhino.Geometry.Collections.BrepFaceList: a brep's faces. A stand-in brep keeps only the
// mesh of its shape, so the list is empty.
using System;

namespace Rhino.Geometry.Collections
{
    public class BrepFaceList : System.Collections.Generic.IEnumerable<BrepFace>
    {
        public int Count => 0;

        public BrepFace this[int index] => throw new ArgumentOutOfRangeException(nameof(index));
    
        public System.Collections.Generic.IEnumerator<BrepFace> GetEnumerator()
        {
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>The face as a brep of its own.</summary>
        public Brep ExtractFace(int faceIndex) => this[faceIndex].DuplicateFace(false);
}
}
