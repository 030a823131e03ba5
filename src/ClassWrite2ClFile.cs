/*
 * Turns parsed records into cutter-location statements such as RAPID, GOTO, FEDRAT, CIRCLE, CYCLE
 * and CUTCOM, and appends them to the current feature file through
 * LibraryCL.MainCL.writeLineS2FeatFile. Each record is a string array whose slots the methods read
 * by fixed position. State is shared through the clFeatNo and clTools objects passed in, whose
 * Index fields pick the current feature and tool, and through MainPCODE's shift fields, which
 * writeOpt_150 sets and the MOVE, LINE and 5-axis LINE writers read. The tool axis Iv, Jv, Kv is
 * passed from call to call by ref, and the feedrate cached in clTools lets the line and arc
 * writers emit FEDRAT only when the feed changes. writeOpt_100 opens the header and feature files,
 * the tool writers advance the tool index, and the motion writers bump the feature's line count
 * and copy it into the record's Index.
 */
using System;

namespace LibraryP2
{
    /// <summary>
    /// Has only static members, so all state lives in the arguments, in MainPCODE's static fields
    /// and in the feature files written.
    /// </summary>
    public class ClassWrite2ClFile
    {
        /// <summary>
        /// A .NET custom numeric format with at least one digit before the point and one to seven
        /// after it; e.g. 2 formats as 2.0 and 3.14159265 as 3.1415927.
        /// </summary>
        static internal string sArg="#0.0######";

        /// <summary>
        /// Writes a rapid move as two lines, RAPID in slot 0 and GOTO in slot 1, with the point
        /// from slots 4 to 6. The axis parameters are ref, so an axis read from the record here is
        /// handed back to the caller for the following records.
        /// </summary>
        public static bool writeOpt_1(ClassPPARMS.pcode_MOVE P2_MOVE, LibraryCL.ClassVar.clFeatNo globFeatNo, ref float Iv, ref float Jv, ref float Kv)
        {
            bool OK = true;
            string[] sStrtLinesMOVE = { "RAPID ", "GOTO", " " };
            string[] TokensL1 = new string[10];
            double dbTol = 0.0001;
            double dbZero = 0.0000;
            double dbOne = 1.000;
            bool bOK = false;

            // Only records with more than 24 tokens carry an axis, and it replaces the current one
            // only while that is still the default (0, 0, 1) within 0.0001. For example, Iv=0,
            // Jv=0, Kv=1 with iIndex=30 takes slots 14 to 16, while Kv=0.7071 keeps the current
            // axis unchanged.
            if (P2_MOVE.iIndex > 24)
            {
                if (LibraryCL.Utils.withinTolerance(Iv, dbZero, dbTol) && LibraryCL.Utils.withinTolerance(Jv, dbZero, dbTol) && LibraryCL.Utils.withinTolerance(Kv, dbOne, dbTol))
                {
                    bOK = LibraryCL.Utils.New_Parse(P2_MOVE.sLines[14], ref Iv);
                    bOK = LibraryCL.Utils.New_Parse(P2_MOVE.sLines[15], ref Jv);
                    bOK = LibraryCL.Utils.New_Parse(P2_MOVE.sLines[16], ref Kv);
                }
            }

            TokensL1[0] = sStrtLinesMOVE[0];
            // With a shift set by writeOpt_150, slots 4 to 6 are parsed and moved back by dbShift;
            // e.g. an X of 105.5 with dbShift[0]=100 is written as 5.5. The shifted values are
            // rebuilt with double.ToString, so their digits can differ from the record text that
            // the other branch copies unchanged.
            if (MainPCODE.bShift)
            {
                double d1 = 0.0;
                double d2 = 0.0;
                double d3 = 0.0;
                bOK = LibraryCL.Utils.New_Parse(P2_MOVE.sLines[4].Trim(), ref d1);
                bOK = LibraryCL.Utils.New_Parse(P2_MOVE.sLines[5].Trim(), ref d2);
                bOK = LibraryCL.Utils.New_Parse(P2_MOVE.sLines[6].Trim(), ref d3);

                d1 -= MainPCODE.dbShift[0];
                d2 -= MainPCODE.dbShift[1];
                d3 -= MainPCODE.dbShift[2];

                TokensL1[1] = sStrtLinesMOVE[1] + " / " + d1.ToString() + ", " + d2.ToString() + ", " + d3.ToString() + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            }
            else
            {
                TokensL1[1] = sStrtLinesMOVE[1] + " / " + P2_MOVE.sLines[4] + ", " + P2_MOVE.sLines[5] + ", " + P2_MOVE.sLines[6] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            }
            // The second argument is the index of the last filled slot, here 1 for the RAPID and
            // GOTO pair.
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 1, TokensL1);
            // Counts this move in the current feature and stamps the new count into the record's
            // Index.
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_MOVE.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }


