/*
 * Continues the same field descriptions for more records: turning process and tool change, the
 * wire-cut commands, offsets, fixtures, back-spindle start and end, job plane, and the job and
 * file end markers. Here each PreSet writes iIndSc as a literal and fills sTypeSC and iIndexSC
 * slot by slot instead of deriving them in a loop. The order inside PreSet is the same throughout:
 * iIndSc, Index and iIndex, the tag, sLines sized from iIndex, the markers, iGlobFeatElm, and
 * finally the tables with slot 0 holding the tag. The two back-spindle records add a loop of fifty
 * Float, Char, Int groups at positions 30 to 179, plus one trailing slot that points back below
 * them.
 */
using System;
using System.Windows.Forms;

namespace LibraryP2
{
    public partial class ClassPPARMS
    {
        public partial class pcode_TURN_PROC
        {
            /// <summary>
            /// These tables have 50 entries, of which PreSet writes only slots 0 to 3. Any slot
            /// above iIndSc keeps its default of null or zero.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];

            /// <summary>
            /// Fills in this code's description: its markers, its numeric tag, a 10-line buffer and
            /// the type and position of each parameter field. Every pcode class has a PreSet with
            /// this same layout.
            /// </summary>
            public void PreSet()
            {
                // iIndSc is the highest filled slot in sTypeSC/iIndexSC, not a count: slots 0..3
                // are set here. It must be raised whenever a field is appended.
                iIndSc = 3;

                // Should fill start & end strings, etc.
                Index = -1;
                // Index starts at -1 and iGlobFeatElm is also set to -1 below. Every PreSet uses
                // the same starting values.
                iIndex = 10;
                // The same 70 is written to slot 0 below, so a change of tag must be made in both
                // places.
                iTag = 70;

                    // The line buffer is sized from iIndex, so iIndex must be set before this
                    // allocation.
                    sLines = new string[iIndex];
                

                // In every PreSet here, the footer is the header with _END appended.
                sHeader = "TURN_PROC";
                sFooter = "TURN_PROC_END";

                iGlobFeatElm = -1;


                // Slot 0 always holds the code's own tag (70 here, matching iTag). Slots from 1 on
                // are the parameter fields, with their type and position.
                sTypeSC[0] = "Int";
                iIndexSC[0] = 70;
                // Slots 1 to 3 are all Int, and each sits at the position equal to its slot
                // number.
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;

            }
        }
        /// <summary>
        /// Same layout as TURN_PROC, with tag 126 and three Int fields.
        /// </summary>
        public class pcode_WC_ABS_REL
        {
            /// <summary>
            /// This is the highest filled slot. After PreSet it is 3, which covers the tag slot and
            /// three fields.
            /// </summary>
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            /// <summary>
            /// The fixed 50-entry tables allow iIndSc values up to 49.
            /// </summary>
            public void PreSet()
            {
                iIndSc = 3;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                // Tag 126 falls in the block from 120 to 133 that the wire-cut records in this
                // file use.
                iTag = 126;

                    // A new array is created on every call, so a second PreSet discards any lines
                    // stored earlier.
                    sLines = new string[iIndex];
                

                sHeader = "WC_ABS_REL";
                sFooter = "WC_ABS_REL_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                // Slot 0 repeats iTag. The three fields after it are Int at positions 1 to 3, the
                // same shape as TURN_PROC and END_OF_FILE.
                iIndexSC[0] = 126;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;

            }
        }
        /// <summary>
        /// Layout record for tag 125, with four fields after the tag at positions 1 to 4.
        /// </summary>
        public class pcode_WC_CHNG_TOOL
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // Slots 0..4 are filled; slot 3 is the only Float.
                iIndSc = 4;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 125;

                    sLines = new string[iIndex];
                

