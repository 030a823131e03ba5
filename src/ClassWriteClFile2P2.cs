/*
 * Writes a feature element's current geometry (points, direction vectors, arc centre, end point,
 * radius and arc direction) or one tool's data back into a caller-supplied array of text fields.
 * Each method has its own fixed slot layout, and some methods also read feed and teeth values from
 * those fields back into the feature. Field numbers in every method are shifted by iOffset, so
 * field n sits at index n + 1, and writes land directly in the caller's array. updateOpt_150
 * copies the leading lines of a block into a pcode_TMATRIX and sets bTmatrix; methods given that
 * matrix and flag call convertMatrixToDouble and map points through its second block with
 * toMatrix_X/Y/Z. updateOpt_2 and updateOpt_87 first compare the old field text with the feature,
 * set bChangeBit and consult the previous element's bChangeBit.
 */
using LibraryCL;
using System;

namespace LibraryP2
{
    /// <summary>
    /// The class holds no state besides the two format strings below. Every method is static and
    /// works only on the arrays and objects passed in, so the caller owns the field array and the
    /// feature and tool tables.
    /// </summary>
    public class ClassWriteClFile2P2
    {
        #region public methods

        /// <summary>
        /// Format that toMatrix_X/Y/Z use for mapped coordinates: at least one integer digit and
        /// four to eight decimals. For example, 12.5 gives "12.5000" and 1.23456789 gives
        /// "1.23456789". The decimal separator follows the current culture.
        /// </summary>
        internal static string sArg = "#0.0000####";
        /// <summary>
        /// Format for unmapped values written by the updateOpt methods: four or five decimals, with
        /// rounding beyond that. For example, 3 gives "3.0000" and 1.234567 gives "1.23457".
        /// </summary>
        internal static string sArg1 = "#0.0000#";

        #region written optional features

