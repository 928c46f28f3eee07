namespace Icons
{
    /// <summary>
    /// Turns a text into the form another plug-in reads back.
    /// </summary>
    interface ITextTransformer
    {
        string Transform(string text);
    }
}
