/*
 * Four display choices, numbered zero for Default through three for Detailed.
 */
namespace ClayTools
{
	public enum DisplayMode2
	{
		Default,
		Compact,
		Expanded,
		Detailed
	}
}
