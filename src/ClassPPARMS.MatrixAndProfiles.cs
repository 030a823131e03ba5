/*
 * Sets up default layouts for fixed-format records. Each nested record class has a PreSet method
 * that stamps a header and footer text, a numeric tag and two parallel per-slot tables: sTypeSC
 * names each slot's value type and iIndexSC gives each slot a number. In every class, slot 0 holds
 * the tag as an Int, and iIndSc is set to the pIndex member of the same name, which is also the
 * highest slot PreSet fills. Most classes create their tables with the object, but the tables hold
 * only nulls and zeros until PreSet runs, so PreSet has to be called before anything reads them.
 * pIndex holds one number per record kind, and feedType lists feed kinds in a fixed order.
 */
using System;
using LibraryCL;
using PropLibrary;

namespace LibraryP2
{
    public partial class ClassPPARMS
    {
        public partial class pcode_TMATRIX
        {
            /// <summary>
            /// Unlike the other records here, this one rebuilds all three per-slot arrays on every
            /// call and also fills sLines with default text. A call therefore works as a full reset
            /// of slots 0 to 64.
            /// </summary>
            public void PreSet()
            {
                // This value drives the array sizes below through iIndex. It also equals
                // pIndex.pcode_TMATRIX, the last slot this method fills.
                iIndSc = 64;
                // Every reset puts bModeImport back to true and iPlane back to -1, whatever an
                // earlier run left there.
                bModeImport = true;
                Index = -1;
                // iIndex takes iIndSc, so the arrays below get 64 + 2 = 66 entries, indices 0 to
                // 65. Only 0 to 64 are filled, and entry 65 stays null or zero.
                iIndex = iIndSc;
                iPlane = -1;
                iTag = 150;
                // Each call allocates fresh arrays, so text stored in sLines by earlier work is
                // dropped, not merged.
                sLines = new string[iIndex + 2];
                sTypeSC = new string[iIndex + 2];
                iIndexSC = new int[iIndex + 2];
                sHeader = "TMATRIX";
                sFooter = "TMATRIX_END";
                iGlobFeatElm = -1;

                // As in every record class in this file, slot 0 carries the tag: its iIndexSC
                // entry repeats iTag, 150.
                sLines[0] = "1.0";
                sTypeSC[0] = "Int";
                iIndexSC[0] = 150; //tag

                // Slots 1 to 15 are Double defaults, 0.0 except for 1.0 at slots 5, 10 and 15.
                // Each of these slots maps to its own number in iIndexSC.
                sLines[1] = "0.0";
                sTypeSC[1] = "Double";
                iIndexSC[1] = 1;

                sLines[2] = "0.0";
                sTypeSC[2] = "Double";
                iIndexSC[2] = 2;

                sLines[3] = "0.0";
                sTypeSC[3] = "Double";
                iIndexSC[3] = 3;

                sLines[4] = "0.0";
                sTypeSC[4] = "Double";
                iIndexSC[4] = 4;

                sLines[5] = "1.0";
                sTypeSC[5] = "Double";
                iIndexSC[5] = 5;

                sLines[6] = "0.0";
                sTypeSC[6] = "Double";
                iIndexSC[6] = 6;

                sLines[7] = "0.0";
                sTypeSC[7] = "Double";
                iIndexSC[7] = 7;

                sLines[8] = "0.0";
                sTypeSC[8] = "Double";
                iIndexSC[8] = 8;

                sLines[9] = "0.0";
                sTypeSC[9] = "Double";
                iIndexSC[9] = 9;

                sLines[10] = "1.0";
                sTypeSC[10] = "Double";
                iIndexSC[10] = 10;

                sLines[11] = "0.0";
                sTypeSC[11] = "Double";
                iIndexSC[11] = 11;

                sLines[12] = "0.0";
                sTypeSC[12] = "Double";
                iIndexSC[12] = 12;

                sLines[13] = "0.0";
                sTypeSC[13] = "Double";
                iIndexSC[13] = 13;

                sLines[14] = "0.0";
                sTypeSC[14] = "Double";
                iIndexSC[14] = 14;


                sLines[15] = "1.0";
                sTypeSC[15] = "Double";
                iIndexSC[15] = 15;

                // Across slots 16 to 31 the 1.0 entries fall every fifth slot (16, 21, 26, 31), so
                // slot k is 1.0 exactly when k - 16 is a multiple of 5, and 0.0 otherwise.
                sLines[16] = "1.0";
                sTypeSC[16] = "Double";
                iIndexSC[16] = 16;

                sLines[17] = "0.0";
                sTypeSC[17] = "Double";
                iIndexSC[17] = 17;

                sLines[18] = "0.0";
                sTypeSC[18] = "Double";
                iIndexSC[18] = 18;

                sLines[19] = "0.0";
                sTypeSC[19] = "Double";
                iIndexSC[19] = 19;

                sLines[20] = "0.0";
                sTypeSC[20] = "Double";
                iIndexSC[20] = 20;

                sLines[21] = "1.0";
                sTypeSC[21] = "Double";
                iIndexSC[21] = 21;

                sLines[22] = "0.0";
                sTypeSC[22] = "Double";
                iIndexSC[22] = 22;

                sLines[23] = "0.0";
                sTypeSC[23] = "Double";
                iIndexSC[23] = 23;

                sLines[24] = "0.0";
                sTypeSC[24] = "Double";
                iIndexSC[24] = 24;

                sLines[25] = "0.0";
                sTypeSC[25] = "Double";
                iIndexSC[25] = 25;

                sLines[26] = "1.0";
                sTypeSC[26] = "Double";
                iIndexSC[26] = 26;

                sLines[27] = "0.0";
                sTypeSC[27] = "Double";
                iIndexSC[27] = 27;

                sLines[28] = "0.0";
                sTypeSC[28] = "Double";
                iIndexSC[28] = 28;

                sLines[29] = "0.0";
                sTypeSC[29] = "Double";
                iIndexSC[29] = 29;

                sLines[30] = "0.0";
                sTypeSC[30] = "Double";
                iIndexSC[30] = 30;

                sLines[31] = "1.0";
                sTypeSC[31] = "Double";
                iIndexSC[31] = 31;

                // Slot 32 is typed Double, but its default is written as the text 0 rather than
                // 0.0.
                sLines[32] = "0";
                sTypeSC[32] = "Double";
                iIndexSC[32] = 32;


                // Slots 33 to 48 leave the 0.0/1.0 pattern. They hold Int and Float settings with
                // mixed defaults such as 10, 3.5, 3.0 and 5.
                sLines[33] = "0";
                sTypeSC[33] = "Int";
                iIndexSC[33] = 33;

                sLines[34] = "1";
                sTypeSC[34] = "Int";
                iIndexSC[34] = 34;

                sLines[35] = "10";
                sTypeSC[35] = "Float";
                iIndexSC[35] = 35;

                sLines[36] = "1";
                sTypeSC[36] = "Int";
                iIndexSC[36] = 36;

                sLines[37] = "3.5";
                sTypeSC[37] = "Float";
                iIndexSC[37] = 37;

                sLines[38] = "3.0";
                sTypeSC[38] = "Float";
                iIndexSC[38] = 38;

                sLines[39] = "0";
                sTypeSC[39] = "Float";
                iIndexSC[39] = 39;

                sLines[40] = "5";
                sTypeSC[40] = "Float";
                iIndexSC[40] = 40;

                // Slot 41 is the only Char slot in this record.
                sLines[41] = "";
                sTypeSC[41] = "Char";
                iIndexSC[41] = 41;


                sLines[42] = "0";
                sTypeSC[42] = "Int";
                iIndexSC[42] = 42;

                sLines[43] = "1";
                sTypeSC[43] = "Int";
                iIndexSC[43] = 43;

                sLines[44] = "0.0";
                sTypeSC[44] = "Float";
                iIndexSC[44] = 44;

                sLines[45] = "0.0";
                sTypeSC[45] = "Float";
                iIndexSC[45] = 45;

                sLines[46] = "0.0";
                sTypeSC[46] = "Float";
                iIndexSC[46] = 46;

                // Slots 47 and 48 are the one pair in this record whose iIndexSC entries differ
                // from their slot numbers. Slot 47 maps to 48 and slot 48 maps to 47, while every
                // other slot from 1 to 64 maps to itself.
                sLines[47] = "1";
                sTypeSC[47] = "Int";
                iIndexSC[47] = 48;

                // Its default text is 47.
                sLines[48] = "47";
                sTypeSC[48] = "Int";
                iIndexSC[48] = 47;

                sLines[49] = "0.0";
                sTypeSC[49] = "Double";
                iIndexSC[49] = 49;



                // Slots 49 to 64 go back to Double defaults. They hold 1.0 at 53, 58, 63 and 64,
                // the same spacing of five seen at 5, 10, 15 and 16, and 0.0 elsewhere.
                sLines[50] = "0.0";
                sTypeSC[50] = "Double";
                iIndexSC[50] = 50;

                sLines[51] = "0.0";
                sTypeSC[51] = "Double";
                iIndexSC[51] = 51;

                sLines[52] = "0.0";
                sTypeSC[52] = "Double";
                iIndexSC[52] = 52;

                sLines[53] = "1.0";
                sTypeSC[53] = "Double";
                iIndexSC[53] = 53;

                sLines[54] = "0.0";
                sTypeSC[54] = "Double";
                iIndexSC[54] = 54;

                sLines[55] = "0.0";
                sTypeSC[55] = "Double";
                iIndexSC[55] = 55;

                sLines[56] = "0.0";
                sTypeSC[56] = "Double";
                iIndexSC[56] = 56;

                sLines[57] = "0.0";
                sTypeSC[57] = "Double";
                iIndexSC[57] = 57;

                sLines[58] = "1.0";
                sTypeSC[58] = "Double";
                iIndexSC[58] = 58;

                sLines[59] = "0.0";
                sTypeSC[59] = "Double";
                iIndexSC[59] = 59;

                sLines[60] = "0.0";
                sTypeSC[60] = "Double";
                iIndexSC[60] = 60;

                sLines[61] = "0.0";
                sTypeSC[61] = "Double";
                iIndexSC[61] = 61;

                sLines[62] = "0.0";
                sTypeSC[62] = "Double";
                iIndexSC[62] = 62;

                sLines[63] = "1.0";
                sTypeSC[63] = "Double";
                iIndexSC[63] = 63;

                // Slot 64 is the last one filled and equals iIndSc.
                sLines[64] = "1.0";
                sTypeSC[64] = "Double";
                iIndexSC[64] = 64;
            }
        }


