/*
 * Implements IConsoleWriter over the process console: the color methods set System.Console
 * properties directly, while text goes through a fresh StreamWriter on the standard output stream
 * for each call.
 */
using System;
using System.IO;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Writes to a standard stream.
	/// </summary>
	public class StandardOutputWriter : IConsoleWriter
	{
		/// <summary>
		/// Sets the background color.
		/// </summary>
		/// <param name="Color">The background color.</param>
		public void SetBackgroundColor(ConsoleColor Color)
		{
			System.Console.BackgroundColor = Color;
		}

		/// <summary>
		/// Sets the foreground color.
		/// </summary>
		/// <param name="Color">The foreground color.</param>
		public void SetForegroundColor(ConsoleColor Color)
		{
			System.Console.ForegroundColor = Color;
		}

		/// <summary>
		/// Restores the original colors.
		/// </summary>
		public void ResetColors()
		{
			// ResetColor returns both foreground and background to the console defaults, undoing
			// either setter.
			System.Console.ResetColor();
		}

		/// <summary>
		/// Writes to the console.
		/// </summary>
		/// <param name="Value">The string value.</param>
		public void Write(string Value)
		{
			// Disposing the writer flushes the text at once, and each call opens its own stream,
			// so nothing is buffered between calls; text written this way goes straight to
			// standard output and bypasses Console.Out.
			using (var oStream = new StreamWriter(System.Console.OpenStandardOutput()))
			{
				oStream.Write(Value);
			}

		}

		/// <summary>
		/// Writes a line to the console.
		/// </summary>
		/// <param name="Value">The string value.</param>
		public void WriteLine(string Value)
		{
			using (var oStream = new StreamWriter(System.Console.OpenStandardOutput()))
			{
				oStream.WriteLine(Value);
			}
		}

		/// <summary>
		/// Writes a line to the console.
		/// </summary>
		public void WriteLine()
		{
			using (var oStream = new StreamWriter(System.Console.OpenStandardOutput()))
			{
				oStream.WriteLine();
			}
		}
	}
}
