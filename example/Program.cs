/*
 * Runs one search from the command line: the model takes its find text and case option from the
 * arguments, records that text in its find history, prints the history, flags and regex matches
 * found in the second argument, then passes the text to the handle in the third.
 */
namespace ScintillaNet
{
    using System;
    using System.Text.RegularExpressions;

    public static class Program
    {
        // Usage: FIND TEXT HANDLE [match-case]
        public static void Main(string[] args)
        {
            var model = new FindReplaceDialogModel(new[] { "alpha", "beta" }, new string[0]);
            model.FindText = args[0];
            // Checking the length first keeps a three-argument call from reading past the array.
            model.MatchCase = args.Length > 3 && args[3] == "match-case";

            model.UpdateFindMru();
            Console.WriteLine("history: " + string.Join(", ", model.MruFind));
            Console.WriteLine("flags: " + model.GetSearchFlags());

            try
            {
                // A malformed find pattern surfaces here as an ArgumentException and is reported
                // rather than ending the program.
                foreach (Match match in model.GetSearchRegex().Matches(args[1]))
                    Console.WriteLine("match at " + match.Index + ": " + match.Value);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("pattern error: " + e.Message);
            }

            MethodCppDll.SendMessageToStudio((IntPtr)long.Parse(args[2]), 1, model.FindText);
        }
    }
}
