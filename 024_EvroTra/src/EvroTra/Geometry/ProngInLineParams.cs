namespace EvroTra.Geometry
{
    /// <summary>The gem one end of a prongs-in-line setting rests on.</summary>
    public class ProngInLineParams
    {
    }
}
