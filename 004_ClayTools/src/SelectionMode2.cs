/*
 * Three selection states numbered zero to two, with Nothing as the default value.
 */
using System;
namespace ClayTools
{
	public enum SelectionMode2
	{
		Nothing,
		Single,
		Multiple
	}
}
