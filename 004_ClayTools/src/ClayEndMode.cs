/*
 * Three positions numbered 0 to 2: Start, Middle and End.
 */
namespace ClayTools
{
    public enum ClayEndMode
    {
        Start = 0,
        Middle = 1,
        End = 2,
    }
}
