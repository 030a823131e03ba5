/*
 * Converts a text file of feature blocks into a binary output. Each block is checked against the
 * element table globFeatElm, and extra blocks are generated for elements that share an original
 * index with the block just written. SaveP2File clears the old outputs through CheckOpenFile and
 * opens the binary output with ClassMainP2. It then reads each BEGIN_FEATURE block, passes it to
 * MainPCODE.updateFUN_from_SC and writes it with Save_PCodeBin.Save_Pcode_To_File. After each
 * matched block, scanDoubleBlock looks for the next live element with the same IndexOri, and
 * scanInsertBlock fills a line buffer for that element through one of the scanInsert_ builders.
 * The static matrix and flag are set at the start of each SaveP2File call and read later by
 * scanInsertBlock, so they always reflect the most recent call.
 */
using System;
using System.IO;
using LibraryCL;
using LibraryCL.ClassVar;

namespace LibraryP2
{
    /// <summary>
    /// Holds only static members. Besides the number format, the shared fields carry the matrix and
    /// the debug flag from SaveP2File to the insert path during a conversion.
    /// </summary>
    public class Save_PCode
    {
        /// <summary>
        /// Number pattern for every value the builders format: at least one integer digit, at least
        /// one decimal and at most four, rounded. With en-US, 7 gives "7.0", 12.5 gives "12.5" and
        /// 0.123456 gives "0.1235".
        /// </summary>
        internal static string sArg = "#0.0###";
        /// <summary>
        /// Fixed culture, so a point is always the decimal separator whatever the machine's
        /// regional settings; a comma-decimal culture would otherwise write 12.5 as "12,5".
        /// </summary>
        internal static System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// Matrix passed by scanInsertBlock to ClassWriteNclFile2P2.updateOpt_1 and updateOpt_2.
        /// SaveP2File overwrites it with its own argument before reading any block.
        /// </summary>
        public static ClassPPARMS.pcode_TMATRIX _TMATRIX = new ClassPPARMS.pcode_TMATRIX();
        /// <summary>
        /// Set from SaveP2File's bDebugP2. It is passed as the first argument to the binary open,
        /// save and close calls and to the update helpers in scanInsertBlock.
        /// </summary>
        public static bool bTmatrix = false;

