/*
 * Isolation choices; CreateNew is the zero value, so it is the default.
 */
namespace ClayKernel.Operations.Isolate
{
	public enum IsolateMode
	{
		CreateNew,
		Inner
	}
}
