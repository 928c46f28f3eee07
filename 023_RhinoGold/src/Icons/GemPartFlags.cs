using System;

namespace Icons
{
    /// <summary>
    /// The parts of a gem (and the measures of a part) the gem creator is editing; GemDisplayConduit highlights them.
    /// A measure is combined with its part (Table | XDimension is the table's length). The creator names the three
    /// measures Length, Width and Height and the conduit XDimension, YDimension and ZDimension: each pair is one value.
    /// </summary>
    [Flags]
    public enum GemPartFlags
    {
        None = 0,
        Table = 1,
        Crown = 1 << 1,
        Girdle = 1 << 2,
        Pavilion = 1 << 3,
        Pavillion = Pavilion,
        Culet = 1 << 4,
        XDimension = 1 << 5,
        Length = XDimension,
        YDimension = 1 << 6,
        Width = YDimension,
        ZDimension = 1 << 7,
        Height = ZDimension,
        Size = 1 << 8,
        Offset = 1 << 9,
        Angle = 1 << 10,
        Split = 1 << 11,
        CuletLine = 1 << 12,
        CuletWidth = 1 << 13,
        CuletAngle = 1 << 14,
        DivisionLines = 1 << 15
    }
}
