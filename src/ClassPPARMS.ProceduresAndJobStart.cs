/*
 * Builds fixed field-layout tables for named parse-code records. Each nested class keeps two
 * parallel arrays. sTypeSC names a value type (Int, Float, Double, Long or Char), and iIndexSC
 * gives the position that slot maps to. Each class also holds a header, a footer equal to the
 * header with _END appended, and a text-line buffer. Nothing is filled until PreSet runs, which
 * writes every field from literals and allocates a ten-entry sLines. In each PreSet here, slot 0
 * is an Int whose position equals iTag, slots 0 through iIndSc are filled without gaps, and later
 * slots stay null and zero.
 */
using System;

namespace LibraryP2
{
    // Class containing parse-code structures
    public partial class ClassPPARMS
    {

        // Parse-code for the DRILL_END structure
        public partial class pcode_DRILL_END
        {
            /// <summary>
            /// Parallel to sTypeSC: slot i pairs the type name in sTypeSC[i] with the position in
            /// iIndexSC[i]. PreSet fills slots 0 and 1 of the 50, and the rest keep the value 0.
            /// </summary>
            public int[] iIndexSC = new int[50];
            /// <summary>
            /// Slots that PreSet does not write stay null, so a reader walking the table should
            /// stop at iIndSc rather than at the array length.
            /// </summary>
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Restores the two-slot layout and resets the buffer state. Calling it again rebuilds
            /// sLines as a new empty array, so any lines stored before are dropped, while the slot
            /// writes just repeat the same values.
            /// </summary>
            public void PreSet()
            {
                // This is the last filled slot: 1 here, since slots 0 and 1 are written below.
                this.iIndSc = 1;
                // -1 is below the first valid sLines index of 0, so no line is selected after
                // PreSet.
                this.Index = -1;
                // This must be set before sLines is allocated, because that allocation reads it as
                // the array length. Moving this assignment below it would size the buffer from
                // whatever iIndex held before.
                this.iIndex = 10;
                // The same value is stored as the Int in slot 0 below.
                this.iTag = 18;
                // Ten entries, indices 0..9, all null until filled.
                this.sLines = new string[this.iIndex];
                this.sHeader = "DRILL_END";
                // The header DRILL_END plus _END gives DRILL_END_END.
                this.sFooter = "DRILL_END_END";
                // -1 marks that no global feature element is linked to this record.
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 18;
                // Slot 1 is an Int at position 1, the only field after the tag.
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the DRILL_CIRCLE structure
        public class pcode_DRILL_CIRCLE
        {
            /// <summary>
            /// After PreSet this is the last filled slot in the tables, 1 here, not a count of
            /// slots.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            /// <summary>
            /// PreSet sets this to the record name, and sFooter gets the same name with _END
            /// appended.
            /// </summary>
            internal string sHeader;
            internal string sFooter;
            /// <summary>
            /// Null until PreSet allocates it with iIndex entries.
            /// </summary>
            internal string[] sLines; // Pcode text lines
            /// <summary>
            /// PreSet sets this to 10 and uses it as the length of sLines.
            /// </summary>
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            /// <summary>
            /// PreSet sets this to -1, below the first valid sLines index.
            /// </summary>
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// Sized 50, and PreSet writes slots 0 and 1 only.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds the same shape as the DRILL_END layout: a tag slot and one Int at position 1,
            /// differing only in tag and names.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 1;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as the Int in slot 0.
                this.iTag = 205;
                this.sLines = new string[this.iIndex];
                this.sHeader = "DRILL_CIRCLE";
                // Header plus _END, the pattern that each record's footer follows.
                this.sFooter = "DRILL_CIRCLE_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                // Matches iTag, 205.
                this.iIndexSC[0] = 205;
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the PROCEDURE_START structure
        public class pcode_PROCEDURE_START
        {
            /// <summary>
            /// 1261 after PreSet, which is the highest slot filled, not a count of slots.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            /// <summary>
            /// PreSet sets this to PROCEDURE_START.
            /// </summary>
            internal string sHeader; // Description header
            internal string sFooter; // Description footer
            /// <summary>
            /// Allocated by PreSet with iIndex entries. Its size does not depend on the 1262-slot
            /// table.
            /// </summary>
            internal string[] sLines; // Pcode text lines
            /// <summary>
            /// This is 10 after PreSet and is unrelated to the table length.
            /// </summary>
            internal int iIndex; // total Pcode text lines
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// Sized 1500 because PreSet writes up to slot 1261. At the 50 entries used by the
            /// other records, the write to slot 50 would throw IndexOutOfRangeException.
            /// </summary>
            public int[] iIndexSC = new int[1500];
            /// <summary>
            /// Same length as iIndexSC, and slots 1262..1499 stay null.
            /// </summary>
            public String[] sTypeSC = new string[1500];

            /// <summary>
            /// Fills 1262 slots in four runs that meet end to end. Slots 0..105 are written one by
            /// one, then fifty three-slot groups from 106, a hundred ten-slot groups from 256, and
            /// six closing slots from 1256. A length change in one run moves every later slot and
            /// must be matched in iIndSc.
            /// </summary>
            public void PreSet()
            {
                // 1261 is the last slot filled below. Slots 0..1261 of the 1500-entry
                // arrays are used, and the rest stay null and zero.
                this.iIndSc = 1261;
                // -1 leaves no line active.
                this.Index = -1;
                // This sets the buffer length for sLines below, so it must come before that
                // allocation.
                this.iIndex = 10;
                // The same value is stored as the Int in slot 0.
                this.iTag = 156;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_START";
                this.sFooter = "PROCEDURE_START_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 156;
                // Slot 1 is a Char, the only Char before the looped groups.
                this.sTypeSC[1] = "Char";
                // From slot 1 onward the slot index and the position match, up to slot 98.
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Int";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Int";
                this.iIndexSC[3] = 3;
                this.sTypeSC[4] = "Int";
                this.iIndexSC[4] = 4;
                // Positions 5..9 are Floats, followed by two Ints at positions 10 and 11.
                this.sTypeSC[5] = "Float";
                this.iIndexSC[5] = 5;
                this.sTypeSC[6] = "Float";
                this.iIndexSC[6] = 6;
                this.sTypeSC[7] = "Float";
                this.iIndexSC[7] = 7;
                this.sTypeSC[8] = "Float";
                this.iIndexSC[8] = 8;
                this.sTypeSC[9] = "Float";
                this.iIndexSC[9] = 9;
                this.sTypeSC[10] = "Int";
                this.iIndexSC[10] = 10;
                this.sTypeSC[11] = "Int";
                this.iIndexSC[11] = 11;
                // Positions 12..24 form a run of thirteen Floats.
                this.sTypeSC[12] = "Float";
                this.iIndexSC[12] = 12;
                this.sTypeSC[13] = "Float";
                this.iIndexSC[13] = 13;
                this.sTypeSC[14] = "Float";
                this.iIndexSC[14] = 14;
                this.sTypeSC[15] = "Float";
                this.iIndexSC[15] = 15;
                this.sTypeSC[16] = "Float";
                this.iIndexSC[16] = 16;
                this.sTypeSC[17] = "Float";
                this.iIndexSC[17] = 17;
                this.sTypeSC[18] = "Float";
                this.iIndexSC[18] = 18;
                this.sTypeSC[19] = "Float";
                this.iIndexSC[19] = 19;
                this.sTypeSC[20] = "Float";
                this.iIndexSC[20] = 20;
                this.sTypeSC[21] = "Float";
                this.iIndexSC[21] = 21;
                this.sTypeSC[22] = "Float";
                this.iIndexSC[22] = 22;
                this.sTypeSC[23] = "Float";
                this.iIndexSC[23] = 23;
                this.sTypeSC[24] = "Float";
                this.iIndexSC[24] = 24;
                // Three Ints at positions 25..27.
                this.sTypeSC[25] = "Int";
                this.iIndexSC[25] = 25;
                this.sTypeSC[26] = "Int";
                this.iIndexSC[26] = 26;
                this.sTypeSC[27] = "Int";
                this.iIndexSC[27] = 27;
                this.sTypeSC[28] = "Float";
                this.iIndexSC[28] = 28;
                this.sTypeSC[29] = "Float";
                this.iIndexSC[29] = 29;
                this.sTypeSC[30] = "Float";
                this.iIndexSC[30] = 30;
                this.sTypeSC[31] = "Float";
                this.iIndexSC[31] = 31;
                this.sTypeSC[32] = "Int";
                this.iIndexSC[32] = 32;
                this.sTypeSC[33] = "Float";
                this.iIndexSC[33] = 33;
                this.sTypeSC[34] = "Int";
                this.iIndexSC[34] = 34;
                this.sTypeSC[35] = "Float";
                this.iIndexSC[35] = 35;
                this.sTypeSC[36] = "Float";
                this.iIndexSC[36] = 36;
                this.sTypeSC[37] = "Int";
                this.iIndexSC[37] = 37;
                this.sTypeSC[38] = "Int";
                this.iIndexSC[38] = 38;
                this.sTypeSC[39] = "Int";
                this.iIndexSC[39] = 39;
                this.sTypeSC[40] = "Int";
                this.iIndexSC[40] = 40;
                this.sTypeSC[41] = "Float";
                this.iIndexSC[41] = 41;
                this.sTypeSC[42] = "Float";
                this.iIndexSC[42] = 42;
                this.sTypeSC[43] = "Int";
                this.iIndexSC[43] = 43;
                this.sTypeSC[44] = "Float";
                this.iIndexSC[44] = 44;
                this.sTypeSC[45] = "Float";
                this.iIndexSC[45] = 45;
                this.sTypeSC[46] = "Int";
                this.iIndexSC[46] = 46;
                this.sTypeSC[47] = "Float";
                this.iIndexSC[47] = 47;
                this.sTypeSC[48] = "Int";
                this.iIndexSC[48] = 48;
                this.sTypeSC[49] = "Int";
                this.iIndexSC[49] = 49;
                this.sTypeSC[50] = "Float";
                this.iIndexSC[50] = 50;
                this.sTypeSC[51] = "Int";
                this.iIndexSC[51] = 51;
                this.sTypeSC[52] = "Int";
                this.iIndexSC[52] = 52;
                this.sTypeSC[53] = "Int";
                this.iIndexSC[53] = 53;
                this.sTypeSC[54] = "Int";
                this.iIndexSC[54] = 54;
                this.sTypeSC[55] = "Float";
                this.iIndexSC[55] = 55;
                this.sTypeSC[56] = "Float";
                this.iIndexSC[56] = 56;
                this.sTypeSC[57] = "Int";
                this.iIndexSC[57] = 57;
                this.sTypeSC[58] = "Float";
                this.iIndexSC[58] = 58;
                this.sTypeSC[59] = "Float";
                this.iIndexSC[59] = 59;
                this.sTypeSC[60] = "Float";
                this.iIndexSC[60] = 60;
                this.sTypeSC[61] = "Float";
                this.iIndexSC[61] = 61;
                this.sTypeSC[62] = "Int";
                this.iIndexSC[62] = 62;
                this.sTypeSC[63] = "Float";
                this.iIndexSC[63] = 63;
                this.sTypeSC[64] = "Float";
                this.iIndexSC[64] = 64;
                // Positions 65..74 are ten Ints in a row.
                this.sTypeSC[65] = "Int";
                this.iIndexSC[65] = 65;
                this.sTypeSC[66] = "Int";
                this.iIndexSC[66] = 66;
                this.sTypeSC[67] = "Int";
                this.iIndexSC[67] = 67;
                this.sTypeSC[68] = "Int";
                this.iIndexSC[68] = 68;
                this.sTypeSC[69] = "Int";
                this.iIndexSC[69] = 69;
                this.sTypeSC[70] = "Int";
                this.iIndexSC[70] = 70;
                this.sTypeSC[71] = "Int";
                this.iIndexSC[71] = 71;
                this.sTypeSC[72] = "Int";
                this.iIndexSC[72] = 72;
                this.sTypeSC[73] = "Int";
                this.iIndexSC[73] = 73;
                this.sTypeSC[74] = "Int";
                this.iIndexSC[74] = 74;
                this.sTypeSC[75] = "Float";
                this.iIndexSC[75] = 75;
                this.sTypeSC[76] = "Float";
                this.iIndexSC[76] = 76;
                this.sTypeSC[77] = "Float";
                this.iIndexSC[77] = 77;
                this.sTypeSC[78] = "Float";
                this.iIndexSC[78] = 78;
                this.sTypeSC[79] = "Int";
                this.iIndexSC[79] = 79;
                this.sTypeSC[80] = "Int";
                this.iIndexSC[80] = 80;
                this.sTypeSC[81] = "Int";
                this.iIndexSC[81] = 81;
                this.sTypeSC[82] = "Int";
                this.iIndexSC[82] = 82;
                this.sTypeSC[83] = "Int";
                this.iIndexSC[83] = 83;
                this.sTypeSC[84] = "Int";
                this.iIndexSC[84] = 84;
                this.sTypeSC[85] = "Int";
                this.iIndexSC[85] = 85;
                this.sTypeSC[86] = "Int";
                this.iIndexSC[86] = 86;
                this.sTypeSC[87] = "Float";
                this.iIndexSC[87] = 87;
                this.sTypeSC[88] = "Int";
                this.iIndexSC[88] = 88;
                this.sTypeSC[89] = "Int";
                this.iIndexSC[89] = 89;
                this.sTypeSC[90] = "Float";
                this.iIndexSC[90] = 90;
                this.sTypeSC[91] = "Float";
                this.iIndexSC[91] = 91;
                this.sTypeSC[92] = "Float";
                this.iIndexSC[92] = 92;
                this.sTypeSC[93] = "Float";
                this.iIndexSC[93] = 93;
                this.sTypeSC[94] = "Float";
                this.iIndexSC[94] = 94;
                this.sTypeSC[95] = "Int";
                this.iIndexSC[95] = 95;
                this.sTypeSC[96] = "Int";
                this.iIndexSC[96] = 96;
                this.sTypeSC[97] = "Int";
                this.iIndexSC[97] = 97;
                this.sTypeSC[98] = "Int";
                this.iIndexSC[98] = 98;
                // Slots 99..105 map positions 105, 106, 99, 100, 101, 102 and 103, in that order.
                // Slot 1261 takes position 104, so positions 1..106 are each mapped exactly once.
                this.sTypeSC[99] = "Float";
                this.iIndexSC[99] = 105;
                this.sTypeSC[100] = "Int";
                this.iIndexSC[100] = 106;
                // Slot 101 goes back to position 99, the first position that the two slots above
                // skipped.
                this.sTypeSC[101] = "Int";
                this.iIndexSC[101] = 99;
                this.sTypeSC[102] = "Float";
                this.iIndexSC[102] = 100;
                this.sTypeSC[103] = "Float";
                this.iIndexSC[103] = 101;
                this.sTypeSC[104] = "Int";
                this.iIndexSC[104] = 102;
                this.sTypeSC[105] = "Int";
                this.iIndexSC[105] = 103;
                // i counts groups from 1, and j is the next free slot.
                int i = 1;
                // 106 is the slot right after 105, the last one written above.
                int j = 106;
                // Runs 50 times, starting at slot 106 and ending with j at 256.
                // That is the slot where the next loop begins, so the slots stay contiguous.
                // Changing the count here shifts that boundary.
                while (i <= 50)
                {
                    // Each group is a Float, a Char and an Int, in that order.
                    this.sTypeSC[j] = "Float";
                    // Each group of three takes slots j..j+2 and positions 110+3(i-1)
                    // onward. For i=1 that is slots 106..108 at positions 110..112; for i=50
                    // it is slots 253..255 at positions 257..259.
                    this.iIndexSC[j] = 110 + (3 * (i - 1));
                    // For i=2, j is 109, so this writes slot 110 at position 111+3 = 114.
                    this.sTypeSC[j + 1] = "Char";
                    this.iIndexSC[j + 1] = 111 + (3 * (i - 1));
                    this.sTypeSC[j + 2] = "Int";
                    this.iIndexSC[j + 2] = 112 + (3 * (i - 1));
                    // Steps past the three slots just written, so groups never overlap.
                    j += 3;
                    i++;
                }
                // Restarts the group count. The second loop derives positions from i alone, so i
                // must begin at 1 again.
                i = 1;
                // 256 is 106 + 50 × 3, the first slot not written by the first loop.
                j = 256;
                // Starts at slot 256 and ends with j at 256+1000 = 1256. That is the value k
                // takes below.
                while (i <= 100)
                {
                    // Each group's types run Char, Int, Float, Float, Int, Int, Int, Int, Float,
                    // Float. Positions 260..499 lie between the two loops' position ranges and are
                    // mapped by neither.
                    this.sTypeSC[j] = "Char";
                    // Each of the 100 groups fills ten slots, mapped to positions 500+10(i-1)
                    // through 509+10(i-1). For i=1 that is slots 256..265 at positions
                    // 500..509; for i=100 it is slots 1246..1255 at positions 1490..1499.
                    this.iIndexSC[j] = 500 + (10 * (i - 1));
                    this.sTypeSC[j + 1] = "Int";
                    // For i=2, j is 266, so slot 267 gets position 501+10 = 511.
                    this.iIndexSC[j + 1] = 501 + (10 * (i - 1));
                    this.sTypeSC[j + 2] = "Float";
                    this.iIndexSC[j + 2] = 502 + (10 * (i - 1));
                    this.sTypeSC[j + 3] = "Float";
                    this.iIndexSC[j + 3] = 503 + (10 * (i - 1));
                    this.sTypeSC[j + 4] = "Int";
                    this.iIndexSC[j + 4] = 504 + (10 * (i - 1));
                    this.sTypeSC[j + 5] = "Int";
                    this.iIndexSC[j + 5] = 505 + (10 * (i - 1));
                    this.sTypeSC[j + 6] = "Int";
                    this.iIndexSC[j + 6] = 506 + (10 * (i - 1));
                    this.sTypeSC[j + 7] = "Int";
                    this.iIndexSC[j + 7] = 507 + (10 * (i - 1));
                    this.sTypeSC[j + 8] = "Float";
                    this.iIndexSC[j + 8] = 508 + (10 * (i - 1));
                    this.sTypeSC[j + 9] = "Float";
                    this.iIndexSC[j + 9] = 509 + (10 * (i - 1));
                    // After group 100 this leaves j at 1256. The closing block below starts from
                    // that same value as a literal rather than reading j.
                    j += 10;
                    i++;
                }
                // 1256 is the first slot after the second loop. The six fields here fill
                // slots 1256..1261. The last of these, 1261, equals iIndSc, so iIndSc is
                // the highest filled slot.
                int k = 1256;
                this.sTypeSC[k] = "Float";
                // These five Float fields read positions 1600..1604. Positions
                // 1500..1599 are never referenced by this layout.
                this.iIndexSC[k] = 1600;
                // Slots 1257..1260 continue the Float run at positions 1601..1604.
                this.sTypeSC[k + 1] = "Float";
                this.iIndexSC[k + 1] = 1601;
                this.sTypeSC[k + 2] = "Float";
                this.iIndexSC[k + 2] = 1602;
                this.sTypeSC[k + 3] = "Float";
                this.iIndexSC[k + 3] = 1603;
                this.sTypeSC[k + 4] = "Float";
                this.iIndexSC[k + 4] = 1604;
                // Slot 1261 is the only Int in the closing six slots.
                this.sTypeSC[k + 5] = "Int";
                // The final Int field reads position 104, so the position order does not
                // follow the slot order at the end of the table.
                this.iIndexSC[k + 5] = 104;
            }
        }

        // Parse-code for the PROCEDURE_CALL_PRMS structure
        public class pcode_PROCEDURE_CALL_PRMS
        {
            /// <summary>
            /// This is 34 after PreSet, the last slot written, reached through the iOffset shift.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// 50 entries, of which PreSet uses 35, slots 0..34.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Writes slots 0..6 at matching positions, then slots 7..34 through the iOffset shift.
            /// After the tag the table holds Float, Long, Int and Double entries.
            /// </summary>
            public void PreSet()
            {
                // Subtracted from every index written from position 8 on. With the value 1, slot =
                // position − 1.
                int iOffset = 1;
                // 34 is the highest slot filled below, because of the offset by iOffset.
                this.iIndSc = 34;
                this.Index = -1;
                this.iIndex = 10;
                // Also stored as the Int in slot 0.
                this.iTag = 141;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_CALL_PRMS";
                this.sFooter = "PROCEDURE_CALL_PRMS_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 141;
                // Positions 1..3 are Floats.
                this.sTypeSC[1] = "Float";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Float";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Float";
                this.iIndexSC[3] = 3;
                // Position 4 is the only Long in this table.
                this.sTypeSC[4] = "Long";
                this.iIndexSC[4] = 4;
                // Ints at positions 5 and 6, which still sit in slots of the same number.
                this.sTypeSC[5] = "Int";
                this.iIndexSC[5] = 5;
                this.sTypeSC[6] = "Int";
                this.iIndexSC[6] = 6;
                // iOffset is 1, so slot k-1 maps to position k from here on. Slot 6 already holds
                // position 6, so slot 7 holds position 8 and position 7 is never mapped. The last
                // slot written is 35-1 = 34, matching iIndSc.
                this.sTypeSC[8 - iOffset] = "Int";
                this.iIndexSC[8 - iOffset] = 8;
                // 9 − 1 = 8, so slot 8 holds position 9.
                this.sTypeSC[9 - iOffset] = "Int";
                this.iIndexSC[9 - iOffset] = 9;
                this.sTypeSC[10 - iOffset] = "Int";
                this.iIndexSC[10 - iOffset] = 10;
                // From here every entry is a Double: positions 11..35, which land in slots 10..34,
                // 25 slots in all.
                this.sTypeSC[11 - iOffset] = "Double";
                this.iIndexSC[11 - iOffset] = 11;
                this.sTypeSC[12 - iOffset] = "Double";
                this.iIndexSC[12 - iOffset] = 12;
                this.sTypeSC[13 - iOffset] = "Double";
                this.iIndexSC[13 - iOffset] = 13;
                this.sTypeSC[14 - iOffset] = "Double";
                this.iIndexSC[14 - iOffset] = 14;
                this.sTypeSC[15 - iOffset] = "Double";
                this.iIndexSC[15 - iOffset] = 15;
                this.sTypeSC[16 - iOffset] = "Double";
                this.iIndexSC[16 - iOffset] = 16;
                this.sTypeSC[17 - iOffset] = "Double";
                this.iIndexSC[17 - iOffset] = 17;
                this.sTypeSC[18 - iOffset] = "Double";
                this.iIndexSC[18 - iOffset] = 18;
                this.sTypeSC[19 - iOffset] = "Double";
                this.iIndexSC[19 - iOffset] = 19;
                this.sTypeSC[20 - iOffset] = "Double";
                this.iIndexSC[20 - iOffset] = 20;
                this.sTypeSC[21 - iOffset] = "Double";
                this.iIndexSC[21 - iOffset] = 21;
                this.sTypeSC[22 - iOffset] = "Double";
                this.iIndexSC[22 - iOffset] = 22;
                this.sTypeSC[23 - iOffset] = "Double";
                this.iIndexSC[23 - iOffset] = 23;
                this.sTypeSC[24 - iOffset] = "Double";
                this.iIndexSC[24 - iOffset] = 24;
                this.sTypeSC[25 - iOffset] = "Double";
                this.iIndexSC[25 - iOffset] = 25;
                this.sTypeSC[26 - iOffset] = "Double";
                this.iIndexSC[26 - iOffset] = 26;
                this.sTypeSC[27 - iOffset] = "Double";
                this.iIndexSC[27 - iOffset] = 27;
                this.sTypeSC[28 - iOffset] = "Double";
                this.iIndexSC[28 - iOffset] = 28;
                this.sTypeSC[29 - iOffset] = "Double";
                this.iIndexSC[29 - iOffset] = 29;
                this.sTypeSC[30 - iOffset] = "Double";
                this.iIndexSC[30 - iOffset] = 30;
                this.sTypeSC[31 - iOffset] = "Double";
                this.iIndexSC[31 - iOffset] = 31;
                this.sTypeSC[32 - iOffset] = "Double";
                this.iIndexSC[32 - iOffset] = 32;
                this.sTypeSC[33 - iOffset] = "Double";
                this.iIndexSC[33 - iOffset] = 33;
                this.sTypeSC[34 - iOffset] = "Double";
                this.iIndexSC[34 - iOffset] = 34;
                this.sTypeSC[35 - iOffset] = "Double";
                this.iIndexSC[35 - iOffset] = 35;
            }
        }

        // Parse-code for the PROCEDURE_CALL structure
        public class pcode_PROCEDURE_CALL
        {
            /// <summary>
            /// This is 3 after PreSet, the last of four filled slots.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// PreSet fills slots 0..3 of these 50.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a four-slot table: the tag Int, a Long at position 1, and Ints at positions 2
            /// and 3.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 3;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as slot 0.
                this.iTag = 26;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_CALL";
                this.sFooter = "PROCEDURE_CALL_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 26;
                // The only Long here, at position 1.
                this.sTypeSC[1] = "Long";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Int";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Int";
                this.iIndexSC[3] = 3;
            }
        }

        // Parse-code for the PROCEDURE_END structure
        public class pcode_PROCEDURE_END
        {
            /// <summary>
            /// This is 1 after PreSet, with slots 0 and 1 filled.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a two-slot table: the tag Int and one Int at position 1.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 1;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as slot 0.
                this.iTag = 28;
                this.sLines = new string[this.iIndex];
                // The footer becomes PROCEDURE_END_END by appending _END to this header.
                this.sHeader = "PROCEDURE_END";
                this.sFooter = "PROCEDURE_END_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 28;
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the PROCEDURE_CALL_POSITION structure
        public class pcode_PROCEDURE_CALL_POSITION
        {
            /// <summary>
            /// This is 1 after PreSet.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a two-slot table, the same shape as PROCEDURE_END but with tag 155.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 1;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as slot 0.
                this.iTag = 155;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_CALL_POSITION";
                this.sFooter = "PROCEDURE_CALL_POSITION_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 155;
                // The single data field, an Int at position 1.
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the INIT_CPOS structure
        public class pcode_INIT_CPOS
        {
            /// <summary>
            /// This is 3 after PreSet.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a four-slot table: the tag, two Floats at positions 1 and 2, and an Int at
            /// position 3.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 3;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as slot 0.
                this.iTag = 102;
                this.sLines = new string[this.iIndex];
                this.sHeader = "INIT_CPOS";
                this.sFooter = "INIT_CPOS_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 102;
                this.sTypeSC[1] = "Float";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Float";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Int";
                this.iIndexSC[3] = 3;
            }
        }

        // Parse-code for the HOME_NUMBER structure
        public class pcode_HOME_NUMBER
        {
            /// <summary>
            /// This is 14 after PreSet, the last of fifteen filled slots.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a fifteen-slot table: the tag, Floats at positions 1..9, an Int at 10, Floats
            /// at 11..13, and an Int at 14.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 14;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as slot 0.
                this.iTag = 86;
                this.sLines = new string[this.iIndex];
                this.sHeader = "HOME_NUMBER";
                this.sFooter = "HOME_NUMBER_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 86;
                this.sTypeSC[1] = "Float";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Float";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Float";
                this.iIndexSC[3] = 3;
                this.sTypeSC[4] = "Float";
                this.iIndexSC[4] = 4;
                this.sTypeSC[5] = "Float";
                this.iIndexSC[5] = 5;
                this.sTypeSC[6] = "Float";
                this.iIndexSC[6] = 6;
                this.sTypeSC[7] = "Float";
                this.iIndexSC[7] = 7;
                this.sTypeSC[8] = "Float";
                this.iIndexSC[8] = 8;
                this.sTypeSC[9] = "Float";
                this.iIndexSC[9] = 9;
                // The Int at position 10 splits the two Float runs.
                this.sTypeSC[10] = "Int";
                this.iIndexSC[10] = 10;
                this.sTypeSC[11] = "Float";
                this.iIndexSC[11] = 11;
                this.sTypeSC[12] = "Float";
                this.iIndexSC[12] = 12;
                this.sTypeSC[13] = "Float";
                this.iIndexSC[13] = 13;
                this.sTypeSC[14] = "Int";
                this.iIndexSC[14] = 14;
            }
        }

        // Parse-code for the HOME_DATA structure
        public class pcode_HOME_DATA
        {
            /// <summary>
            /// This is 48 after PreSet.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// PreSet writes 49 of the 50 slots, so only slot 49 stays empty.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a table of the tag, an Int, four Floats, two Ints, a long Double run, then a
            /// Char, three Ints, three Floats and a closing Int.
            /// </summary>
            public void PreSet()
            {
                // 48 is the highest slot filled, just within the 50-entry arrays. Adding a
                // field here needs larger arrays.
                this.iIndSc = 48;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as slot 0.
                this.iTag = 152;
                this.sLines = new string[this.iIndex];
                this.sHeader = "HOME_DATA";
                this.sFooter = "HOME_DATA_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 152;
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Float";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Float";
                this.iIndexSC[3] = 3;
                this.sTypeSC[4] = "Float";
                this.iIndexSC[4] = 4;
                this.sTypeSC[5] = "Float";
                this.iIndexSC[5] = 5;
                this.sTypeSC[6] = "Int";
                this.iIndexSC[6] = 6;
                this.sTypeSC[7] = "Int";
                this.iIndexSC[7] = 7;
                // Positions 8..40 are all Doubles, 33 slots in a row.
                this.sTypeSC[8] = "Double";
                this.iIndexSC[8] = 8;
                this.sTypeSC[9] = "Double";
                this.iIndexSC[9] = 9;
                this.sTypeSC[10] = "Double";
                this.iIndexSC[10] = 10;
                this.sTypeSC[11] = "Double";
                this.iIndexSC[11] = 11;
                this.sTypeSC[12] = "Double";
                this.iIndexSC[12] = 12;
                this.sTypeSC[13] = "Double";
                this.iIndexSC[13] = 13;
                this.sTypeSC[14] = "Double";
                this.iIndexSC[14] = 14;
                this.sTypeSC[15] = "Double";
                this.iIndexSC[15] = 15;
                this.sTypeSC[16] = "Double";
                this.iIndexSC[16] = 16;
                this.sTypeSC[17] = "Double";
                this.iIndexSC[17] = 17;
                this.sTypeSC[18] = "Double";
                this.iIndexSC[18] = 18;
                this.sTypeSC[19] = "Double";
                this.iIndexSC[19] = 19;
                this.sTypeSC[20] = "Double";
                this.iIndexSC[20] = 20;
                this.sTypeSC[21] = "Double";
                this.iIndexSC[21] = 21;
                this.sTypeSC[22] = "Double";
                this.iIndexSC[22] = 22;
                this.sTypeSC[23] = "Double";
                this.iIndexSC[23] = 23;
                this.sTypeSC[24] = "Double";
                this.iIndexSC[24] = 24;
                this.sTypeSC[25] = "Double";
                this.iIndexSC[25] = 25;
                this.sTypeSC[26] = "Double";
                this.iIndexSC[26] = 26;
                this.sTypeSC[27] = "Double";
                this.iIndexSC[27] = 27;
                this.sTypeSC[28] = "Double";
                this.iIndexSC[28] = 28;
                this.sTypeSC[29] = "Double";
                this.iIndexSC[29] = 29;
                this.sTypeSC[30] = "Double";
                this.iIndexSC[30] = 30;
                this.sTypeSC[31] = "Double";
                this.iIndexSC[31] = 31;
                this.sTypeSC[32] = "Double";
                this.iIndexSC[32] = 32;
                this.sTypeSC[33] = "Double";
                this.iIndexSC[33] = 33;
                this.sTypeSC[34] = "Double";
                this.iIndexSC[34] = 34;
                this.sTypeSC[35] = "Double";
                this.iIndexSC[35] = 35;
                this.sTypeSC[36] = "Double";
                this.iIndexSC[36] = 36;
                this.sTypeSC[37] = "Double";
                this.iIndexSC[37] = 37;
                this.sTypeSC[38] = "Double";
                this.iIndexSC[38] = 38;
                this.sTypeSC[39] = "Double";
                this.iIndexSC[39] = 39;
                this.sTypeSC[40] = "Double";
                this.iIndexSC[40] = 40;
                // The only Char in this table, at position 41.
                this.sTypeSC[41] = "Char";
                this.iIndexSC[41] = 41;
                this.sTypeSC[42] = "Int";
                this.iIndexSC[42] = 42;
                this.sTypeSC[43] = "Int";
                this.iIndexSC[43] = 43;
                this.sTypeSC[44] = "Int";
                this.iIndexSC[44] = 44;
                this.sTypeSC[45] = "Float";
                this.iIndexSC[45] = 45;
                this.sTypeSC[46] = "Float";
                this.iIndexSC[46] = 46;
                this.sTypeSC[47] = "Float";
                this.iIndexSC[47] = 47;
                // Slot 48, the last one written.
                this.sTypeSC[48] = "Int";
                this.iIndexSC[48] = 48;
            }
        }

        // Parse-code for the START_OF_JOB structure
        public class pcode_START_OF_JOB
        {
            /// <summary>
            /// This is 11 after PreSet.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a twelve-slot table: the tag, a Char at position 1, Ints at 2..4, Floats at
            /// 5..10, and an Int at 11.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 11;
                this.Index = -1;
                this.iIndex = 10;
                // Stored again as the Int in slot 0.
                this.iTag = 100;
                this.sLines = new string[this.iIndex];
                this.sHeader = "START_OF_JOB";
                this.sFooter = "START_OF_JOB_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 100;
                // Position 1 is a Char.
                this.sTypeSC[1] = "Char";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Int";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Int";
                this.iIndexSC[3] = 3;
                this.sTypeSC[4] = "Int";
                this.iIndexSC[4] = 4;
                this.sTypeSC[5] = "Float";
                this.iIndexSC[5] = 5;
                this.sTypeSC[6] = "Float";
                this.iIndexSC[6] = 6;
                this.sTypeSC[7] = "Float";
                this.iIndexSC[7] = 7;
                this.sTypeSC[8] = "Float";
                this.iIndexSC[8] = 8;
                this.sTypeSC[9] = "Float";
                this.iIndexSC[9] = 9;
                this.sTypeSC[10] = "Float";
                this.iIndexSC[10] = 10;
                this.sTypeSC[11] = "Int";
                this.iIndexSC[11] = 11;
            }
        }

