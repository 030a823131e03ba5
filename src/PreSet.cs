/*
 * Startup and data-transfer helpers for a CL/P-code import. startLoadSolidCAM_1st reads an INI
 * file through OpenLinkFileIni2SolidCAM_New_1st, which hands each section to readINI_Files_String
 * or readINI_string. It then copies the paths and flags it found into the ClassProp object and
 * opens one of two modal load forms in openFlashLoadP2_1st. The static fields of PreSet are shared
 * state: M_TMATRIX passes between the load forms, and the counters and control cache persist
 * between calls of sendProgressMsg, which writes progress text into whatever form is active.
 * Save_PCodeBin reshapes a block of P-code lines and passes them to Api_Load_Data_from_TPE; its
 * Old methods also write them out as typed binary records.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Globalization;

using PropLibrary;
using LibraryCL;
using LibraryCL.ClassVar;

namespace LibraryP2
{
    public class PreSet
    {
        /// <summary>
        /// Counts every sendProgressMsg call that finds an active form. The count appears in the
        /// progress text and is never reset here.
        /// </summary>
        public static int IndexLineDisp = 0;
        /// <summary>
        /// Starts at -1, so the first counted call makes it 0. It then cycles through 0 to 20. The
        /// counter control in sendProgressMsg is refreshed only on non-job-name calls where it is
        /// 0.
        /// </summary>
        public static int Index5 = -1;
        /// <summary>
        /// Last job-name text built by sendProgressMsg, kept for later calls.
        /// </summary>
        public static string sJobName = "";
        /// <summary>
        /// Cache of positions in the active form's Controls list: [0] the JobName text box, [1] the
        /// counter text box or label, [2] the cancel button, with -1 meaning not yet found. The
        /// cache is static, so it outlives a form. Each later use therefore re-checks range, type
        /// and tag before writing.
        /// </summary>
        public static int[] IndexControls = { -1, -1, -1, -1 };
        /// <summary>
        /// Shared parameter object handed to formLoadP2 and filled back from it. The progress-bar
        /// path writes its sLines and sets bModeImport.
        /// </summary>
        public static ClassPPARMS.pcode_TMATRIX M_TMATRIX = new ClassPPARMS.pcode_TMATRIX();

        /// <summary>
        /// Reads the INI named by sARGS_1, maps its FILES entries onto globData and then loads the
        /// CL file. Returns false when the INI cannot be read, when the BIN_Import file does not
        /// exist, or when the load step does not succeed. bErrors must hold at least four entries.
        /// Each of bErrors[0..3] becomes true when its file (model, BIN_Import, CL, CL output)
        /// exists, so true there means found.
        /// </summary>
        public static bool startLoadSolidCAM_1st(bool bDebug, ref string sARGS_1, ref string sFileMODEL, ref string sCL_File_Out, ref bool bUnits, ref string sMsgErr, ref bool[] bErrors, ClassProp globData, clTools globTools, clFeatNo globFeatNo)
        {
            /* Global parameters                                 */
            bool bOpenStart = false;
            // The INI path is passed by ref, but the reader never reassigns it. IniTpe below
            // therefore gets this same path even when the bin-path copy was the one actually read.
            string sMACfile = sARGS_1;

            /* Read INI file settings ---------------------------*/
            /* Lines of INI File Variable */
            int[] iIxA = new int[7];
            // Fixed capacities for the reader. Each of these holds a header line at index 0 plus
            // up to 19 entries. sFILE_FIXTURE is filled from index 0.
            string[] sFILE = new string[20];
            string[] sFILE_FIXTURE = new string[20];
            string[] sSYSTEM = new string[20];

            // VISUAL and TOOL sections hold up to 99 entries. sMsgErrA is the line log: slot 0
            // carries the status text and slots 1 to 199 the echoed lines.
            string[] sVISUAL_PROPERTIES = new string[100];
            string[] sTOOL_COLORS = new string[100];
            string[] sMsgErrA = new string[200];
            // Stays -1 unless a TOOL section is read.
            int iToolNumA = -1;

            int n;
            n = 0;
            // Clears all six arrays in one pass. Each index is written only into arrays long
            // enough to hold it: n 0-19 touches all six, 20-99 the three longer ones, and 100-199
            // only the log.
            while (n < 200)
            {
                if (n < 20) {
                    sFILE[n] = sFILE_FIXTURE[n] = sSYSTEM[n] = sVISUAL_PROPERTIES[n] = sTOOL_COLORS[n] = sMsgErrA[n] = "";
                }
                else if (n > 19 && n < 100)
                {
                    sVISUAL_PROPERTIES[n] = sTOOL_COLORS[n] = sMsgErrA[n] = "";
                }
                else if (n > 99 && n < 200)
                {
                    sMsgErrA[n] = "";
                }
                n++;
            }
            // On return, iIxA[0] is the FILES entry count (5 if no FILES section was seen) and
            // iIxA[1] is the last fixture index (-1 if the section listed none, 0 if there was no
            // section). The MODE value goes straight into globData.iMode_TPE.
            bOpenStart = OpenLinkFileIni2SolidCAM_New_1st(globData.BinPath, ref sMACfile,
                    ref sFILE, ref sFILE_FIXTURE,
                    ref sSYSTEM, ref sVISUAL_PROPERTIES,
                    ref sTOOL_COLORS, ref iToolNumA,
                    ref sMsgErrA, ref globData.iMode_TPE, out iIxA);
            globData.IniTpe = sMACfile;

            // Only a readable INI continues. bSolidCAMColor is set whatever the sections held.
            if (bOpenStart)
            {
                globData.bSolidCAMColor = true;
                // The mapping needs more than four FILES entries. sFILE[1] is the units flag: any
                // text beginning with FALSE gives false, anything else gives true. sFILE[2] to
                // sFILE[5] are the model, BIN_Import, CL and CL output paths.
                if (iIxA[0] > 4)
                {
                    if (sFILE[1].StartsWith("FALSE")) bUnits = false;
                    else bUnits = true;
                    globData.currUnits = bUnits;
                    globData.sFileMODEL = sFILE[2];
                    globData.BIN_Import = sFILE[3];
                    globData.CL_File = sFILE[4];
                    globData.CL_File_Out = sFILE[5];
                    if (File.Exists(globData.sFileMODEL)) bErrors[0] = true;
                    if (File.Exists(globData.BIN_Import)) bErrors[1] = true;
                    if (File.Exists(globData.CL_File)) bErrors[2] = true;
                    if (File.Exists(globData.CL_File_Out)) bErrors[3] = true;
                    // BIN_Import is the one file that must exist, because openFlashLoadP2_1st
                    // loads from it.
                    if (!bErrors[1]) return false;
                }
                // globData.sFileFIX receives the array reference itself, not a copy of its
                // strings.
                if (iIxA[1] > -1)
                {
                    globData.iFileFix = iIxA[1];
                    globData.sFileFIX = sFILE_FIXTURE;
                }
                // The temp folder name comes from CL_File, split by DivideStr at backslashes, plus
                // "TempCL". CL_File holds the INI value only when the mapping above ran.
                // globFeatNo.Index is set to -1 before the load forms receive globFeatNo.
                globData.TempPath = Utils.DivideStr(globData.CL_File, true, true, true, '\\') + "TempCL";
                globFeatNo.Index = -1;
                Utils.MakeFolder(globData.TempPath);
                bOpenStart = openFlashLoadP2_1st(globData, globTools, globFeatNo);
            }
            return bOpenStart;
        }


        /// <summary>
        /// Open the INI file (or its copy in the bin path)
        /// and
        /// read its [FILES], [SYSTEM], [VISUAL], [TOOL] and [MODE] sections.
        /// </summary>
        /// <param name="sFileIni"></param>
        /// <param name="sMsgErr"></param>
        /// <returns></returns>
        public static bool OpenLinkFileIni2SolidCAM_New_1st(string sBinPath, ref string sFileIni,
                                                    ref string[] sFILE,
                                                    ref string[] sFILE_FIXTURE, ref string[] sSYSTEM,
                                                    ref string[] sVISUAL_PROPERTIES, ref string[] sTOOL_COLORS,
                                                    ref int iToolNum, ref string[] sMsgErr, ref int iMode_TPE,
                                                    out int[] iIx)
        {
            // Drives the read loop; ReadEncodingLine sets it false when no further line is
            // available.
            bool bOK = true;
            string sCmdIn;
            // Holds the entry count of the last SYSTEM, VISUAL or TOOL section and is put into the
            // exception text, so a failure shows how far reading got.
            int i = -1;// Default
            // Running position in sMsgErr. Every logged line, header or entry, takes the next
            // slot, and the sub-readers take and advance this same index. Slot 0 is reserved for
            // the status text.
            int iIndexHead = 0;
            bool bExist = true;
            // The path actually read: the given INI, or the bin-path copy when the given one is
            // missing. In the iIxI defaults below, SYSTEM must give exactly 5 entries and VISUAL
            // exactly 15 to be logged OK. iIxI[0] stays 5 and iIxI[1] stays 0 when no FILES
            // section appears.
            string sFileMIN_OUT = sFileIni;
            // iFileNum, iFixture, iSystem, iVisual, iTool, iIndex, iIndexLast
            int[] iIxI = new int[] { 5, 0, 5, 15, 0, 0, 0, 0 };
            // The Keywords we can look for:
            string[] sCmd = new string[] { "[FILES", "[SYSTEM", "[VISUAL", "[TOOL", "[MODE", "[End-File", "" };

            // A missing INI sets the error text first, then tries the bin path joined with the
            // piece DivideStr takes from the INI path. If that is missing too, nothing is read and
            // the method returns false with iIx holding the defaults.
            if (!File.Exists(sFileIni))
            {
                sMsgErr[0] = "Can't Open the File = " + sFileIni;
                sFileMIN_OUT = sBinPath + Utils.DivideStr(sFileIni, true, false, true, '\\'); // 09.08.2021
                if (!File.Exists(sFileMIN_OUT)) bExist = false;// 09.08.2021
            }

            if (bExist) // 09.08.2021
            {
                try
                {
                    // Writes a .bak copy beside the file to be read, replacing any older one. A
                    // failure here lands in the catch and gives false.
                    File.Copy(sFileMIN_OUT, sFileMIN_OUT + ".bak", true);
                    iIndexHead = 0;

                    // The false argument turns off byte-order-mark detection, so the file is
                    // always decoded with Encoding.Default.
                    using (StreamReader sr = new StreamReader(sFileMIN_OUT, Encoding.Default, false))
                    {
                        while (bOK)
                        {
                            sCmdIn = "";
                            bOK = MainCL.ReadEncodingLine(sr, Encoding.Default, ref sCmdIn);
                            // Lines of zero or one character are skipped and not logged. Longer
                            // lines each take the next of sMsgErr's 200 slots; an index past the
                            // last slot throws, and the catch turns that into a false result.
                            if (sCmdIn.Length > 1)
                            {
                                iIndexHead++;
                                sMsgErr[iIndexHead] = sCmdIn;
                                // Headers are trimmed before the prefix match, so indented headers
                                // and any text after the keyword still match.
                                if (sCmdIn.Trim().StartsWith(sCmd[0]))//:[FILES
                                {
                                    int iFiles = 0;//: Counter:
                                    int j = -1;//: The FIXTURE_JOB[] FILE Index
                                    sFILE[0] = sCmdIn;
                                    sMsgErr[0] = "";
                                    // iFiles starts at 0, so files fill sFILE from index 1. j
                                    // starts at -1, so fixtures fill from index 0. The sub-reader
                                    // returns the log index advanced past the section.
                                    iIndexHead = readINI_Files_String(sr, Encoding.Default, iIndexHead,
                                        ref iFiles, ref j, ref sFILE, ref sFILE_FIXTURE, ref sMsgErr);
                                    iIxI[0] = iFiles;
                                    iIxI[1] = j;
                                    // Five entries, for example, give "OK:[5] = ", since slot 0
                                    // was just cleared; no entries give "ERROR:[0] = ".
                                    if (iIxI[0] > 0) sMsgErr[0] = "OK:[" + iFiles + "] = " + sMsgErr[0];
                                    else sMsgErr[0] = "ERROR:[" + iFiles + "] = " + sMsgErr[0];
                                }
                                else if (sCmdIn.Trim().StartsWith(sCmd[1]))//:[SYSTEM
                                {
                                    sSYSTEM[0] = sCmdIn;
                                    sMsgErr[0] = "";
                                    i = 0;
                                    // Returns the number of entries stored from index 1. SYSTEM is
                                    // logged OK only for exactly 5.
                                    i = readINI_string(sr, ref iIndexHead, ref sSYSTEM, ref sMsgErr);
                                    if (iIxI[2] == i) sMsgErr[0] = "OK:[" + i + "] = " + sMsgErr[0];
                                    else sMsgErr[0] = "ERROR:[" + i + "] = " + sMsgErr[0];
                                }
                                else if (sCmdIn.Trim().StartsWith(sCmd[2]))//:[VISUAL
                                {
                                    sVISUAL_PROPERTIES[0] = sCmdIn;
                                    sMsgErr[0] = "";
                                    i = 0;
                                    // VISUAL is logged OK only for exactly 15 entries.
                                    i = readINI_string(sr, ref iIndexHead, ref sVISUAL_PROPERTIES, ref sMsgErr);
                                    if (iIxI[3] == i) sMsgErr[0] = "OK:[" + i + "] = " + sMsgErr[0];
                                    else sMsgErr[0] = "ERROR:[" + i + "] = " + sMsgErr[0];
                                }
                                else if (sCmdIn.Trim().StartsWith(sCmd[3]))//:[TOOL
                                {
                                    sTOOL_COLORS[0] = sCmdIn;
                                    sMsgErr[0] = "";
                                    i = 0;
                                    i = readINI_string(sr, ref iIndexHead, ref sTOOL_COLORS, ref sMsgErr);
                                    // iIxI[4] starts at 0, so the first TOOL section always logs
                                    // OK. iToolNum uses integer division: 10 entries give 4, 11
                                    // also give 4, and 1 gives 0. Storing i means a later TOOL
                                    // section needs at least as many entries to log OK.
                                    if (i >= iIxI[4])
                                    {
                                        iToolNum = ((i - 2) / 2);
                                        sMsgErr[0] = "OK:[" + i + "] = " + sMsgErr[0];
                                    }
                                    else sMsgErr[0] = "ERROR:[" + i + "] = " + sMsgErr[0];
                                    iIxI[4] = i;
                                }
                                else if (sCmdIn.Trim().StartsWith(sCmd[4])) //:[MODE
                                {
                                    // The MODE value is the next raw line, read with ReadLine
                                    // rather than ReadEncodingLine, and is not logged. The text
                                    // after '=' goes through int.Parse, so a non-number throws and
                                    // the catch returns false. At end of file the mode stays
                                    // unchanged.
                                    if ((sCmdIn = sr.ReadLine()) != null)
                                    {
                                        string s1 = Utils.TrimFromToStr(sCmdIn, 1, false, false, false, false, '=');
                                        s1 = s1.Trim();
                                        iMode_TPE = int.Parse(s1);
                                    }
                                }
                                else if (sCmdIn.Trim().StartsWith("[End-File")) //     :[End-File
                                {
                                    // bExist is always true once reading has started, so the first
                                    // [End-File returns true at once. Lines after it are never
                                    // read, and iIx[5] records the log index at that point.
                                    if (bExist)
                                    {
                                        i = 9;
                                        sMsgErr[0] = "OK:END-FILE";
                                        iIxI[5] = iIndexHead;
                                        iIx = iIxI;
                                        sr.Close();
                                        return bExist;
                                    }
                                }
                            }
                        }
                        // Reached only without [End-File, when ReadEncodingLine reports no further
                        // line.
                        sr.Close();
                    }
                }
                catch (Exception Exp)
                {
                    // i in the message is -1 if no SYSTEM, VISUAL or TOOL section finished,
                    // otherwise that section's entry count.
                    sMsgErr[0] = Exp.Message + "\nOpen File INI = " + sFileMIN_OUT
                        + "\nIndexError = " + i + " FileProp Entry Error!";
                    bExist = false;
                }
            }
            // Without [End-File, iIx[6] records the final log index and iIx[5] stays 0. The result
            // is still true when no exception occurred.
            iIxI[6] = iIndexHead;
            iIx = iIxI;
            return bExist;
        }


        /// <summary>
        /// Reads FILES entries after the header and returns the log index advanced by one per
        /// entry. FILE_FIXTURE_JOB lines (any case) go to sFILE_FIXTURE at the pre-incremented
        /// iFixture; all other lines go to sFILE at the pre-incremented iFiles. Only the text
        /// TrimFromToStr keeps after '=' is stored. For example, a header logged at 3 followed by
        /// two entries and a blank line fills sFILE[1] and sFILE[2] and returns 5. End of file also
        /// ends the section.
        /// </summary>
        public static int readINI_Files_String(StreamReader sr, Encoding eEnc, int IndexLast,
                ref int iFiles, ref int iFixture, ref string[] sFILE, ref string[] sFILE_FIXTURE, ref string[] sMsgErr)
        {
            bool bOK = true;
            int i = 0;
            i = IndexLast;
            string sCmd;
            while (bOK)
            {
                sCmd = "";
                bOK = MainCL.ReadEncodingLine(sr, Encoding.Default, ref sCmd);
                // An empty line ends the FILES section only once at least one entry line was
                // counted, so blank lines before the first entry are skipped; i carries on from
                // the header count, so the entries are those above IndexLast.
                if (sCmd.Length < 1)
                {
                    if (i > IndexLast)
                    {
                        bOK = false;
                        return i;
                    }
                }
                else
                {
                    i++;
                    // Fixture and file entries share the 20-slot limit of their arrays; more than
                    // that throws into the caller's catch.
                    if (sCmd.ToUpper().StartsWith("FILE_FIXTURE_JOB"))
                    {
                        iFixture++;
                        sFILE_FIXTURE[iFixture] = "";
                        sFILE_FIXTURE[iFixture] = Utils.TrimFromToStr(sCmd, 1, false, false, false, false, '=');
                    }
                    else
                    {
                        iFiles++;
                        sFILE[iFiles] = "";
                        sFILE[iFiles] = Utils.TrimFromToStr(sCmd, 1, false, false, false, false, '=');
                    }
                    // The raw line is logged at the same running index, so log order follows the
                    // file.
                    sMsgErr[i] = sCmd; // 09.08.2021
                }
            }
            return i;
        }


        /// <summary>
        /// Reads one section's entries into sFILE[1..] and returns their count. The shared log
        /// index i advances once per entry, and each raw line is logged. Blank lines before the
        /// first entry are skipped; the first blank line after an entry, or end of file, ends the
        /// section. For example, "A=1" followed by a blank line stores the text after '=' in
        /// sFILE[1] and returns 1.
        /// </summary>
        private static int readINI_string(StreamReader sr, ref int i, ref string[] sFILE, ref string[] sMsgErr)
        {
            bool bOK = true;
            int j = 0;
            string sCmd;
            // ReadLine runs before bOK is tested. bOK is only cleared right before a return, so
            // the loop really ends by that return or at end of file.
            while ((sCmd = sr.ReadLine()) != null && bOK)
            {
                if (sCmd.Length < 1)
                {
                    if (j > 0)
                    {
                        bOK = false;
                        return j;
                    }
                }
                else
                {
                    j++;
                    i++;
                    sFILE[j] = "";
                    sFILE[j] = Utils.TrimFromToStr(sCmd, 1, false, false, false, false, '=');
                    sMsgErr[i] = sCmd; // 09.08.2021
                }
            }
            return j;
        }


        /// <summary>
        /// Load the CL file, through the progress bar when it has the input extension, otherwise through the load form
        /// </summary>
        /// <param name="globData"></param>
        /// <param name="globTools"></param>
        /// <param name="globFeatNo"></param>
        /// <returns></returns>
        private static bool openFlashLoadP2_1st(ClassProp globData, clTools globTools, clFeatNo globFeatNo)
        {
            // Stays false for any dialog result other than OK, and for a cancel without the form's
            // exit flag.
            bool bOK = false;
            DialogResult fLoadResult;
            // Gap in pixels between the load form and the bottom of the screen's working area.
            int iBuffIndex = 5;

            // Case-insensitive suffix match of BIN_Import against Input_extension. Matching files
            // are loaded through the progress form instead of formLoadP2.
            if (globData.BIN_Import.ToUpper().EndsWith(globData.Input_extension.ToUpper()))
            {
                // Set the CL_File to same as BIN_Import 
                globData.CL_File = globData.BIN_Import;
                formProgressBar frmProg = new formProgressBar();
                bool bUnitsA = true;
                // Start values that outputDATA may overwrite with the units, the error text and
                // the machine mode.
                string sMachineModeA = "Mode : Milling";
                string sOut = "";

                frmProg.bMode = true;
                frmProg.InputDATA(false, globData.iToolColor, globData.CL_File, globData.TempPath, globTools, globFeatNo);
                // ShowDialog blocks until the form closes. outputDATA's result then decides
                // success and fills M_TMATRIX.sLines.
                frmProg.ShowDialog();
                if (frmProg.outputDATA(globData.iToolColor, globTools, globFeatNo, ref bUnitsA,
                        ref sOut, ref sMachineModeA, ref M_TMATRIX.sLines))
                {
                    // Units from the file are taken only when bSolidCAM is set; the machine mode
                    // is always taken. String.Clone returns the same instance, so this is a plain
                    // assignment.
                    if (globData.bSolidCAM)
                    {
                        globData.currUnits = bUnitsA;
                        M_TMATRIX.bModeImport = true;// 16-01-2019
                    }
                    globData.sMachineMode = (string)sMachineModeA.Clone();
                    bOK = true;
                }
                else
                {
                    // sOut carries the text outputDATA returned and is shown with the file name.
                    MessageBox.Show("Missing Tool_Change at File: \n" + globData.CL_File + "\n" + sOut,
                        "File Cl Entry Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bOK = false;
                }
                // Forms shown with ShowDialog are not disposed on close, so they are disposed here
                // on every path.
                frmProg.Dispose();
            }
            else
            {
                formLoadP2 frmLoadP2 = new formLoadP2();
                frmLoadP2.Height = 140;// Back to original height
                Rectangle scrResolution = Screen.PrimaryScreen.WorkingArea;
                // Centers the form horizontally near the bottom of the working area. For a
                // 1920×1040 area and a 400×140 form, x = 960 − 200 = 760 and y = 1040 − 140 − 5 =
                // 895.
                int x = (scrResolution.Width / 2) - (frmLoadP2.Width / 2);
                int y = (scrResolution.Height) - (frmLoadP2.Height) - iBuffIndex;
                frmLoadP2.Location = new Point(x, y);
                frmLoadP2.textBoxInputFile1.Text = globData.BIN_Import;
                frmLoadP2.bUnits = globData.currUnits;
                // Both flags are reset so only the form itself can set them during this dialog.
                frmLoadP2.bReturn = false;
                frmLoadP2.bExit = false;
                frmLoadP2.InputDATA(globData, globTools, globFeatNo, M_TMATRIX);
                fLoadResult = frmLoadP2.ShowDialog();
                if (fLoadResult == DialogResult.OK)
                {
                    frmLoadP2.outputDATA(globData, globTools, globFeatNo, ref M_TMATRIX);
                    if (globData.bSolidCAM) globData.currUnits = frmLoadP2.bUnits;
                    globData.sMachineMode = (string)frmLoadP2.sMachineMode.Clone();
                    bOK = true;
                }
                else if (fLoadResult == DialogResult.Cancel)
                {
                    if (frmLoadP2.bExit)
                    {
                        bOK = frmLoadP2.bReturn;
                    }
                }
                frmLoadP2.Dispose();
            }
            return bOK;
        }


        /// <summary>
        /// Writes progress into the active form. Each call that finds one advances both counters
        /// and sets the title, e.g. "Import/Export Job/CL_file ( #7 )". Index 100 with a message
        /// not starting "100 B" shows a job name; other calls refresh a counter control only when
        /// Index5 is 0. Controls are found by Tag once and cached in IndexControls. With no active
        /// form nothing changes.
        /// </summary>
        public static void sendProgressMsg(int Index, string sTitle, string sMsg)
        {
            string sOut = "Import/Export Job/CL_file ( #";
            bool bReplaceFound = false;
            int j;
            // Form.ActiveForm is null when no form of this application is active, for example when
            // another program has focus.
            Form frm = Form.ActiveForm;
            if (frm != null)
            {
                frm.Activate();

                IndexLineDisp = IndexLineDisp + 1;
                Index5 = Index5 + 1;
                // Runs -1, 0, 1, …, 20, 0, giving 21 steps per cycle.
                if (Index5 > 20) Index5 = 0;
                sOut = sOut + IndexLineDisp.ToString() + " )";
                if (Index == 100 && !sMsg.StartsWith("100 B"))
                {
                    // TrimStart('1') removes only leading '1' characters, then Trim removes
                    // whitespace. For example, "1 Pocket" gives "JobName = Pocket".
                    sJobName = "JobName = " + sMsg.TrimStart('1').Trim();

                    // First use scans every control, since bReplaceFound is never set in this
                    // branch. The last matching JobName text box and btnCANCEL button are the ones
                    // cached.
                    if (PreSet.IndexControls[0] == -1)
                    {
                        j = 0;
                        bReplaceFound = false;
                        while (j < frm.Controls.Count && bReplaceFound == false)
                        {
                            if (frm.Controls[j] is TextBox)
                            {
                                if ((string)(frm.Controls[j].Tag) == "JobName")
                                {
                                    frm.Controls[j].Text = sJobName;
                                    frm.Controls[j].Focus();
                                    PreSet.IndexControls[0] = j;
                                }
                            }
                            else if (frm.Controls[j] is Button)
                            {
                                if ((string)(frm.Controls[j].Tag) == "btnCANCEL")
                                {
                                    PreSet.IndexControls[2] = j;
                                }
                            }
                            j++;
                        }
                    }
                    else
                    {
                        // Later uses write only if the cached position is still in range, a
                        // TextBox, and tagged JobName; otherwise nothing is written.
                        j = PreSet.IndexControls[0];
                        if (j < frm.Controls.Count && frm.Controls[j] is TextBox)
                        {
                            if ((string)(frm.Controls[j].Tag) == "JobName")
                            {
                                frm.Controls[j].Text = sJobName;
                                frm.Controls[j].Focus();
                            }
                        }
                    }
                }
                else
                {
                    // Index5 advances on every call, job-name calls included, so this refresh runs
                    // at most once in 21 calls.
                    if (Index5 == 0)
                    {
                        if (PreSet.IndexControls[1] == -1)
                        {
                            j = 0;
                            bReplaceFound = false;
                            // Stops at the first TextBox tagged Num or Label tagged ON; either one
                            // gets the full text on the first find.
                            while (j < frm.Controls.Count && bReplaceFound == false)
                            {
                                if (frm.Controls[j] is TextBox)
                                {
                                    if ((string)(frm.Controls[j].Tag) == "Num")
                                    {
                                        frm.Controls[j].Text = sOut;
                                        frm.Controls[j].Focus();
                                        PreSet.IndexControls[1] = j;
                                        bReplaceFound = true;
                                    }
                                }
                                else if (frm.Controls[j] is Label)
                                {
                                    if ((string)(frm.Controls[j].Tag) == "ON")
                                    {
                                        frm.Controls[j].Text = sOut;
                                        frm.Controls[j].Focus();
                                        PreSet.IndexControls[1] = j;
                                        bReplaceFound = true;
                                    }
                                }
                                j++;
                            }
                        }
                        else
                        {
                            // From then on, a Num text box gets only the bare count, e.g. "7",
                            // while an ON label gets the full text.
                            j = PreSet.IndexControls[1];
                            if (j < frm.Controls.Count && frm.Controls[j] is TextBox)
                            {
                                if ((string)(frm.Controls[j].Tag) == "Num")
                                {
                                    frm.Controls[j].Text = IndexLineDisp.ToString();
                                    frm.Controls[j].Focus();
                                }
                            }
                            else if (j < frm.Controls.Count && frm.Controls[j] is Label)
                            {
                                if ((string)(frm.Controls[j].Tag) == "ON")
                                {
                                    frm.Controls[j].Text = sOut;
                                    frm.Controls[j].Focus();
                                }
                            }
                        }
                    }
                }
                // The title is updated on every call. The active form needs at least one control,
                // because Controls[0] is indexed here.
                frm.Text = sOut;
                frm.Controls[0].Focus();
            }
            // Only the local is cleared; no static field keeps a reference to the form.
            frm = null;
        }
    }



    public class Save_PCodeBin
    {
        /// <summary>
        /// Pass the P-code lines on to writeBinaryFiles when a variable was read
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="sLines"></param>
        /// <param name="iIndexSC"></param>
        /// <returns></returns>
        public static bool Save_Pcode_To_File(bool bDebug,
            string sJobName, int Index, string[] sType, string[] sLines, int iVar, string[] sVar, int[] iIndexSC)
        {
            bool bOK = true;

            // Calls writeBinaryFiles with sVar[0] as the title when iVar is at least 0. The result
            // is true even if writeBinaryFiles returns false; false comes only from iVar below 0.
            if (iVar > -1)
            {
                writeBinaryFiles(bDebug, sJobName, Index, sVar[0], sLines, iIndexSC);
            }
            else
            {
                bOK = false;
            }
            return bOK;
        }



        /// <summary>
        /// .NET custom numeric format with one digit required after the point and up to four in
        /// all. For example, 3 gives "3.0", 2.5 gives "2.5" and 1.234567 gives "1.2346".
        /// </summary>
        internal static string sArg = "#0.0###";

        /// <summary>
        /// Prepare the lines and load them as TPE data.
        /// </summary>
        /// <param name="IndexIn"></param>
        /// <param name="sLinesIn"></param>
        /// <param name="iIndexSC"></param>
        /// <returns></returns>
        public static bool writeBinaryFiles(bool bDebug, string sJobName, int IndexIn, string sTitle, string[] sLinesIn,
                int[] iIndexSC)
        {
            int i, j;
            int ILinenum = -1;
            int iIndexLast = IndexIn - 1;// Default without "BEGIN_FEATURE"
            // Ten spare slots are appended after the copied lines.
            int iAPTArgsMax = 10;
            string[] sLines = new string[IndexIn + iAPTArgsMax];
            bool bOK = false;

            //...Filter
            //TPE or TPA/MIN?
            //Linenum or "BEGIN_FEATURE"?			   
            ILinenum = int.Parse(Utils.DivideStr(sLinesIn[0], false, true, false, ' '));
            if (sLinesIn[1].StartsWith("Index")) //Index[0](1566) UnitsCL units[1](3 = inch),
            {   //... sLines.Length must be <= Index -2 for APT-Points transfer
                // With IndexIn of 1 only the first line is kept and the title takes the place of
                // the dropped Index line, so the last index stays 1.
                if (IndexIn == 1) // sLinesIn.Length == 2
                {
                    iIndexLast = IndexIn;
                    sLines[0] = sLinesIn[0];
                    sLines[1] = sTitle;
                }
                else
                {
                    // Copies sLinesIn[0..IndexIn] without entry 1, so sLinesIn needs IndexIn + 1
                    // entries. For example, IndexIn 4 copies entries 0, 2, 3 and 4 to 0..3, and
                    // iIndexLast stays 3.
                    i = 0;
                    j = 0;
                    while (i <= IndexIn)
                    {
                        if (i != 1)
                        {
                            sLines[j] = sLinesIn[i];
                            j++;
                        }
                        i++;
                    }
                    // Slots IndexIn to IndexIn + 9 are blanked. After the resize below, slot
                    // iIndexLast + 2 is therefore an empty string rather than null.
                    for (i = IndexIn; i < (IndexIn + iAPTArgsMax); i++)
                    {
                        sLines[i] = "";
                    }
                }
            }
            else
            {
                // Without an Index line the caller's array is used as it is, and its last index is
                // IndexIn.
                iIndexLast = IndexIn;
                sLines = sLinesIn;
            }

            // A positive line number replaces iIndexSC[0], the value the loader receives; zero or
            // negative keeps the caller's value.
            if (ILinenum > 0) iIndexSC[0] = ILinenum;
            // Resizes to iIndexLast + 3 entries, so the job name lands just after the last line.
            // For IndexIn 4 with an Index line, the length is 6, sLines[4] gets the job name and
            // sLines[5] is "". Array.Resize does nothing when the length already matches, so in
            // that case the caller's own array receives the job name.
            Array.Resize(ref sLines, iIndexLast + 3);

            sLines[iIndexLast + 1] = sJobName;

            // The method's result is exactly the loader's result.
            bOK = ClassMainP2.LibReadP2.Api_Load_Data_from_TPE(bDebug, iIndexLast, sLines, iIndexSC[0]);
            return bOK;
        }


        /// <summary>
        /// Load the lines as TPE data and write each typed value with its index and length.
        /// </summary>
        /// <param name="bw"></param>
        /// <param name="IndexIn"></param>
        /// <param name="sType"></param>
        /// <param name="sLinesIn"></param>
        /// <param name="iIndexSC"></param>
        /// <returns></returns>
        public static bool writeBinaryFilesOld(BinaryWriter bw, int IndexIn,
                string[] sType, string[] sLinesIn,
                int[] iIndexSC)
        {
            bool bOK = true;
            bool bDebug = false;
            int i, j;
            int iIndexLast = IndexIn - 1;
            // Sized IndexIn. Dropping one of the entries 0..IndexIn fills it exactly, so sLinesIn
            // needs IndexIn + 1 entries.
            string[] sLines = new string[IndexIn];
            string sCmdOut = "";
            bool bValTrue = true;
            float val2 = 0;
            double val3 = 0;

            //TPE or TPA/MIN or APT_POINTS?
            //Linenum or "BEGIN_FEATURE"?			   
            if (sLinesIn[1].StartsWith("Index")) //Index[0](1566) UnitsCL units[1](3 = inch),
            {   //... sLines.Length must be <= Index -2 for APT-Points transfer
                i = 0;
                j = 0;
                while (i <= IndexIn)
                {
                    if (i != 1)
                    {
                        sLines[j] = sLinesIn[i];
                        j++;
                    }
                    i++;
                }
            }
            else
            {
                iIndexLast = IndexIn;
                sLines = sLinesIn;
            }

            if (iIndexSC[0] == 2)
            {
                sCmdOut = sLines[0];
            }

            // The same lines go to the loader first; the binary output below follows whatever it
            // returns.
            ClassMainP2.LibReadP2.Api_Load_Data_from_TPE(bDebug, iIndexLast, sLines, iIndexSC[0]);

            for (i = 0; i <= iIndexLast; i++)//Field times Line
            {
                if (i > 0 && i != iIndexLast)//Line 1 / Field 0
                {
                    if (sType[i].Length > 0)
                    {
                        bValTrue = true;
                        // The value text is the line itself, or "0.0" when it contains '#'. An
                        // empty line writes index and length with no value.
                        if (sLines[i].Length > 0 && sLines[i].IndexOf("#") == -1)
                        {
                            sCmdOut = sLines[i];//2
                        }
                        else if (sLines[i].Length > 0 && sLines[i].IndexOf("#") > -1)
                        {
                            sCmdOut = "0.0"; //2 
                        }
                        else
                        { bValTrue = false; sCmdOut = ""; }
                        // The index is written before the switch, so a type name matching no case
                        // leaves only the index, with no length.
                        bw.Write(iIndexSC[i]);
                        switch (sType[i])
                        {
                            // Integer types parse with NumberStyles.Integer and the current
                            // culture. Text that fails TryParse gets no value bytes, leaving a
                            // record of index and length only.
                            case "Sbyte"://If type="Sbyte" type is 1 length
                                int iVal1a = 1;
                                bw.Write(iVal1a);
                                if (bValTrue)
                                    if (sbyte.TryParse(sCmdOut, NumberStyles.Integer, null, out sbyte sbtest1))
                                        bw.Write(sbyte.Parse(sCmdOut));
                                break;
                            case "Byte"://If type="Byte" type is 1 length
                                int iVal1b = 1;
                                bw.Write(iVal1b);
                                if (bValTrue)
                                    if (byte.TryParse(sCmdOut, NumberStyles.Integer, null, out byte btest2))
                                        bw.Write(byte.Parse(sCmdOut));
                                break;
                            // bool.TryParse accepts "True" or "False" in any case; BinaryWriter
                            // stores a bool as one byte, matching the length of 1.
                            case "Bool":
                                int iVal1c = 1;
                                bw.Write(iVal1c);
                                if (bValTrue)
                                    if (bool.TryParse(sCmdOut, out bool btest3))
                                        bw.Write(bool.Parse(sCmdOut));
                                break;
                            case "Short":
                                int iVal2a = 2;
                                bw.Write(iVal2a);
                                if (bValTrue)
                                    if (short.TryParse(sCmdOut, NumberStyles.Integer, null, out short sitest1))
                                        bw.Write(short.Parse(sCmdOut));
                                break;
                            case "Ushort":
                                int iVal2b = 2;
                                bw.Write(iVal2b);
                                if (bValTrue)
                                    if (ushort.TryParse(sCmdOut, NumberStyles.Integer, null, out ushort sitest2))
                                        bw.Write(ushort.Parse(sCmdOut));
                                break;
                            // Writes only when the text is a single character. It goes out through
                            // Write(string), which puts a length prefix before the encoded text,
                            // while the record length says 2.
                            case "Char":
                                int iVal2c = 2;
                                bw.Write(iVal2c);
                                if (bValTrue)
                                    if (char.TryParse(sCmdOut, out char sctest1))
                                        bw.Write(sCmdOut);
                                break;
                            case "Int"://If type="Int" type is 4 length	  
                                int iVal4a = 4;
                                bw.Write(iVal4a);
                                if (bValTrue)
                                    if (int.TryParse(sCmdOut, NumberStyles.Integer, null, out int itest1))
                                        bw.Write(int.Parse(sCmdOut));
                                break;
                            case "Uint":
                                int iVal4b = 4;
                                bw.Write(iVal4b);
                                if (bValTrue)
                                    if (uint.TryParse(sCmdOut, NumberStyles.Integer, null, out uint itest2))
                                        bw.Write(uint.Parse(sCmdOut));
                                break;
                            // The written value comes from Utils.New_Parse. float.TryParse, with
                            // thousands separators allowed, only decides whether it is written.
                            case "Float":
                                int iVal4c = 4;
                                bw.Write(iVal4c);
                                if (bValTrue)
                                {
                                    Utils.New_Parse(sCmdOut, ref val2);

                                    if (float.TryParse(sCmdOut, NumberStyles.Float | NumberStyles.AllowThousands, null, out float ftest1))
                                    {
                                        bw.Write(val2);
                                    }
                                }
                                break;
                            case "Long":
                                int iVal8a = 8;
                                bw.Write(iVal8a);
                                if (bValTrue)
                                    if (long.TryParse(sCmdOut, NumberStyles.Integer, null, out long ltest1))
                                        bw.Write(long.Parse(sCmdOut));
                                break;
                            case "Ulong":
                                int iVal8b = 8;
                                bw.Write(iVal8b);
                                if (bValTrue)
                                    if (ulong.TryParse(sCmdOut, NumberStyles.Integer, null, out ulong ltest2))
                                        bw.Write(ulong.Parse(sCmdOut));
                                break;
                            case "Double":
                                int iVal8c = 8;
                                bw.Write(iVal8c);
                                if (bValTrue)
                                {
                                    Utils.New_Parse(sCmdOut, ref val3);

                                    if (double.TryParse(sCmdOut, NumberStyles.Float | NumberStyles.AllowThousands, null, out double dtest1))//"34,234 E-10"
                                    { bw.Write(val3); }
                                }
                                break;
                        }
                    }
                }
                else
                {
                    if (i == 0 || i == iIndexLast) bw.Write(iIndexSC[i]);
                }
            }
            // Always true; parse failures show up only as records without values.
            return bOK;
        }


        /// <summary>
        /// Write the lines with writeBinaryFilesOld when the first line is a "BEGIN_FEATURE" line with a variable
        /// </summary>
        /// <param name="bw"></param>
        /// <param name="Index"></param>
        /// <param name="sType"></param>
        /// <param name="sLines"></param>
        /// <param name="iIndexSC"></param>
        /// <returns></returns>
        public static bool Save_Pcode_To_FileOld(BinaryWriter bw, int Index, string[] sType, string[] sLines, int[] iIndexSC)
        {
            bool bOK = true;
            int iVar = -1;
            string[] sVar = new string[20];
            string sSave = "";

            if (sLines[0].IndexOf("BEGIN_FEATURE") > -1)
            {
                iVar = ClassUtils.readVAR(sLines[0], out sVar, out sSave);
            }

            if (iVar > -1)
            {
                // writeBinaryFilesOld always returns true, so success here depends only on the
                // variable check.
                writeBinaryFilesOld(bw, Index, sType, sLines, iIndexSC);
            }
            else
            {
                bOK = false;
            }
            return bOK;
        }
    }
}
