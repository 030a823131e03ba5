/*
 * Checks the Utils text helpers and the MainCL line reader with xUnit facts. They cover splitting
 * at a separator, tokenising, taking a value after a mark, culture-independent number parsing and
 * reading at end of stream. Only the culture fact changes thread state, and its finally block
 * restores it.
 */
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using LibraryCL;
using Xunit;

namespace LibraryP2.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void DivideStrGivesEachSideOfTheSeparator()
        {
            // Going by these cases, the second flag picks the left side, the first keeps the
            // separator, and the third picks the last separator rather than the first.
            Assert.Equal("part.CLF", Utils.DivideStr(@"C:\work\part.CLF", false, false, true, '\\'));
            Assert.Equal(@"C:\work\", Utils.DivideStr(@"C:\work\part.CLF", true, true, true, '\\'));
            Assert.Equal(@"\link.ini", Utils.DivideStr(@"C:\cfg\link.ini", true, false, true, '\\'));
            Assert.Equal("87", Utils.DivideStr("87 BEGIN_FEATURE = ARC", false, true, false, ' '));
            Assert.Equal("job", Utils.DivideStr("job.pje", false, true, true, '.'));
            Assert.Equal("part.CLF", Utils.DivideStr("part.CLF", false, false, true, '\\'));
        }

        [Fact]
        public void ParseLineSkipsEmptyTokensAndStopsAtTheArrayEnd()
        {
            string[] tokens = new string[3];
            // Four tokens meet three slots, so "d" is dropped; the result is the last filled
            // index, 2, and blank input gives -1.
            Assert.Equal(2, Utils.parseLine("  a  b c d", ' ', tokens));
            Assert.Equal(new[] { "a", "b", "c" }, tokens);
            Assert.Equal(-1, Utils.parseLine("   ", ' ', new string[2]));
        }

        [Fact]
        public void TrimFromToStrTakesTheTextAfterTheNthMark()
        {
            // Spaces around the value are trimmed, ';' ends the value before the next field, and a
            // missing mark yields "".
            Assert.Equal("12", Utils.TrimFromToStr("Index = 12", 1, false, false, false, false, '=', '\0'));
            Assert.Equal("TRUE", Utils.TrimFromToStr("UNITS=TRUE", 1, false, false, false, false, '='));
            Assert.Equal("b", Utils.TrimFromToStr("a=b;c=d", 1, false, false, false, false, '=', ';'));
            Assert.Equal("", Utils.TrimFromToStr("no mark", 1, false, false, false, false, '='));
        }

        [Fact]
        public void NewParseReadsAPointWhateverTheCultureAndKeepsTheValueOnBadText()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                // German culture reads a comma as the decimal point, so getting 1.5 here shows the
                // parse ignores the current culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                double d = 0;
                Assert.True(Utils.New_Parse("1.5", ref d));
                Assert.Equal(1.5, d);
                float f = 7f;
                // Bad text returns false and leaves f at 7.
                Assert.False(Utils.New_Parse("<Null>", ref f));
                Assert.Equal(7f, f);
            }
            finally { Thread.CurrentThread.CurrentCulture = before; }
        }

        [Fact]
        public void ReadEncodingLineAtTheEndGivesFalseAndAnEmptyLine()
        {
            using (var sr = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("only\n"))))
            {
                string line = null;
                Assert.True(MainCL.ReadEncodingLine(sr, Encoding.UTF8, ref line));
                Assert.Equal("only", line);
                // At end of stream the line is reset to "" rather than kept as "only".
                Assert.False(MainCL.ReadEncodingLine(sr, Encoding.UTF8, ref line));
                Assert.Equal("", line);
            }
        }
    }
}
