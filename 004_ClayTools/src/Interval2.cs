namespace ClayTools
{
    /// <summary>
    /// A span between a start and an end of possibly different kinds (an edge's first end, kept with its
    /// index, and its second end point, for example).
    /// </summary>
    internal class Interval2<TStart, TEnd>
    {
        private readonly TStart start;

        internal Interval2(TStart start, TEnd end)
        {
            this.start = start;
            End = end;
        }

        internal TStart GetStart()
        {
            return start;
        }

        internal TEnd End { get; }
    }
}
