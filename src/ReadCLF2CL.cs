/*
 * Reads a CL program record by record, from either a text file or a binary file, and passes each
 * function code to MainPCODE.readFUN_from_SC. Along the way it writes a temporary .clf copy
 * through the shared static ClassMainP2.swOutTmpCLF writer. Both entry points first reset
 * MainPCODE's shared state and keep the first TMATRIX they meet in M_TMATRIX. Afterwards they
 * judge success from globTools.Index and from MainPCODE's shift and multi-axis flags. Tool colour,
 * tool length and the I/J/K values are passed by ref on every call, so they carry over from one
 * record to the next.
 */
using System;
using System.IO;
using LibraryCL;
using LibraryCL.ClassVar;


namespace LibraryP2
{
    public class ReadCLF2CL
    {
        /// <summary>
        /// Text variant. It returns true only when globTools.Index is above -1 after reading and no
        /// shift-with-multi-axis condition is flagged. sMsg ends up holding the error, tool-count
        /// or shift message.
        /// </summary>
        public static bool OpenP2clfFile4Tools(bool bDebug, Int32[] iToolColor, string FileName, String sTempFolder, clTools globTools, clFeatNo globFeatNo, ref ClassPPARMS.pcode_TMATRIX M_TMATRIX, ref bool bUnits, ref String sMsg, ref string sMachineMode)
        {
            ClassPPARMS.pcode_TMATRIX MACHINE_TMATRIX = new ClassPPARMS.pcode_TMATRIX();
            bool bM_TMATRIX = false;
            // Resets MainPCODE's shared static state before any record is processed.
            MainPCODE.PreSetAllVar();
            bool bContinue = false;
            bool bHeadFile = true;
            String LINE = "";
            String sControl = "";
            String[] Tok = new String[20];
            bool bFlag = false, bFlag5x = false;
            float fLenTool = 0.0F;
            // Tool axis components that carry over between records, starting at (0, 0, 1).
            float Iv = 0.0F;
            float Jv = 0.0F;
            float Kv = 1.0F;
            int idToolColor = 0;
            String FileNameSh = Utils.DivideStr(FileName, false, false, true, Path.DirectorySeparatorChar);
            // The temporary copy goes in sTempFolder, named with the short name from
            // Utils.DivideStr plus a .clf suffix.
            String fileNameClOut = sTempFolder + @"\" + FileNameSh + @".clf";
            MACHINE_TMATRIX.PreSet();
            M_TMATRIX.PreSet();
            if (!File.Exists(FileName))
            {
                sMsg = @"Can't Open the File " + FileName;
            }
            else
            {
                try
                {
                    using (StreamReader sr = new StreamReader(FileName))
                    {
                        ClassMainP2.swOutTmpCLF = new StreamWriter(fileNameClOut);
                        // The first line is consumed only to decide whether to write the header
                        // line, and it is never dispatched.
                        LINE = sr.ReadLine();
                        if (LINE != null)
                        {
                            ClassMainP2.swOutTmpCLF.WriteLine(FileName + @" FILE");
                        }
                        while ((LINE = sr.ReadLine()) != null)
                        {
                            // iPcode and iNumOfVars are reset on every line, so a line without
                            // BEGIN_FEATURE is neither dispatched nor able to trigger the matrix
                            // copy below.
                            int iPcode = -1, iNumOfVars = -1;
                            if (LINE.IndexOf(@"BEGIN_FEATURE") > -1)
                            {
                                sControl = "";
                                Tok = new String[20];
                                // readVAR returns the variable count and puts the function code
                                // text in sControl. A return of -1 leaves the line undispatched.
                                iNumOfVars = ClassUtils.readVAR(LINE, out Tok, out sControl);
                            }
                            if (iNumOfVars > -1)
                            {
                                // A non-numeric control string throws here and ends the whole read
                                // through the catch below.
                                iPcode = Int32.Parse(sControl);
                                // The reader itself is passed, so the callee may consume further
                                // lines before the loop resumes. Its result in bFlag does not
                                // affect the return value.
                                bFlag = MainPCODE.readFUN_from_SC(true, globTools, globFeatNo, ref MACHINE_TMATRIX, sr, iToolColor, fileNameClOut, sTempFolder, iPcode, LINE, Tok, -1, ref bUnits, ref sMachineMode, ref bHeadFile, ref bFlag5x, ref fLenTool, ref Iv, ref Jv, ref Kv, ref idToolColor);
                            }
                            // Only the first TMATRIX record is copied out. Later ones can still
                            // change MACHINE_TMATRIX through the ref but are not copied.
                            if ((int)ClassPPARMS.pNumber.TMATRIX == iPcode && !bM_TMATRIX)
                            { // Local Subroutine in MCALL PPARM
                                bM_TMATRIX = true;
                                M_TMATRIX = MACHINE_TMATRIX;
                            }
                        }
                        ClassMainP2.swOutTmpCLF.Close();
                        sr.Close();
                    } //using
                }
                catch (Exception ex)
                {
                    // The last line read is included so the failure can be located.
                    sMsg = @"FileNameCL = " + FileName + "\nError = " + ex.Message + "\nLineRead = " + LINE;
                    if (ClassMainP2.swOutTmpCLF != null) ClassMainP2.swOutTmpCLF.Close();
                }
            }
            // This runs even after a caught exception, so when any tool was recorded the
            // tool-count text replaces the error message and true is returned.
            if (globTools.Index > -1)
            {
                sMsg = "Total Tools at this CL-FILE = " + globTools.Index.ToString();
                bContinue = true;
            }

            // Shift combined with multi-axis is refused. The message reports the three shift
            // offsets, the static flags are cleared for the next call, and false is returned
            // whatever tools were found.
            if (MainPCODE.bShiftError && MainPCODE.bMultiAxis)
            {
                sMsg = "This program have Trans/Shift (Doesn't support at this version)\n(Machine = " + sMachineMode + " 5X )\nDX = " + MainPCODE.dbShift[0].ToString() + " DY = " + MainPCODE.dbShift[1].ToString() + " DZ = " + MainPCODE.dbShift[2].ToString();
                MainPCODE.bShiftError = false;
                MainPCODE.bMultiAxis = false;
                MainPCODE.bShift = false;
                bContinue = false;
            }
            return bContinue;
        }
        /// <summary>
        /// Binary variant. It reads records through ClassMainP2.getFunFromSC from a source opened
        /// with open_closeP2toSaveTPE, and in debug mode also dumps each record to a .txt file.
        /// </summary>
        public static bool OpenP2binFile4Tools(bool bDebug, Int32[] iToolColor, string FileName, String sTempFolder, clTools globTools, clFeatNo globFeatNo, ref ClassPPARMS.pcode_TMATRIX M_TMATRIX, ref bool bUnits, ref String sMsg, ref string sMachineMode)
        {
            MainPCODE.PreSetAllVar();
            ClassPPARMS.pcode_TMATRIX MACHINE_TMATRIX = new ClassPPARMS.pcode_TMATRIX();
            bool bM_TMATRIX = false;
            bool Ret = false;
            bool bReturn = false;
            bool bContinue = false;
            bool bHeadFile = true;
            bool bOpen = false;
            String sLine = "";
            String[] TOK = new String[2000];
            // This name is only written into the header line. The actual output path is
            // fileNameClOut1 in sTempFolder.
            String fileNameClOut = FileName + @".clf";

            int FC = -1, IndexOut = -1, iPcode = -1;
            int iLineNo = -1;

            float fLenTool = 0.0F;
            float Iv = 0.0F;
            float Jv = 0.0F;
            float Kv = 1.0F;
            bool bFlag5x = false;
            int idToolColor = 0;

            MACHINE_TMATRIX.PreSet();
            TOK[0] = Utils.DivideStr(FileName, false, false, true, Path.DirectorySeparatorChar);
            String BinFileTxt = sTempFolder + @"\" + TOK[0] + @".txt";
            String fileNameClOut1 = sTempFolder + @"\" + TOK[0] + @".clf";
            if (!File.Exists(FileName))
            {
                sMsg = @"Can't Open the File " + FileName;
            }
            else
            {
                StreamWriter swOutTmp = null;
                try
                {
                    // An opening failure returns at once, before any writer is created, so nothing
                    // needs closing.
                    bOpen = ClassMainP2.open_closeP2toSaveTPE(true, FileName);
                    if (!bOpen)
                    {
                        sMsg = @"Error Open File <PJO> Input = " + FileName;
                        return false;
                    }
                    iLineNo = -1;
                    Ret = true;
                    if (bDebug) swOutTmp = new StreamWriter(BinFileTxt);
                    ClassMainP2.swOutTmpCLF = new StreamWriter(fileNameClOut1);
                    while (Ret)
                    {
                        FC = 0;
                        IndexOut = 0;
                        iPcode = 0;
                        // A fresh token array for each record keeps fields from a longer earlier
                        // record from remaining.
                        TOK = new String[50];
                        Ret = ClassMainP2.getFunFromSC(bDebug, ref IndexOut, ref iPcode, ref TOK);

                        if (Ret)
                        {
                            // Counts successful records, so the header line is written only for
                            // the first one.
                            iLineNo++;
                            FC = iPcode;
                            sLine = TOK[0];
                            if (iLineNo == 0)
                            {
                                ClassMainP2.swOutTmpCLF.WriteLine(fileNameClOut + @" FILE");
                            }
                            if (FC == (int)ClassPPARMS.pNumber.START_OF_JOB)
                            {
                                // The job name is TOK[1] with leading '1' characters and then
                                // surrounding whitespace removed. For example, "11 PART " becomes
                                // " PART " and then "PART".
                                globTools.sJobName = TOK[1].TrimStart('1').Trim();
                                PreSet.sendProgressMsg(FC, "Read_Line2", TOK[1]);
                            }
                            else PreSet.sendProgressMsg(FC, "Read_Line2", TOK[0]);

                            // No reader is passed here, so the callee gets the record only through
                            // TOK and IndexOut. bReturn keeps the result of the last call, and
                            // that is what is returned when no tool is recorded and no shift error
                            // applies.
                            bReturn = MainPCODE.readFUN_from_SC(false, globTools, globFeatNo, ref MACHINE_TMATRIX, null, iToolColor, fileNameClOut, sTempFolder, FC, sLine, TOK, IndexOut, ref bUnits, ref sMachineMode, ref bHeadFile, ref bFlag5x, ref fLenTool, ref Iv, ref Jv, ref Kv, ref idToolColor);

                            if ((int)ClassPPARMS.pNumber.TMATRIX == FC && !bM_TMATRIX)
                            { // Local Subroutine in MCALL PPARM
                                bM_TMATRIX = true;
                                M_TMATRIX = MACHINE_TMATRIX;
                            }
                            // The first END_OF_FILE only sets bContinue, and the second one ends
                            // the loop. The loop also ends when getFunFromSC returns false.
                            if (iPcode == (int)ClassPPARMS.pNumber.END_OF_FILE && !bContinue)
                            { // shutDown postprocessor
                                bContinue = true;
                            }
                            else if (iPcode == (int)ClassPPARMS.pNumber.END_OF_FILE && bContinue)
                            { // shutDown postprocessor
                                Ret = false;
                            }
                            if (bDebug)
                            {
                                Handle_TempCLFile.SaveDebugFile(swOutTmp, IndexOut, TOK);
                            }
                        }
                    }
                    // Closes the debug writer, the .clf writer and then the binary source. The
                    // catch closes whichever of these had been opened.
                    if (bDebug) swOutTmp.Close();
                    ClassMainP2.swOutTmpCLF.Close();
                    ClassMainP2.open_closeP2toSaveTPE(false, FileName);
                }
                catch (Exception ex)
                {
                    sMsg = @"FileNameCL = " + FileName + "\nError = " + ex.Message + "\nLineRead = " + sLine;
                    if (swOutTmp != null) swOutTmp.Close();
                    if (ClassMainP2.swOutTmpCLF != null) ClassMainP2.swOutTmpCLF.Close();
                    if (bOpen) ClassMainP2.open_closeP2toSaveTPE(false, FileName);
                }
            }
            // Runs after a caught exception as well, so a recorded tool overrides the error text
            // with the tool count.
            if (globTools.Index > -1)
            {
                sMsg = "Total Tools at this CL-FILE = " + globTools.Index.ToString();
                bReturn = true;
            }
            // Same refusal as in the text variant: it reports the offsets, clears the shared flags
            // and forces false.
            if (MainPCODE.bShiftError && MainPCODE.bMultiAxis)
            {
                sMsg = "This program have Trans/Shift (Doesn't support at this version)\n(Machine = " + sMachineMode + " 5X )\nDX = " + MainPCODE.dbShift[0].ToString() + " DY = " + MainPCODE.dbShift[1].ToString() + " DZ = " + MainPCODE.dbShift[2].ToString();
                MainPCODE.bShiftError = false;
                MainPCODE.bMultiAxis = false;
                MainPCODE.bShift = false;
                bReturn = false;
            }
            // The final progress message uses TOK[0] of the last record read, or the short file
            // name when the file was missing.
            PreSet.sendProgressMsg(FC, "Done", TOK[0]);

            return bReturn;
        }
    }
}
