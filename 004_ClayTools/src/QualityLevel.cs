/*
 * Four quality steps, numbered zero for Low through three for Ultra.
 */
namespace ClayTools
{
	public enum QualityLevel
	{
		Low,
		Medium,
		High,
		Ultra
	}
}