        // Parse-code for the START_OF_FILE structure
        public class pcode_START_OF_FILE
        {
            /// <summary>
            /// This is 31 after PreSet.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a thirty-two-slot table in typed runs: Ints, then Longs, Floats and Doubles,
            /// followed by a mixed tail.
            /// </summary>
            public void PreSet()
            {
                // 31 is the highest slot filled.
                this.iIndSc = 31;
                this.Index = -1;
                this.iIndex = 10;
                // Stored again as the Int in slot 0.
                this.iTag = 100;
                this.sLines = new string[this.iIndex];
                this.sHeader = "START_OF_FILE";
                this.sFooter = "START_OF_FILE_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 100;
                // Positions 1..6 are Ints.
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Int";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Int";
                this.iIndexSC[3] = 3;
                this.sTypeSC[4] = "Int";
                this.iIndexSC[4] = 4;
                this.sTypeSC[5] = "Int";
                this.iIndexSC[5] = 5;
                this.sTypeSC[6] = "Int";
                this.iIndexSC[6] = 6;
                // Positions 7..10 are Longs.
                this.sTypeSC[7] = "Long";
                this.iIndexSC[7] = 7;
                this.sTypeSC[8] = "Long";
                this.iIndexSC[8] = 8;
                this.sTypeSC[9] = "Long";
                this.iIndexSC[9] = 9;
                this.sTypeSC[10] = "Long";
                this.iIndexSC[10] = 10;
                // Positions 11..14 are Floats.
                this.sTypeSC[11] = "Float";
                this.iIndexSC[11] = 11;
                this.sTypeSC[12] = "Float";
                this.iIndexSC[12] = 12;
                this.sTypeSC[13] = "Float";
                this.iIndexSC[13] = 13;
                this.sTypeSC[14] = "Float";
                this.iIndexSC[14] = 14;
                // Positions 15..23 are Doubles, nine slots.
                this.sTypeSC[15] = "Double";
                this.iIndexSC[15] = 15;
                this.sTypeSC[16] = "Double";
                this.iIndexSC[16] = 16;
                this.sTypeSC[17] = "Double";
                this.iIndexSC[17] = 17;
                this.sTypeSC[18] = "Double";
                this.iIndexSC[18] = 18;
                this.sTypeSC[19] = "Double";
                this.iIndexSC[19] = 19;
                this.sTypeSC[20] = "Double";
                this.iIndexSC[20] = 20;
                this.sTypeSC[21] = "Double";
                this.iIndexSC[21] = 21;
                this.sTypeSC[22] = "Double";
                this.iIndexSC[22] = 22;
                this.sTypeSC[23] = "Double";
                this.iIndexSC[23] = 23;
                this.sTypeSC[24] = "Int";
                this.iIndexSC[24] = 24;
                // A single Char at position 25, between an Int and four Floats.
                this.sTypeSC[25] = "Char";
                this.iIndexSC[25] = 25;
                this.sTypeSC[26] = "Float";
                this.iIndexSC[26] = 26;
                this.sTypeSC[27] = "Float";
                this.iIndexSC[27] = 27;
                this.sTypeSC[28] = "Float";
                this.iIndexSC[28] = 28;
                this.sTypeSC[29] = "Float";
                this.iIndexSC[29] = 29;
                this.sTypeSC[30] = "Int";
                this.iIndexSC[30] = 30;
                this.sTypeSC[31] = "Int";
                this.iIndexSC[31] = 31;
            }
        }

        // Parse-code for the ROTATE structure
        public class pcode_ROTATE
        {
            /// <summary>
            /// This is 5 after PreSet.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Builds a six-slot table: the tag, Doubles at positions 1 and 2, then an Int, a Float
            /// and an Int.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 5;
                this.Index = -1;
                this.iIndex = 10;
                // Repeated as slot 0.
                this.iTag = 41;
                this.sLines = new string[this.iIndex];
                this.sHeader = "ROTATE";
                this.sFooter = "ROTATE_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 41;
                this.sTypeSC[1] = "Double";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Double";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Int";
                this.iIndexSC[3] = 3;
                this.sTypeSC[4] = "Float";
                this.iIndexSC[4] = 4;
                this.sTypeSC[5] = "Int";
                this.iIndexSC[5] = 5;
            }
        }

        // Parse-code for the CHNG_TOOL structure
        public partial class pcode_CHNG_TOOL
        {
            /// <summary>
            /// None of these fields has an initializer, so each holds 0 or null until it is
            /// assigned.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
        }

    }
}
