/*
 * Tests the text helpers that convert between "\n" and Environment.NewLine, print multi-line
 * strings to the console, and check file names for forbidden characters, control characters and
 * blank input.
 */
using System;
using System.IO;
using AlbeNia.Utility.Text;
using Xunit;

namespace AlbeNia.Utility.Tests
{
    public class TextTests
    {
        static readonly string NL = Environment.NewLine;

        [Fact]
        public void ReplaceNewLinesGivesEnvironmentNewLines()
        {
            // Each bare "\n" becomes the platform line ending.
            Assert.Equal("a" + NL + "b" + NL, Strings.replaceNewLines("a\nb\n"));
        }

        [Fact]
        public void ReplaceMSNewLinesGivesPlainNewLinesAndKeepsEveryCharacter()
        {
            Assert.Equal("ab\ncd\n", Strings.replaceMSNewLines("ab" + NL + "cd" + NL));
            // Text after the last line ending must survive the conversion.
            Assert.Equal("ab\ne", Strings.replaceMSNewLines("ab" + NL + "e"));
        }

        [Fact]
        public void PrintStringsWritesEachLine()
        {
            // The real console is restored in finally, so a failing call cannot leave later tests
            // writing into this StringWriter.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Strings.printStrings("first\nsecond");
            }
            finally
            {
                Console.SetOut(console);
            }
            // Each "\n"-separated line comes out with its own line ending, the last one included.
            Assert.Equal("first" + NL + "second" + NL, output.ToString());
        }

        [Fact]
        public void IsValidFileNameAcceptsLettersDigitsSpacesAndOtherPunctuation()
        {
            Assert.True(Strings.isValidFileName("Report (v2) - final_copy.txt"));
        }

        [Fact]
        public void IsValidFileNameRejectsForbiddenCharactersControlCharactersAndBlankNames()
        {
            foreach (char c in "/\\:*?\"<>")
                Assert.False(Strings.isValidFileName("a" + c + "b"), "accepted " + c);
            Assert.False(Strings.isValidFileName("a\tb"));
            // Null and names made only of spaces are rejected, as well as bad characters.
            Assert.False(Strings.isValidFileName(null));
            Assert.False(Strings.isValidFileName("   "));
        }
    }
}
