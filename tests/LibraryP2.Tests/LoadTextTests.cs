/*
 * Loads text CL jobs through Sample.Load and checks the results: the status message, the tool
 * table, the TMATRIX lines, the per-feature text files, and the temp copy written beside the input
 * as its name plus ".clf". Most cases rewrite lines of the sample file before loading, so each
 * edit shows up in one asserted value. The last cases call the block readers and temp helpers
 * directly, with in-memory streams and the sample folder.
 */
using System.IO;
using System.Linq;
using System.Text;
using LibraryP2;
using Xunit;

namespace LibraryP2.Tests
{
    public class LoadTextTests
    {
        [Fact]
        public void LoadsTextPcodeIntoFeatureFiles()
        {
            var s = new Sample();
            // The message doubles as the assert text, so a failed load shows why.
            Assert.True(s.Load(s.Clf), s.Msg);

            Assert.Equal("Total Tools at this CL-FILE = 1", s.Msg);
            Assert.Equal(7, s.Tools.iToolNum[1]);
            Assert.Equal(5.0f, s.Tools.fRadius[1]);
            Assert.StartsWith("150 BEGIN_FEATURE = TMATRIX", s.Tmatrix.sLines[0]);
            Assert.Contains("FROM / 0.0, 0.0, 50.0", s.Feature(0));
            // Matrix rows are written as "$"-prefixed values with ten decimals, one row per line.
            Assert.Contains("$0.0000000000, 0.0000000000, 1.0000000000, 0.0000000000\n", s.Feature(0));
            string feat = s.Feature(1);
            Assert.EndsWith("Feat_1_1.txt", s.Feat.sFeatnoFileName[1]);
            Assert.Contains("RAPID \nGOTO / 10.0, 20.0, 5.0, 0, 0, 1\nFEDRAT / 250, MMPM\nGOTO / 30.0, 20.0, 5.0, 0, 0, 1\n", feat);
            Assert.Contains("CIRCLE / 30.0, 30.0, 5.0, 0, 0, 1.0, 10.0\nGOTO / 40.0, 30.0, 5.0, 0, 0, 1\n", feat);
            Assert.Contains("GOTO / 50.0, 50.0, 0.0, 0, 0, 1\nCYCLE / DRILL, DEPTH, 12.0, MMPM, 100.0", feat);
            Assert.Contains("CYCLE / OFF", feat);
            // The temp copy keeps the P-code form: an Index line and then one value per line.
            Assert.Contains("Index = 2\n10.0\n20.0\n5.0", File.ReadAllText(Path.Combine(s.Dir, "part.CLF.clf")));
        }

        [Fact]
        public void EachMillingToolTakesItsOwnSlot()
        {
            var s = new Sample();
            string[] lines = File.ReadAllLines(s.Clf);
            // Takes the 48-line slice from index 83 as a second tool block; its entries 1 and 4
            // become "1 12" and "4 4.0", which come back as tool number 12 and radius 4.0.
            string[] tool = lines.Skip(83).Take(48).ToArray();
            tool[1] = "1 12"; tool[4] = "4 4.0";
            File.WriteAllLines(s.Clf, lines.Take(287).Concat(lines.Skip(1).Take(12)).Concat(lines.Skip(77).Take(6))
                .Concat(tool).Concat(lines.Skip(131).Take(156)).Concat(lines.Skip(287)));
            Assert.True(s.Load(s.Clf), s.Msg);

            Assert.Equal("Total Tools at this CL-FILE = 2", s.Msg);
            Assert.Equal(new[] { 7, 12 }, new[] { s.Tools.iToolNum[1], s.Tools.iToolNum[2] });
            Assert.Equal(4.0f, s.Tools.fRadius[2]);
        }

