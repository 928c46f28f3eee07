namespace EvroTra.Geometry.Gems.Recognition
{
    /// <summary>Recognition of a gem's cut from its girdle outline.</summary>
    public static class GemShapeRecognizer
    {
        /// <summary>The recognised cut; a template whose name is one of these is used to compare outlines.</summary>
        public enum ShapeType
        {
            Unknown,
            None
        }
    }
}
