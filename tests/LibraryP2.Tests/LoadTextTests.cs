using System;
using System.IO;
using LibraryCL.ClassVar;
using LibraryP2;
using Xunit;

namespace LibraryP2.Tests
{
    public class LoadTextTests
    {
        [Fact]
        public void LoadsSampleIntoFeatureFiles()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p2t_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string clf = Path.Combine(dir, "part.CLF");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "part.CLF"), clf);
            var tools = new clTools(); var feat = new clFeatNo();
            ClassPPARMS.pcode_TMATRIX tm = null;
            bool bUnits = true; string sMsg = "", sMode = "";
            bool ok = ClassMainP2.openP2makeNCL(false, ref tm, new int[201], clf, clf, dir, tools, feat, ref bUnits, ref sMsg, ref sMode);
            Console.WriteLine(sMsg);
            foreach (var f in Directory.GetFiles(dir)) { Console.WriteLine("== " + f); Console.WriteLine(File.ReadAllText(f)); }
            Assert.True(ok, sMsg);
        }
    }
}
