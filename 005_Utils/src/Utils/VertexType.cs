namespace Utils
{
    /// <summary>
    /// Kind of polygon corner used by PolygonTriangulation: an inner angle below pi is convex,
    /// above pi reflex.
    /// </summary>
    public enum VertexType
    {
        Convex,
        Reflex
    }
}
