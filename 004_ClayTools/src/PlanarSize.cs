/*
 * A plain, mutable pair of width and height values.
 */
namespace ClayTools
{
	public class PlanarSize
	{
		public double Width;
		public double Height;

		public PlanarSize(double width, double height)
		{
			Width = width;
			Height = height;
		}
	}
}
