/*
 * Abstraction over console output: setting and resetting colors, and writing text with or without
 * a line ending.
 */
using System;

namespace Syrevex.Utilities
{
    public interface IConsoleWriter
    {
        void SetBackgroundColor(ConsoleColor Color);
        void SetForegroundColor(ConsoleColor Color);
        void ResetColors();
        void Write(string Value);
        void WriteLine(string Value);
        void WriteLine();
    }
}