                sHeader = "WC_CHNG_TOOL";
                sFooter = "WC_CHNG_TOOL_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 125;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;
                // Position still equals slot number here, so the Float in slot 3 does not shift
                // the position of any other field.
                sTypeSC[3] = "Float";
                iIndexSC[3] = 3;
                sTypeSC[4] = "Int";
                iIndexSC[4] = 4;

            }
        }
        /// <summary>
        /// Layout record for tag 128. WC_G50, WC_G51, WC_INSERT_WIRE, END_OF_JOB and CALL_PRMS_INFO
        /// share this exact shape of one Int field at position 1. They differ only in tag and
        /// markers.
        /// </summary>
        public class pcode_WC_G49_ARC
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 1;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                // With iIndSc = 1, the code carries only one parameter after the tag slot.
                iTag = 128;

                    sLines = new string[iIndex];
                

                sHeader = "WC_G49_ARC";
                sFooter = "WC_G49_ARC_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 128;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

            }
        }
        /// <summary>
        /// Layout record for tag 132, with one Int field at position 1, the same shape as
        /// WC_G49_ARC.
        /// </summary>
        public class pcode_WC_G50
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 1;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                // Tag 132 is followed directly by WC_G51 at tag 133, and the two records are
                // otherwise identical.
                iTag = 132;

                    sLines = new string[iIndex];
                

                sHeader = "WC_G50";
                sFooter = "WC_G50_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 132;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

            }
        }
        /// <summary>
        /// Layout record for tag 133, the highest tag in the wire-cut block, with one Int field at
        /// position 1.
        /// </summary>
        public class pcode_WC_G51
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 1;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 133;

                    sLines = new string[iIndex];
                

                sHeader = "WC_G51";
                sFooter = "WC_G51_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 133;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

            }
        }
        /// <summary>
        /// Layout record for tag 124, with four Float fields at positions 1 to 4 and then one Int
        /// at position 5.
        /// </summary>
        public class pcode_WC_INFO
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // Slots 0 to 5 are written below, so the highest slot is 5 and six table entries
                // are in use.
                iIndSc = 5;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 124;

                    sLines = new string[iIndex];
                

                sHeader = "WC_INFO";
                sFooter = "WC_INFO_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 124;
                // The Floats come first, so a reader walking the slots in order meets four Floats
                // before the single Int.
                sTypeSC[1] = "Float";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Float";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Float";
                iIndexSC[3] = 3;
                sTypeSC[4] = "Float";
                iIndexSC[4] = 4;
                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;

            }
        }
        /// <summary>
        /// Layout record for tag 120, the lowest tag of the wire-cut block, with a single Int field
        /// at position 1.
        /// </summary>
        public class pcode_WC_INSERT_WIRE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 1;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 120;

                    sLines = new string[iIndex];
                

                sHeader = "WC_INSERT_WIRE";
                sFooter = "WC_INSERT_WIRE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 120;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

            }
        }
        /// <summary>
        /// Layout record for tag 129, with Float fields in slots 1 to 4 and Int fields in slots 5
        /// to 8.
        /// </summary>
        public class pcode_WC_T
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // There are eight fields after the tag, so the highest slot is 8 and table entries
                // 0 to 8 are in use.
                iIndSc = 8;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 129;

                    sLines = new string[iIndex];
                

                sHeader = "WC_T";
                sFooter = "WC_T_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 129;
                sTypeSC[1] = "Float";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Float";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Float";
                iIndexSC[3] = 3;
                sTypeSC[4] = "Float";
                iIndexSC[4] = 4;
                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;
                sTypeSC[6] = "Int";
                iIndexSC[6] = 6;
                sTypeSC[7] = "Int";
                iIndexSC[7] = 7;
                sTypeSC[8] = "Int";
                iIndexSC[8] = 8;

            }
        }
        /// <summary>
        /// Layout record for tag 131, with Float fields in slots 1 and 2 and then Int fields in
        /// slots 3 to 6.
        /// </summary>
        public class pcode_WC_POS_PNT
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // Six fields follow the tag, at positions 1 to 6, so slots 0 to 6 are filled.
                iIndSc = 6;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 131;

                    sLines = new string[iIndex];
                

                sHeader = "WC_POS_PNT";
                sFooter = "WC_POS_PNT_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 131;
                sTypeSC[1] = "Float";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Float";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;
                sTypeSC[4] = "Int";
                iIndexSC[4] = 4;
                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;
                sTypeSC[6] = "Int";
                iIndexSC[6] = 6;

            }
        }
        /// <summary>
        /// Layout record for tag 130, the longest of the wire-cut records, with fourteen fields
        /// after the tag.
        /// </summary>
        public class pcode_WC_POS
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // Slots 0..14 are filled; the last slot is the highest index that is set.
                iIndSc = 14;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 130;

                    sLines = new string[iIndex];
                

                sHeader = "WC_POS";
                sFooter = "WC_POS_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 130;
                // The type pattern is slot 1 Int, slots 2 to 4 Float, slot 5 Int, slots 6 to 13
                // Float and slot 14 Int, each at the position of the same number.
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Float";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Float";
                iIndexSC[3] = 3;
                sTypeSC[4] = "Float";
                iIndexSC[4] = 4;
                sTypeSC[5] = "Int";
                iIndexSC[5] = 5;
                sTypeSC[6] = "Float";
                iIndexSC[6] = 6;
                sTypeSC[7] = "Float";
                iIndexSC[7] = 7;
                sTypeSC[8] = "Float";
                iIndexSC[8] = 8;
                sTypeSC[9] = "Float";
                iIndexSC[9] = 9;
                sTypeSC[10] = "Float";
                iIndexSC[10] = 10;
                sTypeSC[11] = "Float";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Int";
                iIndexSC[14] = 14;

            }
        }
        /// <summary>
        /// Layout record for tag 127, with one Float at position 1 and then one Int at position 2.
        /// </summary>
        public class pcode_WC_PROGRAM_PLANE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 2;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 127;

                    sLines = new string[iIndex];
                

                sHeader = "WC_PROGRAM_PLANE";
                sFooter = "WC_PROGRAM_PLANE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 127;
                sTypeSC[1] = "Float";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;

            }
        }
        /// <summary>
        /// Layout record for tag 203, with five Int fields at positions 1 to 5.
        /// </summary>
        public class pcode_OFFSET_CHANGE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 5;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 203;

                    sLines = new string[iIndex];
                

                sHeader = "OFFSET_CHANGE";
                sFooter = "OFFSET_CHANGE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 203;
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
        /// Layout record for tag 223, with two Int fields at positions 1 and 2.
        /// </summary>
        public class pcode_OFFSET_HEIGHT
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 2;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 223;

                    sLines = new string[iIndex];
                

                sHeader = "OFFSET_HEIGHT";
                sFooter = "OFFSET_HEIGHT_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 223;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;

            }
        }
        /// <summary>
        /// Layout record for tag 204, with two text fields at positions 1 and 2 and then an Int at
        /// position 3.
        /// </summary>
        public class pcode_FIXTURE_CHANGE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 3;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 204;

                    sLines = new string[iIndex];
                

                sHeader = "FIXTURE_CHANGE";
                sFooter = "FIXTURE_CHANGE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 204;
                // Char is a third field type besides Int and Float; both slots 1 and 2 use it.
                sTypeSC[1] = "Char";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Char";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;

            }
        }
        /// <summary>
        /// Back-spindle start: 23 fixed slots, then 50 repeated Float/Char/Int triples, then one
        /// trailing Int. This needs tables of 200 instead of 50.
        /// </summary>
        public class pcode_START_BACK_SPINDLE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[200];
            public string[] sTypeSC = new string[200];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // Highest slot is 173: slots 0..22 are fixed, the loop fills 150 slots (23..172),
                // and slot 173 is set last. That makes 174 entries, which fit within 200.
                iIndSc = 173;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                // Tag 9003 belongs to the back-spindle pair, and END_BACK_SPINDLE uses 9004. Both
                // lie far above the tags of the other records here.
                iTag = 9003;

                    sLines = new string[iIndex];
                

                sHeader = "START_BACK_SPINDLE";
                sFooter = "START_BACK_SPINDLE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 9003;
                // The fixed part mixes Char, Int and Float with no pattern, so each of slots 1 to
                // 22 is written out, with position equal to slot number.
                sTypeSC[1] = "Char";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;
                sTypeSC[4] = "Int";
                iIndexSC[4] = 4;
                sTypeSC[5] = "Int";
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
                sTypeSC[11] = "Float";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Int";
                iIndexSC[14] = 14;
                sTypeSC[15] = "Int";
                iIndexSC[15] = 15;
                sTypeSC[16] = "Float";
                iIndexSC[16] = 16;
                sTypeSC[17] = "Int";
                iIndexSC[17] = 17;
                sTypeSC[18] = "Int";
                iIndexSC[18] = 18;
                sTypeSC[19] = "Int";
                iIndexSC[19] = 19;
                sTypeSC[20] = "Int";
                iIndexSC[20] = 20;
                // Slot 21 is the second Char field of the fixed part, after slot 1.
                sTypeSC[21] = "Char";
                iIndexSC[21] = 21;
                sTypeSC[22] = "Int";
                iIndexSC[22] = 22;

                // i runs from 1 to 50, and j starts at the first slot after the fixed fields.
                int i = 1;
                // The loop covers slots 23 to 172. Here j is the first slot of the current group,
                // and i is the group number from 1 to 50.
                int j = 23;
                while (i <= 50)
                {
                    sTypeSC[j] = "Float";
                    // Group i is placed at positions 30+3(i-1), 31+3(i-1) and 32+3(i-1). For
                    // example, i=1 puts slots 23, 24, 25 at positions 30, 31, 32, and i=50 puts
                    // slots 170, 171, 172 at positions 177, 178, 179.
                    iIndexSC[j] = 30 + 3 * (i - 1);
                    sTypeSC[(j + 1)] = "Char";
                    // Group i's Char and Int sit one and two positions after its Float. For
                    // example, i=2 uses slots 26, 27 and 28 at positions 33, 34 and 35.
                    iIndexSC[(j + 1)] = 31 + 3 * (i - 1);
                    sTypeSC[(j + 2)] = "Int";
                    iIndexSC[(j + 2)] = 32 + 3 * (i - 1);

                    // Stepping j by three keeps the groups apart. Group 1 starts at slot 23, group
                    // 2 at slot 26 and group 50 at slot 170.
                    j = j + 3;
                    i++;
                }
                // After the loop j is already 173. The last slot points back to position 23, which
                // lies below the repeated block. So slot order and position order differ here.
                int k = j = 173;
                	// Slot 173 matches the iIndSc set at the top. Taken together, the slots
                	// reference positions 1 to 23 and 30 to 179, while positions 24 to 29 are
                	// named by no slot.
                	sTypeSC[k] = "Int";
                	iIndexSC[k] = 23;
            }
        }
        /// <summary>
        /// Back-spindle end: 20 fixed slots, 50 triples from slot 20, then one trailing Int at slot
        /// 170.
        /// </summary>
        public class pcode_END_BACK_SPINDLE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[200];
            public string[] sTypeSC = new string[200];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // 0..19 fixed plus 150 loop slots (20..169), plus slot 170, gives 171 entries.
                iIndSc = 170;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                // Tag 9004 is one above START_BACK_SPINDLE and is also written to slot 0 below.
                iTag = 9004;

                    sLines = new string[iIndex];
                

                sHeader = "END_BACK_SPINDLE";
                sFooter = "END_BACK_SPINDLE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 9004;
                // Fixed slots 1 to 19 each sit at the position with the same number, and slot 19
                // is the only Char among them.
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;
                sTypeSC[4] = "Float";
                iIndexSC[4] = 4;
                sTypeSC[5] = "Float";
                iIndexSC[5] = 5;
                sTypeSC[6] = "Int";
                iIndexSC[6] = 6;
                sTypeSC[7] = "Int";
                iIndexSC[7] = 7;
                sTypeSC[8] = "Int";
                iIndexSC[8] = 8;
                sTypeSC[9] = "Float";
                iIndexSC[9] = 9;
                sTypeSC[10] = "Float";
                iIndexSC[10] = 10;
                sTypeSC[11] = "Int";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Int";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Int";
                iIndexSC[14] = 14;
                sTypeSC[15] = "Int";
                iIndexSC[15] = 15;
                sTypeSC[16] = "Int";
                iIndexSC[16] = 16;
                sTypeSC[17] = "Int";
                iIndexSC[17] = 17;
                sTypeSC[18] = "Int";
                iIndexSC[18] = 18;
                sTypeSC[19] = "Char";
                iIndexSC[19] = 19;

                int i = 1;
                // j starts at 20, right after the last fixed slot 19, so the groups fill slots 20
                // to 169.
                int j = 20;
                // The groups use the same positions as in START_BACK_SPINDLE (30..179), but start
                // at slot 20 instead of 23.
                while (i <= 50)
                {
                    sTypeSC[j] = "Float";
                    // Position formula for group i. Group 1, at slots 20, 21 and 22, uses
                    // positions 30, 31 and 32. Group 50, at slots 167, 168 and 169, uses positions
                    // 177, 178 and 179.
                    iIndexSC[j] = 30 + 3 * (i - 1);
                    sTypeSC[(j + 1)] = "Char";
                    iIndexSC[(j + 1)] = 31 + 3 * (i - 1);
                    sTypeSC[(j + 2)] = "Int";
                    iIndexSC[(j + 2)] = 32 + 3 * (i - 1);

                    // After fifty groups, j ends at 20 + 150 = 170, which is the slot the trailing
                    // field uses below.
                    j = j + 3;
                    i++;
                }
                // Slot 170 refers to position 20, the position just before the first triple group
                // at 30.
                int k = 170;
                	// With the trailing slot at position 20, positions 1 to 20 and 30 to 179 are
                	// referenced, and positions 21 to 29 are named by no slot.
                	sTypeSC[k] = "Int";
                	iIndexSC[k] = 20;
            }
        }
        /// <summary>
        /// Layout record for tag 212, with two Int fields at positions 1 and 2.
        /// </summary>
        public class pcode_JOB_PLANE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 2;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 212;

                    sLines = new string[iIndex];
                

                sHeader = "JOB_PLANE";
                sFooter = "JOB_PLANE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 212;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;

            }
        }
        /// <summary>
        /// Layout record for tag 220, with a single Int field at position 1.
        /// </summary>
        public class pcode_END_OF_JOB
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 1;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 220;

                    sLines = new string[iIndex];
                

                sHeader = "END_OF_JOB";
                sFooter = "END_OF_JOB_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 220;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

            }
        }
        /// <summary>
        /// Layout record for tag 222, with three Int fields at positions 1 to 3.
        /// </summary>
        public class pcode_END_OF_FILE
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 3;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 222;

                    sLines = new string[iIndex];
                

                sHeader = "END_OF_FILE";
                sFooter = "END_OF_FILE_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 222;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
                sTypeSC[2] = "Int";
                iIndexSC[2] = 2;
                sTypeSC[3] = "Int";
                iIndexSC[3] = 3;

            }
        }
        /// <summary>
        /// Layout record for tag 221, with a single Int field at position 1.
        /// </summary>
        public class pcode_CALL_PRMS_INFO
        {
            public int iIndSc;

            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                iIndSc = 1;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                iTag = 221;

                    sLines = new string[iIndex];
                

                sHeader = "CALL_PRMS_INFO";
                sFooter = "CALL_PRMS_INFO_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 221;
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;

            }
        }
        /// <summary>
        /// Tool change for turning: 63 fixed slots and no loop, so the tables are sized 100.
        /// </summary>
        public class pcode_TURN_CHNG_TOOL
        {
            public int iIndSc;

            /// <summary>
            /// These tables have 100 entries and slot 62 is the highest in use, so slots up to 99
            /// can be added before the tables must grow.
            /// </summary>
            public int[] iIndexSC = new int[100];
            public string[] sTypeSC = new string[100];
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;

            public void PreSet()
            {
                // Slots 0..62 are filled. Any new field must go at slot 63 or later, and this
                // value must be raised with it.
                iIndSc = 62;

                // Should fill start & end strings, etc.
                Index = -1;
                iIndex = 10;
                // Tag 95 is also written to slot 0 below, and the two values must stay equal.
                iTag = 95;

                                    sLines = new string[iIndex];
                

                sHeader = "TURN_CHNG_TOOL";
                sFooter = "TURN_CHNG_TOOL_END";

                iGlobFeatElm = -1;


                sTypeSC[0] = "Int";
                iIndexSC[0] = 95;
                // Slots 1 to 10 are all Int, at the positions with the same numbers.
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
                // Slots 11 to 15 are Float, slot 16 is Char and slot 17 is Int, and then slots 18
                // to 32 are Float.
                sTypeSC[11] = "Float";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Float";
                iIndexSC[14] = 14;
                sTypeSC[15] = "Float";
                iIndexSC[15] = 15;
                sTypeSC[16] = "Char";
                iIndexSC[16] = 16;
                sTypeSC[17] = "Int";
                iIndexSC[17] = 17;
                sTypeSC[18] = "Float";
                iIndexSC[18] = 18;
                sTypeSC[19] = "Float";
                iIndexSC[19] = 19;
                sTypeSC[20] = "Float";
                iIndexSC[20] = 20;
                sTypeSC[21] = "Float";
                iIndexSC[21] = 21;
                sTypeSC[22] = "Float";
                iIndexSC[22] = 22;
                sTypeSC[23] = "Float";
                iIndexSC[23] = 23;
                sTypeSC[24] = "Float";
                iIndexSC[24] = 24;
                sTypeSC[25] = "Float";
                iIndexSC[25] = 25;
                sTypeSC[26] = "Float";
                iIndexSC[26] = 26;
                sTypeSC[27] = "Float";
                iIndexSC[27] = 27;
                sTypeSC[28] = "Float";
                iIndexSC[28] = 28;
                sTypeSC[29] = "Float";
                iIndexSC[29] = 29;
                sTypeSC[30] = "Float";
                iIndexSC[30] = 30;
                sTypeSC[31] = "Float";
                iIndexSC[31] = 31;
                sTypeSC[32] = "Float";
                iIndexSC[32] = 32;
                // Slots 33 to 39 mix the two numeric types. Slots 33, 34, 36 and 39 are Int, and
                // slots 35, 37 and 38 are Float.
                sTypeSC[33] = "Int";
                iIndexSC[33] = 33;
                sTypeSC[34] = "Int";
                iIndexSC[34] = 34;
                sTypeSC[35] = "Float";
                iIndexSC[35] = 35;
                sTypeSC[36] = "Int";
                iIndexSC[36] = 36;
                sTypeSC[37] = "Float";
                iIndexSC[37] = 37;
                sTypeSC[38] = "Float";
                iIndexSC[38] = 38;
                sTypeSC[39] = "Int";
                iIndexSC[39] = 39;
                // Long is a fourth field type; it is used only in slots 40 and 41.
                sTypeSC[40] = "Long";
                iIndexSC[40] = 40;
                sTypeSC[41] = "Long";
                iIndexSC[41] = 41;
                // Slots 42 to 46 are Int, slots 47 to 49 are Float, and slots 50 and 51 are Int.
                sTypeSC[42] = "Int";
                iIndexSC[42] = 42;
                sTypeSC[43] = "Int";
                iIndexSC[43] = 43;
                sTypeSC[44] = "Int";
                iIndexSC[44] = 44;
                sTypeSC[45] = "Int";
                iIndexSC[45] = 45;
                sTypeSC[46] = "Int";
                iIndexSC[46] = 46;
                sTypeSC[47] = "Float";
                iIndexSC[47] = 47;
                sTypeSC[48] = "Float";
                iIndexSC[48] = 48;
                sTypeSC[49] = "Float";
                iIndexSC[49] = 49;
                sTypeSC[50] = "Int";
                iIndexSC[50] = 50;
                sTypeSC[51] = "Int";
                iIndexSC[51] = 51;
                // Slots 52 to 56 form a run of five Char fields. Slot 59 is one more Char, after
                // the two Ints at 57 and 58.
                sTypeSC[52] = "Char";
                iIndexSC[52] = 52;
                sTypeSC[53] = "Char";
                iIndexSC[53] = 53;
                sTypeSC[54] = "Char";
                iIndexSC[54] = 54;
                sTypeSC[55] = "Char";
                iIndexSC[55] = 55;
                sTypeSC[56] = "Char";
                iIndexSC[56] = 56;
                sTypeSC[57] = "Int";
                iIndexSC[57] = 57;
                sTypeSC[58] = "Int";
                iIndexSC[58] = 58;
                sTypeSC[59] = "Char";
                iIndexSC[59] = 59;
                sTypeSC[60] = "Int";
                iIndexSC[60] = 60;
                // Slots 61 and 62 are crossed: slot 61 (Float) reads position 62 and slot 62 (Int)
                // reads position 61. Position order is therefore not slot order for these two.
                sTypeSC[61] = "Float";
                iIndexSC[61] = 62;
                sTypeSC[62] = "Int";
                iIndexSC[62] = 61;
            }
        }
        public partial class pcode_TURN_THREAD
        {
            /// <summary>
            /// This part declares only the shared fields. Its type tables and PreSet appear in no
            /// code shown here.
            /// </summary>
            public int iIndSc;
            /// <summary>
            /// These fields belong to the same pcode_TURN_THREAD class as the tables and PreSet in
            /// ClassPPARMS.TurningAndJob.cs, and that PreSet assigns all of them. Before it runs,
            /// the strings and sLines are null and the integers are zero.
            /// </summary>
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
        }
    }
}