        /// <summary>
        /// Six-slot record (slots 0 to 5) with tag 12. Every slot is typed Int, and each slot k
        /// from 1 on maps to k.
        /// </summary>
        public class pcode_ENDSEG
        {
            /// <summary>
            /// Highest slot index PreSet fills. It stays 0 until PreSet runs.
            /// </summary>
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            /// <summary>
            /// Per-entry text. It is null until PreSet allocates it with iIndex entries.
            /// </summary>
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            /// <summary>
            /// PreSet sets both Index and iGlobFeatElm to -1.
            /// </summary>
            internal int Index;
            internal int iGlobFeatElm;
            /// <summary>
            /// Parallel tables sized 50 when the object is created, so every slot index must stay
            /// below 50. PreSet fills only slots 0 to iIndSc and leaves the rest at 0 and null.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            public void PreSet()
            {
                // 5 equals pIndex.pcode_ENDSEG and is the last slot set below.
                iIndSc = 5;
                Index = -1;
                iIndex = 10;
                iTag = 12;
                // sLines gets iIndex (10) entries, whatever the slot count. It is reallocated on
                // each call, while iIndexSC and sTypeSC keep their arrays and are overwritten slot
                // by slot.
                sLines = new string[iIndex];
                sHeader = "ENDSEG";
                sFooter = "ENDSEG_END";

                iGlobFeatElm = -1;
                // Slot 0 stores the tag 12, matching iTag, as an Int.
                sTypeSC[0] = "Int";
                iIndexSC[0] = 12;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;

                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;

                sTypeSC[4] = "Int";
                iIndexSC[4] = 4;

                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;
            }
        }
        /// <summary>
        /// Two-slot record: the tag 71 in slot 0 and one Int slot mapping to 1.
        /// </summary>
        public class pcode_TURN_ENDPROC
        {

            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];


