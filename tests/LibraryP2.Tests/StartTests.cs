/*
 * Drives the start-up path PreSet.startLoadSolidCAM_1st from a link INI written into the sample
 * folder. The INI's relative paths resolve against the current folder, so StartIn switches into
 * the folder and restores it afterwards. The cases cover a direct load shown in a progress dialog,
 * a load through the formLoadP2 dialog that a timer confirms, failures for a missing import file
 * or INI, and how progress messages fill the open formProgressBar.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LibraryCL.ClassVar;
using LibraryP2;
using PropLibrary;
using Xunit;

namespace LibraryP2.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Writes the host's link INI into the sample folder, naming sImport (a name in the
        /// current folder) as the import file and the CL file beside it; a blank line follows the
        /// FILES header.
        /// </summary>
        private static string WriteIni(Sample s, string sImport)
        {
            string ini = Path.Combine(s.Dir, "link.ini");
            File.WriteAllText(ini, "[FILES]\n\nUNITS=TRUE\nMODEL=part.stl\nIMPORT=" + sImport + "\nCL=.\\part.CLF\nCL_OUT=.\\part_out.CLF\n\n" +
                "[SYSTEM]\nS1=1\n\n[MODE]\nMODE=2\n[End-File]\n");
            return ini;
        }

        private static bool Start(Sample s, string ini, ClassProp prop)
        {
            string model = "", clOut = "", msg = "";
            bool bUnits = false;
            bool[] bErrors = new bool[4];
            // The four-entry error array and the other ref outputs are thrown away; only the
            // return value is tested.
            return PreSet.startLoadSolidCAM_1st(false, ref ini, ref model, ref clOut, ref bUnits, ref msg, ref bErrors, prop, s.Tools, s.Feat);
        }

        private static bool StartIn(Sample s, string sImport, ClassProp prop)
        {
            // The current folder is process-wide state, so it is restored in finally even when
            // Start throws.
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(s.Dir);
                return Start(s, WriteIni(s, sImport), prop);
            }
            finally { Directory.SetCurrentDirectory(cwd); }
        }

        [Fact]
        public void StartWithInputExtensionLoadsThroughProgressDialog()
        {
            var s = new Sample();
            var prop = new ClassProp();
            Assert.True(StartIn(s, "part.CLF", prop));
            // MODE=2 in the INI becomes iMode_TPE, and the feature files go under the relative
            // TempPath .\TempCL.
            Assert.Equal(2, prop.iMode_TPE);
            Assert.Equal(".\\TempCL", prop.TempPath);
            Assert.Contains("GOTO / 10.0, 20.0, 5.0", File.ReadAllText(Path.Combine(s.Dir, "TempCL", "Feat_1_1.txt")));
            Assert.Equal("Mode : Milling", prop.sMachineMode);
        }

        [Fact]
        public void StartWithOtherFileLoadsWhenLoadDialogIsConfirmed()
        {
            var s = new Sample();
            File.Move(s.Clf, Path.Combine(s.Dir, "part.PJE.TXT"));
            // A WinForms timer ticks on the UI thread while the modal load dialog runs its message
            // loop. Every 100 ms it looks for the open formLoadP2 and clicks OK, then stops so the
            // click happens only once.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (o, e) =>
            {
                formLoadP2 frm = Application.OpenForms.OfType<formLoadP2>().FirstOrDefault();
                if (frm != null) { timer.Stop(); frm.btnOK.PerformClick(); }
            };
            timer.Start();
            Assert.True(StartIn(s, "part.PJE.TXT", new ClassProp()));
            timer.Dispose();
            Assert.Equal(7, s.Tools.iToolNum[1]);
            Assert.Contains("GOTO / 10.0, 20.0, 5.0", File.ReadAllText(Path.Combine(s.Dir, "TempCL", "Feat_1_1.txt")));
        }

        [Fact]
        public void StartFailsWithoutImportFileOrIni()
        {
            var s = new Sample();
            // A missing import file fails before the TempCL folder is created.
            Assert.False(StartIn(s, "none.CLF", new ClassProp()));
            Assert.False(Directory.Exists(Path.Combine(s.Dir, "TempCL")));

            WriteIni(s, "none.CLF");
            // With a missing INI path the call fails without leaving a missing.ini.bak in BinPath.
            Assert.False(Start(s, @"C:\nowhere\missing.ini", new ClassProp { BinPath = s.Dir }));
            Assert.False(File.Exists(Path.Combine(s.Dir, "missing.ini.bak")));
        }

        [Fact]
        public void ProgressMessagesFillTheActiveDialog()
        {
            // These indexes are static and shared across tests, so they are reset before the
            // dialog opens.
            PreSet.IndexControls = new[] { -1, -1, -1, -1 };
            PreSet.Index5 = -1;
            string sJob = null, sNum = null, sTitle = null;
            using (var frm = new formProgressBar())
            {
                frm.Shown += (o, e) =>
                {
                    // Messages are sent from Shown, so the dialog already exists as the active
                    // form when they arrive.
                    PreSet.sendProgressMsg(1, "Read_Line", "1 BEGIN_FEATURE = MOVE");
                    PreSet.sendProgressMsg(100, "Read_Line2", "11JOB_A");
                    sJob = frm.textBoxJobName.Text; sNum = frm.textBoxNum.Text; sTitle = frm.Text;
                    frm.Close();
                };
                frm.ShowDialog();
            }
            // The "11" prefix of the line is not part of the job name shown.
            Assert.Equal("JobName = JOB_A", sJob);
            Assert.StartsWith("Import/Export Job/CL_file ( #", sNum);
            Assert.Equal("Import/Export Job/CL_file ( #" + PreSet.IndexLineDisp + " )", sTitle);
        }
    }
}
