namespace ScintillaNet
{
    /// <summary>
    /// A span of the document's text that a search is limited to.
    /// </summary>
    public class Range
    {
    }
}