        /// <summary>
        /// Writes a feed move: a FEDRAT line first when the feed differs from the one cached for
        /// the current tool, then the GOTO to slots 4 to 6.
        /// </summary>
        public static bool writeOpt_2(ClassPPARMS.pcode_LINE P2_LINE, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, ref float Iv, ref float Jv, ref float Kv)
        {
            bool OK = false;
            bool bOK = true;
            string[] sStrtLinesLINE = { "FEDRAT", "GOTO", " " };
            string[] TokensL2 = new string[10];
            double dbTol = 0.0001;
            double dbZero = 0.0000;
            double dbOne = 1.000;
            int iIdx = 0;    // Index into TokensL2[]
            double dbFeedRateCC = 0.00;
            float Feed = 0.0f;
            bool bOk = true;

            // Records with more than 34 tokens take the feed from slot 37 and, while the axis is
            // still the default (0, 0, 1), the axis from slots 22 to 24; shorter records give only
            // the feed, from slot 31.
            if (P2_LINE.iIndex > 34)
            {
                if (LibraryCL.Utils.withinTolerance(Iv, dbZero, dbTol) && LibraryCL.Utils.withinTolerance(Jv, dbZero, dbTol) && LibraryCL.Utils.withinTolerance(Kv, dbOne, dbTol))
                {
                    OK = LibraryCL.Utils.New_Parse(P2_LINE.sLines[22], ref Iv);
                    OK = LibraryCL.Utils.New_Parse(P2_LINE.sLines[23], ref Jv);
                    OK = LibraryCL.Utils.New_Parse(P2_LINE.sLines[24], ref Kv);
                }

                OK = LibraryCL.Utils.New_Parse(P2_LINE.sLines[37], ref Feed);
                dbFeedRateCC = Feed;
            }
            else
            {
                OK = LibraryCL.Utils.New_Parse(P2_LINE.sLines[31], ref Feed);
                dbFeedRateCC = Feed;
            }

            // FEDRAT is written only on a change beyond 0.0001, and the cache is updated, so a run
            // of moves at one feed gives a single FEDRAT. For example, cached 10 and new 12 puts
            // FEDRAT / 12, IPM in slot 0 and moves the GOTO to slot 1; the next move at 12 writes
            // only the GOTO, in slot 0.
            if (!LibraryCL.Utils.withinTolerance(globTools.fFeedrate[globTools.Index], dbFeedRateCC, dbTol))
            {
                globTools.fFeedrate[globTools.Index] = (float)dbFeedRateCC;
                iIdx = 1;
                // bUnits false gives an inch feed unit (IPM) and true a metric one (MMPM).
                if (!bUnits)
                {
                    TokensL2[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", IPM";
                }
                else
                {
                    TokensL2[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", MMPM";
                }
            }

            // Same shift as in writeOpt_1, applied to slots 4 to 6 of the LINE record.
            if (MainPCODE.bShift)
            {
                double d1 = 0.0;
                double d2 = 0.0;
                double d3 = 0.0;

                bOk = LibraryCL.Utils.New_Parse(P2_LINE.sLines[4].Trim(), ref d1);
                bOk = LibraryCL.Utils.New_Parse(P2_LINE.sLines[5].Trim(), ref d2);
                bOk = LibraryCL.Utils.New_Parse(P2_LINE.sLines[6].Trim(), ref d3);

                d1 -= MainPCODE.dbShift[0];
                d2 -= MainPCODE.dbShift[1];
                d3 -= MainPCODE.dbShift[2];

                TokensL2[iIdx] = sStrtLinesLINE[1] + " / " + d1.ToString() + ", " + d2.ToString() + ", " + d3.ToString() + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            }
            else
            {
                TokensL2[iIdx] = sStrtLinesLINE[1] + " / " + P2_LINE.sLines[4] + ", " + P2_LINE.sLines[5] + ", " + P2_LINE.sLines[6] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            }
            // iIdx is the last filled slot: 0 for the GOTO alone, 1 when FEDRAT went before it.
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL2);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_LINE.Index = globFeatNo.indexLines[globFeatNo.Index];
            return bOK;
        }

        /// <summary>
        /// Writes one CUTCOM line for a cutter compensation record. It does not touch the feature's
        /// line count.
        /// </summary>
        public static bool writeOpt_13(LibraryCL.ClassVar.clTools globTools, LibraryCL.ClassVar.clFeatNo globFeatNo, ClassPPARMS.pcode_OFFSET P2_OFFSET)
        {
            bool OK = true;
            string[] TokensL6 = new string[2];
            string s2Line = "";

            float dTmp = 0.0F;

            // Slot 1 picks the side: 0 gives RIGHT and 1 gives LEFT, each followed by slot 2, and
            // any other number gives OFF. A slot 1 that is not an integer makes int.Parse throw.
            switch (int.Parse(P2_OFFSET.sLines[1]))
            {
                case 0:
                    s2Line = "CUTCOM / RIGHT" + string.Format(", {0}", P2_OFFSET.sLines[2]);
                    break;
                case 1:
                    s2Line = "CUTCOM / LEFT" + string.Format(", {0}", P2_OFFSET.sLines[2]);
                    break;
                default:
                    s2Line = "CUTCOM / OFF ";
                    break;
            }

            // test tool radius
            if (LibraryCL.Utils.New_Parse(P2_OFFSET.sLines[3], ref dTmp))
            {
                // A tool radius in slot 3 of zero or less forces CUTCOM / OFF whatever side slot 1
                // asked for; e.g. slot 1 = 1 with radius 0 still writes OFF.
                if (dTmp > 0.0)
                {
                    TokensL6[0] = s2Line;
                }
                else
                {
                    TokensL6[0] = "CUTCOM / OFF ";
                }
            }

            // Only slot 0 is passed as the last filled slot.
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 0, TokensL6);

            return OK;
        }

