/*
 * Checks the find/replace model through its public members: find and replace histories start as
 * copies of the constructor lists, take new text at the front, stay separate and keep at most ten
 * entries; flags combine the case and word options; the search regex ignores case unless MatchCase
 * is set, anchors at each line start, and rejects malformed patterns.
 */
namespace ScintillaNet
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    public class FindReplaceDialogModelTests
    {
        [Fact]
        public void UpdateFindMruMovesTextToFrontOfCopiedHistory()
        {
            var callersFind = new List<string> { "alpha", "beta" };
            var model = new FindReplaceDialogModel(callersFind, new string[0]);

            // Beta is already in the history, so it moves to the front instead of appearing twice,
            // and adding gamma then leaves three entries rather than four.
            model.FindText = "beta";
            model.UpdateFindMru();
            model.FindText = "gamma";
            model.UpdateFindMru();

            Assert.Equal(new[] { "gamma", "beta", "alpha" }, model.MruFind);
            // The caller's list is unchanged, so the model edits its own copy.
            Assert.Equal(new[] { "alpha", "beta" }, callersFind);
        }

        [Fact]
        public void EleventhTextDropsOldest()
        {
            var model = new FindReplaceDialogModel(new string[0], new string[0]);

            // This adds the texts 0 through 10. With room for ten entries, the first text, 0, is
            // pushed out, and 10 sits at the front.
            for (int i = 0; i < 11; i++)
            {
                model.FindText = i.ToString();
                model.UpdateFindMru();
            }

            Assert.Equal(10, model.MruFind.Count);
            Assert.Equal("10", model.MruFind[0]);
            Assert.DoesNotContain("0", model.MruFind);
        }

        [Fact]
        public void UpdateReplaceMruTouchesOnlyReplaceHistory()
        {
            var model = new FindReplaceDialogModel(new[] { "find" }, new[] { "old" });

            model.ReplaceText = "new";
            model.UpdateReplaceMru();

            Assert.Equal(new[] { "new", "old" }, model.MruReplace);
            Assert.Equal(new[] { "find" }, model.MruFind);
        }

        [Fact]
        public void SearchFlagsFollowOptions()
        {
            var model = new FindReplaceDialogModel(new string[0], new string[0]);
            Assert.Equal(SearchFlags.Empty, model.GetSearchFlags());

            model.MatchCase = true;
            Assert.Equal(SearchFlags.MatchCase, model.GetSearchFlags());

            model.WholeWord = true;
            Assert.Equal(SearchFlags.MatchCase | SearchFlags.WholeWord, model.GetSearchFlags());

            model.WordStart = true;
            Assert.Equal(SearchFlags.MatchCase | SearchFlags.WholeWord | SearchFlags.WordStart, model.GetSearchFlags());
        }

        [Fact]
        public void SearchRegexIgnoresCaseUnlessMatchCaseAndMatchesEachLine()
        {
            var model = new FindReplaceDialogModel(new string[0], new string[0]);
            model.FindText = "^beta";

            // Without MatchCase, ^beta matches at both line starts, so the lowercase line and the
            // capitalized line both count.
            Assert.Equal(2, model.GetSearchRegex().Matches("beta\nBeta").Count);

            model.MatchCase = true;
            Assert.Single(model.GetSearchRegex().Matches("beta\nBeta"));
        }

        [Fact]
        public void InvalidPatternThrowsArgumentException()
        {
            var model = new FindReplaceDialogModel(new string[0], new string[0]);
            model.FindText = "(";

            Assert.Throws<ArgumentException>(() => model.GetSearchRegex());
        }
    }
}
