namespace Icons
{
    /// <summary>
    /// The transform of the answer another plug-in reads back (ComInterface.IsClayoo2Valid). The transform shared with
    /// that plug-in is not part of this project, so every text transforms to empty and the reader's check refuses.
    /// </summary>
    class TextTransformer : ITextTransformer
    {
        public string Transform(string text)
        {
            return string.Empty;
        }
    }
}
