namespace ClayTools
{
    /// <summary>
    /// A pair of a key and the value it leads to (an edge index and one of its end points, for example).
    /// </summary>
    internal class Link<TSource, TTarget>
    {
        internal Link(TSource source, TTarget target)
        {
            Source = source;
            Target = target;
        }

        internal TSource Source { get; }
        internal TTarget Target { get; }
    }
}