        [Fact]
        public void TranslationOfTheMatrixIsTakenOffTheMoves()
        {
            var s = new Sample();
            string[] lines = File.ReadAllLines(s.Clf);
            // Setting entry 57 to 5.0 shifts every move by that translation, for example X 10.0 −
            // 5 = 5 and 30.0 − 5 = 25; the shifted values are printed without the ".0".
            lines[57] = "44 5.0";
            File.WriteAllLines(s.Clf, lines);
            Assert.True(s.Load(s.Clf), s.Msg);
            Assert.Contains("GOTO / 5, 20, 5, 0, 0, 1\nFEDRAT / 250, MMPM\nGOTO / 25, 20, 5, 0, 0, 1\n", s.Feature(1));
        }

        [Fact]
        public void ReadErrorFailsAndKeepsWhatTheTempCopyGot()
        {
            var s = new Sample();
            string[] lines = File.ReadAllLines(s.Clf);
            // A leading "X" on the first data line makes the read fail after the temp copy has its
            // header line, so that header is all the copy holds.
            lines[1] = "X" + lines[1];
            File.WriteAllLines(s.Clf, lines);
            Assert.False(s.Load(s.Clf));
            Assert.StartsWith("FileNameCL = " + s.Clf + "\nError = ", s.Msg);
            Assert.Equal(s.Clf + " FILE\n", File.ReadAllText(Path.Combine(s.Dir, "part.CLF.clf")));
        }

        [Fact]
        public void MissingFileFailsWithItsName()
        {
            var s = new Sample();
            string missing = Path.Combine(s.Dir, "none.CLF");
            Assert.False(s.Load(missing));
            Assert.Equal("Can't Open the File " + missing, s.Msg);
        }

        [Fact]
        public void BlockReadersTakeValuesUpToEndFeature()
        {
            string[] sLines = new string[2];
            // The begin line goes first and the array grows from 2 to 5 entries. Each value loses
            // its leading number and one space, inner double spaces stay, a bare "3" becomes
            // empty, and the end line is kept whole. The call returns 4.
            Assert.Equal(4, ClassUtils.readCLF2STR(Reader("1 first\n\n2 text with  spaces\n3\n4 END_FEATURE = X_END\n"), "5 BEGIN_FEATURE = X", ref sLines));
            Assert.Equal(new[] { "5 BEGIN_FEATURE = X", "first", "text with  spaces", "", "4 END_FEATURE = X_END" }, sLines);
            // Without an END_FEATURE line the reader returns -1.
            Assert.Equal(-1, ClassUtils.readCLF2STR(Reader("1 a\n2 b\n"), "5 BEGIN_FEATURE = X", ref sLines));

            string[] sTemp = new string[1];
            // Unlike readCLF2STR, this reader stores the lines unchanged, including "Index = 3"
            // and the empty line.
            Assert.Equal(4, ClassUtils.readPCode2STR(Reader("Index = 3\n\n7.5\n4 END_FEATURE = X_END\n"), "5 BEGIN_FEATURE = X", ref sTemp));
            Assert.Equal(new[] { "5 BEGIN_FEATURE = X", "Index = 3", "", "7.5", "4 END_FEATURE = X_END" }, sTemp);
        }

        [Fact]
        public void TempHelpersKeepAndAppendLines()
        {
            var s = new Sample();
            string name = @"C:\data\import.clf";
            // SaveImportCLF keeps only the file name, moves it into the given folder, passes the
            // new path back through the ref argument, and writes the first line.
            Assert.True(Handle_TempCLFile.SaveImportCLF(ref name, s.Dir, "first"));
            Assert.Equal(s.Dir + @"\import.clf", name);
            Handle_TempCLFile.write1Line2ClfFile(name, "second", true);
            // Both writes end lines with "\n", and the true flag appends rather than overwrites.
            Assert.Equal("first\nsecond\n", File.ReadAllText(Path.Combine(s.Dir, "import.clf")));
        }

        private static StreamReader Reader(string text)
        {
            return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(text)));
        }
    }
}
