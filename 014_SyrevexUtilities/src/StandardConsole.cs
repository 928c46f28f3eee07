/*
 * Static front for console output that passes every call to the IConsoleWriter held in Writer,
 * which can be replaced. The static constructor installs a StandardOutputWriter before first use,
 * and code may assign another writer at any time; setting Writer to null makes later calls throw
 * NullReferenceException.
 */
using System;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Provides a standard text console for a macro.
	/// </summary>
	public class StandardConsole
	{
		/// <summary>
		/// Gets or sets the console writer.
		/// </summary>
		public static IConsoleWriter Writer { get; set; }

		#region "Constructors" 
		static StandardConsole()
		{
			if (Writer == null)
			{
				Writer = new StandardOutputWriter();
			}
		}
		#endregion

		/// <summary>
		/// Sets the background color.
		/// </summary>
		/// <param name="Color">The background color.</param>
		public static void SetBackgroundColor(ConsoleColor Color)
		{
			// Each method forwards to whatever writer is current at call time, so replacing Writer
			// takes effect on the very next call.
			Writer.SetBackgroundColor(Color);
		}

		/// <summary>
		/// Sets the foreground color.
		/// </summary>
		/// <param name="Color">The foreground color.</param>
		public static void SetForegroundColor(ConsoleColor Color)
		{
			Writer.SetForegroundColor(Color);
		}

		/// <summary>
		/// Restores the original colors.
		/// </summary>
		public static void ResetColors()
		{
			Writer.ResetColors();
		}

		/// <summary>
		/// Writes to the console.
		/// </summary>
		/// <param name="Value">The string value.</param>
		public static void Write(string Value)
		{
			Writer.Write(Value);
		}

		/// <summary>
		/// Writes a line to the console.
		/// </summary>
		/// <param name="Value">The string value.</param>
		public static void WriteLine(string Value)
		{
			Writer.WriteLine(Value);
		}

		/// <summary>
		/// Writes a line to the console.
		/// </summary>
		public static void WriteLine()
		{
			Writer.WriteLine();
		}
	}
}