            public void PreSet()
            {
                // 1 equals pIndex.pcode_TURN_ENDPROC, so only slots 0 and 1 are filled.
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                iTag = 71;
                sLines = new string[iIndex];
                sHeader = "TURN_ENDPROC";
                sFooter = "TURN_ENDPROC_END";

                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 71;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;


            }
        }
        /// <summary>
        /// Ten-slot record (slots 0 to 9) with tag 58. Slots 1 to 4 are Float settings, slots 5 to
        /// 9 are Int settings, and each maps to its own slot number.
        /// </summary>
        public class pcode_START_PROGRAM
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            public void PreSet()
            {
                iIndSc = 9;
                Index = -1;
                iIndex = 10;
                iTag = 58;
                // Even though this record has ten slots, sLines gets only iIndex (10) entries, the
                // same as the smaller records.
                sLines = new string[iIndex];
                sHeader = "START_PROGRAM";
                sFooter = "START_PROGRAM_END";

                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 58; //ppId

                sTypeSC[1] = "Float";
                iIndexSC[1] = 1;//max x

                sTypeSC[2] = "Float";
                iIndexSC[2] = 2;//max y

                sTypeSC[3] = "Float";
                iIndexSC[3] = 3; // max z

                sTypeSC[4] = "Float";
                iIndexSC[4] = 4; // b

                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;//message type

                sTypeSC[6] = "Int";
                iIndexSC[6] = 6;// ccw type

                sTypeSC[7] = "Int";
                iIndexSC[7] = 7; // packet 1/0

                sTypeSC[8] = "Int";
                iIndexSC[8] = 8; // retract

                sTypeSC[9] = "Int";
                iIndexSC[9] = 9; // Message 1/0
            }
        }

        /// <summary>
        /// Two-slot record with tag 72 and one Int slot mapping to 1.
        /// </summary>
        public class pcode_END_JOB_PROCS
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];


            public void PreSet()
            {
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                iTag = 72;
                sLines = new string[iIndex];
                sHeader = "END_JOB_PROCS";
                // The header and footer are the same string here, whereas every other record class
                // in this file ends its footer with _END.
                sFooter = "END_JOB_PROCS";

                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 72;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
            }

        }

        /// <summary>
        /// Four-slot record with tag 121: two Float slots, then an Int slot, each mapping to its
        /// own number.
        /// </summary>
        public class pcode_WC_CUT_WIRE
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            public void PreSet()
            {
                iIndSc = 3;
                Index = -1;
                iIndex = 10;
                iTag = 121;
                sLines = new string[iIndex];
                sHeader = "WC_CUT_WIRE";
                sFooter = "WC_CUT_WIRE_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 121;

                sTypeSC[1] = "Float";
                iIndexSC[1] = 1; //diameter

                sTypeSC[2] = "Float";
                iIndexSC[2] = 2; //length

                sTypeSC[3] = "Int";
                iIndexSC[3] = 3; //dir
            }

        }

        /// <summary>
        /// Six-slot record with tag 122: two Float slots, one Char slot and two Int slots, each
        /// mapping to its own number.
        /// </summary>
        public class pcode_WC_CHNG_E_GROUP
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            public void PreSet()
            {
                iIndSc = 5;
                Index = -1;
                iIndex = 10;
                iTag = 122;
                sLines = new string[iIndex];
                sHeader = "WC_CHNG_E_GROUP";
                sFooter = "WC_CHNG_E_GROUP_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 122;

                sTypeSC[1] = "Float";
                iIndexSC[1] = 1; //start X

                sTypeSC[2] = "Float";
                iIndexSC[2] = 2; //start Y

                sTypeSC[3] = "Char";
                iIndexSC[3] = 3; //start tapering

                sTypeSC[4] = "Int";
                iIndexSC[4] = 4; //start header

                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;
            }
        }

        /// <summary>
        /// The largest record here, with 246 slots (0 to 245): four fixed slots, forty repeated
        /// groups of six and one trailing slot.
        /// </summary>
        public class pcode_WC_CHNG_CONDITION
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            /// <summary>
            /// Sized 300 so that index 245 fits. The 50-entry tables of the other classes could not
            /// hold it.
            /// </summary>
            public int[] iIndexSC = new int[300];
            public string[] sTypeSC = new string[300];
            public void PreSet()
            {
                // 245 matches pIndex.pcode_WC_CHNG_CONDITION and equals 4 fixed slots plus 40
                // groups of 6 plus 1 trailing slot: 4 + 240 + 1.
                iIndSc = 245;
                Index = -1;
                iIndex = 10;
                iTag = 123;
                sLines = new string[iIndex];
                sHeader = "WC_CHNG_CONDITION";
                sFooter = "WC_CHNG_CONDITION_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 123;

                sTypeSC[1] = "Char";
                iIndexSC[1] = 1; //head

                sTypeSC[2] = "Float";
                iIndexSC[2] = 2; //hot

                sTypeSC[3] = "Float";
                iIndexSC[3] = 3; //taper

                sTypeSC[4] = "Int";
                iIndexSC[4] = 4; //dummy



                // Fills slots 5 to 244 in 40 groups of six, with group x taking slots 4 + 6(x - 1)
                // + 1 through 4 + 6(x - 1) + 6. The first five slots of a group map to 11 + 3(x -
                // 1) and the sixth to one more. For example, x = 1 fills slots 5 to 10 mapped to
                // 11 and 12, x = 2 fills 11 to 16 mapped to 14 and 15, and x = 40 fills 239 to 244
                // mapped to 128 and 129.
                for (int x = 1; x <= 40; x++)
                {
                    // Within a group the types run Char, Int, Int, Float, Char, Int. Five slots
                    // share one iIndexSC number, so in this record that number alone does not
                    // single out a slot.
                    sTypeSC[4 + ((x - 1) * 6) + 1] = "Char";
                    iIndexSC[4 + ((x - 1) * 6) + 1] = 11 + (3 * (x - 1)); //tp

                    sTypeSC[4 + ((x - 1) * 6) + 2] = "Int";
                    iIndexSC[4 + ((x - 1) * 6) + 2] = 11 + (3 * (x - 1)); //type

                    sTypeSC[4 + ((x - 1) * 6) + 3] = "Int";
                    iIndexSC[4 + ((x - 1) * 6) + 3] = 11 + (3 * (x - 1));//dist

                    sTypeSC[4 + ((x - 1) * 6) + 4] = "Float";
                    iIndexSC[4 + ((x - 1) * 6) + 4] = 11 + (3 * (x - 1)); //value

                    sTypeSC[4 + ((x - 1) * 6) + 5] = "Char";
                    iIndexSC[4 + ((x - 1) * 6) + 5] = 11 + (3 * (x - 1)); //head

                    // The sixth slot's number is one above the shared number of its group, and
                    // three below the shared number of the next group.
                    sTypeSC[4 + ((x - 1) * 6) + 6] = "Int";
                    iIndexSC[4 + ((x - 1) * 6) + 6] = 12 + (3 * (x - 1));//variable
                }


                // Trailing slot after the groups. It maps to 5, not to its own number 245.
                sTypeSC[245] = "Int";
                iIndexSC[245] = 5;
            }
        }

        /// <summary>
        /// Two-slot record: tag 226 and one Int slot mapping to 1.
        /// </summary>
        public class pcode_WC_DEF_CONDITION
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            public void PreSet()
            {
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                iTag = 226;
                sLines = new string[iIndex];
                sHeader = "WC_DEF_CONDITION";
                sFooter = "WC_DEF_CONDITION_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 226;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
            }
        }

        /// <summary>
        /// Five-slot record with tag 32: two Float slots, then two Int slots, each mapping to its
        /// own number.
        /// </summary>
        public class pcode_STOP_TOOL
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            public void PreSet()
            {
                iIndSc = 4;
                Index = -1;
                iIndex = 10;
                iTag = 32;
                sLines = new string[iIndex];
                sHeader = "STOP_TOOL";
                sFooter = "STOP_TOOL_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 32;

                sTypeSC[1] = "Float";
                iIndexSC[1] = 1; //X

                sTypeSC[2] = "Float";
                iIndexSC[2] = 2; //Y

                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;//Head

                sTypeSC[4] = "Int";
                iIndexSC[4] = 4;//Method

            }
        }

        /// <summary>
        /// 153 slots (0 to 152): the tag, one Int slot, fifty groups of three, and one trailing Int
        /// slot.
        /// </summary>
        public class pcode_PART_OPTIONS
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            /// <summary>
            /// Sized 200 so that index 152 fits.
            /// </summary>
            public int[] iIndexSC = new int[200];
            public string[] sTypeSC = new string[200];


            public void PreSet()
            {
                // 152 equals pIndex.pcode_PART_OPTIONS, which the second loop below also reads as
                // its start.
                iIndSc = 152;
                Index = -1;
                iIndex = 10;
                iTag = 77;
                sLines = new string[iIndex];
                sHeader = "PART_OPTIONS";
                sFooter = "PART_OPTIONS_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 77;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1; //preopt

                // Fills slots 2 to 151 in 50 groups of three, typed Float, Char, Int and mapped to
                // 10, 11 and 12 plus 3(x - 1). For x = 1, slots 2, 3 and 4 map to 10, 11 and 12;
                // for x = 50, slots 149, 150 and 151 map to 157, 158 and 159. Throughout these
                // slots the number is therefore the slot index plus 8.
                for (int x = 1; x <= 50; x++)
                {
                    sTypeSC[2 + ((x - 1) * 3) + 0] = "Float";
                    iIndexSC[2 + ((x - 1) * 3) + 0] = 10 + (3 * (x - 1)); //value

                    sTypeSC[2 + ((x - 1) * 3) + 1] = "Char";
                    iIndexSC[2 + ((x - 1) * 3) + 1] = 11 + (3 * (x - 1)); //valid

                    sTypeSC[2 + ((x - 1) * 3) + 2] = "Int";
                    iIndexSC[2 + ((x - 1) * 3) + 2] = 12 + (3 * (x - 1)); //postopt

                }
                // The start is the enum value 152 and the end is the literal 152, so the loop runs
                // once and sets only slot 152, mapping it to 2. A different enum value would move
                // the start while the end stayed at 152.
                for (int x = (int)pIndex.pcode_PART_OPTIONS; x <= 152; x++)
                {
                    sTypeSC[x] = "Int";
                    iIndexSC[x] = 2;
                }

            }
        }

        /// <summary>
        /// Two-slot record: tag 216 and one Int slot mapping to 1.
        /// </summary>
        public class pcode_PROFILE_START
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];


            public void PreSet()
            {
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                iTag = 216;
                sLines = new string[iIndex];
                sHeader = "PROFILE_START";
                sFooter = "PROFILE_START_END";
                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 216;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;


            }
        }

        /// <summary>
        /// Two-slot record: tag 217 and one Int slot mapping to 1.
        /// </summary>
        public class pcode_PROFILE_END
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            public void PreSet()
            {
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                iTag = 217;
                sLines = new string[iIndex];
                sHeader = "PROFILE_END";
                sFooter = "PROFILE_END_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 217;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

            }
        }

        /// <summary>
        /// Four-slot record with tag 218: two Float slots and one Int slot, each mapping to its own
        /// number.
        /// </summary>
        public class pcode_PROFILE_LINE
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            public void PreSet()
            {
                iIndSc = 3;
                Index = -1;
                iIndex = 10;
                iTag = 218;
                sLines = new string[iIndex];
                sHeader = "PROFILE_LINE";
                sFooter = "PROFILE_LINE_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 218;

                sTypeSC[1] = "Float";
                iIndexSC[1] = 1;

                sTypeSC[2] = "Float";
                iIndexSC[2] = 2;

                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;

            }
        }
        /// <summary>
        /// Eleven-slot record with tag 219: an Int slot at 1, eight Float slots from 2 to 9, and an
        /// Int slot at 10.
        /// </summary>
        public class pcode_PROFILE_ARC
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];


            public void PreSet()
            {
                // 10 equals pIndex.pcode_PROFILE_ARC and is the last slot filled below.
                iIndSc = 10;
                Index = -1;
                iIndex = 10;
                iTag = 219;
                sLines = new string[iIndex];
                sHeader = "PROFILE_ARC";
                sFooter = "PROFILE_ARC_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 219;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

                sTypeSC[2] = "Float";
                iIndexSC[2] = 2;

                sTypeSC[3] = "Float";
                iIndexSC[3] = 3;

                sTypeSC[4] = "Float";
                iIndexSC[4] = 4;

                sTypeSC[5] = "Float";
                iIndexSC[5] = 5;

                sTypeSC[6] = "Float";
                iIndexSC[6] = 6;

                sTypeSC[7] = "Float";
                iIndexSC[7] = 7;

                sTypeSC[8] = "Float";
                iIndexSC[8] = 8;

                sTypeSC[9] = "Float";
                iIndexSC[9] = 9;

                sTypeSC[10] = "Int";
                iIndexSC[10] = 10;



            }
        }

        /// <summary>
        /// Three-slot record with tag 25: one Char slot and one Int slot.
        /// </summary>
        public class pcode_SPLIT
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            public void PreSet()
            {
                iIndSc = 2;
                Index = -1;
                iIndex = 10;
                iTag = 25;
                sLines = new string[iIndex];
                sHeader = "SPLIT";
                sFooter = "SPLIT_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 25;

                sTypeSC[1] = "Char";
                iIndexSC[1] = 1;

                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;
            }
        }

        /// <summary>
        /// Eleven-slot record with tag 79. Every slot from 1 to 10 is an Int that maps to its own
        /// number.
        /// </summary>
        public class pcode_OPTIONS
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            public void PreSet()
            {
                iIndSc = 10;
                Index = -1;
                iIndex = 10;
                iTag = 79;
                sLines = new string[iIndex];
                sHeader = "OPTIONS";
                sFooter = "OPTIONS_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 79;

                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;

                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;

                sTypeSC[4] = "Int";
                iIndexSC[4] = 4;

                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;

                sTypeSC[6] = "Int";
                iIndexSC[6] = 6;

                sTypeSC[7] = "Int";
                iIndexSC[7] = 7;

                sTypeSC[8] = "Int";
                iIndexSC[8] = 8;

                sTypeSC[9] = "Int";
                iIndexSC[9] = 9;

                sTypeSC[10] = "Int";
                iIndexSC[10] = 10;
            }
        }

        /// <summary>
        /// Two-slot record: tag 224 and one Int slot mapping to 1.
        /// </summary>
        public class pcode_PART_JOB_INFO
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            public void PreSet()
            {
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                iTag = 224;
                sLines = new string[iIndex];
                sHeader = "PART_JOB_INFO";
                sFooter = "PART_JOB_INFO_END";
                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 224;


                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
            }
        }
        /// <summary>
        /// Feed kinds with implicit values 0 to 13 in declaration order, from FEED_CUTTING = 0 to
        /// FEED_FINISH_LEAD_OUT = 13. Inserting or reordering a member shifts every value after it.
        /// </summary>
        public enum feedType
        {
            FEED_CUTTING,
            FEED_Z,
            FEED_FINISH,
            FEED_RAPID,
            FEED_RAMP_DOWN,
            FEED_RAMP_UP,
            FEED_RETRACT,
            FEED_Z_SAFETY,
            FEED_SLOW,
            FEED_LINK,
            FEED_LEAD_IN,
            FEED_FINISH_LEAD_IN,
            FEED_LEAD_OUT,
            FEED_FINISH_LEAD_OUT
        }

        /// <summary>
        /// One number per record kind. For every record class in this file, the member of the same
        /// name equals that class's iIndSc, its highest filled slot. Many members share a value,
        /// which C# allows, so converting a number back to a pIndex name cannot tell those members
        /// apart.
        /// </summary>
        public enum pIndex
        {
            pcode_MOVE = 30,
            /// <summary>
            /// Derived members are fixed at compile time from the base of 30: MOVE_4X is 27,
            /// MOVE_4XPCS is 30 and MOVE_5X is 40.
            /// </summary>
            pcode_MOVE_4X = (pcode_MOVE - 3),
            pcode_MOVE_WC = 25,
            pcode_MOVE_4XPCS = (pcode_MOVE - 0),
            /// <summary>
            /// These four members, like many further down, all share the value 1.
            /// </summary>
            pcode_START_CARTESIAN = 1,
            pcode_END_CARTESIAN = 1,
            pcode_START_POLAR = 1,
            pcode_END_POLAR = 1,
            pcode_MOVE_5X = (pcode_MOVE + 10),

            pcode_LINE = 42,
            /// <summary>
            /// Working from pcode_LINE = 42: LINE_ON is 22, LINE_4X 39, LINE_WC 36, LINE_5X 40 and
            /// LINE_4XPCS 41. LINE_5X shares 40 with MOVE_5X.
            /// </summary>
            pcode_LINE_ON = (pcode_LINE - 20),
            pcode_LINE_4X = (pcode_LINE - 3),
            pcode_LINE_WC = (pcode_LINE - 6),
            pcode_LINE_5X = (pcode_LINE - 2),
            pcode_LINE_4XPCS = (pcode_LINE - 1),

            pcode_SET_ABS = 1,
            pcode_SET_REL = 1,

            pcode_ARC = 49,
            pcode_ARC_ZX = 1,
            pcode_ARC_YZ = 1,
            /// <summary>
            /// ARC_WC and ARC_4XPC both evaluate to 49 - 4 = 45.
            /// </summary>
            pcode_ARC_WC = pcode_ARC - 4,
            pcode_ARC_4XPC = pcode_ARC - 4,

            pcode_DRILL = 31,
            /// <summary>
            /// 31 - 9 = 22, the same value as pcode_LINE_ON.
            /// </summary>
            pcode_DRILL_PNT = (pcode_DRILL - 9),
            pcode_DRILL_4XPNT = 12,
            pcode_DRILL_END = 1,
            pcode_DRILL_4XPC = 14,
            pcode_DRILL_CIRCLE = 1,

            pcode_PROCEDURE_START = 1261,
            /// <summary>
            /// Refers to a member declared after it, which C# permits. It evaluates to 3 + 31 = 34.
            /// </summary>
            pcode_PROCEDURE_CALL_PRMS = (pcode_PROCEDURE_CALL + 31),
            pcode_PROCEDURE_CALL = 3,
            pcode_PROCEDURE_END = 1,
            pcode_PROCEDURE_CALL_POSITION = 1,

            pcode_INIT_CPOS = 3,

            pcode_HOME_NUMBER = 14,
            /// <summary>
            /// 14 + 34 = 48, the same value as pcode_TOOL_MILL (56 - 8).
            /// </summary>
            pcode_HOME_DATA = (pcode_HOME_NUMBER + 34),

            pcode_START_OF_JOB = 11,
            pcode_START_OF_FILE = 31,

            pcode_ROTATE = 5,

            pcode_CHNG_TOOL = 56,
            pcode_CHNG_TOOL_CNEXT = 2,

            pcode_CPOS_DELTA = 2,

            pcode_DELAY = 2,

            pcode_END_LOOP = 6,

            pcode_FOURTH_AXIS = 5,

            pcode_HOME = 5,

            pcode_KEY_INFO = 4,

            pcode_LABEL = 2,

            pcode_LOOP_MATRIX_INFO = 5,
            pcode_LOOP = 5,

            pcode_MIRROR = 2,

            pcode_NORMAL = 8,

            pcode_SURFACE_POINT = 4,

            pcode_SURFACE_NORMAL = 4,

            pcode_END_PROGRAM = 4,

            pcode_OFFSET = 5,

            pcode_PCODE_VERSION = 2,

            pcode_PLANE = 2,

            pcode_PSIM_COLOR = 1,

            pcode_ROTARY_INFO = 8,

            pcode_START_TOOL = 4,

            pcode_STRING = 2,

            pcode_TOOL_PATH_INFO = 3,

            pcode_TURN_GROOVE = 12,

            pcode_TURN_OPT_PARMS = 153,

            pcode_TURN_PROC = 3,

            pcode_WC_ABS_REL = 3,

            pcode_WC_CHNG_TOOL = 4,

            pcode_WC_G49_ARC = 1,

            pcode_WC_G50 = 1,

            pcode_WC_G51 = 1,

            pcode_WC_INFO = 5,

            pcode_WC_INSERT_WIRE = 1,

            pcode_WC_T = 8,

            pcode_WC_POS_PNT = 6,

            pcode_WC_POS = 14,

            pcode_WC_PROGRAM_PLANE = 2,

            pcode_OFFSET_CHANGE = 5,

            /// <summary>
            /// 5 - 3 = 2, the same value as pcode_PLANE and pcode_JOB_PLANE.
            /// </summary>
            pcode_OFFSET_HEIGHT = (pcode_OFFSET_CHANGE - 3),

            pcode_FIXTURE_CHANGE = 3,

            pcode_START_BACK_SPINDLE = 173,

            pcode_END_BACK_SPINDLE = 170,

            pcode_JOB_PLANE = (pcode_PLANE + 0),

            pcode_END_OF_JOB = 1,

            pcode_END_OF_FILE = 3,

            pcode_CALL_PRMS_INFO = 1,

            pcode_TURN_CHNG_TOOL = 62,
            pcode_TURN_THREAD = 28,
            /// <summary>
            /// 62 - 41 = 21.
            /// </summary>
            pcode_TURN_TURNING = (pcode_TURN_CHNG_TOOL - 41),
            pcode_TURN_DRILL = 8,
            pcode_JOB_NAME = 282,

            pcode_FEED_SPIN = 9,

            pcode_TOOL_MILL = (pcode_CHNG_TOOL - 8),

            pcode_CALL_SEG = 185,

            pcode_APPEND_FILE = 1,

            /// <summary>
            /// From here on, each member matches the iIndSc that the record class of the same name
            /// sets in its PreSet, for example 64 for TMATRIX and 245 for WC_CHNG_CONDITION.
            /// </summary>
            pcode_TMATRIX = 64,

            pcode_ENDSEG = 5,

            pcode_TURN_ENDPROC = 1,

            pcode_START_PROGRAM = 9,

            pcode_END_JOB_PROCS = 1,

            pcode_WC_CUT_WIRE = 3,

            pcode_WC_CHNG_E_GROUP = 5,

            pcode_WC_CHNG_CONDITION = 245,

            pcode_WC_DEF_CONDITION = 1,

            pcode_STOP_TOOL = 4,

            /// <summary>
            /// PART_OPTIONS.PreSet casts this member to int to start its last loop, so changing it
            /// moves which slots that loop fills.
            /// </summary>
            pcode_PART_OPTIONS = 152,

            pcode_PROFILE_START = 1,

            pcode_PROFILE_END = 1,

            pcode_PROFILE_LINE = 3,

            pcode_PROFILE_ARC = 10,

            pcode_SPLIT = 2,

            pcode_OPTIONS = 10,

            pcode_PART_JOB_INFO = 1,

            pcode_extra = 10,
            /// <summary>
            /// -999 lies apart from every other member, all of which are positive.
            /// </summary>
            pcode_ANY = -999,
        }
    }
}
