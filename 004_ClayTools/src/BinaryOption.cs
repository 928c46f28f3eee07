/*
 * Two-state switch value where Off is zero and On is one.
 */
namespace ClayTools
{
	public enum BinaryOption
	{
		Off,
		On
	}
}
