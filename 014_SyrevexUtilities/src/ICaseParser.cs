/*
 * Reads a T from a file path and writes a T to a destination, each reporting success as a bool.
 */
namespace Syrevex.Utilities
{
    public interface ICaseParser<T>
    {
        bool Read(string FilePath, out T Obj);
        bool Write(string Dest, T Obj);
    }
}
