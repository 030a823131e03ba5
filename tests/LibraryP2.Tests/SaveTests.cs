/*
 * Saves a loaded job with Save_PCode.SaveP2File and checks both outputs: the binary file and its
 * ".txt" text twin. Each case loads the sample, builds an element list with Elements(), and passes
 * it through the Save helper along with the loaded tools, features and matrix. The helper reads
 * back the temp copy that the load left in the sample folder. The cases cover edited, deleted and
 * added elements, culture-independent number output, field positions of raw job blocks, the typed
 * binary writer, and the failure messages of save and binary load.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using LibraryCL.ClassVar;
using LibraryP2;
using Xunit;

namespace LibraryP2.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// The host's elements of the sample: 1 rapid (turned to A 30), 2 feed line, 3 arc, 4 drill,
        /// 5 drill point (the sample has none unless a test adds it); element 0 (the tool) carries
        /// the count.
        /// </summary>
        private static FeatElments[] Elements()
        {
            var elm = new FeatElments[6];
            for (int i = 0; i < elm.Length; i++) elm[i] = new FeatElments { IndexOri = i, bOri = true, sTitle = "GOTO_FEED" };
            elm[0].Index = 5;
            elm[1].sTitle = "GOTO_RAPID"; elm[1].dbX = 10; elm[1].dbY = 20; elm[1].dbZ = 5; elm[1].dbK = 1; elm[1].dbA = 30;
            elm[2].dbX = 30; elm[2].dbY = 20; elm[2].dbZ = 5;
            elm[3].sTitle = "CIRCLE";
            elm[4].sCycType = "0"; elm[4].fCycParms[6] = 6; elm[4].fCycParms[7] = 7; elm[4].fFeed_Teeth = 0.25f; elm[4].fSpin_Teeth = 9;
            elm[5].dbX = 60; elm[5].dbY = 61;
            return elm;
        }

        private static bool Save(Sample s, FeatElments[] elm, string sOut, ref string sMsg)
        {
            // "part.CLF.clf" is the temp copy that Load writes for the sample, so every save here
            // needs a prior load of s.Clf.
            return Save_PCode.SaveP2File(false, s.Tmatrix, true, s.Dir, "part.CLF.clf", sOut, s.Tools, s.Feat, elm, ref sMsg);
        }

        [Fact]
        public void SavedJobLoadsAgainAsTextAndAsBinary()
        {
            var s = new Sample();
            string[] lines = File.ReadAllLines(s.Clf);
            // Builds a 23-line DRILL_PNT block of "n 0" lines with its begin and end headers and
            // inserts it at index 283. This gives element 5 a block to fill.
            string[] pnt = Enumerable.Range(0, 23).Select(i => i + " 0").ToArray();
            pnt[0] = "62 BEGIN_FEATURE = DRILL_PNT"; pnt[22] = "22 END_FEATURE = DRILL_PNT_END";
            File.WriteAllLines(s.Clf, lines.Take(283).Concat(pnt).Concat(lines.Skip(283)));
            Assert.True(s.Load(s.Clf), s.Msg);
            FeatElments[] elm = Elements();
            // The changed X shows in the text as "25 11.0", and bDel on the feed line drops its
            // GOTO / 30.0 from the reloaded feature.
            elm[1].dbX = 11;
            elm[2].bDel = true;
            string msg = "", sOut = Path.Combine(s.Dir, "out.PJE");
            Assert.True(Save(s, elm, sOut, ref msg), msg);
            string txt = File.ReadAllText(sOut + ".txt");
            Assert.Contains("\n22 1\n23 1\n24 <Null>\n25 11.0\n", txt);
            // Drill cycle parameters 6 and 7 and the per-tooth feed and spin land in fields 27,
            // 28, 30 and 31.
            Assert.Contains("\n27 6.0\n28 7.0\n30 0.25\n31 9.0\n31 END_FEATURE = DRILL_END\n", txt);
            // The added drill point takes element 5's X and Y (60, 61) in fields 20 and 21.
            Assert.Contains("\n20 60.0\n21 61.0\n22 END_FEATURE = DRILL_PNT_END\n", txt);

            // Loads both outputs into a fresh Sample, so their temp copies are written in a
            // separate folder, and checks that text and binary give the same job.
            foreach (string reload in new[] { sOut + ".txt", sOut })
            {
                var r = new Sample();
                string copy = Path.Combine(r.Dir, Path.GetFileName(reload));
                File.Copy(reload, copy);
                Assert.True(r.Load(copy), r.Msg);
                Assert.Equal(7, r.Tools.iToolNum[1]);
                string feat = r.Feature(1);
                Assert.Contains("RAPID \nGOTO / 11.0, 20.0, 5.0, 0, 0, 1\n", feat);
                Assert.DoesNotContain("GOTO / 30.0", feat);
                Assert.Contains("CYCLE / DRILL", feat);
            }
        }

        [Fact]
        public void TurningArcAnglesDoNotDependOnTheCulture()
        {
            var s = new Sample();
            Assert.True(s.Load(s.Clf), s.Msg);
            FeatElments[] elm = Elements();
            elm[3].sModeMach = "Turning";
            // For this arc the expected angles match atan2 of the X and Z offsets from the centre
            // (30.5, 1.5), kept in 0..2π. The start offset (−0.25, 4.0) gives −0.0624, which
            // becomes 6.2207665. The end offset (10, 0) gives π/2.
            elm[3].dbXl = 30.25; elm[3].dbZl = 5.5; elm[3].dbXe = 40.5; elm[3].dbZe = 1.5; elm[3].dbCx = 30.5; elm[3].dbCz = 1.5;
            string msg = "", sOut = Path.Combine(s.Dir, "out.PJE");
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE writes a comma as the decimal separator, so the dotted values in the
                // assert show that the writer formats numbers without regard to culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.True(Save(s, elm, sOut, ref msg), msg);
            }
            finally { Thread.CurrentThread.CurrentCulture = before; }
            Assert.Contains("\n38 6.2207665\n39 1.57079633\n", File.ReadAllText(sOut + ".txt"));
        }

        [Fact]
        public void BlocksOfABinaryJobKeepTheirFieldPositions()
        {
            var s = new Sample();
            string bin = Path.Combine(s.Dir, "job.PJO");
            // A minimal binary job holding two raw blocks, 224 and 226, with one value each.
            File.WriteAllText(bin, "P2STUB\nR 224 2\n224 BEGIN_FEATURE = PART_JOB_INFO\nJOBX\n2 END_FEATURE = PART_JOB_INFO_END\nJ PART1\n" +
                "R 226 2\n226 BEGIN_FEATURE = WC_DEF_CONDITION\nCOND7\n2 END_FEATURE = WC_DEF_CONDITION_END\nJ PART1\n");
            // The load result is not asserted; the save below reads its blocks from job.PJO
            // itself.
            s.Load(bin);
            string msg = "", sOut = Path.Combine(s.Dir, "out.PJE");
            Assert.True(Save_PCode.SaveP2File(false, s.Tmatrix, true, s.Dir, "job.PJO", sOut, s.Tools, s.Feat, Elements(), ref msg), msg);
            string txt = File.ReadAllText(sOut + ".txt");
            // Each raw block value is written at field position 1.
            Assert.Contains("\n1 JOBX\n", txt);
            Assert.Contains("\n1 COND7\n", txt);
        }

        [Fact]
        public void TypedWriterWritesIndexLengthAndValue()
        {
            // Each value line pairs with the sType and iIndexSC entries of the same position in
            // the arrays.
            string[] sLines = { "1 BEGIN_FEATURE = MOVE", "Index = 1", "10.5", "20", "3 END_FEATURE = MOVE_END" };
            string[] sType = { "Int", "Float", "Int", "Int" };
            int[] iIndexSC = { 1, 1, 2, 3 };
            var ms = new MemoryStream();
            using (var bw = new BinaryWriter(ms))
                Assert.True(Save_PCodeBin.Save_Pcode_To_FileOld(bw, 4, sType, sLines, iIndexSC));
            var br = new BinaryReader(new MemoryStream(ms.ToArray()));
            // The stream starts with an int 1. Each value is then written as its index, a length
            // of 4 and the value as Float or Int, and an int 3 from the end line closes the
            // stream.
            Assert.Equal(1, br.ReadInt32());
            Assert.Equal(new[] { 1, 4 }, new[] { br.ReadInt32(), br.ReadInt32() });
            Assert.Equal(10.5f, br.ReadSingle());
            Assert.Equal(new[] { 2, 4, 20 }, new[] { br.ReadInt32(), br.ReadInt32(), br.ReadInt32() });
            Assert.Equal(3, br.ReadInt32());
            Assert.Equal(br.BaseStream.Length, br.BaseStream.Position);

            // Lines with no feature header make the writer return false.
            Assert.False(Save_PCodeBin.Save_Pcode_To_FileOld(new BinaryWriter(new MemoryStream()), 4, sType, new[] { "no feature" }, iIndexSC));
        }

        [Fact]
        public void SaveAndBinaryLoadReportTheirErrors()
        {
            var s = new Sample();
            Assert.True(s.Load(s.Clf), s.Msg);
            string msg = "", sOut = Path.Combine(s.Dir, "missing", "out.PJE");
            // A missing output folder fails with the output path in the message.
            Assert.False(Save(s, Elements(), sOut, ref msg));
            Assert.Equal("Error Saving File <PJE> Out = " + sOut, msg);

            FeatElments[] elm = Elements();
            // Element 0 carries the count, and 1 is fewer than the job's blocks need, so the save
            // stops with an over-limit message.
            elm[0].Index = 1;
            Assert.False(Save(s, elm, Path.Combine(s.Dir, "out.PJE"), ref msg));
            Assert.Contains("Over Limit Elements", msg);

            // An element list shorter than its count fails inside the block loop; what was written
            // up to there is closed into both files.
            elm = Elements();
            Array.Resize(ref elm, 4);
            Assert.False(Save(s, elm, Path.Combine(s.Dir, "out.PJE"), ref msg));
            Assert.StartsWith("ERROR  = ", msg);
            Assert.EndsWith("END_FEATURE = ARC_END\n", File.ReadAllText(Path.Combine(s.Dir, "out.PJE.txt")));
            Assert.Contains("END_FEATURE = ARC_END\nJ ", File.ReadAllText(Path.Combine(s.Dir, "out.PJE")));

            // A missing temp copy fails with its name and leaves the old output alone.
            Assert.False(Save_PCode.SaveP2File(false, s.Tmatrix, true, s.Dir, "none.clf", Path.Combine(s.Dir, "out.PJE"), s.Tools, s.Feat, Elements(), ref msg));
            Assert.Equal("Can't Open the File " + s.Dir + "\\none.clf", msg);
            Assert.Contains("END_FEATURE = ARC_END\nJ ", File.ReadAllText(Path.Combine(s.Dir, "out.PJE")));

            // A missing binary job fails the same way as a missing text one.
            string missing = Path.Combine(s.Dir, "none.PJO");
            Assert.False(s.Load(missing));
            Assert.Equal("Can't Open the File " + missing, s.Msg);

            // A record too short for its type: the temp copy keeps what was written before it.
            string bad = Path.Combine(s.Dir, "bad.PJO");
            File.WriteAllText(bad, "P2STUB\nR 100 1\n100 BEGIN_FEATURE = START_OF_JOB\n11 END_FEATURE = START_OF_JOB_END\nJ PART1\n");
            Assert.False(s.Load(bad));
            Assert.StartsWith("FileNameCL = " + bad + "\nError = ", s.Msg);
            Assert.Equal(bad + ".clf FILE\n", File.ReadAllText(bad + ".clf"));
        }
    }
}