        /// <summary>
        /// Ends a drill cycle with a single CYCLE / OFF line. The record is not read and the line
        /// count is not changed.
        /// </summary>
        public static bool writeOpt_18(LibraryCL.ClassVar.clFeatNo globFeatNo, ClassPPARMS.pcode_DRILL_END P2_DRILL_END)
        {
            bool OK = true;
            string[] TokensL7 = new string[5];
            int iIdx = 0;   // Index into TokensL7[]
            TokensL7[0] = "CYCLE / OFF";

            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL7);
            return OK;
        }

        /// <summary>
        /// Writes a single $$ marker line for the end of a procedure. The record is not read and
        /// the line count is not changed.
        /// </summary>
        public static bool writeOpt_28(LibraryCL.ClassVar.clFeatNo globFeatNo, ClassPPARMS.pcode_PROCEDURE_END P2_PROCEDURE_END)
        {
            bool OK = true;
            string[] TokensL9 = new string[5];
            int iIdx = 0;           // Index into TokensL9[]
            TokensL9[0] = "$$=> END_OF_PROCEDURE[28]";
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL9);
            return OK;
        }

        /// <summary>
        /// Writes a feed move from a LINE_ON record: feed from slot 9, point from slots 6 to 8, and
        /// the axis as passed in, which here is by value and so is never updated. The FEDRAT test
        /// and the IPM or MMPM choice match writeOpt_2, and no shift is applied.
        /// </summary>
        public static bool writeOpt_44(ClassPPARMS.pcode_LINE_ON P2_LINE_ON, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, float Iv, float Jv, float Kv)
        {
            bool OK = true;
            string[] sStrtLinesLINE = { "FEDRAT", "GOTO", " " };
            string[] TokensL11 = new string[10];
            double dbTol = 0.0001;
            int iIdx = 0;    // Index into TokensL11[]
            bool bOk = false;
            float Feed = 0.0f;
            double dbFeedRateCC = 0.00;

            bOk = LibraryCL.Utils.New_Parse(P2_LINE_ON.sLines[9], ref Feed);
            dbFeedRateCC = Feed;

            if (!LibraryCL.Utils.withinTolerance(globTools.fFeedrate[globTools.Index], dbFeedRateCC, dbTol))
            {
                globTools.fFeedrate[globTools.Index] = (float)dbFeedRateCC;
                iIdx = 1;
                if (!bUnits)
                {
                    TokensL11[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", IPM";
                }
                else
                {
                    TokensL11[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", MMPM";
                }
            }

            TokensL11[iIdx] = sStrtLinesLINE[1] + " / " + P2_LINE_ON.sLines[6] + ", " + P2_LINE_ON.sLines[7] + ", " + P2_LINE_ON.sLines[8] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL11);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_LINE_ON.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Writes a drilling point as a GOTO in slot 0 and, for most cycle codes, a CYCLE line in
        /// slot 1. Both record layouts are first brought into one slot scheme in sLines, so the
        /// code after the branch reads the same positions either way.
        /// </summary>
        public static bool writeOpt_61(ClassPPARMS.pcode_DRILL P2_DRILL, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, ref float Iv, ref float Jv, ref float Kv)
        {
            bool OK = true;
            string[] sStrtLinesC = { ", ", "" };
            // Keywords for the CYCLE line. Entry 5 is switched from IPM to MMPM for metric units;
            // the array is rebuilt on each call, so the switch lasts only for this call.
            string[] sStrtLines = { 
                                                            "GOTO / ", 
                                                            "CYCLE / ", 
                                                            "DEPTH, ", 
                                                            "STEP, ", 
                                                            "BACK, ", 
                                                            "IPM, ", 
                                                            "CLEAR, ", 
                                                            "RAPTO, ", 
                                                            "RETURN, ", 
                                                            "TPI, ",
                                                            "DWELL, ", 
                                                            "REV, ", 
                                                            "TIMES, ", 
                                                            "DIAMET, ",
                                                            "TLANGL, ", 
                                                            "ORIENT, ", 
                                                            "FPM, ", 
                                                            ""};
            // Cycle names chosen by the switch below, which uses entries 0 to 7.
            string[] sStrtLinesB = { "DRILL, ", 
                                               "DEEP, ", 
                                               "BRKCHP, ", 
                                               "FACE, ", 
                                               "CSINK", 
                                               "TAP", 
                                               "BORE", 
                                               "REAM", 
                                               "GRV", 
                                               "CYC_THD_1", 
                                               "CYC_THD_2", 
                                               "CYC_THD_3", 
                                               "NIBBLE_LINE", 
                                               "NIBBLE_ARC", 
                                               ""};
            string[] TokensL12 = new string[10];
            // Sized to 23 to hold the short layout's highest mapped slot, 22. In that layout slots
            // 0 and 8 to 10 stay null.
            string[] sLines = new string[23];
            int iCycle = -1;

            float fNeg_TOPZ_TOL = 0.0f;
            float fTHREAD_PITCH = 0.0f;
            float fSURFIN_FRST_CUT = 0.0f;

            bool bOK = false;

            // Records with fewer than 24 tokens are copied into the long layout, and the current
            // axis is written as text into slots 5 to 7. Longer records are used as they stand,
            // and their slots 5 to 7 replace the axis, which the ref parameters pass back to the
            // caller.
            if (P2_DRILL.iIndex < 24)
            {
                sLines[1] = P2_DRILL.sLines[1];                               // Cycle Name
                sLines[2] = P2_DRILL.sLines[2];                               // Z target
                sLines[3] = P2_DRILL.sLines[3];                               // DISTANCE GIVEN IS NEGATIVE
                sLines[4] = P2_DRILL.sLines[4];                               // BACK depth under target
                sLines[5] = Iv.ToString();
                sLines[6] = Jv.ToString();
                sLines[7] = Kv.ToString();
                // Chan Lines[8]
                // Chan Lines[9]

                sLines[11] = P2_DRILL.sLines[5];              // RAPTO amount
                sLines[12] = P2_DRILL.sLines[6];              // DWELL
                sLines[13] = P2_DRILL.sLines[7];              // DISTANCE GIVEN IS NEGATIVE
                sLines[14] = P2_DRILL.sLines[8];              // spindle rpm
                sLines[15] = P2_DRILL.sLines[9];              // spindle direction
                sLines[16] = P2_DRILL.sLines[10];              // TIMES
                sLines[17] = P2_DRILL.sLines[11];             // angle
                sLines[18] = P2_DRILL.sLines[12];             // ORIENT
                sLines[19] = P2_DRILL.sLines[13];             // spindle surface rate
                sLines[20] = P2_DRILL.sLines[14];             // topz offset
                sLines[21] = P2_DRILL.sLines[15];             // thread pitch
                sLines[22] = P2_DRILL.sLines[16];             // surface finish first cut
            }
            else
            {
                // 49 tokens PPARMS
                sLines = P2_DRILL.sLines;

                bOK = LibraryCL.Utils.New_Parse(P2_DRILL.sLines[5], ref Iv);
                bOK = LibraryCL.Utils.New_Parse(P2_DRILL.sLines[6], ref Jv);
                bOK = LibraryCL.Utils.New_Parse(P2_DRILL.sLines[7], ref Kv);
            }

            // These three values come from slots 3, 12 and 14 of the mapped layout and feed the
            // CLEAR, RETURN and BACK values below.
            bOK = LibraryCL.Utils.New_Parse(sLines[3], ref fNeg_TOPZ_TOL);
            bOK = LibraryCL.Utils.New_Parse(sLines[12], ref fSURFIN_FRST_CUT);
            bOK = LibraryCL.Utils.New_Parse(sLines[14], ref fTHREAD_PITCH);

            // RETURN is minus the sum of slots 3 and 12, CLEAR is minus slot 12, and cycle 10's
            // BACK is slot 14 divided by 3. For example, 0.1 and 0.05 give RETURN -0.15 and CLEAR
            // -0.05, and 1.5 gives BACK 0.5.
            float fTopFromZeroN = (fNeg_TOPZ_TOL + fSURFIN_FRST_CUT) *(-1.0f);
            float fTopFromZero2 = fSURFIN_FRST_CUT *(-1.0f);
            float fTHREAD_RAD = fTHREAD_PITCH/3.0f;
           

            // The GOTO takes slots 1 to 3 of the mapped layout, followed by the axis.
            TokensL12[0] = sStrtLines[0] + sLines[1] + sStrtLinesC[0] + sLines[2] + sStrtLinesC[0] + sLines[3] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            if (bUnits)
            {
                sStrtLines[5] = "MMPM, ";
            }

            // Slot 11 picks the cycle. A value that is not an integer makes int.Parse throw.
            iCycle = int.Parse(sLines[11]);

            // The usual line is CYCLE / name, DEPTH with slot 13, the feed unit with slot 15,
            // CLEAR and RETURN. Codes 0 and any unlisted code give DRILL, 1 FACE, 2 DEEP with STEP
            // from slot 14, 3 TAP, 4 to 6 BORE, 10 BRKCHP with STEP and BACK, 11 CSINK and 12
            // REAM; codes 13 to 18 leave slot 1 null, so only the GOTO is written.
            switch (iCycle)
            {
                case 0:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[0] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 1:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[3] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 2:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[1] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[3] + sLines[14] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 3:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[5] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 4:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[6] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 5:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[6] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 6:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[6] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 10:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[2] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[3] + sLines[14] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}, ", fTopFromZeroN) + sStrtLines[4] + "" + string.Format("{0}", fTHREAD_RAD);
                    break;
                case 11:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[4] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 12:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[7] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                case 17:
                    break;
                case 18:
                    break;
                default:
                    TokensL12[1] = sStrtLines[1] + sStrtLinesB[0] + sStrtLines[2] + sLines[13] + sStrtLinesC[0] + sStrtLines[5] + sLines[15] + sStrtLinesC[0] + sStrtLines[6] + "" + string.Format("{0}, ", fTopFromZero2) + sStrtLines[8] + "" + string.Format("{0}", fTopFromZeroN);
                    break;
            }

            // Slot 0 holds the GOTO and slot 1 the CYCLE line, if the cycle has one.
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], TokensL12[1] == null ? 0 : 1, TokensL12);
            // The line count rises for codes 13 to 18 too, where only the GOTO was written.
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_DRILL.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Writes a single GOTO for a drill point, with the point from slots 1 to 3 and the axis
        /// passed back by ref.
        /// </summary>
        public static bool writeOpt_62(ClassPPARMS.pcode_DRILL_PNT P2_DRILL_PNT, LibraryCL.ClassVar.clFeatNo globFeatNo, ref float Iv, ref float Jv, ref float Kv)
        {
            bool OK = true;
            string[] sStrtLinesMOVE = { "GOTO", " " };
            string[] TokensL13 = new string[10];
            int iIdx = 0;            // Index into TokensL13[]
            double dbTol = 0.0001;
            double dbZero = 0.0000;
            double dbOne = 1.000;
            bool bOK = false;

            // Records with more than 16 tokens take the axis from slots 11 to 13, but only while
            // the current axis is the default (0, 0, 1), as in writeOpt_1.
            if (P2_DRILL_PNT.iIndex > 16)
            {
                if (LibraryCL.Utils.withinTolerance(Iv, dbZero, dbTol) && LibraryCL.Utils.withinTolerance(Jv, dbZero, dbTol) && LibraryCL.Utils.withinTolerance(Kv, dbOne, dbTol))
                {
                    // R*4 I  VECTOR I-component
                    // R*4 J  VECTOR J-component   
                    // R*4 K  VECTOR K-component
                    bOK = LibraryCL.Utils.New_Parse(P2_DRILL_PNT.sLines[11], ref Iv);
                    bOK = LibraryCL.Utils.New_Parse(P2_DRILL_PNT.sLines[12], ref Jv);
                    bOK = LibraryCL.Utils.New_Parse(P2_DRILL_PNT.sLines[13], ref Kv);
                }
            }
            TokensL13[iIdx] = sStrtLinesMOVE[0] + " / " + P2_DRILL_PNT.sLines[1] + ", " + P2_DRILL_PNT.sLines[2] + ", " + P2_DRILL_PNT.sLines[3] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL13);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_DRILL_PNT.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Writes a 4-axis feed move: feed from slot 36, point from slots 1 to 3, and the axis
        /// passed by value. The FEDRAT test matches writeOpt_2, and no shift is applied.
        /// </summary>
        public static bool writeOpt_93(ClassPPARMS.pcode_LINE_4X P2_LINE_4X, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, float Iv, float Jv, float Kv)
        {
            bool OK = true;
            string[] sStrtLinesLINE = { "FEDRAT", "GOTO", " " };
            string[] TokensL14 = new string[10];
            double dbTol = 0.0001;
            int iIdx = 0;    // Index into TokensL14[]
            float Feed = 0.0f;
            bool bOk = false;
            double dbFeedRateCC = 0.00;

            bOk = LibraryCL.Utils.New_Parse(P2_LINE_4X.sLines[36], ref Feed);
            dbFeedRateCC = Feed;

            if (!LibraryCL.Utils.withinTolerance(globTools.fFeedrate[globTools.Index], dbFeedRateCC, dbTol))
            {
                globTools.fFeedrate[globTools.Index] = (float)dbFeedRateCC;
                iIdx = 1;
                if (!bUnits)
                {
                    TokensL14[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", IPM";
                }
                else
                {
                    TokensL14[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", MMPM";
                }
            }

            TokensL14[iIdx] = sStrtLinesLINE[1] + " / " + P2_LINE_4X.sLines[1] + ", " + P2_LINE_4X.sLines[2] + ", " + P2_LINE_4X.sLines[3] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL14);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_LINE_4X.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Writes a 4-axis rapid as RAPID then a GOTO to slots 1 to 3. The axis is not updated and
        /// no shift is applied.
        /// </summary>
        public static bool writeOpt_94(ClassPPARMS.pcode_MOVE_4X P2_MOVE_4X, LibraryCL.ClassVar.clFeatNo globFeatNo, float Iv, float Jv, float Kv)
        {
            bool OK = true;
            string[] sStrtLinesMOVE = { "RAPID ", "GOTO", " " };
            string[] TokensL15 = new string[10];

            TokensL15[0] = sStrtLinesMOVE[0];
            TokensL15[1] = sStrtLinesMOVE[1] + " / " + P2_MOVE_4X.sLines[1] + ", " + P2_MOVE_4X.sLines[2] + ", " + P2_MOVE_4X.sLines[3] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 1, TokensL15);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_MOVE_4X.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Records a turning tool change in the next tool slot instead of writing a line. It first
        /// advances globTools.Index, then reads the tool number from slot 8, radius from 29, length
        /// from 21, spindle from 11, feed from 50 and comment from 16. The diameter is twice the
        /// radius (e.g. 0.25 gives 0.5), and fLenTool receives slot 21 again.
        /// </summary>
        public static bool writeOpt_95(LibraryCL.ClassVar.clTools globTools, ClassPPARMS.pcode_TURN_CHNG_TOOL P2_TURN_CHNG_TOOL, ref float fLenTool)
        {
            bool OK = true;
            bool bOk = false;

            /******** 0 **********/
            globTools.Index++;

            /******** 1 **********/
            globTools.iToolNum[globTools.Index] = int.Parse(P2_TURN_CHNG_TOOL.sLines[8]);

            /******** 2 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TURN_CHNG_TOOL.sLines[29], ref globTools.fRadius[globTools.Index]);
            /******** 3 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TURN_CHNG_TOOL.sLines[21], ref globTools.fLength[globTools.Index]);
            /******** 4 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TURN_CHNG_TOOL.sLines[11], ref globTools.fSpindle[globTools.Index]);

            /******** 6 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TURN_CHNG_TOOL.sLines[50], ref globTools.fFeedrate[globTools.Index]);
            /******* Y1K  *********/
            bOk = LibraryCL.Utils.New_Parse(P2_TURN_CHNG_TOOL.sLines[21], ref fLenTool);
            /******** 18 **********/
            globTools.fDiameter[globTools.Index] = globTools.fRadius[globTools.Index] * 2.0F;

            /******* 5 **********/
            globTools.sComment[globTools.Index] = P2_TURN_CHNG_TOOL.sLines[16];

            // The record keeps the tool index it filled. The feed stored above becomes the cache
            // the next line or arc writer compares against, so a move at the tool's own feed gets
            // no FEDRAT.
            P2_TURN_CHNG_TOOL.Index = globTools.Index;

            return OK;
        }

        /// <summary>
        /// Writes a single 4-axis drill point GOTO, with the point from slots 8 to 10 and the axis
        /// passed by value.
        /// </summary>
        public static bool writeOpt_97(ClassPPARMS.pcode_DRILL_4XPNT P2_DRILL_4XPNT, LibraryCL.ClassVar.clFeatNo globFeatNo, float Iv, float Jv, float Kv)
        {
            bool OK = true;
            string[] sStrtLinesMOVE = { "GOTO", " " };
            string[] TokensL18 = new string[10];
            int iIdx = 0;
            TokensL18[iIdx] = sStrtLinesMOVE[0] + " / " + P2_DRILL_4XPNT.sLines[8] + ", " + P2_DRILL_4XPNT.sLines[9] + ", " + P2_DRILL_4XPNT.sLines[10] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL18);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_DRILL_4XPNT.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Handles a start-of-job record. On the first call (iGlobFeatElm is -1) it builds the
        /// header through ClassUtils.writeHeaderLines, passes it to ori_HeaderOfNcl, opens a first
        /// feature file and writes eight lines into it. It then marks the record, so later calls
        /// take the other branch and close the current feature with writeOpt_EndJob. Either way it
        /// then opens the next feature file and returns whether that open succeeded.
        /// </summary>
        public static bool writeOpt_100(string FileName, string sTempFolder, ClassPPARMS.pcode_START_OF_JOB P2_START_OF_JOB, LibraryCL.ClassVar.clTools globTools, LibraryCL.ClassVar.clFeatNo globFeatNo, bool bUnits, string sMachineMode, ref string[] sLinesHead, ref bool bHeadFile)
        {
            bool OK = true;
            string[] TokensL19 = new string[10];
            int iIdx = 0;      // Index into TokensL19[]
            if (P2_START_OF_JOB.iGlobFeatElm == -1)
            {
                // iIdx receives the count returned by writeHeaderLines and is passed to
                // ori_HeaderOfNcl along with the lines themselves.
                iIdx = ClassUtils.writeHeaderLines(FileName, P2_START_OF_JOB, globTools, globFeatNo, bUnits, sMachineMode,  ref sLinesHead);
                LibraryCL.MainCL.ori_HeaderOfNcl(ref bHeadFile, sTempFolder, iIdx, sLinesHead);

                TokensL19[0] = sLinesHead[3];
                TokensL19[1] = sLinesHead[6];
                TokensL19[2] = "$$-> TRANS / 0.0000000000, 0.0000000000, 0.0000000000";
                // Joins header lines 11 to 13 into one token.
                TokensL19[3] = sLinesHead[11].Trim() + sLinesHead[12].Trim() + sLinesHead[13].Trim();
                TokensL19[4] = sLinesHead[15];
                TokensL19[5] = sLinesHead[16];
                TokensL19[6] = sLinesHead[17];
                TokensL19[7] = "$$-> END / ";

                // Begin_FeatNoUpdateVar runs before each openNewFeatFile call, and that call reads
                // the file name and title at globFeatNo.Index. Here it gets true; the call after
                // the branch gets false.
                Handle_TempCLFile.Begin_FeatNoUpdateVar(true, sTempFolder, globTools.Index, P2_START_OF_JOB, globFeatNo);

                LibraryCL.MainCL.openNewFeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], globFeatNo.sFeatnoTitle[globFeatNo.Index]);
                // 7 is the last filled slot of the eight lines.
                LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 7, TokensL19);

                // Setting 0 makes later start-of-job records close the current feature instead of
                // writing the header again.
                P2_START_OF_JOB.iGlobFeatElm = 0;
            }
            else
            {
                writeOpt_EndJob(globFeatNo);
            }

            Handle_TempCLFile.Begin_FeatNoUpdateVar(false, sTempFolder, globTools.Index, P2_START_OF_JOB, globFeatNo);
            OK = LibraryCL.MainCL.openNewFeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], globFeatNo.sFeatnoTitle[globFeatNo.Index]);

            return OK;
        }

        /// <summary>
        /// Writes a rapid from a 4-axis record: RAPID, then a GOTO to slots 7 to 9 with the axis
        /// passed in.
        /// </summary>
        public static bool writeOpt_103_5_8(ClassPPARMS.pcode_MOVE_4XPCS P2_MOVE_4XPCS, LibraryCL.ClassVar.clFeatNo globFeatNo, float Iv, float Jv, float Kv)
        {
            bool OK = true;
            string[] sStrtLinesMOVE = { "RAPID ", "GOTO", " " };
            string[] TokensL20 = new string[10];

            TokensL20[0] = sStrtLinesMOVE[0];
            TokensL20[1] = sStrtLinesMOVE[1] + " / " + P2_MOVE_4XPCS.sLines[7] + ", " + P2_MOVE_4XPCS.sLines[8] + ", " + P2_MOVE_4XPCS.sLines[9] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 1, TokensL20);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_MOVE_4XPCS.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Writes a feed move with the feed from slot 13 and the point from slots 1 to 3; the
        /// FEDRAT test matches writeOpt_2.
        /// </summary>
        public static bool writeOpt_104_6_9(ClassPPARMS.pcode_LINE_4XPCS P2_LINE_4XPCS, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, float Iv, float Jv, float Kv)
        {
            bool OK = true;
            string[] sStrtLinesLINE = { "FEDRAT", "GOTO", " " };
            string[] TokensL21 = new string[10];
            double dbTol = 0.0001;
            int iIdx = 0;    // Index into TokensL21[]
            float Feed = 0.0f;
            bool bOk = false;
            double dbFeedRateCC = 0.00;

            bOk = LibraryCL.Utils.New_Parse(P2_LINE_4XPCS.sLines[13], ref Feed);
            dbFeedRateCC = Feed;

            if (!LibraryCL.Utils.withinTolerance(globTools.fFeedrate[globTools.Index], dbFeedRateCC, dbTol))
            {
                globTools.fFeedrate[globTools.Index] = (float)dbFeedRateCC;
                iIdx = 1;
                if (!bUnits)
                {
                    TokensL21[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", IPM";
                }
                else
                {
                    TokensL21[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", MMPM";
                }
            }

            TokensL21[iIdx] = sStrtLinesLINE[1] + " / " + P2_LINE_4XPCS.sLines[1] + ", " + P2_LINE_4XPCS.sLines[2] + ", " + P2_LINE_4XPCS.sLines[3] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL21);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_LINE_4XPCS.Index = globFeatNo.indexLines[globFeatNo.Index];
            return OK;
        }

        /// <summary>
        /// Writes a single GOTO whose coordinates come from slots 7, 11 and 8, in that order.
        /// </summary>
        public static bool writeOpt_114(ClassPPARMS.pcode_DRILL_4XPC P2_DRILL_4XPC, LibraryCL.ClassVar.clFeatNo globFeatNo, float Iv, float Jv, float Kv)
        {
            bool OK = true;
            string[] sStrtLinesMOVE = { "GOTO", " " };
            string[] TokensL24 = new string[10];

            int iIdx = 0;
            TokensL24[iIdx] = sStrtLinesMOVE[0] + " / " + P2_DRILL_4XPC.sLines[7] + ", " + P2_DRILL_4XPC.sLines[11] + ", " + P2_DRILL_4XPC.sLines[8] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL24);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_DRILL_4XPC.Index = globFeatNo.indexLines[globFeatNo.Index];

            return OK;
        }

        /// <summary>
        /// Writes a wire-cut rapid. It reads the axis from slots 23, 24 and 11 on every call,
        /// without the default check the other writers use, and passes it back by ref. The point is
        /// slots 21, 22 and 10.
        /// </summary>
        public static bool writeOpt_117(ClassPPARMS.pcode_MOVE_WC P2_MOVE_WC, LibraryCL.ClassVar.clFeatNo globFeatNo, ref float Iv, ref float Jv, ref float Kv)
        {
            bool OK = true;
            string[] sStrtLinesMOVE = { "RAPID ", "GOTO", " " };
            string[] TokensL26 = new string[10];
            bool bOk = false;

            bOk = LibraryCL.Utils.New_Parse(P2_MOVE_WC.sLines[23], ref Iv);
            bOk = LibraryCL.Utils.New_Parse(P2_MOVE_WC.sLines[24], ref Jv);
            bOk = LibraryCL.Utils.New_Parse(P2_MOVE_WC.sLines[11], ref Kv);

            TokensL26[0] = sStrtLinesMOVE[0];
            TokensL26[1] = sStrtLinesMOVE[1] + " / " + P2_MOVE_WC.sLines[21] + ", " + P2_MOVE_WC.sLines[22] + ", " + P2_MOVE_WC.sLines[10] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 1, TokensL26);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_MOVE_WC.Index = globFeatNo.indexLines[globFeatNo.Index];

            return OK;
        }

        /// <summary>
        /// Records a milling tool: number from slot 1, radius from 4, length from 6, spindle from
        /// 7, feed from 8, a comment from slots 18 and 11 joined by a space, and a diameter twice
        /// the radius. Index advances only from zero or above; from below zero it stays put, and
        /// writeOpt_203 is the member here that raises it to 0.
        /// </summary>
        public static bool writeOpt_142(LibraryCL.ClassVar.clTools globTools, ClassPPARMS.pcode_TOOL_MILL P2_TOOL_MILL, ref float fLenTool)
        {
            bool OK = true;
            bool bOk = false;

            /******** 0 **********/
            if (globTools.Index >= 0) globTools.Index++;

            /******** 1 **********/
            globTools.iToolNum[globTools.Index] = int.Parse(P2_TOOL_MILL.sLines[1]);

            /******** 3 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TOOL_MILL.sLines[4], ref globTools.fRadius[globTools.Index]);
            /******** 4 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TOOL_MILL.sLines[6], ref globTools.fLength[globTools.Index]);
            /******** 5 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TOOL_MILL.sLines[7], ref globTools.fSpindle[globTools.Index]);
            /******** 6 **********/
            bOk = LibraryCL.Utils.New_Parse(P2_TOOL_MILL.sLines[8], ref globTools.fFeedrate[globTools.Index]);
            // fLenTool comes from slot 32 and can raise the stored length below.
            bOk = LibraryCL.Utils.New_Parse(P2_TOOL_MILL.sLines[32], ref fLenTool);
            /******** 8 **********/
            globTools.fDiameter[globTools.Index] = globTools.fRadius[globTools.Index] * 2.0F;

            /******* 7 **********/
            globTools.sComment[globTools.Index] = P2_TOOL_MILL.sLines[18] + " " + P2_TOOL_MILL.sLines[11];

            // The length keeps the larger of slot 6 and slot 32; e.g. 3.0 and 4.5 leave 4.5.
            if (fLenTool > globTools.fLength[globTools.Index]) globTools.fLength[globTools.Index] = fLenTool;

            // The record keeps the tool index it filled; the feed stored above becomes the cache
            // that decides the next FEDRAT.
            P2_TOOL_MILL.Index = globTools.Index;

            return OK;
        }

        /// <summary>
        /// Reads a translation from slots 44 to 46 of a matrix record into MainPCODE.dbShift and
        /// sets MainPCODE.bShift, which writeOpt_1, writeOpt_2 and writeOpt_201 use to move points
        /// back by that amount. Each call first zeroes all three shifts, so a matrix without a
        /// translation clears an earlier one. The axis parameters are neither read nor written.
        /// </summary>
        public static bool writeOpt_150(ClassPPARMS.pcode_TMATRIX P2_TMATRIX, ref float Iv, ref float Jv, ref float Kv)
        {
            bool OK = true;
            bool[] bShiftKount = new bool[4];
            bool bOK = false;

            // cross check for shifting

            MainPCODE.dbShift[0] = MainPCODE.dbShift[1] = MainPCODE.dbShift[2] = 0.0;
            // A slot is read only when it is longer than one character and does not start with
            // 0.0; e.g. 12.5 is read, while 0.0000 and 0 leave that shift at 0.
            if (P2_TMATRIX.sLines[44].Length > 1)
            {
                if (!P2_TMATRIX.sLines[44].StartsWith("0.0"))
                {
                    bOK = LibraryCL.Utils.New_Parse(P2_TMATRIX.sLines[44].Trim(), ref MainPCODE.dbShift[0]);
                    bShiftKount[0] = true;
                }
            }
            if (P2_TMATRIX.sLines[45].Length > 1)
            {
                if (!P2_TMATRIX.sLines[45].StartsWith("0.0"))
                {
                    bOK = LibraryCL.Utils.New_Parse(P2_TMATRIX.sLines[45].Trim(), ref MainPCODE.dbShift[1]);
                    bShiftKount[1] = true;
                }
            }
            if (P2_TMATRIX.sLines[46].Length > 1)
            {
                if (!P2_TMATRIX.sLines[46].StartsWith("0.0"))
                {
                    bOK = LibraryCL.Utils.New_Parse(P2_TMATRIX.sLines[46].Trim(), ref MainPCODE.dbShift[2]);
                    bShiftKount[2] = true;
                }
            }
            // Any shift that was read turns shifting on and also sets bShiftError. Otherwise
            // bShift goes off while bShiftError keeps whatever value it had.
            if (bShiftKount[0] || bShiftKount[1] || bShiftKount[2])
            {
                MainPCODE.bShift = true;
                MainPCODE.bShiftError = true;
            }
            else
                MainPCODE.bShift = false;
            return OK;
        }

        /// <summary>
        /// Writes a 5-axis feed move. Records with more than 37 tokens always supply the axis
        /// (slots 8 to 10) and the feed (slot 11); shorter ones give only the feed, from slot 31.
        /// The point is slots 3 to 5, shifted as in writeOpt_1 when a shift is set.
        /// </summary>
        public static bool writeOpt_201(ClassPPARMS.pcode_LINE_5X P2_LINE_5X, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, ref float Iv, ref float Jv, ref float Kv, ref bool bFlag5x)
        {
            bool OK = true;
            string[] sStrtLinesLINE = { "FEDRAT", "GOTO", "RAPID ", "" };
            string[] TokensL28 = new string[10];
            double dbTol = 0.0001;
            int iIdx = 0;    // Index into TokensL28[]
            bool bOk = false;
            float Feed = 0.0f;
            double dbFeedRateCC = 0.00;

            if (P2_LINE_5X.iIndex > 37)
            {
                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[8], ref Iv);
                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[9], ref Jv);
                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[10], ref Kv);
                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[11], ref Feed);
                dbFeedRateCC = Feed;
            }
            else
            {
                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[31], ref Feed);
                dbFeedRateCC = Feed;
            }

            
            // The first 5-axis move while bFlag5x is false goes out as RAPID then GOTO, and the
            // cached feed is set to -1. The next 5-axis move then sees a change and writes its
            // FEDRAT; e.g. a feed of 20 on the second move gives FEDRAT / 20.
            if (!bFlag5x)
            {
                iIdx = 1;
                TokensL28[0] = sStrtLinesLINE[2];
                globTools.fFeedrate[globTools.Index] = -1.0f;
            }
            else
            {
                if (!LibraryCL.Utils.withinTolerance(globTools.fFeedrate[globTools.Index], dbFeedRateCC, dbTol))
                {
                    iIdx = 1;
                    globTools.fFeedrate[globTools.Index] = (float)dbFeedRateCC;
                    if (!bUnits)
                    {
                        TokensL28[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", IPM";
                    }
                    else
                    {
                        TokensL28[0] = sStrtLinesLINE[0] + " / " + (float)dbFeedRateCC + ", MMPM";
                    }
                }
            }

            if (MainPCODE.bShift)
            {
                double d1 = 0.0;
                double d2 = 0.0;
                double d3 = 0.0;

                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[3].Trim(), ref d1);
                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[4].Trim(), ref d2);
                bOk = LibraryCL.Utils.New_Parse(P2_LINE_5X.sLines[5].Trim(), ref d3);
                d1 -= MainPCODE.dbShift[0];
                d2 -= MainPCODE.dbShift[1];
                d3 -= MainPCODE.dbShift[2];

                TokensL28[iIdx] = sStrtLinesLINE[1] + " / " + d1.ToString() + ", " + d2.ToString() + ", " + d3.ToString() + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            }
            else
            {
                TokensL28[iIdx] = sStrtLinesLINE[1] + " / " + P2_LINE_5X.sLines[3] + ", " + P2_LINE_5X.sLines[4] + ", " + P2_LINE_5X.sLines[5] + string.Format(", {0}", Iv) + string.Format(", {0}", Jv) + string.Format(", {0}", Kv);
            }
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensL28);
            globFeatNo.indexLines[globFeatNo.Index]++;
            P2_LINE_5X.Index = globFeatNo.indexLines[globFeatNo.Index];
            // Marks the 5-axis run as started, so later calls use the FEDRAT test, and sets
            // MainPCODE.bMultiAxis.
            bFlag5x = true;
            MainPCODE.bMultiAxis = true;
            return OK;
        }

        /// <summary>
        /// Stores length and diameter offset numbers from slots 1 and 2 for a tool. When bWrite is
        /// set, it also writes SET / OFSETL with slot 1; the line count is not changed.
        /// </summary>
        public static bool writeOpt_203(bool bWrite, LibraryCL.ClassVar.clTools globTools, LibraryCL.ClassVar.clFeatNo globFeatNo, ClassPPARMS.pcode_OFFSET_CHANGE P2_OFFSET_CHANGE)
        {
            bool OK = true;
            string[] TokensL29 = new string[2];
            string sLine = "SET / OFSETL";

            // With no tool yet (Index below zero) it opens tool slot 0 and returns true. Otherwise
            // it overwrites the current tool's offsets and returns false.
            if (globTools.Index < 0)
            {   // only once
                globTools.Index++;
                globTools.iOffsetLen[globTools.Index] = int.Parse(P2_OFFSET_CHANGE.sLines[1]);
                globTools.iOffsetDia[globTools.Index] = int.Parse(P2_OFFSET_CHANGE.sLines[2]);
            }
            else
            {
                globTools.iOffsetLen[globTools.Index] = int.Parse(P2_OFFSET_CHANGE.sLines[1]);
                globTools.iOffsetDia[globTools.Index] = int.Parse(P2_OFFSET_CHANGE.sLines[2]);
                OK = false;
            }

            if (bWrite)
            {
                TokensL29[0] = sLine + ", " + P2_OFFSET_CHANGE.sLines[1];
                LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 0, TokensL29);
            }
            return OK;
        }

        /// <summary>
        /// Accepts the end-of-job record without writing anything. The end-job block is written by
        /// writeOpt_EndJob, which writeOpt_100 calls.
        /// </summary>
        public static bool writeOpt_220(LibraryCL.ClassVar.clFeatNo globFeatNo, ClassPPARMS.pcode_END_OF_JOB P2_END_OF_JOB)
        {
            bool OK = true;
            string[] TokensL36 = new string[5];
            return OK;
        }

        /// <summary>
        /// Closes the current feature with five lines: the END_OF_JOB marker, coolant off, length
        /// offset off, ENDFEAT with the feature's number from indexFeatno, and END. 4 is the last
        /// filled slot; no new file is opened here.
        /// </summary>
        public static bool writeOpt_EndJob(LibraryCL.ClassVar.clFeatNo globFeatNo)
        {
            bool OK = true;
            string[] TokensL36 = new string[5];
            int iIdx = 0;
            TokensL36[iIdx++] = "$$=> END_OF_JOB[220]";
            TokensL36[iIdx++] = "COOLNT / OFF";
            TokensL36[iIdx++] = "SET / OFSETL,  OFF";
            TokensL36[iIdx++] = "$$-> ENDFEAT / " + globFeatNo.indexFeatno[globFeatNo.Index].ToString();
            TokensL36[iIdx++] = "$$-> END / ";

            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], 4, TokensL36);
            return OK;
        }

        /// <summary>
        /// Writes an arc: FEDRAT when the feed (slot 43) changes, the CIRCLE line with the centre
        /// (slots 7 to 9), the arc axis (slots 23 to 25) and the radius (slot 37), then the GOTO to
        /// the end point (slots 4 to 6).
        /// </summary>
        public static bool writeOpt_87(ClassPPARMS.pcode_ARC P2_ARC, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, ref float Iv, ref float Jv, ref float Kv)
        {
            // The CIRCLE text joins centre, arc axis and radius in that order. The GOTO uses the
            // current axis, which this method passes on but never changes.
            string[] s = P2_ARC.sLines;
            P2_ARC.Index = writeArc(s[43], s[7] + ", " + s[8] + ", " + s[9] + ", " + s[23] + ", " + s[24] + ", " + s[25] + ", " + s[37],
                s[4] + ", " + s[5] + ", " + s[6], bUnits, globFeatNo, globTools, Iv, Jv, Kv);
            return true;
        }

        /// <summary>
        /// Writes a 4-axis arc: centre from slots 9 and 10 at the end height (slot 16), the tool
        /// axis, the radius from slot 11, the end point from slots 14 to 16 and the feed from slot
        /// 18.
        /// </summary>
        public static bool writeOpt_107(ClassPPARMS.pcode_ARC_4XPC P2_ARC_4XPC, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, float Iv, float Jv, float Kv)
        {
            string[] s = P2_ARC_4XPC.sLines;
            // The CIRCLE axis here is the current axis rather than record slots, so the same
            // values appear in both the CIRCLE and the GOTO lines.
            P2_ARC_4XPC.Index = writeArc(s[18], s[9] + ", " + s[10] + ", " + s[16] + string.Format(", {0}, {1}, {2}, ", Iv, Jv, Kv) + s[11],
                s[14] + ", " + s[15] + ", " + s[16], bUnits, globFeatNo, globTools, Iv, Jv, Kv);
            return true;
        }

        /// <summary>
        /// Writes a wire-cut arc: centre from slots 29 and 30 at the XY height (slot 6), the tool
        /// axis, the radius from slot 31, the end point from slots 38 to 40 and the feed from slot
        /// 34.
        /// </summary>
        public static bool writeOpt_119(ClassPPARMS.pcode_ARC_WC P2_ARC_WC, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, float Iv, float Jv, float Kv)
        {
            string[] s = P2_ARC_WC.sLines;
            // Index receives the feature's new line count from writeArc, as in the other two arc
            // writers.
            P2_ARC_WC.Index = writeArc(s[34], s[29] + ", " + s[30] + ", " + s[6] + string.Format(", {0}, {1}, {2}, ", Iv, Jv, Kv) + s[31],
                s[38] + ", " + s[39] + ", " + s[40], bUnits, globFeatNo, globTools, Iv, Jv, Kv);
            return true;
        }

        /// <summary>
        /// The arc lines shared by the three arc records; returns the GOTO count of the feature,
        /// which the caller stamps into the record.
        /// </summary>
        private static int writeArc(string sFeed, string sCircle, string sEnd, bool bUnits, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.clTools globTools, float Iv, float Jv, float Kv)
        {
            // Three slots: an optional FEDRAT, then CIRCLE, then GOTO; iIdx ends on the last one
            // used.
            string[] TokensArc = new string[3];
            int iIdx = 0;
            float Feed = 0.0f;

            LibraryCL.Utils.New_Parse(sFeed, ref Feed);
            // Uses the same feed test as the line writers and shares their cache, so a feed set by
            // a line carries into an arc. For example, cached 15 with sFeed 15 writes CIRCLE in
            // slot 0 and GOTO in slot 1 and passes 1; sFeed 20 adds FEDRAT / 20 first and passes
            // 2.
            if (!LibraryCL.Utils.withinTolerance(globTools.fFeedrate[globTools.Index], Feed, 0.0001))
            {
                globTools.fFeedrate[globTools.Index] = Feed;
                TokensArc[iIdx++] = "FEDRAT / " + Feed + (bUnits ? ", MMPM" : ", IPM");
            }
            TokensArc[iIdx++] = "CIRCLE / " + sCircle;
            TokensArc[iIdx] = "GOTO / " + sEnd + string.Format(", {0}, {1}, {2}", Iv, Jv, Kv);
            LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo.sFeatnoFileName[globFeatNo.Index], iIdx, TokensArc);
            // Increments the feature's line count before returning it, so the caller stores a
            // count that includes this arc.
            return ++globFeatNo.indexLines[globFeatNo.Index];
        }
    }
}
