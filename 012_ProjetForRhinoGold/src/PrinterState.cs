/*
 * Declares an empty class whose only member is a parameterless constructor with no body.
 */
namespace ProjetForRhinoGold;

public class PrinterState
{
	public PrinterState()
	{
	}
}
