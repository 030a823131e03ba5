using System;
using LibraryCL.ClassVar;
using LibraryP2;
using PropLibrary;

namespace LoadP2Example
{
    /// <summary>
    /// Does the host's part of a load: the settings object, the tool and feature tables, and the
    /// call of PreSet's start method with the link INI named on the command line.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string sIni = args.Length > 0 ? args[0] : "link.ini";
            string sModel = "", sClOut = "", sMsg = "";
            bool bUnits = true;
            bool[] bErrors = new bool[4];
            var globData = new ClassProp { BinPath = AppDomain.CurrentDomain.BaseDirectory };
            var globTools = new clTools();
            var globFeatNo = new clFeatNo();

            bool bOK = PreSet.startLoadSolidCAM_1st(false, ref sIni, ref sModel, ref sClOut, ref bUnits, ref sMsg, ref bErrors,
                globData, globTools, globFeatNo);

            Console.WriteLine("Load " + (bOK ? "succeeded" : "failed") + ": " + globData.BIN_Import);
            Console.WriteLine("Tools: " + globTools.Index);
            for (int i = 1; i <= globTools.Index; i++)
                Console.WriteLine("  T" + globTools.iToolNum[i] + " " + globTools.sComment[i]);
            for (int i = 0; i <= globFeatNo.Index; i++)
                Console.WriteLine("Feature file: " + globFeatNo.sFeatnoFileName[i]);
            return bOK ? 0 : 1;
        }
    }
}
