namespace ScintillaNet
{
    using System;

    /// <summary>
    /// Options of a text search, combined from the find dialog's check boxes.
    /// </summary>
    [Flags]
    public enum SearchFlags
    {
        Empty = 0,
        MatchCase = 1,
        WholeWord = 2,
        WordStart = 4
    }
}
