/*
 * Two-state enabled switch where Disabled is zero, the default value.
 */
namespace ClayTools
{
	public enum EnabledState
	{
		Disabled,
		Enabled
	}
}
