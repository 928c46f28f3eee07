/*
 * Three view styles, with Solid as zero and so the default value.
 */
namespace ClayTools
{
	public enum ViewMode
	{
		Solid,
		Wireframe,
		Points
	}
}