        /// <summary>
        /// Copies feature Ix's point and vector into the fields and, when a usable matrix is
        /// present, also writes the mapped start and end points. X,Y,Z go to si[5..7] and I,J,K to
        /// si[15..17]. The mapped start goes to si[2..4] and the mapped end to si[26..28]. Ix must
        /// be a valid index into globFeatElm.
        /// </summary>
        public static bool updateOpt_1(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
            ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            bool bRet = false;
            int Ixi = -1;
            // Every field number below is shifted by this one slot. For example, field 4 is
            // written to si[5]. Changing it moves the whole layout of the method.
            int iOffset = 1;

            // si refers to the caller's array itself, not a copy. Each assignment below therefore
            // changes sLinesIn as it happens, and the closing sLinesIn = si keeps the same
            // reference.
            string[] si = sLinesIn;
            // sLinesIn[1] must trim to an integer, or Int32.Parse throws FormatException before
            // any field is written, even when Ix is negative.
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            // A negative Ix returns false and leaves every slot as it was.
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[4 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[5 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[6 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);
              
                //store vector i,j,k
                si[14 + iOffset] = globFeatElm[Ix].dbI.ToString(sArg1);
                si[15 + iOffset] = globFeatElm[Ix].dbJ.ToString(sArg1);
                si[16 + iOffset] = globFeatElm[Ix].dbK.ToString(sArg1);

                //write m-values
                if (bTmatrix)
                {
                    // Both arrays start at zero and are filled in place by convertMatrixToDouble;
                    // the mapping below reads tm2.
                    double[] tm1 = new double[16];
                    double[] tm2 = new double[16];
                    // When _TMATRIX.iIndex is below 48 the conversion returns false, and the
                    // mapped slots keep their previous text.
                    if (convertMatrixToDouble(_TMATRIX, ref tm1, ref tm2))
                    {
                        // The start point dbXl, dbYl, dbZl, mapped with the base matrix, is
                        // written to si[2..4] in the sArg format.
                        toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[1 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[2 + iOffset]);
                        toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[3 + iOffset]);

                        // The point X,Y,Z, mapped the same way, goes to si[26..28].
                        toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[25 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[26 + iOffset]);
                        toMatrix_Z(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[27 + iOffset]);
                    }
                }
                sLinesIn = si;
            }

            // Returns true whenever Ix is not negative, whether or not the matrix branch ran.
            return bRet;
        }


        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_2(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
            ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // Compares the text already in the X,Y,Z slots with feature Ix and raises change
            // flags. It then writes point and vector, validates feed and teeth, and, with a usable
            // matrix, chains the start point from the previous element and writes mapped start and
            // end points.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            // A stored feed above 10000 or a teeth count above 1000 is treated as out of range and
            // reset to zero below.
            float fFeednlim = 10000.0f;
            int iTeethlim = 1000;
            // d1[0..2] receive the X,Y,Z parsed from the fields, and d1[3] is the comparison
            // tolerance 0.0001. b1 records which axes differ.
            double[] d1 = { 0.0, 0.0, 0.0, 0.0001, 0.0 };
            bool[] b1 = { false, false, false, false };
            bool bCan_Parse, b1_fred;
            double[] tm1;
            double[] tm2;
            string strTest;

            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            // Returns before any parse or write when Ix is negative, so the Ix > -1 test further
            // down holds whenever it is reached.
            if (Ix < 0) return bRet;
            // These reads must run before si[5..7] are overwritten with the feature's current
            // X,Y,Z, because they capture the previous field values to compare against.
            bCan_Parse = LibraryCL.Utils.New_Parse(si[5], ref d1[0]);
            bCan_Parse = LibraryCL.Utils.New_Parse(si[6], ref d1[1]);
            bCan_Parse = LibraryCL.Utils.New_Parse(si[7], ref d1[2]);
            // Example: field text "10.0000" against dbX 10.5 differs by 0.5, far outside 0.0001,
            // so the X flag si[29] becomes "1" and the element is marked changed.
            if (!LibraryCL.Utils.withinTolerance(d1[0], globFeatElm[Ix].dbX, d1[3]))
            {
                b1[0] = true;
                si[28 + iOffset] = "1";
                // bChangeBit stays on the element, so the next element's call can see it through
                // globFeatElm[Ix - 1].
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!LibraryCL.Utils.withinTolerance(d1[1], globFeatElm[Ix].dbY, d1[3]))
            {
                b1[1] = true;
                si[29 + iOffset] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!LibraryCL.Utils.withinTolerance(d1[2], globFeatElm[Ix].dbZ, d1[3]))
            {
                b1[2] = true;
                si[30 + iOffset] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }
            // An unchanged element whose predecessor changed still gets the Z flag si[31]. Element
            // 0 has no predecessor and is skipped.
            if (!b1[0] && !b1[1] && !b1[2] && Ix > 0)
            {
                if (globFeatElm[Ix - 1].bChangeBit)
                {
                    // Only the Z flag is raised for a carried change, not X or Y.
                    si[30 + iOffset] = "1";
                }
            }
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[4 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);//
                // Y and Z follow X in si[6] and si[7], all in sArg1 format, replacing the values
                // read for comparison above.
                si[5 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);//
                si[6 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);//
                 
                //store vector i,j,k
                si[22 + iOffset] = globFeatElm[Ix].dbI.ToString(sArg1);
                // In this layout the vector I,J,K occupies si[23..25].
                si[23 + iOffset] = globFeatElm[Ix].dbJ.ToString(sArg1);
                si[24 + iOffset] = globFeatElm[Ix].dbK.ToString(sArg1);

                // && binds tighter than ||, so the feed slot si[41] is reset when it starts with
                // "-0.0", when it is empty, or when the stored feed already exceeds 10000.
                // Example: "-0.02" is reset, "" is reset, and "12.5" is reset only if fFeed_Teeth
                // was above 10000 before this call.
                if ((si[40 + iOffset].Length > 0) &&
                    (si[40 + iOffset].StartsWith("-0.0")) ||
                    (globFeatElm[Ix].fFeed_Teeth > fFeednlim ||
                    si[40 + iOffset].Length < 1))
                {
                    globFeatElm[Ix].fFeed_Teeth = 0.0F;
                    // The reset is written as "0.0", not in sArg1 format, so a reset slot reads
                    // "0.0" rather than "0.0000".
                    si[40 + iOffset] = "0.0";
                }
                else if (si[40 + iOffset].Length > 0)
                {
                    // Otherwise the slot text is parsed into the feature. Here the field array is
                    // the source and the feature the target.
                    b1_fred = LibraryCL.Utils.New_Parse(si[40 + iOffset], ref globFeatElm[Ix].fFeed_Teeth);
                }


                // The teeth slot si[42] is reset when the stored count exceeds 1000 or the slot is
                // empty. Otherwise Int32.Parse reads it and throws on text such as "3.5".
                if (globFeatElm[Ix].iFeed_Teeth > iTeethlim ||
                    si[41 + iOffset].Length < 1)
                {
                    globFeatElm[Ix].iFeed_Teeth = 0;
                    si[41 + iOffset] = "0";
                }
                else globFeatElm[Ix].iFeed_Teeth = Int32.Parse(si[41 + iOffset]);
                if (bTmatrix)
                {
                    // Allocated fresh on each call, so elements whose matrix lines are empty stay
                    // zero.
                    tm1 = new double[16];
                    tm2 = new double[16];
                    if (convertMatrixToDouble(_TMATRIX, ref tm1, ref tm2))
                    {
                        //line start point
                        if (Ix > 0)
                        {
                            // The start point is chained from the previous element: an element
                            // titled CIRCLE contributes its end point Xe,Ye,Ze, and any other
                            // element its X,Y,Z. This rewrites dbXl..dbZl on the feature itself,
                            // and it happens only when a matrix is present and converts.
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
                            // The chained start point is mapped with the base matrix into
                            // si[2..4].
                            toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[1 + iOffset]);
                            toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[2 + iOffset]);
                            toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[3 + iOffset]);
                        }
                        else
                        {
                            // Element 0 has no predecessor, so its stored start point is mapped
                            // unchanged.
                            toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[1 + iOffset]);
                            toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[2 + iOffset]);
                            toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[3 + iOffset]);
                        }

                        // The point X,Y,Z, mapped, goes to si[35..37].
                        toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[34 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[35 + iOffset]);
                        toMatrix_Z(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[36 + iOffset]);
                    }
                }
                if (globFeatElm[Ix].dbZ > 0.5)
                {
                    strTest = globFeatElm[Ix].dbZ.ToString();
                }
                sLinesIn = si;
            }
            return bRet;
        }



        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_44(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, 
            ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // Follows the same flow as updateOpt_1 with a different layout. X,Y,Z go to si[5..7]
            // and I,J,K to si[23..25]. With a matrix, the mapped start goes to si[2..4] and the
            // mapped end to si[35..37]. There is no comparison and no feed handling.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z; I,J,K
                si[4 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[5 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[6 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);
                si[22 + iOffset] = globFeatElm[Ix].dbI.ToString(sArg1);
                si[23 + iOffset] = globFeatElm[Ix].dbJ.ToString(sArg1);
                si[24 + iOffset] = globFeatElm[Ix].dbK.ToString(sArg1);

                //write m-values
                if (bTmatrix)
                {
                    double[] tm1 = new double[16];
                    double[] tm2 = new double[16];
                    // A false result, which happens when iIndex is below 48, leaves the six mapped
                    // slots untouched.
                    if (convertMatrixToDouble(_TMATRIX, ref tm1, ref tm2))
                    {
                        toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[1 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[2 + iOffset]);
                        toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[3 + iOffset]);

                        toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[34 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[35 + iOffset]);
                        toMatrix_Z(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[36 + iOffset]);
                    }
                }
                sLinesIn = si;
            }

            return bRet;
        }



        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_61(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes only X,Y,Z, into si[2..4], and takes no matrix. The result is true exactly
            // when Ix is not negative.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[1 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[2 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[3 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);

                sLinesIn = si;
            }

            return bRet;
        }


        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_62(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, 
            ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            // X,Y,Z go to si[2..4] and I,J,K to si[12..14]. With a matrix, only the mapped X and Y
            // of the point are written, into si[21..22]; no mapped Z and no start point are
            // produced.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[1 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[2 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[3 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);

                //store vector i,j,k
                si[11 + iOffset] = globFeatElm[Ix].dbI.ToString(sArg1);
                si[12 + iOffset] = globFeatElm[Ix].dbJ.ToString(sArg1);
                si[13 + iOffset] = globFeatElm[Ix].dbK.ToString(sArg1);

                //write m-values
                if (bTmatrix)
                {
                    double[] tm1 = new double[16];
                    double[] tm2 = new double[16];
                    if (convertMatrixToDouble(_TMATRIX, ref tm1, ref tm2))
                    {
                        toMatrix_X(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[20 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbX, globFeatElm[Ix].dbY, globFeatElm[Ix].dbZ, tm2, ref si[21 + iOffset]);
                    }
                }
                sLinesIn = si;
            }

            return bRet;
        }


        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_87(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, 
            ref string[] sLinesIn, ClassPPARMS.pcode_TMATRIX _TMATRIX, bool bTmatrix)
        {
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            double[] d1 = { 0.0, 0.0, 0.0, 0.0001, 0.0 };
            bool[] b1 = { false, false, false, false };
            bool bCan_Parse, b1_fred;
            double[] tm1, tm2;

            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix < 0) return bRet;
            // Read before si[5..7] receive the end point below, so the parsed values are the
            // previous field contents.
            bCan_Parse = LibraryCL.Utils.New_Parse(si[5], ref d1[0]);
            bCan_Parse = LibraryCL.Utils.New_Parse(si[6], ref d1[1]);
            bCan_Parse = LibraryCL.Utils.New_Parse(si[7], ref d1[2]);
            // This arc variant compares against the end point Xe,Ye,Ze rather than X,Y,Z.
            // Differences set bChangeBit and write "1" into si[8..10].
            if (!LibraryCL.Utils.withinTolerance(d1[0], globFeatElm[Ix].dbXe, d1[3]))
            {
                b1[0] = true;
                si[7 + iOffset] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!LibraryCL.Utils.withinTolerance(d1[1], globFeatElm[Ix].dbYe, d1[3]))
            {
                b1[1] = true;
                si[8 + iOffset] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }
            if (!LibraryCL.Utils.withinTolerance(d1[2], globFeatElm[Ix].dbZe, d1[3]))
            {
                b1[2] = true;
                si[9 + iOffset] = "1";
                globFeatElm[Ix].bChangeBit = true;
            }
            // As in updateOpt_2, an unchanged element whose predecessor changed gets "1" in
            // si[10]; element 0 is skipped.
            if (!b1[0] && !b1[1] && !b1[2] && Ix > 0)
            {
                if (globFeatElm[Ix - 1].bChangeBit)
                {
                    si[9 + iOffset] = "1";
                }
            }
            if (Ix > -1)
            {
                // The centre Cx,Cy,Cz is written to si[8..10], the end point to si[5..7] and the
                // vector to si[24..26]. The radius dbR goes to si[38].
                bRet = true;

                //store value x,y,z; 
                si[7 + iOffset] = globFeatElm[Ix].dbCx.ToString(sArg1);
                si[8 + iOffset] = globFeatElm[Ix].dbCy.ToString(sArg1);
                si[9 + iOffset] = globFeatElm[Ix].dbCz.ToString(sArg1);

                //store xe,ye,ze; 
                si[4 + iOffset] = globFeatElm[Ix].dbXe.ToString(sArg1);
                si[5 + iOffset] = globFeatElm[Ix].dbYe.ToString(sArg1);
                si[6 + iOffset] = globFeatElm[Ix].dbZe.ToString(sArg1);

                //store vector i,j,k
                si[23 + iOffset] = globFeatElm[Ix].dbI.ToString(sArg1);
                si[24 + iOffset] = globFeatElm[Ix].dbJ.ToString(sArg1);
                si[25 + iOffset] = globFeatElm[Ix].dbK.ToString(sArg1);

                //store curve_direction
                if (globFeatElm[Ix].Dir_Arc == 3) {
                    // A Dir_Arc value of 3 is written as "0" in si[35], and any other value as
                    // "1".
                    si[34 + iOffset] = "0";
                }
                else {
                    si[34 + iOffset] = "1";
                }

                //radius
                si[37 + iOffset] = globFeatElm[Ix].dbR.ToString(sArg1);

                //write m-values
                if (bTmatrix)
                {
                    tm1 = new double[16];
                    tm2 = new double[16];
                    if (convertMatrixToDouble(_TMATRIX, ref tm1, ref tm2))
                    {
                        // With a matrix, the start point is mapped to si[2..4], only X and Y of
                        // the centre to si[36..37], and the end point to si[41..43].
                        toMatrix_X(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[1 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[2 + iOffset]);
                        toMatrix_Z(globFeatElm[Ix].dbXl, globFeatElm[Ix].dbYl, globFeatElm[Ix].dbZl, tm2, ref si[3 + iOffset]);


                        toMatrix_X(globFeatElm[Ix].dbCx, globFeatElm[Ix].dbCy, globFeatElm[Ix].dbCz, tm2, ref si[35 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbCx, globFeatElm[Ix].dbCy, globFeatElm[Ix].dbCz, tm2, ref si[36 + iOffset]);

                        toMatrix_X(globFeatElm[Ix].dbXe, globFeatElm[Ix].dbYe, globFeatElm[Ix].dbZe, tm2, ref si[40 + iOffset]);
                        toMatrix_Y(globFeatElm[Ix].dbXe, globFeatElm[Ix].dbYe, globFeatElm[Ix].dbZe, tm2, ref si[41 + iOffset]);
                        toMatrix_Z(globFeatElm[Ix].dbXe, globFeatElm[Ix].dbYe, globFeatElm[Ix].dbZe, tm2, ref si[42 + iOffset]);

                        // Feed and teeth are read back from si[48] and si[49] only inside the
                        // matrix branch, so without a converted matrix the feature keeps its
                        // stored values. sLinesIn and si are the same array, but these slots are
                        // not written in this method, so the reads see the caller's text.
                        if (sLinesIn[47 + iOffset].Length > 0)
                        {
                            b1_fred = LibraryCL.Utils.New_Parse(sLinesIn[47 + iOffset], ref globFeatElm[Ix].fFeed_Teeth);
                        }
                        // Int32.Parse throws if the teeth slot holds non-integer text.
                        if (sLinesIn[48 + iOffset].Length > 0)
                            globFeatElm[Ix].iFeed_Teeth = Int32.Parse(sLinesIn[48 + iOffset]);
                    }
                }
                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_93(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes X,Y,Z into si[2..4], then reads feed from si[38] and teeth from si[39] back
            // into the feature. An empty slot leaves the matching feature value as it was. Takes
            // no matrix.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            bool b1_fred;

            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));

            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[1 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[2 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[3 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1); 

                if (sLinesIn[37 + iOffset].Length > 0)
                {
                    b1_fred = LibraryCL.Utils.New_Parse(sLinesIn[37 + iOffset], ref globFeatElm[Ix].fFeed_Teeth);
                }
                // Int32.Parse throws on non-integer teeth text.
                if (sLinesIn[38 + iOffset].Length > 0)
                    globFeatElm[Ix].iFeed_Teeth = Int32.Parse(sLinesIn[38 + iOffset]);

                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_94(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes only X,Y,Z, into si[2..4], the same layout as updateOpt_61 and
            // updateOpt_104_6_9.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[1 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[2 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[3 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);


                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_95(int Ixi, LibraryCL.ClassVar.FeatElments[] globFeatElm, LibraryCL.ClassVar.clTools globTools, ref string[] sLinesIn)
        {
            // The tool index here is the number parsed from sLinesIn[1], not the Ixi argument, and
            // it must be within the globTools arrays. A negative parsed value returns false with
            // no writes.
            bool bRet = false;
            int Ix = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ix = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                // Because of the offset, the slots used are: tool number si[9] (plain ToString, no
                // decimal format), radius si[30], length si[22], spindle si[12], feedrate si[51]
                // and tool name si[17].
                bRet = true;

                //store tool-no in globTools[Ix] into sLinesIn[8]
                si[8 + iOffset] = globTools.iToolNum[Ix].ToString();
               
                //store tool-radius globTools[Ix] into sLinesIn[29]
                si[29 + iOffset] = globTools.fRadius[Ix].ToString(sArg1);

                //store length of tool globTools[Ix] into sLinesIn[21]
                si[21 + iOffset] = globTools.fLength[Ix].ToString(sArg1);
                
                // store tool spindle speed at globTools.fSpindle[Ix] into sLines[11]
                si[11 + iOffset] = globTools.fSpindle[Ix].ToString(sArg1);

                // store globTools.fFeedrate[Ix] into sLines[50]
                si[50 + iOffset] = globTools.fFeedrate[Ix].ToString(sArg1);

                //replace toolname at position 16
                si[16 + iOffset] = globTools.sComment[Ix].ToString();

                //write back
                sLinesIn = si;
            }

            return bRet;
        }


        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_97(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes only X,Y,Z, into si[9..11].
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[8 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[9 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[10 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);

                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_103_5_8(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes only X,Y,Z, into si[8..10].
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[7 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[8 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[9 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);

                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_104_6_9(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes only X,Y,Z, into si[2..4].
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[1 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[2 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[3 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);

                sLinesIn = si;
            }

            return bRet;
        }


        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_114(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes X to si[8], Z to si[9] and Y to si[12]. The slots are not in axis order, so
            // each axis must be moved on its own if the layout changes.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[7 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[11 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[8 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);

                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_117(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Writes X,Y to si[22..23] and Z to si[11], then I,J to si[24..25] and K to si[12]. Z
            // and K sit apart from the other axes.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[21 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[22 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[10 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);
                //store vector i,j,k
                si[23 + iOffset] = globFeatElm[Ix].dbI.ToString(sArg1);
                si[24 + iOffset] = globFeatElm[Ix].dbJ.ToString(sArg1);
                si[11 + iOffset] = globFeatElm[Ix].dbK.ToString(sArg1);

                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_107(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Arc fields in another layout: centre Cx,Cy to si[10..11] and Cz to si[25], end point
            // to si[34..36], radius to si[12], and direction to si[8] ("0" for Dir_Arc 3, "1"
            // otherwise). There is no comparison, matrix or feed handling.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z; 
                si[9 + iOffset] = globFeatElm[Ix].dbCx.ToString(sArg1);
                si[10 + iOffset] = globFeatElm[Ix].dbCy.ToString(sArg1);
                si[24 + iOffset] = globFeatElm[Ix].dbCz.ToString(sArg1);

                //store xe,ye,ze; 
                si[33 + iOffset] = globFeatElm[Ix].dbXe.ToString(sArg1);
                si[34 + iOffset] = globFeatElm[Ix].dbYe.ToString(sArg1);
                si[35 + iOffset] = globFeatElm[Ix].dbZe.ToString(sArg1);

                //store radius as positive
                si[11 + iOffset] = globFeatElm[Ix].dbR.ToString(sArg1);

                //store curve_direction
                if (globFeatElm[Ix].Dir_Arc == 3)
                {
                    si[7 + iOffset] = "0";
                }
                else
                {
                    si[7 + iOffset] = "1";
                }
                sLinesIn = si;
            }

            return bRet;
        }
        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_119(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm, ref string[] sLinesIn)
        {
            // Arc fields in yet another layout: centre Cx,Cy to si[30..31] and Cz to si[7], end
            // point to si[39..41], radius to si[32], and direction to si[16] ("0" for Dir_Arc 3,
            // "1" otherwise).
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z; 
                si[29 + iOffset] = globFeatElm[Ix].dbCx.ToString(sArg1);
                si[30 + iOffset] = globFeatElm[Ix].dbCy.ToString(sArg1);
                si[6 + iOffset] = globFeatElm[Ix].dbCz.ToString(sArg1);

                //store xe,ye,ze; 
                si[38 + iOffset] = globFeatElm[Ix].dbXe.ToString(sArg1);
                si[39 + iOffset] = globFeatElm[Ix].dbYe.ToString(sArg1);
                si[40 + iOffset] = globFeatElm[Ix].dbZe.ToString(sArg1);

                //store radius as positive
                si[31 + iOffset] = globFeatElm[Ix].dbR.ToString(sArg1);

                //store curve_direction
                if (globFeatElm[Ix].Dir_Arc == 3)
                {
                    si[15 + iOffset] = "0";
                }
                else
                {
                    si[15 + iOffset] = "1";
                }

                sLinesIn = si;
            }

            return bRet;
        }

        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_142(int Ixi, LibraryCL.ClassVar.FeatElments[] globFeatElm, LibraryCL.ClassVar.clTools globTools, ref string[] sLinesIn)
        {
            // Like updateOpt_95, the tool index comes from sLinesIn[1]. Slots are: tool number
            // si[2], half the diameter si[4], radius si[5], length si[7], spindle si[8], feedrate
            // si[9] and tool name si[19].
            bool bRet = false;
            int Ix = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            Ix = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                // Example: fDiameter 12 writes "6.0000" to si[4], while fRadius is written
                // separately to si[5] as stored.
                bRet = true;

                //store tool-number as iTool_Dat[Ix]
                si[1 + iOffset] = globTools.iToolNum[Ix].ToString();

                //store radius globTools.fDiameter[Ix]/2
                si[3 + iOffset] = (globTools.fDiameter[Ix] / 2.0).ToString(sArg1);

                //store tool-radius globTools[Ix] into sLinesIn[4]
                si[4 + iOffset] = globTools.fRadius[Ix].ToString(sArg1);

                //store length of tool globTools[Ix] into sLinesIn[6]
                si[6 + iOffset] = globTools.fLength[Ix].ToString(sArg1);

                //store spindle speed of tool globTools[Ix] into sLinesIn[7]
                si[7 + iOffset] = globTools.fSpindle[Ix].ToString(sArg1);

                //store feedrate of tool globTools[Ix] into sLinesIn[8]
                si[8 + iOffset] = globTools.fFeedrate[Ix].ToString(sArg1);

                //store toolname at 18
                si[18 + iOffset] = globTools.sComment[Ix].ToString();

                //write back
                sLinesIn = si;
            }

            return bRet;
        }

        

        /// <summary>
        /// incoming data : sLines[] is no longer of fixed number of fields
        /// We specify fields on length of area and then we read at fixed addresses
        /// </summary>
        public static bool updateOpt_150(ref ClassPPARMS.pcode_TMATRIX _TMATRIX, string[] sLines, ref bool bTmatrix)
        {
            // Captures a matrix block: copies the leading lines of sLines into _TMATRIX.sLines,
            // records the count in iIndex and sets bTmatrix. Returns true unless an exception is
            // thrown.
            bool bRet = true;
            int ix = -1;
            int iEndoflist = -1;

            // Sizing to iIndex + 1 gives 65 entries, indices 0..64. Array.Resize keeps existing
            // entries and creates the array when sLines is null.
            _TMATRIX.iIndex = 64;
            Array.Resize(ref _TMATRIX.sLines, _TMATRIX.iIndex + 1);

            //correction for lost fields
            ix = LibraryCL.Utils.GetLengthOfArea(sLines);

            // iIndex ends up as the GetLengthOfArea result. The copy below takes sLines[0..iIndex]
            // inclusive, so that result must be at most 64 for the 65-entry array, and sLines must
            // hold at least one more entry than it.
            if (ix != _TMATRIX.iIndex)
                _TMATRIX.iIndex = ix;
            iEndoflist = 0;
            // iEndoflist advances with i, so line i is copied to the same index. Example: a result
            // of 50 copies sLines[0..50], 51 entries, and convertMatrixToDouble later accepts it
            // because 50 is not below 48.
            for (int i = 0; i <= _TMATRIX.iIndex; iEndoflist++, i++)
            {
                _TMATRIX.sLines[iEndoflist] = sLines[i];
            }
            // Set whatever the copied lines contain; convertMatrixToDouble still refuses the block
            // when iIndex is below 48.
            bTmatrix = true;

            return bRet;
        }


        /// <summary>
        /// Writes the optional features after edition and quitting the 
        /// circuit connection editor.
        /// </summary>
        public static bool updateOpt_201(int Ix, LibraryCL.ClassVar.FeatElments[] globFeatElm,
            ref string[] sLinesIn)
        {
            // Writes X,Y,Z to si[4..6], I,J,K to si[9..11] and the unmapped start point Xl,Yl,Zl
            // to si[13..15]. It then reads feed from si[39] and teeth from si[40] into the
            // feature. Takes no matrix.
            bool bRet = false;
            int Ixi = -1;
            int iOffset = 1;

            string[] si = sLinesIn;
            bool b1_fred;

            Ixi = Int32.Parse(LibraryCL.Utils.TrimFromToStr(sLinesIn[1], 1, false, false, false, false, '=', '\0'));
            if (Ix > -1)
            {
                bRet = true;

                //store value x,y,z
                si[3 + iOffset] = globFeatElm[Ix].dbX.ToString(sArg1);
                si[4 + iOffset] = globFeatElm[Ix].dbY.ToString(sArg1);
                si[5 + iOffset] = globFeatElm[Ix].dbZ.ToString(sArg1);

                //store vector i,j,k
                si[8 + iOffset] = globFeatElm[Ix].dbI.ToString(sArg1);
                si[9 + iOffset] = globFeatElm[Ix].dbJ.ToString(sArg1);
                si[10 + iOffset] = globFeatElm[Ix].dbK.ToString(sArg1);                

                //line start
                si[12 + iOffset] = globFeatElm[Ix].dbXl.ToString(sArg1);
                si[13 + iOffset] = globFeatElm[Ix].dbYl.ToString(sArg1);
                si[14 + iOffset] = globFeatElm[Ix].dbZl.ToString(sArg1);

                // These slots are not among those written above, so the caller's text is read. An
                // empty slot leaves the feature's value unchanged.
                if (sLinesIn[38 + iOffset].Length > 0)
                {
                    b1_fred = LibraryCL.Utils.New_Parse(sLinesIn[38 + iOffset], ref globFeatElm[Ix].fFeed_Teeth);
                }
                // Int32.Parse throws if the teeth text is not an integer.
                if (sLinesIn[39 + iOffset].Length > 0)
                    globFeatElm[Ix].iFeed_Teeth = Int32.Parse(sLinesIn[39 + iOffset]);

                sLinesIn = si;
            }

            return bRet;
        }

        #endregion
        #endregion
        #region private methods
        private static bool convertMatrixToDouble(ClassPPARMS.pcode_TMATRIX _TMATRIX, ref double[] tm1, ref double[] tm2)
        {
            bool bRet = true;
            bool bCan_Parse;
            // tm1 = local coordinates, tm2 = base coordinates

            int iLineStart = 1, iLineEnd = 17;

            // iIndex is checked here, not sLines.Length. After updateOpt_150 the array has 65
            // entries, enough for the highest line read, 33.
            if (_TMATRIX.iIndex < 48) return false;

            // new tmatrix format
            if (_TMATRIX.sLines[1].StartsWith("Index"))
            {
                iLineStart = 2;
                iLineEnd = 18;
            }


            //16 items  at iLineStart = 1
            int ix = 0;
            // Empty lines are skipped, leaving that element at whatever the caller's array held,
            // which is zero for the freshly allocated arrays the updateOpt methods pass.
            for (int i = iLineStart; ix < 16; i++, ix++)
            {
                if (_TMATRIX.sLines[i].Length > 0)
                {
                    bCan_Parse = LibraryCL.Utils.New_Parse(_TMATRIX.sLines[i], ref tm1[ix]);
                }
            }

            //16 items at iLineEnd = 17
            ix = 0;
            // The second block, tm2, is the matrix every mapped output in this class is computed
            // with.
            for (int i = iLineEnd; ix < 16; i++, ix++)
            {
                if (_TMATRIX.sLines[i].Length > 0)
                {
                    bCan_Parse = LibraryCL.Utils.New_Parse(_TMATRIX.sLines[i], ref tm2[ix]);
                }
            }

            return bRet;
        }
        /// <summary>
        /// defs.pad
        /// </summary>
        private static bool toMatrix_X(double Xi, double Yi, double Zi, double[] tm, ref string sX)
        {
            // Maps a point with the first row of tm: X' = tm[0]X + tm[1]Y + tm[2]Z + tm[3],
            // formatted with sArg. Example: tm[0]=1, tm[1]=tm[2]=0, tm[3]=10 and X=5 give
            // "15.0000". The result reaches the caller through sX, which the updateOpt methods
            // bind directly to a field slot.
            bool bRet = true;
            double dbValue = Xi;

            dbValue = tm[0] * Xi + tm[1] * Yi + tm[2] * Zi + tm[3];

            sX = dbValue.ToString(sArg);
            return bRet;
        }
        /// <summary>
        /// defs.pad
        /// </summary>
        private static bool toMatrix_Y(double Xi, double Yi, double Zi, double[] tm, ref string sY)
        {
            // Uses the second row, elements 4..7. Example: tm[4]=0, tm[5]=1, tm[6]=0, tm[7]=-2 and
            // Y=3 give "1.0000".
            bool bRet = true;
            double dbValue = Yi;
            dbValue = tm[4] * Xi + tm[5] * Yi + tm[6] * Zi + tm[7];

            sY = dbValue.ToString(sArg);
            return bRet;
        }
        /// <summary>
        /// defs.pad
        /// </summary>
        private static bool toMatrix_Z(double Xi, double Yi, double Zi, double[] tm, ref string sZ)
        {
            // Uses the third row, elements 8..11; elements 12..15 are never read, so a fourth row
            // has no effect. Example: tm[8]=tm[9]=0, tm[10]=-1, tm[11]=0 and Z=2.5 give "-2.5000".
            bool bRet = true;
            double dbValue = Zi;

            dbValue = tm[8] * Xi + tm[9] * Yi + tm[10] * Zi + tm[11];

            sZ = dbValue.ToString(sArg);
            return bRet;
        }








        #endregion



    }
}
