/*
 * Holds the find/replace dialog's state: search and replacement text, option toggles, the search
 * range and two most-recently-used lists. GetSearchFlags and GetSearchRegex turn the same options
 * into either search flags or a .NET Regex, and UpdateFindMru and UpdateReplaceMru move the
 * current text to the front of the matching list.
 */
namespace ScintillaNet
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    public class FindReplaceDialogModel
    {
        /// <summary>
        /// Size cap applied by AddMruItem to each list.
        /// </summary>
        private const int _mruMaxCount = 10;

        public string FindText = string.Empty;
        public string ReplaceText = string.Empty;
        public List<string> MruFind;
        public List<string> MruReplace;
        public bool UseRegularExpression;
        public bool SearchSelection;
        public bool SearchUp;
        public bool MatchCase;
        public bool WholeWord;
        public bool WordStart;
        public Range SearchRange;

        public FindReplaceDialogModel(IEnumerable<string> mruFind, IEnumerable<string> mruReplace)
        {
            // The List constructor copies the sequences, so later MRU updates leave the caller's
            // collections untouched.
            MruFind = new List<string>(mruFind);
            MruReplace = new List<string>(mruReplace);
            SearchUp = false;
        }

        /// <summary>
        /// Only MatchCase, WholeWord and WordStart map to flags; the regex, selection and direction
        /// settings are not included.
        /// </summary>
        public SearchFlags GetSearchFlags()
        {
            var searchFlags = SearchFlags.Empty;

            if (MatchCase)
                searchFlags |= SearchFlags.MatchCase;

            if (WholeWord)
                searchFlags |= SearchFlags.WholeWord;

            if (WordStart)
                searchFlags |= SearchFlags.WordStart;

            return searchFlags;
        }

        public Regex GetSearchRegex()
        {
            // Multiline makes ^ and $ match at each line break. FindText is used unescaped, so an
            // invalid pattern makes the Regex constructor throw ArgumentException.
            RegexOptions options = RegexOptions.Multiline;

            if (false == MatchCase)
            {
                options |= RegexOptions.IgnoreCase;
            }

            return new Regex(FindText, options);
        }

        public void UpdateFindMru()
        {
            AddMruItem(MruFind, FindText);
        }

        public void UpdateReplaceMru()
        {
            AddMruItem(MruReplace, ReplaceText);
        }

        private void AddMruItem(List<string> mru, string text)
        {
            // Removing first keeps entries distinct: adding "b" to ["a","b","c"] gives
            // ["b","a","c"].
            mru.Remove(text);
            mru.Insert(0, text);

            // An eleventh distinct entry pushes out the last one.
            if (mru.Count > _mruMaxCount)
                mru.RemoveAt(mru.Count - 1);
        }

    }
}