        /// <summary>
        /// Returns flag [2], which is cleared by an over-limit element index or by any exception. A
        /// missing input, or a failed open of the binary output or the text dump, returns false at
        /// once. sMsgErr then holds the reason. On the normal path sMsgErr is also overwritten with
        /// a start note, so only the return value tells success. When the over-limit check fires,
        /// the loop stops but the reader, dump and binary output are still closed in the usual way.
        /// </summary>
        public static bool SaveP2File(bool bDebugP2, ClassPPARMS.pcode_TMATRIX M_TMATRIX, bool bTmpFile, string sTempFolder, string sFileIn, string sFileOut, clTools globTools, clFeatNo globFeatNo, FeatElments[] globFeatElm, ref string sMsgErr)
        {
            // Flag slots: [0] the input file exists, [1] no backup of the old output was made, [2]
            // the overall result. A missing input fails before the old output is touched.
            bool[] bSaveP2File = new bool[] { true, true, true, true };
            // Becomes true once the binary output is open. The catch block uses it to decide
            // whether that output must still be closed.
            bool bClose = false;
            int iIndexError = -1;
            string sFileSAVE = sFileOut + ".bak";
            // Both side names come from the caller's output path before CheckOpenFile can swap
            // sFileOut for an alternative name. The text dump therefore keeps the caller's name,
            // e.g. "job.pje.txt".
            string sFileSAVEP2 = sFileOut + ".txt";
            string sLine = "";
            string sTitle = "";
            // Filled by ClassUtils.readVAR for each block and reused as the buffer that
            // scanInsertBlock fills for generated blocks. A builder that grows it replaces this
            // array through the reference.
            string[] sLinesP2 = new string[20];
            // Last line index of the most recent generated block, set through scanInsertBlock and
            // passed as the line count when that block is written.
            int IndexSLinesP2 = -1;
            int IndexSLines, iIndexOpt;
            int iGetParm = globFeatElm[0].iSkip;
            string sFeatureType = "";
            string[] sLinesIn = new string[10];
            // Element index of the block being handled; -1 means the block is tied to no element.
            // Ixb is reset on each pass and may be set by updateFUN_from_SC, and scanDoubleBlock
            // tests it.
            int Ix = -1;
            int Ixb = -1;
            int Ixi = -1;
            // Count of extra elements met so far; scanDoubleBlock adds one for each further
            // element that shares an original index. Once it is positive, every later block's own
            // index is shifted by it. For example, a block saying "Index = 5" after two extras is
            // handled as element 7.
            int iDelta = 0;
            // bIsEndFeature keeps the inner loop running for one source block. bInsBlock switches
            // that loop from handling the block read from the file to building generated blocks.
            bool bIsEndFeature = true;
            bool bInsBlock = false;
            // Placeholders only: both are assigned the arrays of MainPCODE.P2_START_POLAR for each
            // block before any use.
            int[] iIndexSC = new int[2000];
            string[] sTypeSC = new string[2000];
            // Stored in the static fields before any block is read, because scanInsertBlock reads
            // them from there rather than from parameters.
            _TMATRIX = M_TMATRIX;
            bTmatrix = bDebugP2;
            // The skip counter of element 0 is copied into element 1. The loop then raises it for
            // every generated block whose element is deleted, and reloads the shift from it after
            // a switched element.
            globFeatElm[1].iSkip = iGetParm;
            // The input is looked up under the temp folder, using the name that Utils.DivideStr
            // takes from the given path with a backslash separator.
            sFileIn = sTempFolder + "\\" + Utils.DivideStr(sFileIn, false, false, true, '\\');
            // Case-insensitive test on the extension. For example "part.NCL" becomes
            // "part.NCL.clf"; other names are used unchanged.
            if (sFileIn.ToUpper().EndsWith(".PJO") || sFileIn.ToUpper().EndsWith(".NCL")) sFileIn += ".clf";
            // Checked before CheckOpenFile, so a missing input returns without backing up or
            // deleting the existing output.
            if (!File.Exists(sFileIn))
            {
                bSaveP2File[0] = false;
                sMsgErr = "Can't Open the File " + sFileIn;
                return false;
            }
            // Backs up and deletes the old output. If the output is locked, sFileOut is replaced
            // by the alternative name ending in "_New.pje", which is then used for the binary
            // output and in messages. Exceptions other than IOException are not caught here and
            // reach the caller.
            if (!CheckOpenFile(sFileOut, "_New.pje", true, ref sMsgErr, ref bSaveP2File, ref sFileOut))
            {
                return false;
            }
            // Flag [0] can only be cleared by the early return above, so this branch is taken
            // whenever execution gets here.
            if (bSaveP2File[0])
            {
                StreamWriter swP2 = null;
                StreamReader sRead = null;
                try
                {
                    // Opens the binary output for the job name. Every Save_Pcode_To_File call
                    // below writes into it until the matching call with false closes it.
                    bClose = ClassMainP2.open_closeP2ToSaveBin(true, bTmatrix, sFileOut, globFeatNo.sJobName);
                    if (!bClose)
                    {
                        sMsgErr = "Error Saving File <PJE> Out = " + sFileOut;
                        return false;
                    }
                    MainPCODE.PreSetAllVar();
                    // The text dump is cleared without a backup or alternative name. If that
                    // fails, the binary output that is already open is closed before returning
                    // false.
                    if (!CheckOpenFile(sFileSAVEP2, "", false, ref sMsgErr, ref bSaveP2File, ref sFileSAVEP2))
                    {
                        ClassMainP2.open_closeP2ToSaveBin(false, bTmatrix, sFileOut, globFeatNo.sJobName);
                        return false;
                    }
                    // The writer is created even when no dump is wanted and is then closed and
                    // deleted at once. writeTempFiles and the later close are guarded by bTmpFile,
                    // so a closed writer is not used.
                    swP2 = new StreamWriter(sFileSAVEP2);
                    if (!bTmpFile)
                    {
                        swP2.Close();
                        File.Delete(sFileSAVEP2);
                    }
                    // ClassUtils.readPCode2STR reads from this same reader, so the block lines it
                    // consumes are not seen again by the outer loop.
                    sRead = new StreamReader(sFileIn);
                    // -1 means no generated run is pending. When a run of generated blocks ends,
                    // IxPrev holds the last element used, so the following source blocks can be
                    // checked against it.
                    int IxPrev = Ixb;
                    sMsgErr = "\nOK to start Save File = " + sFileIn;
                    sLine = "";
                    bool OkRet = true;
                    // OkRet is tested after the next line has been read. After an over-limit
                    // error, the loop therefore reads one more line before it stops.
                    while ((sLine = sRead.ReadLine()) != null && OkRet)
                    {
                        IndexSLines = Ix = -1;
                        // Only header lines containing BEGIN_FEATURE start work; all other lines
                        // are skipped here.
                        if (sLine.IndexOf("BEGIN_FEATURE") > -1)
                        {
                            // A fresh ten-entry buffer of empty strings for each block, so no text
                            // from the previous block carries over.
                            sLinesIn = new string[10];
                            for (int i = 0; i < 10; i++)
                                sLinesIn[i] = "";
                            // Parses the header into the option code, the line buffer used for
                            // generated blocks and the feature type string tested below.
                            iIndexOpt = ClassUtils.readVAR(sLine, out sLinesP2, out sFeatureType);
                            // Returns the block's last line index. Entry 0 is the title and entry
                            // 1 is the index line read below.
                            IndexSLines = ClassUtils.readPCode2STR(sRead, sLine, ref sLinesIn);
                            iIndexSC = MainPCODE.P2_START_POLAR.iIndexSC;
                            sTypeSC = MainPCODE.P2_START_POLAR.sTypeSC;

                            // This feature type ends the whole conversion. The outer loop is left,
                            // and the rest of the input is not read.
                            if (sFeatureType == "222")
                                break;

                            // Block numbers in the file only fall behind the element table after
                            // insertions, so the shift is applied only once iDelta is positive.
                            if (iDelta > 0)
                            {
                                // Parses the index line's text as cut by Utils.TrimFromToStr at
                                // '='. int.Parse throws on anything that is not an integer, and
                                // the catch block turns that into an error message.
                                Ix = int.Parse(Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '='));
                                if (IxPrev > -1)
                                {
                                    // After a generated run has ended on an element whose bSwitch
                                    // is set, the shift is reloaded from the skip counter in
                                    // element 1. Blocks whose shifted index is still at or below
                                    // that element are skipped. The first block past it clears the
                                    // switch and the pending mark. Example: IxPrev 9 and a counter
                                    // of 2 turn block index 6 into 8, which is skipped; block
                                    // index 8 becomes 10 and is handled.
                                    if (globFeatElm[IxPrev].bSwitch)
                                    {
                                        iDelta = globFeatElm[1].iSkip;
                                        Ix += iDelta;
                                        if (Ix > IxPrev)
                                        {
                                            string s1 = "Ix = " + Ix + " Ixb = " + IxPrev;
                                            globFeatElm[IxPrev].bSwitch = false;
                                            IxPrev = -1;
                                        }
                                        else continue;
                                    }
                                    else
                                    {
                                        // No switch pending: the plain shift by iDelta applies,
                                        // and a -1 index is left untouched.
                                        if (Ix > -1) Ix += iDelta;
                                    }
                                }
                                else
                                {
                                    if (Ix > -1) Ix += iDelta;
                                }
                                Ixi = Ix;
                            }

                            // Each source block starts in normal mode. Later passes of this loop
                            // build the generated blocks that follow it.
                            bIsEndFeature = true;
                            bInsBlock = false;
                            while (bIsEndFeature)
                            {
                                // Reset on each pass; updateFUN_from_SC may set it, and
                                // scanDoubleBlock stops at once for codes 95 and 142 in it.
                                Ixb = -1;
                                if (!bInsBlock)
                                {
                                    // Without insertions, the index from the file is not used: Ix
                                    // starts at -1, and only updateFUN_from_SC can set it.
                                    if (iDelta == 0) Ix = -1;
                                    // globFeatElm[0].Index is the highest valid element index.
                                    // Going past it stops the conversion with flag [2] cleared.
                                    if (Ix > globFeatElm[0].Index)
                                    {
                                        // The bracketed number in the message tells which of the
                                        // three over-limit checks fired.
                                        sMsgErr = "[1] The File is saved = " + sFileOut + "\nOver Limit Elements at Block Titale = " + sLinesIn[0] + "\nIx=" + Ix + " Total Elments are = " + globFeatElm[0].Index;
                                        bSaveP2File[2] = OkRet = false;
                                        bIsEndFeature = OkRet;
                                        break;
                                    }

                                    // Its result chooses the branch. True leads to the tagged
                                    // write and to the search for further elements sharing the
                                    // original index; false leads to a plain write. Ix, Ixb, the
                                    // line count, the lines and both parallel arrays may all be
                                    // changed through the references.
                                    if (MainPCODE.updateFUN_from_SC(M_TMATRIX, iDelta, globTools, globFeatNo, globFeatElm, sFeatureType, ref IndexSLines, ref Ix, ref Ixb, ref sLinesIn, ref sTypeSC, ref iIndexSC))
                                    {
                                        if (Ix > globFeatElm[0].Index)
                                        {
                                            sMsgErr = "[2] The File is saved = " + sFileOut + "\nOver Limit Elements at Block Titale = " + sLinesIn[0] + "\nIx=" + Ix + " Total Elments are = " + globFeatElm[0].Index;
                                            bSaveP2File[2] = OkRet = false;
                                            bIsEndFeature = OkRet;
                                        }
                                        else
                                        {
                                            sTitle = sLinesIn[0];
                                            // Tags the title with the element and its original
                                            // index. For example "2 BEGIN_FEATURE = LINE" becomes
                                            // "2 BEGIN_FEATURE = LINE ( Id = 7 IndexOri = 5 )".
                                            sLinesIn[0] = sTitle + " ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
                                            // A deleted element is not written, but the search for
                                            // following elements still runs from it.
                                            if (!globFeatElm[Ix].bDel)
                                            {
                                                // Writes the block to the open binary output. When
                                                // bTmpFile is set, the same lines also go to the
                                                // text dump.
                                                Save_PCodeBin.Save_Pcode_To_File(bTmatrix, globFeatNo.sJobName, IndexSLines, sTypeSC, sLinesIn, iIndexOpt, sLinesP2, iIndexSC);
                                                if (bTmpFile) writeTempFiles(swP2, IndexSLines, sLinesIn, iIndexSC);
                                            }

                                            // If a later live element shares this one's original
                                            // index, Ix moves to it, the index line is rewritten
                                            // and iDelta grows by one. The loop then runs again in
                                            // insert mode to build that element's block.
                                            if (scanDoubleBlock(globFeatElm, Ixb, ref iDelta, ref Ix, ref sLinesIn[1]))
                                            {
                                                bInsBlock = bIsEndFeature = true;
                                            }
                                            else
                                            {
                                                bInsBlock = bIsEndFeature = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Ix > globFeatElm[0].Index)
                                        {
                                            sMsgErr = "[3] The File is saved = " + sFileOut + "\nOver Limit Elements at Block Titale = " + sLinesIn[0] + "\nIx=" + Ix + " Total Elments are = " + globFeatElm[0].Index;
                                            bSaveP2File[2] = OkRet = false;
                                            bIsEndFeature = OkRet;
                                        }
                                        else
                                        {
                                            // An unmatched block is still written unless Ix points
                                            // to a deleted element. With Ix at -1, the block goes
                                            // out as it was read.
                                            if (Ix != -1)
                                            {
                                                if (!globFeatElm[Ix].bDel)
                                                {
                                                    Save_PCodeBin.Save_Pcode_To_File(bTmatrix, globFeatNo.sJobName, IndexSLines, sTypeSC, sLinesIn, iIndexOpt, sLinesP2, iIndexSC);
                                                    if (bTmpFile) writeTempFiles(swP2, IndexSLines, sLinesIn, iIndexSC);
                                                }
                                            }
                                            else
                                            {
                                                Save_PCodeBin.Save_Pcode_To_File(bTmatrix, globFeatNo.sJobName, IndexSLines, sTypeSC, sLinesIn, iIndexOpt, sLinesP2, iIndexSC);
                                                if (bTmpFile) writeTempFiles(swP2, IndexSLines, sLinesIn, iIndexSC);
                                            }
                                            // An unmatched block never leads to generated blocks,
                                            // so this source block is finished.
                                            bIsEndFeature = false;
                                        }
                                    }
                                }
                                else
                                {
                                    if (bInsBlock)
                                    {
                                        // Past the limit, only the index is put in sMsgErr and
                                        // processing goes on. scanInsertBlock then returns false
                                        // for this index, which ends the run without clearing flag
                                        // [2].
                                        if (Ix > globFeatElm[0].Index)
                                        {
                                            sMsgErr = Ix.ToString();
                                        }
                                        // The caller's variables map onto scanInsertBlock's
                                        // parameters in this way: IndexSLines receives the
                                        // builder's option code, IndexSLinesP2 its line count,
                                        // sLinesP2 the new lines and iIndexSC[0] the code chosen
                                        // for the title.
                                        if (scanInsertBlock(Ix, globFeatElm, ref IndexSLines, ref IndexSLinesP2, ref sLinesP2, ref iIndexSC[0]))
                                        {
                                            // A generated block for a deleted element is not
                                            // written. Instead, the skip counter in element 1 goes
                                            // up, and it later feeds the index shift.
                                            if (!globFeatElm[Ix].bDel)
                                            {
                                                // sLinesP2 is passed both as the header lines and as
                                                // the body, with IndexSLinesP2 as its last index.
                                                Save_PCodeBin.Save_Pcode_To_File(bTmatrix, globFeatNo.sJobName, IndexSLinesP2, sTypeSC, sLinesP2, iIndexOpt, sLinesP2, iIndexSC);
                                                if (bTmpFile) writeTempFiles(swP2, IndexSLinesP2, sLinesP2, iIndexSC);
                                            }
                                            else
                                            {
                                                globFeatElm[1].iSkip++;
                                            }
                                            // Chaining continues while more live elements share
                                            // the original index. When the chain ends, IxPrev
                                            // records the last element used, for the checks on the
                                            // next source block.
                                            if (scanDoubleBlock(globFeatElm, Ixb, ref iDelta, ref Ix, ref sLinesIn[1]))
                                            {
                                                bInsBlock = bIsEndFeature = true;
                                            }
                                            else
                                            {
                                                IxPrev = Ix;
                                                bInsBlock = bIsEndFeature = false;
                                            }
                                        }
                                        else
                                        {
                                            // A title that scanInsertBlock does not build, or an
                                            // index past the limit, ends the run for this block.
                                            bIsEndFeature = false;
                                        }
                                    }
                                    else
                                    {
                                        bIsEndFeature = false;
                                    }
                                }
                            }
                        }
                    }
                    // Normal end: the reader, then the dump if one was kept, then the binary
                    // output are closed. The close result is stored but does not change the return
                    // value.
                    sRead.Close();
                    if (bTmpFile)
                    {
                        swP2.Close();
                    }
                    bClose = ClassMainP2.open_closeP2ToSaveBin(false, bTmatrix, sFileOut, globFeatNo.sJobName);
                }
                catch (Exception ex)
                {
                    // The message carries the exception text, the first line of the current block
                    // and the indexes reached, to locate the failure.
                    sMsgErr = "ERROR  = " + ex.Message + "\nFirst line read = " + sLinesIn[0] + "\nError saving File Out = " + sFileOut + "\nIndexError = " + iIndexError + " Ix=" + Ix + " globFeatElm[0].Index = " + globFeatElm[0].Index;
                    bSaveP2File[2] = false;
                    if (sRead != null) sRead.Close();
                    if (swP2 != null) swP2.Close();
                    // The binary output is closed only if its open call succeeded.
                    if (bClose) ClassMainP2.open_closeP2ToSaveBin(false, bTmatrix, sFileOut, globFeatNo.sJobName);
                }
            }
            if (iIndexError == 4) bSaveP2File[2] = true;
            return bSaveP2File[2];
        }

