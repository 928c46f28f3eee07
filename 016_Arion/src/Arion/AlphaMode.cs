/*
 * Lists the three alpha handling choices for render output; ArionSettings stores the chosen member
 * as its integer value.
 */
using Rhino.DocObjects;

namespace Arion
{
    //---------------------------------------------------------------------------------
    //
    //                  ALPHA MODE
    //
    //---------------------------------------------------------------------------------
    public enum AlphaMode
    {
        Opaque = 0,
        Transparent = 1,
        Premultiplied = 2,
    }
}
