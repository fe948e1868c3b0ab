namespace ScintillaNet
{
    /// <summary>
    /// The searcher that a host uses for incremental search.
    /// </summary>
    public class IncrementalSearcher
    {
    }
}