        /// <summary>
        /// Writes one block to the text dump: a blank line, the title, another blank line, each
        /// body line prefixed by a code from iIndexSC, and then the last line. Entry 1 is left out
        /// unless it is also the last index. Body line i uses iIndexSC[i - 1]. Example with Index
        /// 4: title, blank, "c1 line2", "c2 line3", line4, where cN is iIndexSC[N]. The method
        /// always returns true.
        /// </summary>
        private static bool writeTempFiles(StreamWriter sw, int Index, string[] sLines, int[] iIndexSC)
        {
            int i;
            int k;
            bool bRead = true;
            sw.WriteLine("");
            i = 0;
            k = 0;
            for (; i <= Index; ++i)
            {
                // Entries 0 and 1 and the last index are treated as header lines. Entry 0 is
                // written with a following blank line, and the last entry is written without a
                // code.
                bool bHeader = i == 0 || i == 1 || i == Index;
                if (!bHeader)
                {
                    ++k;
                    sw.WriteLine("{0} {1}", iIndexSC[k].ToString(), sLines[i]);
                }
                else
                {
                    if (i == 0)
                    {
                        sw.WriteLine("{0}", sLines[i]);
                        sw.WriteLine("");
                    }
                    else if (i == Index) sw.WriteLine("{0}", sLines[i]);
                }
            }

            return bRead;
        }

