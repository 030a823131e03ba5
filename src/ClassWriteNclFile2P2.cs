/*
 * Refreshes a slot-indexed string array that describes one program record, using the shared
 * feature-element array and, for tool records, the tool table. Most update methods parse an
 * integer from slot 1 and pass the array by ref to a Save_PCode scanInsert routine. They then
 * restore slot 0 from the input and write coordinates, change flags, directions and feed values
 * into fixed slots before handing the array back through sLinesIn. Several also write into
 * globFeatElm (bChangeBit, feed fields, and in updateOpt_2 the start point), and later calls read
 * the previous element's bChangeBit and coordinates, so the order in which elements are processed
 * matters. When the transform record's isMac2 is set, points pass through InvMacConvMat via the
 * toMatrix helpers; updateOpt_150 loads the matrix text into that record.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using LibraryCL;

namespace LibraryP2
{
    /// <summary>
    /// Holds no instance state. The three static fields below are shared by the formatting and
    /// parsing calls throughout, so changing them changes every record written here.
    /// </summary>
    public class ClassWriteNclFile2P2
    {
        /// <summary>
        /// At least one integer digit and 4 to 8 decimals: 1.5 gives "1.5000" and 3.14159265358979
        /// gives "3.14159265". It is used for matrix-transformed values and arc angles.
        /// </summary>
        internal static String sArg = "#0.0000####";
        /// <summary>
        /// The extra leading '#' placeholders add nothing, so this yields the same text as sArg for
        /// any value; 12.25 gives "12.2500". It is used for untransformed coordinates, radii and
        /// tool data.
        /// </summary>
        internal static String sArg1 = "###0.0000####";
        /// <summary>
        /// A fixed en-US culture makes every ToString and double.Parse here use '.' as the decimal
        /// separator whatever the machine's regional setting, so text written and text parsed back
        /// agree.
        /// </summary>
        internal static CultureInfo ci = new CultureInfo("en-US");

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_1(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // Rebuilds the record for element Ix through scanInsert_FAST. It raises change flags
            // where the element's start point differs from its point, or where its A or B differs
            // from the previous element's, and with isMac2 writes transformed start and end
            // points. For Ix below 0 nothing is touched and false is returned; otherwise the
            // result is scanInsert_FAST's return value.
            bool retTrue = false; bool chkChange = false;
            int pcode = -1;
            // sLines and sLinesIn start as the same array reference. They diverge only if a
            // scanInsert call replaces sLines through its ref parameter, which is why slot 0 is
            // copied from sLinesIn afterwards and sLinesIn is reassigned at the end.
            string[] sLines = sLinesIn;

            // These are passed by ref into scanInsert_FAST. This method starts them at 1 and 30,
            // while the other methods start them at -1, and neither value is read back here.
            int insertIx = 1; int maxLines = 30;

            // The text Utils.TrimFromToStr extracts from slot 1 with '=' goes through int.Parse,
            // which throws FormatException on non-integer text before the record is changed.
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            #region sLines to global elements
            if (Ix > -1)
            {
                // Element 0 has no predecessor, so chkChange forces every flag below to "1" for
                // it.
                if (Ix == 0) chkChange = true;

                retTrue = Save_PCode.scanInsert_FAST(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

                #region Store description
                sLines[0] = sLinesIn[0];
                #endregion

                #region Check for Change in Positions
                // Indices 0 to 2 hold the stored start point dbXl/dbYl/dbZl; index 3 holds the
                // 0.0001 tolerance that every comparison below uses.
                double[] dbd = new double[] { globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, 0.0001 };
                // Math.Max clamps to element 0, so for Ix 0 the element's A and B are compared
                // with themselves; the chkChange branch covers that case instead.
                double[] ijkd = new double[] { globFeatElm[Math.Max(Ix - 1, 0)].dbA, globFeatElm[Math.Max(Ix - 1, 0)].dbB, globFeatElm[Math.Max(Ix - 1, 0)].dbC, 0.0001 };
                bool[] bdd = new bool[] { false, false, false, false, false };

                // A difference in X writes "1" to both slot 21 and slot 8 and sets the element's
                // bChangeBit; Y and Z below do the same with the slot pairs 22/9 and 23/10.
                if (!Utils.withinTolerance(dbd[0], globFeatElm[Ix].dbX, dbd[3]))
                {
                    bdd[0] = true;
                    sLines[21] = sLines[8] = "1";
                    globFeatElm[Ix].bChangeBit = true;
                }
                if (!Utils.withinTolerance(dbd[1], globFeatElm[Ix].dbY, dbd[3]))
                {
                    bdd[1] = true;
                    sLines[22] = sLines[9] = "1";
                    globFeatElm[Ix].bChangeBit = true;
                }
                if (!Utils.withinTolerance(dbd[2], globFeatElm[Ix].dbZ, dbd[3]))
                {
                    bdd[2] = true;
                    sLines[23] = sLines[10] = "1";
                    globFeatElm[Ix].bChangeBit = true;
                }
                // Only A and B are checked, each against the element before. Neither sets
                // bChangeBit.
                if (!Utils.withinTolerance(ijkd[0], globFeatElm[Ix].dbA, dbd[3]))
                {
                    bdd[3] = true;
                    sLines[24] = "1";
                }
                if (!Utils.withinTolerance(ijkd[1], globFeatElm[Ix].dbB, dbd[3])) 
                { 
                    bdd[4] = true;
                    sLines[25] = "1";
                }
                // This runs after the individual checks, so for element 0 slots 8 to 10 and 21 to
                // 25 all become "1" whatever the comparisons found. This branch does not set
                // bChangeBit.
                if (chkChange)
                {
                    sLines[21] = sLines[8] = "1";
                    sLines[22] = sLines[9] = "1";
                    sLines[23] = sLines[10] = "1";
                    sLines[24] = sLines[25] = "1";
                }
                #endregion

                #region Matrix
                // With isMac2, the start point goes through InvMacConvMat into slots 2 to 4 and
                // dbX/dbY/dbZ into 5 to 7; slots 26 to 28 then copy 5 to 7, so both groups hold
                // identical text. Without isMac2 these slots keep whatever scanInsert_FAST left.
                if (_TMATRIX.isMac2)
                {
                    toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[2]);
                    toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[3]);
                    toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[4]);
                    toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[5]);
                    toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[6]);
                    toMatrix_Z(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[7]);
                    sLines[26] = sLines[5];
                    sLines[27] = sLines[6];
                    sLines[28] = sLines[7];
                }
                #endregion

                // Hands the possibly replaced array back to the caller. This is skipped for a
                // negative Ix, which leaves the caller's reference as it was.
                sLinesIn = sLines;
            }
            #endregion

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_2(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // Line record built by scanInsert_LINE. It flags start and point differences in slots
            // 29 to 31, writes the point and I/J/K, checks feed values in slots 41 and 42 into the
            // element, and with isMac2 rebuilds the start point from the previous element before
            // transforming. Unlike updateOpt_1, the scan and the comparisons read globFeatElm[Ix]
            // before the Ix > -1 check, so that check does not guard them.
            bool retTrue = false;
            int pcode = -1;

            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;

            // fTmp bounds fFeed_Teeth and itmp bounds iFeed_Teeth in the feed block below.
            float fTmp = 10000; // max. values for feeds and speeds
            int itmp = 1000;

            // Same layout as in updateOpt_1: indices 0 to 2 receive the start point below, and
            // index 3 is the tolerance.
            double[] dbd = new double[] { 0, 0, 0, 0.0001 };
            bool[] bdd = new bool[] { false, false, false };
            bool tryRet = false;

            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            // Первый - это номер строки (Ix - номер линии в геометрии)
            retTrue = Save_PCode.scanInsert_LINE(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            dbd[0] = globFeatElm[Ix].dbXl;
            dbd[1] = globFeatElm[Ix].dbYl;
            dbd[2] = globFeatElm[Ix].dbZl;

            #region Change Points
            // Each axis whose start differs from the point raises its own slot (X to 29, Y to 30,
            // Z to 31) and sets bChangeBit. There are no paired slots as in updateOpt_1.
            if (!Utils.withinTolerance(dbd[0], globFeatElm[Ix].dbX, dbd[3]))
            {
                bdd[0] = true;
                sLines[29] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!Utils.withinTolerance(dbd[1], globFeatElm[Ix].dbY, dbd[3]))
            {
                bdd[1] = true;
                sLines[30] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!Utils.withinTolerance(dbd[2], globFeatElm[Ix].dbZ, dbd[3]))
            {
                bdd[2] = true;
                sLines[31] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }

            // When this element shows no difference but the previous one is flagged, only slot 31
            // is raised, so a change carries one element forward. bChangeBit is never cleared in
            // this class, so a flag set by an earlier call stays in the shared array.
            if (!bdd[0] && !bdd[1] && !bdd[2] && Ix > 0)
            {
                if (globFeatElm[Ix - 1].bChangeBit)
                {
                    sLines[31] = "1";
                }
            }
            if (Ix > -1)
            {

                retTrue = true;
                // The point and I/J/K are written as plain sArg1 text. With isMac2, slots 5 to 7
                // are overwritten below by transformed values, while 23 to 25 keep these.
                sLines[5] = globFeatElm[Ix].dbX.ToString(sArg1, ci);
                sLines[6] = globFeatElm[Ix].dbY.ToString(sArg1, ci);
                sLines[7] = globFeatElm[Ix].dbZ.ToString(sArg1, ci);
                sLines[23] = globFeatElm[Ix].dbI.ToString(sArg1, ci);
                sLines[24] = globFeatElm[Ix].dbJ.ToString(sArg1, ci);
                sLines[25] = globFeatElm[Ix].dbK.ToString(sArg1, ci);

                #region Feeds and Speeds - Teeth, Rpm
                if (sLines.Length == sLinesIn.Length)
                {
                    // Slot 41 is reset to "0.0" and fFeed_Teeth to 0 when the slot is empty, when
                    // it starts with "-0.0" (such as "-0.05"), or when the element's current
                    // fFeed_Teeth already exceeds 10000. That limit test looks at the stored
                    // value, not at the text. Otherwise New_Parse reads the text into fFeed_Teeth.
                    if ((sLinesIn[41].Length > 0 && sLinesIn[41].StartsWith("-0.0")) || globFeatElm[Ix].fFeed_Teeth > fTmp || sLinesIn[41].Length < 1)
                    {
                        globFeatElm[Ix].fFeed_Teeth = 0;
                        sLinesIn[41] = "0.0";
                    }
                    else if(sLinesIn[41].Length > 0)
                    {
                        tryRet = Utils.New_Parse(sLinesIn[41], ref globFeatElm[Ix].fFeed_Teeth);
                    }


                    // Slot 42 is reset to "0" and iFeed_Teeth to 0 when the slot is empty or the
                    // stored iFeed_Teeth exceeds 1000. Otherwise int.Parse reads it and throws on
                    // text such as "2.5".
                    if (globFeatElm[Ix].iFeed_Teeth > itmp || sLinesIn[42].Length < 1)
                    {
                        globFeatElm[Ix].iFeed_Teeth = 0;
                        sLinesIn[42] = "0";
                    }
                    else globFeatElm[Ix].iFeed_Teeth = int.Parse(sLinesIn[42]);
                }
                #endregion
                #region Matrix
                if (_TMATRIX.isMac2)
                {
                    // The start point is rebuilt from the previous element: its arc end
                    // dbXe/dbYe/dbZe when its title starts with "CIRCLE", otherwise its
                    // dbX/dbY/dbZ. This happens after the change checks, which therefore compared
                    // the old start point; element 0 keeps its own.
                    if (Ix > 0)
                    {
                        if (globFeatElm[Ix - 1].sTitle.StartsWith("CIRCLE"))
                        {
                            globFeatElm[Ix].dbXl = globFeatElm[Ix - 1].dbXe;
                            globFeatElm[Ix].dbYl = globFeatElm[Ix - 1].dbYe;
                            globFeatElm[Ix].dbZl = globFeatElm[Ix - 1].dbZe;
                        }
                        else
                        {
                            globFeatElm[Ix].dbXl = globFeatElm[Ix - 1].dbX;
                            globFeatElm[Ix].dbYl = globFeatElm[Ix - 1].dbY;
                            globFeatElm[Ix].dbZl = globFeatElm[Ix - 1].dbZ;
                        }
                    }

                    // The transformed start goes to slots 2 to 4 and the transformed point to 35
                    // to 37, which then replace the plain text in 5 to 7.
                    toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[2]);
                    toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[3]);
                    toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[4]);
                    toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[35]);
                    toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[36]);
                    toMatrix_Z(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[37]);
                    sLines[5] = sLines[35];
                    sLines[6] = sLines[36];
                    sLines[7] = sLines[37];
                }
                #endregion
            }
            #endregion

            // This is assigned unconditionally, unlike in the other methods, so the caller
            // receives sLines even when Ix is negative.
            sLinesIn = sLines;

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_44(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, LibraryCL.ClassVar.clTools globTools,
                        ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // Line record built by scanInsert_LINE_ON, the only scan here that also receives the
            // tool table. Afterwards only slot 0 is written, plus, with isMac2, the transformed
            // start in slots 12 to 14 and the point in 6 to 8. The element itself is not modified.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            if (Ix > -1)
            {
                retTrue = Save_PCode.scanInsert_LINE_ON(Ix, globFeatElm, globTools, ref insertIx, ref maxLines, ref sLines);

                #region Store description
                sLines[0] = sLinesIn[0];
                #endregion

                #region Matrix
                // The slot layout differs from updateOpt_1: the start lands in 12 to 14, the point
                // in 6 to 8, and nothing is duplicated.
                if (_TMATRIX.isMac2)
                {
                    toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[12]);
                    toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[13]);
                    toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[14]);
                    toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[6]);
                    toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[7]);
                    toMatrix_Z(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[8]);
                }
                #endregion

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_61(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn)
        {
            // Drill record via scanInsert_DRILL, with no matrix step. For Ix > -1 the point is
            // written untransformed into slots 2 to 4.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            // The scan's return value survives only for a negative Ix, because the branch below
            // sets retTrue to true.
            retTrue = Save_PCode.scanInsert_DRILL(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            if (Ix > -1)
            {
                retTrue = true;

                #region Store description
                sLines[0] = sLinesIn[0];
                #endregion

                sLines[2] = globFeatElm[Ix].dbX.ToString(sArg1, ci);
                sLines[3] = globFeatElm[Ix].dbY.ToString(sArg1, ci);
                sLines[4] = globFeatElm[Ix].dbZ.ToString(sArg1, ci);

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_62(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // Drill-point record: the point goes to slots 2 to 4 and I/J/K to 12 to 14 as plain
            // text. With isMac2 only X and Y of the transformed point are added, in slots 21 and
            // 22.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_DRILL_PNT(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            // This runs even for a negative Ix, but sLinesIn is reassigned only inside the branch,
            // so in that case the caller sees it only if both names share one array.
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {

                retTrue = true;
                sLines[2] = globFeatElm[Ix].dbX.ToString(sArg1, ci);
                sLines[3] = globFeatElm[Ix].dbY.ToString(sArg1, ci);
                sLines[4] = globFeatElm[Ix].dbZ.ToString(sArg1, ci);

                sLines[12] = globFeatElm[Ix].dbI.ToString(sArg1, ci);
                sLines[13] = globFeatElm[Ix].dbJ.ToString(sArg1, ci);
                sLines[14] = globFeatElm[Ix].dbK.ToString(sArg1, ci);

                #region Matrix
                // The transformed Z is not written, and I/J/K in slots 12 to 14 stay
                // untransformed.
                if (_TMATRIX.isMac2)
                {
                    toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[21]);
                    toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, _TMATRIX.InvMacConvMat, ref sLines[22]);
                }
                #endregion

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_87(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // Arc record via scanInsert_ARC. The start point is compared with the arc end to raise
            // change flags, and the direction, a negated centre component and the radius are
            // stored. With isMac2 the start, centre, end and centre vector are transformed and
            // feed values read; in turning mode two angles are also derived from the written
            // slots. globFeatElm[Ix] is read before the Ix check.
            bool retTrue = false;
            int pcode = -1;

            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;

            // check to see if in tolerance
            double[] dbd = new double[] { 0, 0, 0, 0.0001 };
            bool[] bdd = new bool[] { false, false, false };

            bool tryRet = false;

            // Scratch values for the turning-angle step. kz first holds dbCk and is later reused
            // for the parsed start Z.
            double kz, x1, z1, x2, z2, cx, rd, t1, t2;

            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            // Arcs
            retTrue = Save_PCode.scanInsert_ARC(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            dbd[0] = globFeatElm[Ix].dbXl;
            dbd[1] = globFeatElm[Ix].dbYl;
            dbd[2] = globFeatElm[Ix].dbZl;

            #region Change Points
            // Here the start dbXl/dbYl/dbZl is compared with the arc end dbXe/dbYe/dbZe, not with
            // dbX/dbY/dbZ. Differences in X and Y only set bChangeBit; only Z raises slot 16.
            if (!Utils.withinTolerance(dbd[0], globFeatElm[Ix].dbXe, dbd[3]))
            {
                bdd[0] = true;
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!Utils.withinTolerance(dbd[1], globFeatElm[Ix].dbYe, dbd[3]))
            {
                bdd[1] = true;
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!Utils.withinTolerance(dbd[2], globFeatElm[Ix].dbZe, dbd[3]))
            {
                bdd[2] = true;
                sLines[16] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }

            // As in updateOpt_2, an arc with no difference that follows a flagged element gets
            // slot 17 raised.
            if (!bdd[0] && !bdd[1] && !bdd[2] && Ix > 0)
            {
                if (globFeatElm[Ix - 1].bChangeBit)
                {
                    sLines[17] = "1";
                }
            }
            if (Ix > -1)
            {
                #region Storing back to sLines
                retTrue = true;
                kz = globFeatElm[Ix].dbCk;
                // Dir_Arc 3 stores "0" in slot 35. In turning mode, any other direction stores
                // only -dbCj in slot 25 and leaves slot 35 alone. Outside turning mode it stores
                // -dbCk in slot 26 and "1" in slot 35; for example, dbCk 2.5 gives "-2.5000".
                if (globFeatElm[Ix].Dir_Arc == 3)
                {
                    sLines[35] = "0";
                }
                else
                {
                    if (globFeatElm[Ix].sModeMach.StartsWith("Turning"))
                    {
                        sLines[25] = (globFeatElm[Ix].dbCj * (-1)).ToString(sArg, ci);
                    }
                    else
                    {
                        kz = kz * (-1);
                        sLines[26] = kz.ToString(sArg, ci);
                        sLines[35] = "1";
                    }
                }

                // The radius is written in plain sArg1 form and is not transformed below.
                sLines[38] = globFeatElm[Ix].dbR.ToString(sArg1, ci);
                #endregion

                #region Matrix
                // The start goes to slots 2 to 4, the centre to 8 to 10 and the end to 41 to 43.
                // The copies then put the end in 5 to 7, centre X and Y in 36 and 37, and the
                // start again in 13 to 15.
                if (_TMATRIX.isMac2)
                {
                    toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[2]);
                    toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[3]);
                    toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, _TMATRIX.InvMacConvMat, ref sLines[4]);
                    toMatrix_X(globFeatElm[Ix].dbCx, globFeatElm[Ix].dbCy, globFeatElm[Ix].dbCz, _TMATRIX.InvMacConvMat, ref sLines[8]);
                    toMatrix_Y(globFeatElm[Ix].dbCx, globFeatElm[Ix].dbCy, globFeatElm[Ix].dbCz, _TMATRIX.InvMacConvMat, ref sLines[9]);
                    toMatrix_Z(globFeatElm[Ix].dbCx, globFeatElm[Ix].dbCy, globFeatElm[Ix].dbCz, _TMATRIX.InvMacConvMat, ref sLines[10]);
                    toMatrix_X(globFeatElm[Ix].dbXe, globFeatElm[Ix].dbYe, globFeatElm[Ix].dbZe, _TMATRIX.InvMacConvMat, ref sLines[41]);
                    toMatrix_Y(globFeatElm[Ix].dbXe, globFeatElm[Ix].dbYe, globFeatElm[Ix].dbZe, _TMATRIX.InvMacConvMat, ref sLines[42]);
                    toMatrix_Z(globFeatElm[Ix].dbXe, globFeatElm[Ix].dbYe, globFeatElm[Ix].dbZe, _TMATRIX.InvMacConvMat, ref sLines[43]);
                    sLines[5] = sLines[41];
                    sLines[6] = sLines[42];
                    sLines[7] = sLines[43];
                    sLines[36] = sLines[8];
                    sLines[37] = sLines[9];
                    sLines[13] = sLines[2];
                    sLines[14] = sLines[3];
                    sLines[15] = sLines[4];
                    // Outside turning mode the centre vector dbCi/dbCj/dbCk is rotated, without
                    // translation, into slots 24 to 26, replacing any slot 26 value from above.
                    // Slots 45 and 35 then copy slot 26, so with isMac2 slot 35 no longer holds
                    // the "0" or "1" set earlier.
                    if (!globFeatElm[Ix].sModeMach.StartsWith("Turning"))
                    {
                        toMatrix_IJK(globFeatElm[Ix].dbCi, globFeatElm[Ix].dbCj, globFeatElm[Ix].dbCk, _TMATRIX.InvMacConvMat, ref sLines[24], ref sLines[25], ref sLines[26]);
                        sLines[45] = sLines[35] = sLines[26];
                    }
                    #region Feeds and Speeds - Teeth, Rpm
                    // Feed values are read only inside the isMac2 branch, and from sLines after
                    // the scan, whereas updateOpt_2 reads them from sLinesIn.
                    if (sLines[48].Length > 0)
                    {
                        tryRet = Utils.New_Parse(sLines[48], ref globFeatElm[Ix].fFeed_Teeth);
                    }
                    // Empty text and text starting with "<Null>" are skipped. Any text containing
                    // "0.0" anywhere, such as "0.0" or "10.0", becomes "0" before int.Parse, which
                    // throws on other non-integer text such as "2.5".
                    if (sLines[49].Length > 0 && !sLines[49].StartsWith("<Null>"))
                    {
                        if (sLines[49].IndexOf("0.0") > -1)
                        {
                            sLines[49] = "0";
                        }
                        globFeatElm[Ix].iFeed_Teeth = int.Parse(sLines[49]);
                    }
                    #endregion
                }
                #endregion
                #region Swtich to XY, IJ
                // Turning mode copies end Z to slot 47, centre X to 37 and centre Z to 36, then
                // parses six slots. double.Parse with en-US throws on empty or non-numeric text,
                // so slots 2, 4, 5, 7, 8 and 10 must hold numbers; the isMac2 writes above fill
                // all six.
                if (globFeatElm[Ix].sModeMach.StartsWith("Turning"))
                {
                    sLines[47] = sLines[43];
                    sLines[37] = sLines[8];
                    sLines[36] = sLines[10];
                    kz = double.Parse(sLines[4], ci);
                    x1 = double.Parse(sLines[2], ci);
                    z1 = double.Parse(sLines[7], ci);
                    x2 = double.Parse(sLines[5], ci);

                    z2 = double.Parse(sLines[10], ci);
                    cx = double.Parse(sLines[8], ci);

                    rd = Math.PI;

                    // The two angles are in radians around the centre (cx, z2). t1 uses start X
                    // (x1) and start Z (kz); t2 uses end X (x2) and end Z, which z1 holds from
                    // slot 7.
                    t1 = Math.Atan2((x1 - cx), (kz - z2));
                    // Only t1 is moved into [0, 2π); t2 stays in (-π, π]. For a point one unit
                    // below the centre in X with equal Z, Atan2(-1, 0) is -π/2, so t1 becomes
                    // "4.71238898" while t2 would be "-1.57079633".
                    if (t1 < 0) t1 += rd * 2;
                    t2 = Math.Atan2((x2 - cx), (z1 - z2));

                    // The angles are written with sArg to slots 39 and 40 and duplicated into 11
                    // and 12.
                    sLines[39] = t1.ToString(sArg, ci);
                    sLines[40] = t2.ToString(sArg, ci);
                    sLines[11] = sLines[39];
                    sLines[12] = sLines[40];

                }
                #endregion
                sLinesIn = sLines;
            }
            #endregion

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_93(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         ref string[] sLinesIn)
        {
            // 4-axis line record: both the scan and the feed reading happen only when Ix > -1, and
            // coordinates come only from scanInsert_LINE_4X.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));
            bool tryRet = false;

            if (Ix > -1)
            {

                retTrue = Save_PCode.scanInsert_LINE_4X(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

                #region Store description
                sLines[0] = sLinesIn[0];
                #endregion

                #region Feeds and Speeds - Teeth, Rpm
                // Feed values come from the incoming sLinesIn, slots 38 and 39. int.Parse on slot
                // 39 throws on non-integer text.
                if (sLinesIn[38].Length > 0)
                {
                    tryRet = Utils.New_Parse(sLinesIn[38], ref globFeatElm[Ix].fFeed_Teeth);
                }
                if (sLinesIn[39].Length > 0) globFeatElm[Ix].iFeed_Teeth = int.Parse(sLinesIn[39]);
                #endregion
                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_94(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn)
        {
            // This only runs scanInsert_FAST_4X and restores slot 0. For Ix > -1 the result
            // becomes true whatever the scan returned.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_FAST_4X(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_95(int Ixi, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         LibraryCL.ClassVar.clTools globTools, ref string[] sLinesIn)
        {
            // Turning tool-change record. The integer parsed from slot 1 is both the first
            // argument to scanInsert_SET and the index into the tool table.
            bool retTrue = false;
            int pcode = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_SET(pcode, 95, 61, 62, "TURN_CHNG_TOOL", ref sLines);
            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            // Any non-negative parsed number indexes iToolNum, fRadius, fLength, fSpindle,
            // fFeedrate and sComment directly, so it must lie within those arrays. Slots: tool
            // number 9, radius 30, length 22, spindle 12, feed 51, comment 17.
            if (pcode > -1)
            {
                retTrue = true;
                sLines[9] = globTools.iToolNum[pcode].ToString();
                sLines[30] = globTools.fRadius[pcode].ToString(sArg1, ci);
                sLines[22] = globTools.fLength[pcode].ToString(sArg1, ci);
                sLines[12] = globTools.fSpindle[pcode].ToString(sArg1, ci);
                sLines[51] = globTools.fFeedrate[pcode].ToString(sArg1, ci);
                sLines[17] = globTools.sComment[pcode].ToString();

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_97(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         ref string[] sLinesIn)
        {
            // Unlike updateOpt_95, scanInsert_SET receives the element index Ix here. The point is
            // written untransformed into slots 9 to 11.
            bool retTrue = false;
            int pcode = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_SET(Ix, 97, 12, 12, "DRILL_4XPNT", ref sLines);
            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;
                sLines[9] = globFeatElm[Ix].dbX.ToString(sArg1, ci);
                sLines[10] = globFeatElm[Ix].dbY.ToString(sArg1, ci);
                sLines[11] = globFeatElm[Ix].dbZ.ToString(sArg1, ci);

                sLinesIn = sLines;
            }

            return retTrue;
        }

        /// <summary>
        /// Records built by scanInsert_FAST_4XPCS pass through: besides the scan, only slot 0 is
        /// restored, and the result is true for Ix &gt; -1. No element fields are copied.
        /// </summary>
        public static bool updateOpt_103_5_8(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         ref string[] sLinesIn)
        {
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_FAST_4XPCS(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_104_6_9(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         ref string[] sLinesIn)
        {
            // The same pass-through pattern as updateOpt_103_5_8, using scanInsert_LINE_4XPCS.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_LINE_4XPCS(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_114(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn)
        {
            // scanInsert_SET is called with the element index. X goes to slot 8, Z to slot 9 and Y
            // to slot 12; the order is not consecutive, so keep it when the layout changes.
            bool retTrue = false;
            int pcode = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_SET(Ix, 97114115, 14, 14, "DRILL_4XPC", ref sLines);
            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;
                sLines[8] = globFeatElm[Ix].dbX.ToString(sArg1, ci);
                sLines[12] = globFeatElm[Ix].dbY.ToString(sArg1, ci);
                sLines[9] = globFeatElm[Ix].dbZ.ToString(sArg1, ci);
                
                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_117(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         ref string[] sLinesIn)
        {
            // The same pass-through pattern, using scanInsert_FAST_WC.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_FAST_WC(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_107(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         ref string[] sLinesIn)
        {
            // Arc via scanInsert_ARC_4XPC. Only the direction flag in slot 7 is set: Dir_Arc 3
            // gives "0" and any other value gives "1".
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_ARC_4XPC(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;
                if (globFeatElm[Ix].Dir_Arc == 3)
                {
                    sLines[7] = "0"; // CLW
                }
                else
                {
                    sLines[7] = "1"; // CCLW
                }

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_119(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn)
        {
            // Arc via scanInsert_ARC_WC, with nothing transformed. Centre X and Y go to slots 30
            // and 31 but centre Z to slot 7, the end to 39 to 41, the radius to 32, and the
            // direction to 16 by the same rule (3 gives "0").
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_ARC_WC(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;
                // XYZ, CXYZ, R 
                sLines[30] = globFeatElm[Ix].dbCx.ToString(sArg1, ci);
                sLines[31] = globFeatElm[Ix].dbCy.ToString(sArg1, ci);
                sLines[7] = globFeatElm[Ix].dbCz.ToString(sArg1, ci);

                sLines[39] = globFeatElm[Ix].dbXe.ToString(sArg1, ci);
                sLines[40] = globFeatElm[Ix].dbYe.ToString(sArg1, ci);
                sLines[41] = globFeatElm[Ix].dbZe.ToString(sArg1, ci);

                sLines[32] = globFeatElm[Ix].dbR.ToString(sArg1, ci);
                if (globFeatElm[Ix].Dir_Arc == 3)
                {
                    sLines[16] = "0"; // CLW
                }
                else
                {
                    sLines[16] = "1"; // CCLW
                }

                sLinesIn = sLines;
            }

            return retTrue;
        }

        /// <summary>
        /// Milling tool record, indexed by the number parsed from slot 1 as in updateOpt_95 but
        /// with different slots: 2 tool number, 4 half diameter, 5 radius, 7 length, 8 spindle, 9
        /// feed, 19 comment.
        /// </summary>
        public static bool updateOpt_142(int Ixi, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                         LibraryCL.ClassVar.clTools globTools, ref string[] sLinesIn)
        {
            bool retTrue = false;
            int pcode = -1;
            string[] sLines = sLinesIn;
            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            retTrue = Save_PCode.scanInsert_SET(pcode, 142, 41, 48, "TOOL_MILL", ref sLines);
            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (pcode > -1)
            {
                retTrue = true;
                sLines[2] = globTools.iToolNum[pcode].ToString();
                // Half of fDiameter is written; a diameter of 12 gives "6.0000".
                sLines[4] = (globTools.fDiameter[pcode] / 2).ToString(sArg1, ci);
                sLines[5] = globTools.fRadius[pcode].ToString(sArg1, ci);
                sLines[7] = globTools.fLength[pcode].ToString(sArg1, ci);
                sLines[8] = globTools.fSpindle[pcode].ToString(sArg1, ci);
                sLines[9] = globTools.fFeedrate[pcode].ToString(sArg1, ci);
                sLines[19] = globTools.sComment[pcode].ToString();

                sLinesIn = sLines;
            }

            return retTrue;
        }

        // FeedRate and Speed from string[0]: have to take 
        // teeth from globFeatElm when executed
        public static bool updateOpt_FeedSpin(ref string[] sLinesIn)
        {
            // Splits slot 0 on spaces into a 10-entry buffer and edits the array in place; it
            // always returns true.
            bool retTrue = true;
            string[] strPTest = new string[10];
            int iTest = -1;

            iTest = Utils.parseLine(sLinesIn[0].Trim(), ' ', strPTest);
            // Tool Setting:: Speed- parm([4], Feed- parm([5])
            sLinesIn[9] = strPTest[4];
            // Slot 3 changes only when parseLine returns more than 4. Slot 9 above is assigned
            // unconditionally, so if field 4 is left unset it holds null from the array
            // allocation.
            if (iTest > 4) sLinesIn[3] = strPTest[5];
            return retTrue;
        }

        // Do this format change after matrix m3 changes 160
        public static bool updateOpt_150(ref ClassPPARMS.pcode_TMATRIX _TMATRIX,
                                          string[] sLines, ref bool bTmatrix)
        {
            // Loads the matrix text block into _TMATRIX.sLines and sets bTmatrix; it always
            // returns true.
            bool retTrue = true;
            int imaxs = -1;
            int s = -1;

            // iIndex is first set to 64 so that the resize gives 65 entries. It is then replaced
            // by GetLengthOfArea's result when that differs.
            _TMATRIX.iIndex = 64;
            Array.Resize<string>(ref _TMATRIX.sLines, _TMATRIX.iIndex + 1);
            imaxs = Utils.GetLengthOfArea(sLines);
            if (imaxs != _TMATRIX.iIndex) _TMATRIX.iIndex = imaxs;

            // Entries 0 through iIndex inclusive are copied, so both sLines and the target need
            // iIndex + 1 entries; with iIndex 64 that is 65.
            for (s = 0; s <= _TMATRIX.iIndex; s++)
            {
                _TMATRIX.sLines[s] = sLines[s];
            }

            // bTmatrix is a ref parameter, so the caller's flag is set.
            bTmatrix = true;

            return retTrue;
        }

        // Измените эту функцию, когда вы измените структуру строки
        public static bool updateOpt_161_162(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                        ref string[] sLinesIn, int iOpt)
        {
            // iOpt 161 selects scanInsert_LINE_5X and reads both feed slots; any other value uses
            // scanInsert_FAST_5X and reads only slot 39.
            bool retTrue = false;
            int pcode = -1;
            int insertIx = -1; int maxLines = -1;
            string[] sLines = sLinesIn;
            bool tryRet = false;

            pcode = int.Parse((Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0')));

            if (iOpt == 161)
                retTrue = Save_PCode.scanInsert_LINE_5X(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);
            else
                retTrue = Save_PCode.scanInsert_FAST_5X(Ix, globFeatElm, ref insertIx, ref maxLines, ref sLines);

            #region Store description
            sLines[0] = sLinesIn[0];
            #endregion

            if (Ix > -1)
            {
                retTrue = true;
                // 5-Axis Feed
                if (sLinesIn[39].Length > 0)
                {
                    // Feed values are read from the incoming sLinesIn. Slot 40 goes through
                    // int.Parse only for 161 and throws on non-integer text.
                    tryRet = Utils.New_Parse(sLinesIn[39], ref globFeatElm[Ix].fFeed_Teeth);
                }
                if (iOpt == 161 && sLinesIn[40].Length > 0) globFeatElm[Ix].iFeed_Teeth = int.Parse(sLinesIn[40]);

                sLinesIn = sLines;
            }

            return retTrue;
        }

        #region local functions for changing tmatrix string
        private static bool convertMatrixToDouble(ClassPPARMS.pcode_TMATRIX _TMATRIX, ref double[] tm1, ref double[] tm2)
        {
            // Reads two blocks of 16 consecutive text slots into tm1 and tm2, so both arrays need
            // at least 16 entries. It returns false without touching them when iIndex is below 48,
            // and true otherwise. Empty slots leave the existing array value.
            bool retTrue = true;
            bool tryRet;
            int s, d;

            int tmpL = 1; // for older M3 MAC IDX
            int tmrK = 17;

            if (_TMATRIX.iIndex < 48) return false;

            // A slot 1 starting with "Index" shifts both blocks by one: tm1 comes from slots 2 to
            // 17 and tm2 from 18 to 33, instead of 1 to 16 and 17 to 32.
            if (_TMATRIX.sLines[1].StartsWith("Index"))
            {
                tmpL = 2;
                tmrK = 18;
            }

            s = tmpL;
            // s and d advance together, so tm1[d] comes from slot tmpL + d.
            for (d = 0; d < 16; s++, d++)
            {
                if (_TMATRIX.sLines[s].Length > 0)
                {
                    tryRet = Utils.New_Parse(_TMATRIX.sLines[s], ref tm1[d]);
                }
            }

            s = tmrK;
            for (d = 0; d < 16; s++, d++)
            {
                if (_TMATRIX.sLines[s].Length > 0)
                {
                    tryRet = Utils.New_Parse(_TMATRIX.sLines[s], ref tm2[d]);
                }
            }

            return retTrue;
        }
        /// <summary>
        /// Applies the first row of the 4×4 matrix, including the translation tm[0,3]. With an
        /// identity rotation and tm[0,3] of 10, X 1 becomes "11.0000". It always returns true; the
        /// result reaches the caller only through sX.
        /// </summary>
        private static bool toMatrix_X(double Xi, double Yi, double Zi, double[,] tm, ref string sX)
        {
            bool retTrue = true;
            double Xn = Xi;

            Xn = (tm[0, 0] * Xi) + (tm[0, 1] * Yi) + (tm[0, 2] * Zi) + (tm[0, 3]);
            sX = Xn.ToString(sArg, ci);

            return retTrue;
        }
        /// <summary>
        /// The same affine step with row 1 and its translation tm[1,3].
        /// </summary>
        private static bool toMatrix_Y(double Xi, double Yi, double Zi, double[,] tm, ref string sY)
        {
            bool retTrue = true;
            double Yn = Yi;

            Yn = (tm[1, 0] * Xi) + (tm[1, 1] * Yi) + (tm[1, 2] * Zi) + (tm[1, 3]);
            sY = Yn.ToString(sArg, ci);

            return retTrue;
        }
        /// <summary>
        /// The same affine step with row 2 and its translation tm[2,3].
        /// </summary>
        private static bool toMatrix_Z(double Xi, double Yi, double Zi, double[,] tm, ref string sZ)
        {
            bool retTrue = true;
            double Zn = Zi;

            Zn = (tm[2, 0] * Xi) + (tm[2, 1] * Yi) + (tm[2, 2] * Zi) + (tm[2, 3]);
            sZ = Zn.ToString(sArg, ci);

            return retTrue;
        }

        /// <summary>
        /// Rotates a vector by the upper-left 3×3 part only, leaving out column 3, so a translation
        /// does not shift I/J/K. With an identity rotation and any translation, (0, 0, 1) stays
        /// "0.0000", "0.0000", "1.0000".
        /// </summary>
        private static void toMatrix_IJK(double i, double j, double k, double[,] tm, ref string sI, ref string sJ, ref string sK)
        {
            double tm0 = (tm[0, 0] * i) + (tm[0, 1] * j) + (tm[0, 2] * k);
            double tm1 = (tm[1, 0] * i) + (tm[1, 1] * j) + (tm[1, 2] * k);
            double tm2 = (tm[2, 0] * i) + (tm[2, 1] * j) + (tm[2, 2] * k);
            sI = tm0.ToString(sArg, ci);
            sJ = tm1.ToString(sArg, ci);
            sK = tm2.ToString(sArg, ci);
        }
        #endregion
    }
}
