/*
 * Groups two alignment enums, horizontal and vertical, as nested types inside an otherwise empty
 * class, so callers write Enumeration.HorizontalAlign.
 */
namespace EvroTra.Tools
{
    public class Enumeration
    {
        public Enumeration()
        {

        }
        public enum HorizontalAlign
        {
            Left = 0,
            Center = 1,
            Right = 2,
            Justify = 3
        }
        public enum VerticalAlign
        {
            Top = 0,
            Center = 1,
            Bottom = 2
        }
    }
}
