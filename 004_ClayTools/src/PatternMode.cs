/*
 * Four pattern kinds numbered 0 to 3, with None as zero.
 */
namespace ClayTools
{
    public enum PatternMode
    {
        None = 0,
        Solid = 1,
        Hollow = 2,
        Mixed = 3,
    }
}
