// Stand-in for DevComponents.DotNetBar.RoundRectangleShapeDescriptor (DotNetBar control suite): a rounded-rectangle
// button shape; the corner diameters are kept.
namespace DevComponents.DotNetBar
{
    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor() : this(2)
        {
        }

        public RoundRectangleShapeDescriptor(int cornerSize)
        {
            TopLeft = TopRight = BottomLeft = BottomRight = cornerSize;
        }

        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomLeft { get; set; }
        public int BottomRight { get; set; }
    }
}
