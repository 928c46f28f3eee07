namespace EvroTra.Artistic.Texture3D
{
    /// <summary>How a bitmap is laid on a surface as relief: tiling, orientation, height and sampling density.</summary>
    public class Texture3DParameters
    {
        public int CopiesU { get; set; } = 1;
        public int CopiesV { get; set; } = 1;
        /// <summary>Relief height of a white pixel (black is 0); Invert swaps them.</summary>
        public double Height { get; set; } = 1.0;
        /// <summary>Samples per copy along each direction.</summary>
        public int Precision { get; set; } = 50;
        public bool Invert { get; set; }
        public bool MirrorHorizontal { get; set; }
        public bool MirrorVertical { get; set; }
        /// <summary>Quarter turns of the bitmap, counter-clockwise.</summary>
        public int Rotation { get; private set; }
        /// <summary>A matched edge keeps the relief at 0 so the textured surface meets its neighbour there.</summary>
        public bool MatchNorth { get; set; }
        public bool MatchSouth { get; set; }
        public bool MatchEast { get; set; }
        public bool MatchWest { get; set; }

        public void RotateLeft()
        {
            Rotation = (Rotation + 1) % 4;
        }

        public void RotateRight()
        {
            Rotation = (Rotation + 3) % 4;
        }
    }
}