        /// <summary>
        /// Looks beyond Ix for the next element that is not deleted, stepping over deleted ones. If
        /// that element shares Ix's IndexOri, Ix moves to it, sLines becomes "Index = &lt;new
        /// Ix&gt;", iDelta rises by one and true is returned. Otherwise nothing changes. Example:
        /// last index 10, Ix 4, element 5 deleted, element 6 live with the same IndexOri: Ix
        /// becomes 6. With Ix at the last index, or code 95 or 142, the result is false at once.
        /// </summary>
        private static bool scanDoubleBlock(FeatElments[] globFeatElm, int iIndexOpt, ref int iDelta, ref int Ix, ref string sLines)
        {
            bool addBlock = false;
            bool bIsOk = false;
            int i = 0;
            string sIns = "";
            if (Ix < globFeatElm[0].Index)
            {
                while (!bIsOk)
                {
                    i++;
                    // Only a live element inside the table ends the search with a comparison, and
                    // that comparison alone decides the result.
                    if (Ix + i <= globFeatElm[0].Index && iIndexOpt != 95 && iIndexOpt != 142 && globFeatElm[Ix + i].bDel == false)
                    {
                        bIsOk = true;
                        if (globFeatElm[Ix].IndexOri == globFeatElm[Ix + i].IndexOri)
                        {
                            sIns = "Index[" + Ix + "]= " + globFeatElm[Ix].IndexOri + " Index[" + (Ix + i) + "]= " + globFeatElm[Ix + i].IndexOri + " sTitle[" + (Ix) + "]= " + globFeatElm[Ix].sTitle + " sTitle[" + (Ix + i) + "]= " + globFeatElm[Ix + i].sTitle;
                            addBlock = true;
                            Ix = Ix + i;
                            sLines = "Index = " + Ix;
                            iDelta = iDelta + 1;
                        }
                    }
                    else
                    {
                        // Going past the table, reaching the last index on a deleted element, or a
                        // blocking code each end the search without a match. A deleted element
                        // before the end is stepped over.
                        if (Ix + i > globFeatElm[0].Index)
                        {
                            addBlock = false;
                            bIsOk = true;
                        }
                        else if (Ix + i == globFeatElm[0].Index || iIndexOpt == 95 || iIndexOpt == 142)
                        {
                            bIsOk = true;
                        }
                        else if (globFeatElm[Ix + i].bDel == true)
                        {
                            bIsOk = false;
                        }
                    }
                }
            }
            return addBlock;
        }

