using System;
using System.IO;
using LibraryCL.ClassVar;

namespace LibraryP2.Tests
{
    /// <summary>
    /// A fresh temp folder with a copy of the sample P-code file, loaded on request.
    /// </summary>
    internal class Sample
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "p2t_" + Guid.NewGuid().ToString("N"));
        public string Clf { get { return Path.Combine(Dir, "part.CLF"); } }
        public clTools Tools = new clTools();
        public clFeatNo Feat = new clFeatNo();
        public ClassPPARMS.pcode_TMATRIX Tmatrix;
        public string Msg = "";

        public Sample()
        {
            Directory.CreateDirectory(Dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "part.CLF"), Clf);
        }

        /// <summary>Loads file into a fresh tool and feature table, as the host does.</summary>
        public bool Load(string file)
        {
            Tools = new clTools(); Feat = new clFeatNo();
            bool bUnits = true; string sMode = "";
            return ClassMainP2.openP2makeNCL(false, ref Tmatrix, new int[201], file, file, Dir, Tools, Feat, ref bUnits, ref Msg, ref sMode);
        }

        public string Feature(int i) { return File.ReadAllText(Feat.sFeatnoFileName[i]); }
    }
}
