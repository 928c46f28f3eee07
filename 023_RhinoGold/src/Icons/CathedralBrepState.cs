/*
 * Bundles a boolean flag, a CathedralObject and a Rhino Brep into one record; the constructor sets
 * all three public fields, which stay writable afterwards.
 */
using EvroTra.Objects;
using Rhino.Geometry;

namespace Icons {
    class CathedralBrepState {
        public bool IsFlagged;
        public CathedralObject Cathedral;
        public Brep Surface;
        public CathedralBrepState(bool isFlagged,
            CathedralObject cathedral,
            Brep surface) {
            IsFlagged = isFlagged;
            Cathedral = cathedral;
            Surface = surface;
        }
    }
}
