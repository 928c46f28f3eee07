// Stand-in for RhinoCommon's Rhino.Geometry.MeshFace: a triangle (C == D) or quad of vertex indices.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct MeshFace : IEquatable<MeshFace>
    {
        public MeshFace(int a, int b, int c) : this(a, b, c, c) { }
        public MeshFace(int a, int b, int c, int d) { A = a; B = b; C = c; D = d; }

        public int A { get; set; }
        public int B { get; set; }
        public int C { get; set; }
        public int D { get; set; }
        public bool IsTriangle => C == D;
        public bool IsQuad => C != D;
        public bool IsValid() => A >= 0 && B >= 0 && C >= 0 && D >= 0 && A != B && B != C && C != A && (IsTriangle || (D != A && D != B));

        public static MeshFace Unset => new MeshFace(-1, -1, -1, -1);

        /// <summary>Reverses the winding: A stays, the others run backwards.</summary>
        public MeshFace Flip() => IsTriangle ? new MeshFace(A, C, B) : new MeshFace(A, D, C, B);

        public bool Equals(MeshFace other) => A == other.A && B == other.B && C == other.C && D == other.D;
        public override bool Equals(object obj) => obj is MeshFace && Equals((MeshFace)obj);
        public override int GetHashCode() => A ^ (B << 8) ^ (C << 16) ^ (D << 24);
        public override string ToString() => IsTriangle ? string.Format("T({0}, {1}, {2})", A, B, C) : string.Format("Q({0}, {1}, {2}, {3})", A, B, C, D);
    }
}