        /// <summary>
        /// Builds the lines of a generated block for element Ix according to its sTitle and returns
        /// a layout code through iIndexSC. Three title groups are handled. Any other title, or Ix
        /// past the last index, returns false with nothing changed. The choice between the 4-axis,
        /// 5-axis and plain layouts is made from the text of the current first entry of sLines, not
        /// from the element.
        /// </summary>
        private static bool scanInsertBlock(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLines, ref int iIndexSC)
        {
            bool ret = false;
            if (Ix <= globFeatElm[0].Index)
            {
                switch (globFeatElm[Ix].sTitle)
                {
                    // For a rapid move the result starts as true. It is only reconsidered when
                    // updateOpt_1 returns true, and then it becomes false for a deleted element.
                    case "GOTO_RAPID":
                        iIndexSC = 1;
                        ret = true;
                        // IndexOf returns -1 when the text is absent, so this tests that neither
                        // 5-axis name appears in the first line.
                        if (sLines[0].IndexOf("LINE_5X") <= -1 && sLines[0].IndexOf("MOVE_5X") <= -1)
                        {
                            // Plain rapid layout: the line count is fixed at 30 before the lines,
                            // the element table and the stored matrix are handed to updateOpt_1.
                            IndexSLines = 30;
                            if (ClassWriteNclFile2P2.updateOpt_1(Ix, globFeatElm, ref sLines, _TMATRIX, bTmatrix))
                            {
                                if (globFeatElm[Ix].bDel)
                                    ret = false;
                                else
                                    ret = true;
                            }
                        }
                        else
                        {
                            iIndexSC = 162;
                            // The 5-axis layout is built first and then also passed to
                            // updateOpt_1. The builder's result is kept only when updateOpt_1
                            // returns false.
                            ret = scanInsert_FAST_5X(Ix, globFeatElm, ref iIndexOpt, ref IndexSLines, ref sLines);
                            if (ClassWriteNclFile2P2.updateOpt_1(Ix, globFeatElm, ref sLines, _TMATRIX, bTmatrix))
                            {
                                if (globFeatElm[Ix].bDel)
                                    ret = false;
                                else
                                    ret = true;
                            }
                        }
                        break;
                    case "GOTO_FEED":
                    case "GOTO":
                        // Element 0 has no predecessor, so feed values are carried over only for a
                        // positive Ix. A negative value in the previous element is first set to 0
                        // in that element itself.
                        if (Ix > 0)
                        {
                            // Se aggiungono condizioni per applicare solo se negativo
                            if (globFeatElm[Ix - 1].fFeed_Teeth < 0)
                                globFeatElm[Ix - 1].fFeed_Teeth = 0;
                            if (globFeatElm[Ix - 1].iFeed_Teeth < 0)
                                globFeatElm[Ix - 1].iFeed_Teeth = 0;
                            // Aggiorna i valori
                            globFeatElm[Ix].fFeed_Teeth = globFeatElm[Ix - 1].fFeed_Teeth;
                            globFeatElm[Ix].iFeed_Teeth = globFeatElm[Ix - 1].iFeed_Teeth;
                        }

                        ret = true;
                        // LINE_4X is tested first. A first line that names neither layout gets the
                        // plain layout with 42 lines, handed to updateOpt_2 along with the stored
                        // matrix.
                        if (sLines[0].IndexOf("LINE_4X") > -1)
                        {
                            iIndexSC = 93;
                            ret = scanInsert_LINE_4X(Ix, globFeatElm, ref iIndexOpt, ref IndexSLines, ref sLines);
                        }
                        else if (sLines[0].IndexOf("LINE_5X") > -1 || sLines[0].IndexOf("MOVE_5X") > -1)
                        {
                            iIndexSC = 161;
                            ret = scanInsert_LINE_5X(Ix, globFeatElm, ref iIndexOpt, ref IndexSLines, ref sLines);
                        }
                        else
                        {
                            iIndexSC = 2;
                            IndexSLines = 42;
                            if (ClassWriteNclFile2P2.updateOpt_2(Ix, globFeatElm, ref sLines, _TMATRIX, bTmatrix))
                            {
                                if (globFeatElm[Ix].bDel)
                                    ret = false;
                                else
                                    ret = true;
                            }
                        }
                        break;
                    case "CIRCLE":
                        // Unlike the GOTO case, the feed values are copied without first setting
                        // negatives to 0.
                        if (Ix > 0)
                        {
                            globFeatElm[Ix].fFeed_Teeth = globFeatElm[Ix - 1].fFeed_Teeth;
                            globFeatElm[Ix].iFeed_Teeth = globFeatElm[Ix - 1].iFeed_Teeth;
                        }
                        // scanInsert_ARC writes up to index 50 and does not resize, so the buffer
                        // needs at least 51 entries after this growth.
                        Array.Resize<string>(ref sLines, sLines.Length + 10);
                        iIndexSC = 87;
                        ret = true;
                        ret = scanInsert_ARC(Ix, globFeatElm, ref iIndexOpt, ref IndexSLines, ref sLines);
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Fills a MOVE block with option code 1 in the given array without resizing it, so the
        /// array needs at least 32 entries. The end marker sits at index 31, one past IndexSLines.
        /// The method always returns true.
        /// </summary>
        internal static bool scanInsert_FAST(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            iIndexOpt = 1;
            IndexSLines = 30;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = MOVE  ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            // "<Null>" fills each slot that this layout leaves empty, so every value stays at a
            // fixed position in the block.
            sLines[8] = "<Null>";
            sLines[9] = "<Null>";
            sLines[10] = "<Null>";
            sLines[11] = "<Null>";
            sLines[12] = "<Null>";
            sLines[13] = "<Null>";
            sLines[14] = "<Null>";
            sLines[15] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[16] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[17] = globFeatElm[Ix].dbK.ToString(sArg, ci);
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[27] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[28] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[29] = globFeatElm[Ix].dbA.ToString(sArg, ci);
            sLines[30] = globFeatElm[Ix].dbB.ToString(sArg, ci);
            sLines[31] = "30 END_FEATURE = MOVE_END";
            sLinesIn = new string[40];
            // sLinesIn ends up as the filled array, which is the caller's own buffer unless a
            // resize replaced it.
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Writes up to index 28, so the array must hold at least 29 entries.
        /// </summary>
        internal static bool scanInsert_FAST_4X(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 27;
            // Option code 94 and line count 27 go back through the references, and the end marker
            // is written at index 28.
            iIndexOpt = 94;
            IndexSLines = 27;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = MOVE_4X  ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[9] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[10] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[11] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[12] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[13] = "<Null>";
            sLines[14] = "<Null>";
            sLines[15] = "<Null>";
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = nL.ToString() + " END_FEATURE = MOVE_4X";
            sLinesIn = new string[40];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Fills a MOVE_WC block with option code 117 without resizing, so the array needs at least
        /// 27 entries. dbXl, dbYl, dbZl, dbIl and dbJl fill indexes 2 to 6, and dbX, dbY, dbI and
        /// dbJ fill 22 to 25. The end marker sits at 26.
        /// </summary>
        internal static bool scanInsert_FAST_WC(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 25;
            iIndexOpt = 117;
            IndexSLines = 25;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = MOVE_WC  ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbIl.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbJl.ToString(sArg, ci);
            sLines[7] = "<Null>";
            sLines[8] = "<Null>";
            sLines[9] = "<Null>";
            sLines[10] = "<Null>";
            sLines[11] = "<Null>";
            sLines[12] = "<Null>";
            sLines[13] = "<Null>";
            sLines[14] = "<Null>";
            sLines[15] = "<Null>";
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[23] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[24] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[25] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[26] = nL.ToString() + " END_FEATURE = MOVE_WC";
            sLinesIn = new string[40];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Option code 103105108 is written into the header as it stands. The array needs 32
        /// entries, with the end marker at 31. The group dbX, dbY, dbZ, dbC appears at 8 to 11 and
        /// again at 12 to 15.
        /// </summary>
        internal static bool scanInsert_FAST_4XPCS(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 30;
            iIndexOpt = 103105108;
            IndexSLines = 30;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = MOVE_4XPCS  ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = "<Null>";
            sLines[3] = "<Null>";
            sLines[4] = "<Null>";
            sLines[5] = "<Null>";
            sLines[6] = "<Null>";
            sLines[7] = "<Null>";
            sLines[8] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[9] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[10] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[11] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[12] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[13] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[16] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[17] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[18] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[19] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "<Null>";
            sLines[30] = "<Null>";
            sLines[31] = nL.ToString() + " END_FEATURE = MOVE_4XPCS";
            sLinesIn = new string[40];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Builds the 5-axis move used by scanInsertBlock for GOTO_RAPID. It writes up to index 41
        /// and puts fFeed_Teeth at 39. The end marker carries the number 38.
        /// </summary>
        internal static bool scanInsert_FAST_5X(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;

            string[] sLines = sLinesIn;
            int nL = 38;
            iIndexOpt = 162;
            IndexSLines = 40;
            // 42 entries are needed for indexes 0 to 41. Array.Resize keeps the existing entries
            // but only changes the local reference, which is why the final assignment to sLinesIn
            // carries the larger array back to the caller.
            if (IndexSLines + 2 > sLines.Length) Array.Resize(ref sLines, IndexSLines + 2);
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = MOVE_5X  ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = "<Null>";
            sLines[3] = "<Null>";
            sLines[4] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbA.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbB.ToString(sArg, ci);
            sLines[9] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[10] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[11] = globFeatElm[Ix].dbK.ToString(sArg, ci);
            sLines[12] = "0.0";
            sLines[13] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "<Null>";
            sLines[30] = "<Null>";
            sLines[31] = "<Null>";
            sLines[32] = "<Null>";
            sLines[33] = "<Null>";
            sLines[34] = "<Null>";
            sLines[35] = "<Null>";
            sLines[36] = "<Null>";
            sLines[37] = "<Null>";
            sLines[38] = "<Null>";
            sLines[39] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            sLines[40] = "<Null>";
            sLines[41] = nL.ToString() + " END_FEATURE = MOVE_5X";
            sLinesIn = new string[50];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Plain LINE layout with option code 2. The array is grown to at least 44 entries because
        /// it writes up to index 43. Fixed "1" values sit at 8 to 10 and 29 to 34, and the feed
        /// text sFeed is at 38.
        /// </summary>
        internal static bool scanInsert_LINE(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            float fNegativ = 10000.0f;
            int iNegativ = 1000;
            int nL = 40;
            iIndexOpt = 2;
            IndexSLines = 42;
            if (IndexSLines + 2 > sLines.Length) Array.Resize(ref sLines, IndexSLines + 2);
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = LINE ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[8] = "1";
            sLines[9] = "1";
            sLines[10] = "1";
            sLines[11] = "<Null>";
            sLines[12] = "<Null>";
            sLines[13] = "<Null>";
            sLines[14] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[16] = globFeatElm[Ix].dbK.ToString(sArg, ci);
            sLines[17] = globFeatElm[Ix].iGoingDown.ToString();
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[24] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[25] = globFeatElm[Ix].dbK.ToString(sArg, ci);
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "1";
            sLines[30] = "1";
            sLines[31] = "1";
            sLines[32] = "1";
            sLines[33] = "1";
            sLines[34] = "1";
            sLines[35] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[36] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[37] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[38] = globFeatElm[Ix].sFeed;
            sLines[39] = globFeatElm[Ix].dbA.ToString(sArg, ci);
            sLines[40] = globFeatElm[Ix].dbB.ToString(sArg, ci);
            // Controllo per fFeed_Teeth
            if (globFeatElm[Ix].fFeed_Teeth > fNegativ)
            {
                sLines[41] = "<Null>";
            }
            else
                sLines[41] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            // Same rule for the integer value: 1500 gives "<Null>", 12 gives "12", and exactly
            // 1000 is written.
            if (globFeatElm[Ix].iFeed_Teeth > iNegativ)
            {
                sLines[42] = "<Null>";
            }
            else
                // Controllo per iFeed_Teeth
                sLines[42] = globFeatElm[Ix].iFeed_Teeth.ToString();
            sLines[43] = nL.ToString() + " END_FEATURE = LINE_END";
            sLinesIn = new string[50];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Unlike the other builders, it also reads globTools.fRadius and globTools.iToolNum at
        /// index Ix, so both tool arrays need an entry for every element index used. The array
        /// needs 24 entries, with the end marker at 23.
        /// </summary>
        internal static bool scanInsert_LINE_ON(int Ix, FeatElments[] globFeatElm, clTools globTools, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 21;
            iIndexOpt = 44;
            IndexSLines = 22;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = LINE_ON ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = "<Null>";
            sLines[3] = "<Null>";
            sLines[4] = "<Null>";
            sLines[5] = "<Null>";
            sLines[6] = "<Null>";
            sLines[7] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[9] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[10] = globFeatElm[Ix].sFeed;
            sLines[11] = globTools.fRadius[Ix].ToString(sArg, ci);
            sLines[12] = globTools.iToolNum[Ix].ToString();
            sLines[13] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = nL.ToString() + " END_FEATURE = LINE_ON_END";
            sLinesIn = new string[40];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Used for GOTO and GOTO_FEED when the first line names LINE_4X. It does not resize, so
        /// the array needs at least 41 entries. sFeed, fFeed_Teeth and iFeed_Teeth fill 37 to 39.
        /// </summary>
        internal static bool scanInsert_LINE_4X(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 37;
            iIndexOpt = 93;
            IndexSLines = 39;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = LINE_4X ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            // Reads the previous element, so Ix must be at least 1; with Ix 0 this index is out of
            // range and throws.
            sLines[9] = globFeatElm[Ix - 1].dbC.ToString(sArg, ci);
            sLines[10] = "<Null>";
            sLines[11] = "<Null>";
            sLines[12] = "<Null>";
            sLines[13] = "<Null>";
            sLines[14] = "<Null>";
            sLines[15] = "<Null>";
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "<Null>";
            sLines[30] = "<Null>";
            sLines[31] = "<Null>";
            sLines[32] = "<Null>";
            sLines[33] = "<Null>";
            sLines[34] = "<Null>";
            sLines[35] = "<Null>";
            sLines[36] = "<Null>";
            sLines[37] = globFeatElm[Ix].sFeed;
            sLines[38] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            sLines[39] = globFeatElm[Ix].iFeed_Teeth.ToString();
            sLines[40] = nL.ToString() + " END_FEATURE = LINE_END";
            sLinesIn = new string[50];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Used for GOTO and GOTO_FEED when the first line names LINE_5X or MOVE_5X. It grows the
        /// array to 42 entries when needed and writes up to index 41.
        /// </summary>
        internal static bool scanInsert_LINE_5X(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 38;
            iIndexOpt = 161;
            IndexSLines = 40;
            if (IndexSLines + 2 > sLines.Length) Array.Resize(ref sLines, IndexSLines + 2);
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = LINE_5X ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            // A negative iGoingDown is written as "0". Otherwise the integer goes through the
            // decimal pattern, so 1 becomes "1.0".
            if (globFeatElm[Ix].iGoingDown < 0)
                sLines[2] = "0";
            else
                sLines[2] = globFeatElm[Ix].iGoingDown.ToString(sArg, ci);
            sLines[3] = "0.5555";
            sLines[4] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbA.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbB.ToString(sArg, ci);
            sLines[9] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[10] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[11] = globFeatElm[Ix].dbK.ToString(sArg, ci);
            sLines[12] = globFeatElm[Ix].sFeed;
            sLines[13] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "<Null>";
            sLines[30] = "<Null>";
            sLines[31] = "<Null>";
            sLines[32] = "<Null>";
            sLines[33] = "<Null>";
            sLines[34] = "<Null>";
            sLines[35] = "<Null>";
            sLines[36] = "<Null>";
            sLines[37] = "<Null>";
            sLines[38] = "<Null>";
            sLines[39] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            sLines[40] = globFeatElm[Ix].iFeed_Teeth.ToString();
            sLines[41] = nL.ToString() + " END_FEATURE = LINE_5X_END";
            sLinesIn = new string[50];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Option code 104106109 is written as it stands. The array needs 43 entries, with the end
        /// marker at 42. dbX, dbY, dbZ and dbC appear at 10 to 13 and again at 15 to 18, with sFeed
        /// at 14 between the two groups.
        /// </summary>
        internal static bool scanInsert_LINE_4XPCS(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 39;
            iIndexOpt = 104106109;
            IndexSLines = 41;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = LINE_4XPCS ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = "<Null>";
            sLines[3] = "<Null>";
            sLines[4] = "<Null>";
            sLines[5] = "<Null>";
            sLines[6] = "<Null>";
            sLines[7] = "<Null>";
            sLines[8] = "<Null>";
            sLines[9] = "<Null>";
            sLines[10] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[11] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[12] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[13] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].sFeed;
            sLines[15] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[16] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[17] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[18] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[19] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[20] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[21] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[22] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "<Null>";
            sLines[30] = "<Null>";
            sLines[31] = "<Null>";
            sLines[32] = "<Null>";
            sLines[33] = "<Null>";
            sLines[34] = "<Null>";
            sLines[35] = "<Null>";
            sLines[36] = "<Null>";
            sLines[37] = "<Null>";
            sLines[38] = "<Null>";
            sLines[39] = "<Null>";
            sLines[40] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            sLines[41] = globFeatElm[Ix].iFeed_Teeth.ToString();
            sLines[42] = nL.ToString() + " END_FEATURE = LINE_4XPCS";
            sLinesIn = new string[50];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Used by scanInsertBlock for CIRCLE after the buffer has been grown by ten. It writes up
        /// to index 50 and needs 51 entries, but it does not resize the array itself.
        /// </summary>
        internal static bool scanInsert_ARC(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 47;
            double[] dbAngRef = new double[4] { globFeatElm[Ix].dbAng1, globFeatElm[Ix].dbAng2, 0.0, 0.0 };
            double fTolMin = 0.0001;
            // Both branches convert the two angles with ClassUtils.Ang2Rad. They differ only in
            // the span kept in dbAngRef[2]: 2π when the raw angles match within 0.0001, and
            // otherwise the positive difference, e.g. converted values 0.5 and 2.0 give 1.5.
            if (Utils.withinTolerance(globFeatElm[Ix].dbAng1, globFeatElm[Ix].dbAng2, fTolMin))
            {
                dbAngRef[0] = ClassUtils.Ang2Rad(dbAngRef[0]);
                dbAngRef[1] = ClassUtils.Ang2Rad(dbAngRef[1]);
                dbAngRef[2] = 2.0 * Math.PI;
            }
            else
            {
                dbAngRef[0] = ClassUtils.Ang2Rad(dbAngRef[0]);
                dbAngRef[1] = ClassUtils.Ang2Rad(dbAngRef[1]);
                if (dbAngRef[1] > dbAngRef[0])
                    dbAngRef[2] = dbAngRef[1] - dbAngRef[0];
                else
                    dbAngRef[2] = dbAngRef[0] - dbAngRef[1];
            }
            iIndexOpt = 87;
            IndexSLines = 49;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = ARC ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbXe.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbYe.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbZe.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbCx.ToString(sArg, ci);
            sLines[9] = globFeatElm[Ix].dbCy.ToString(sArg, ci);
            sLines[10] = globFeatElm[Ix].dbCz.ToString(sArg, ci);
            sLines[11] = dbAngRef[0].ToString(sArg, ci);
            sLines[12] = dbAngRef[1].ToString(sArg, ci);
            sLines[13] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[16] = "<Null>";
            sLines[17] = globFeatElm[Ix].iGoingDown.ToString();
            sLines[18] = globFeatElm[Ix].sFeed;
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = globFeatElm[Ix].dbCi.ToString(sArg, ci);
            sLines[25] = globFeatElm[Ix].dbCj.ToString(sArg, ci);
            sLines[26] = globFeatElm[Ix].dbCk.ToString(sArg, ci);
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "<Null>";
            sLines[30] = "<Null>";
            sLines[31] = "<Null>";
            sLines[32] = "<Null>";
            sLines[33] = "<Null>";
            sLines[34] = "<Null>";
            // The sign of dbCk sets the flag at 35 and at 45: a negative value gives "0", and zero
            // or a positive value gives "1".
            if (globFeatElm[Ix].dbCk < 0)
                sLines[35] = "0";
            else
                sLines[35] = "1";
            sLines[36] = globFeatElm[Ix].dbCx.ToString(sArg, ci);
            sLines[37] = globFeatElm[Ix].dbCy.ToString(sArg, ci);
            sLines[38] = globFeatElm[Ix].dbR.ToString(sArg, ci);

            sLines[39] = dbAngRef[0].ToString(sArg, ci);
            sLines[40] = dbAngRef[1].ToString(sArg, ci);
            sLines[41] = globFeatElm[Ix].dbXe.ToString(sArg, ci);
            sLines[42] = globFeatElm[Ix].dbYe.ToString(sArg, ci);
            sLines[43] = globFeatElm[Ix].dbZe.ToString(sArg, ci);

            sLines[44] = globFeatElm[Ix].sFeed;
            if (globFeatElm[Ix].dbCk < 0)
                sLines[45] = "0";
            else
                sLines[45] = "1";
            sLines[46] = globFeatElm[Ix].dbAngSize.ToString(sArg, ci);
            sLines[47] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[48] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            sLines[49] = globFeatElm[Ix].iFeed_Teeth.ToString();
            sLines[50] = nL.ToString() + " END_FEATURE = ARC_END";
            sLinesIn = new string[60];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Option code 107110; the array needs 47 entries, with the end marker at 46. Unlike
        /// scanInsert_ARC, the angles dbAng1 and dbAng2 are written without conversion. sFeed
        /// appears at 19, 38 and 39.
        /// </summary>
        internal static bool scanInsert_ARC_4XPC(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 38;
            iIndexOpt = 107110;
            IndexSLines = 45;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = ARC_4XPC ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = "<Null>";
            sLines[3] = "<Null>";
            sLines[4] = "<Null>";
            sLines[5] = "<Null>";
            sLines[6] = "<Null>";
            sLines[7] = "<Null>";
            sLines[8] = "<Null>";
            sLines[9] = "<Null>";
            sLines[10] = "<Null>";
            sLines[11] = "<Null>";
            sLines[12] = globFeatElm[Ix].dbR.ToString(sArg, ci);
            sLines[13] = globFeatElm[Ix].dbAng1.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].dbAng2.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].dbXs.ToString(sArg, ci);
            sLines[16] = globFeatElm[Ix].dbYs.ToString(sArg, ci);
            sLines[17] = globFeatElm[Ix].dbZs.ToString(sArg, ci);
            sLines[18] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[19] = globFeatElm[Ix].sFeed;
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = globFeatElm[Ix].dbXe.ToString(sArg, ci);
            sLines[24] = globFeatElm[Ix].dbYe.ToString(sArg, ci);
            sLines[25] = globFeatElm[Ix].dbZe.ToString(sArg, ci);
            sLines[26] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[27] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[28] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[29] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[30] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[31] = "<Null>";
            sLines[32] = "<Null>";
            sLines[33] = "<Null>";
            sLines[34] = globFeatElm[Ix].dbXe.ToString(sArg, ci);
            sLines[35] = globFeatElm[Ix].dbYe.ToString(sArg, ci);
            sLines[36] = globFeatElm[Ix].dbZe.ToString(sArg, ci);
            sLines[37] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[38] = globFeatElm[Ix].sFeed;

            sLines[39] = globFeatElm[Ix].sFeed;
            sLines[40] = "<Null>";
            sLines[41] = "<Null>";
            sLines[42] = "<Null>";
            sLines[43] = "<Null>";
            sLines[44] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            sLines[45] = globFeatElm[Ix].iFeed_Teeth.ToString();
            sLines[46] = nL.ToString() + " END_FEATURE = ARC_4XPC_END";
            sLinesIn = new string[50];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Option code 119; the array needs 47 entries, with the end marker at 46. dbZ is written
        /// at both 7 and 8, the end point dbXe, dbYe, dbZe fills 39 to 41, and sSpin is the last
        /// value at 45.
        /// </summary>
        internal static bool scanInsert_ARC_WC(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 45;
            iIndexOpt = 119;
            IndexSLines = 45;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = ARC_WC ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = "<Null>";
            sLines[3] = globFeatElm[Ix].dbXl.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbYl.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbZl.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbR.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[9] = "<Null>";
            sLines[10] = "<Null>";
            sLines[11] = "<Null>";
            sLines[12] = "<Null>";
            sLines[13] = "<Null>";
            sLines[14] = "<Null>";
            sLines[15] = "<Null>";
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = "<Null>";
            sLines[22] = "<Null>";
            sLines[23] = "<Null>";
            sLines[24] = "<Null>";
            sLines[25] = "<Null>";
            sLines[26] = "<Null>";
            sLines[27] = "<Null>";
            sLines[28] = "<Null>";
            sLines[29] = "<Null>";
            sLines[30] = "<Null>";
            sLines[31] = "<Null>";
            sLines[32] = "<Null>";
            sLines[33] = "<Null>";
            sLines[34] = "<Null>";
            sLines[35] = globFeatElm[Ix].sFeed;
            sLines[36] = "<Null>";
            sLines[37] = "<Null>";
            sLines[38] = "<Null>";
            sLines[39] = globFeatElm[Ix].dbXe.ToString(sArg, ci);
            sLines[40] = globFeatElm[Ix].dbYe.ToString(sArg, ci);
            sLines[41] = globFeatElm[Ix].dbZe.ToString(sArg, ci);
            sLines[42] = "<Null>";
            sLines[43] = "<Null>";
            sLines[44] = "<Null>";
            sLines[45] = globFeatElm[Ix].sSpin;
            sLines[46] = nL.ToString() + " END_FEATURE = ARC_WC";
            sLinesIn = new string[50];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Writes up to index 32, so the array must hold at least 33 entries.
        /// </summary>
        internal static bool scanInsert_DRILL(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            // Option code 61. The end marker is written at index 32, the same index as
            // IndexSLines.
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 31;
            iIndexOpt = 61;
            IndexSLines = 32;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = DRILL ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbC.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[8] = globFeatElm[Ix].dbK.ToString(sArg, ci);
            sLines[9] = "<Null>";
            sLines[10] = "<Null>";
            sLines[11] = "<Null>";
            sLines[12] = globFeatElm[Ix].sCycType;

            sLines[13] = globFeatElm[Ix].fZ0.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].fZ1.ToString(sArg, ci);
            sLines[15] = globFeatElm[Ix].fCycDownStep.ToString(sArg, ci);
            sLines[16] = globFeatElm[Ix].sFeed;
            sLines[17] = globFeatElm[Ix].sSpin;

            sLines[18] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[19] = globFeatElm[Ix].dbY.ToString(sArg, ci);

            sLines[20] = globFeatElm[Ix].fCycUpper_Z.ToString(sArg, ci);
            sLines[21] = globFeatElm[Ix].iNumParam.ToString();

            // fCycParms must hold at least eight values, or these reads throw.
            sLines[22] = globFeatElm[Ix].fCycParms[0].ToString(sArg, ci);
            sLines[23] = globFeatElm[Ix].fCycParms[1].ToString(sArg, ci);
            sLines[24] = globFeatElm[Ix].fCycParms[2].ToString(sArg, ci);
            sLines[25] = globFeatElm[Ix].fCycParms[3].ToString(sArg, ci);
            sLines[26] = globFeatElm[Ix].fCycParms[4].ToString(sArg, ci);
            sLines[27] = globFeatElm[Ix].fCycParms[5].ToString(sArg, ci);
            sLines[28] = globFeatElm[Ix].fCycParms[6].ToString(sArg, ci);
            sLines[29] = globFeatElm[Ix].fCycParms[7].ToString(sArg, ci);

            sLines[30] = globFeatElm[Ix].fFeed_Teeth.ToString(sArg, ci);
            sLines[31] = globFeatElm[Ix].fSpin_Teeth.ToString(sArg, ci);
            sLines[32] = nL.ToString() + " END_FEATURE = DRILL_END";
            sLinesIn = new string[40];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Option code 62; the array needs 24 entries, with the end marker at 23. dbX, dbY and dbZ
        /// fill 2 to 4 and again 5 to 7, and dbX and dbY appear once more at 21 and 22.
        /// </summary>
        internal static bool scanInsert_DRILL_PNT(int Ix, FeatElments[] globFeatElm, ref int iIndexOpt, ref int IndexSLines, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            int nL = 22;
            iIndexOpt = 62;
            IndexSLines = 22;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = DRILL_PNT ( Id = " + Ix + " IndexOri = " + globFeatElm[Ix].IndexOri + " )";
            sLines[1] = "Index = " + Ix;
            sLines[2] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[3] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[4] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[5] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[6] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[7] = globFeatElm[Ix].dbZ.ToString(sArg, ci);
            sLines[8] = "<Null>";
            sLines[9] = "<Null>";
            sLines[10] = "<Null>";
            sLines[11] = "<Null>";
            sLines[12] = globFeatElm[Ix].dbI.ToString(sArg, ci);
            sLines[13] = globFeatElm[Ix].dbJ.ToString(sArg, ci);
            sLines[14] = globFeatElm[Ix].dbK.ToString(sArg, ci);
            sLines[15] = "<Null>";
            sLines[16] = "<Null>";
            sLines[17] = "<Null>";
            sLines[18] = "<Null>";
            sLines[19] = "<Null>";
            sLines[20] = "<Null>";
            sLines[21] = globFeatElm[Ix].dbX.ToString(sArg, ci);
            sLines[22] = globFeatElm[Ix].dbY.ToString(sArg, ci);
            sLines[23] = nL.ToString() + " END_FEATURE = DRILL_PNT_END";
            sLinesIn = new string[40];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Builds a placeholder-only block: a header with the given option code and title but no Id
        /// tag, the index line, "&lt;Null&gt;" from 2 up to IndexSLines - 1, and an end marker
        /// numbered iIndexEnd at IndexSLines. Example: IndexSLines 5 fills 2, 3 and 4 and puts the
        /// end at 5, so the array needs IndexSLines + 1 entries.
        /// </summary>
        internal static bool scanInsert_SET(int Ix, int iIndexOpt, int iIndexEnd, int IndexSLines, string sTitle, ref string[] sLinesIn)
        {
            bool bRead = true;
            string[] sLines = sLinesIn;
            sLines[0] = iIndexOpt.ToString() + " BEGIN_FEATURE = " + sTitle;
            sLines[1] = "Index = " + Ix;
            // The loop stops one before IndexSLines because that slot is taken by the end marker.
            for (int i = 2; i <= IndexSLines - 1; i++) sLines[i] = "<Null>";
            sLines[IndexSLines] = iIndexEnd.ToString() + " END_FEATURE = " + sTitle + "_END";

            sLinesIn = new string[IndexSLines + 10];
            sLinesIn = sLines;
            return bRead;
        }

        /// <summary>
        /// Clears sFileOut so that it can be written, and reports the path actually used through
        /// sFileNew. With bNew, a ".bak" copy is made first and flag [1] is cleared. If the copy or
        /// the delete fails with an IO error, it tries the name with sNewExt instead. That
        /// alternative is deleted if present, and a missing alternative is free to use. A file that
        /// does not exist counts as success.
        /// </summary>
        internal static bool CheckOpenFile(string sFileOut, string sNewExt, bool bNew, ref string sMsgErr, ref bool[] bSaveP2File, ref string sFileNew)
        {
            bool returnOk = false;
            string sFileBak = sFileOut + ".bak";
            string sFileTmp = sFileOut;
            // A file that does not exist needs no clearing, so the path is returned unchanged with
            // success.
            if (File.Exists(sFileTmp))
            {
                try
                {
                    if (bNew == true)
                    {
                        // Cleared before the copy is tried, so the flag stays false even if the
                        // copy throws.
                        bSaveP2File[1] = false;
                        // Overwrites any earlier backup with the same name.
                        File.Copy(sFileTmp, sFileBak, true);
                    }
                    File.Delete(sFileTmp);
                    returnOk = true;
                }
                catch (System.IO.IOException ex)
                {
                    // Only IOException is handled here. Other exceptions, such as
                    // UnauthorizedAccessException, propagate to the caller.
                    sMsgErr = "ERROR to Open[1]= " + ex.GetType().Name + "\nThe write operation could not be performed because the specified part of the file is locked.";
                    if (bNew == true)
                    {
                        // The alternative path is built from Utils.DivideStr with '.' as the
                        // separator, followed by sNewExt. Only the call with backup enabled tries
                        // it.
                        sFileTmp = Utils.DivideStr(sFileOut, false, true, true, '.') + sNewExt;
                        if (File.Exists(sFileTmp))
                        {
                            try
                            {
                                File.Delete(sFileTmp);
                                returnOk = true;
                            }
                            catch (System.IO.IOException ex1)
                            {
                                sMsgErr = "ERROR to Open[2]= " + ex1.GetType().Name + "\nThe write operation could not be performed because the specified part of the file is locked.";
                                // Both names are locked: the result is failure, but sFileNew still
                                // receives the alternative path below.
                                returnOk = false;
                            }
                        }
                        else returnOk = true;
                    }
                    else
                    {
                        returnOk = false;
                    }
                }
            }
            else
            {
                returnOk = true;
            }
            // The original path unless the alternative branch ran, in which case the caller
            // continues with the alternative name.
            sFileNew = sFileTmp;
            return returnOk;
        }
    }
}
