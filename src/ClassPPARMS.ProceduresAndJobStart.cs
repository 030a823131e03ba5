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
            /// Slot k of iIndexSC holds the field position and slot k of sTypeSC holds its type
            /// name ("Int", "Float", "Char", "Long", "Double"). The two arrays must be filled in
            /// step.
            /// </summary>
            public int[] iIndexSC = new int[50];
            /// <summary>
            /// With 50 entries the highest usable slot is 49. A layout longer than that needs
            /// larger arrays, as in PROCEDURE_START.
            /// </summary>
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Fills slots 0..1 and leaves the others null and zero.
            /// </summary>
            public void PreSet()
            {
                // iIndSc equals the highest slot filled in PreSet. Adding a field means raising it
                // in the same change.
                this.iIndSc = 1;
                // Starts at -1, which is outside sLines, before any line is active.
                this.Index = -1;
                this.iIndex = 10;
                // 0x12 = 18, the same value stored as the Int in slot 0 below.
                this.iTag = 0x12;
                // Sized from iIndex, so iIndex has to be set before this line. Calling PreSet
                // again replaces the buffer and drops any lines already stored.
                this.sLines = new string[this.iIndex];
                this.sHeader = "DRILL_END";
                this.sFooter = "DRILL_END_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                // Slot 0 holds the logical ID, 18, here equal to iTag.
                this.iIndexSC[0] = 18;
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the DRILL_CIRCLE structure
        public class pcode_DRILL_CIRCLE
        {
            /// <summary>
            /// Highest filled slot in sTypeSC and iIndexSC once PreSet has run. It is 0 before
            /// that.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            /// <summary>
            /// Buffer of iIndex lines, created in PreSet. It is null until PreSet is called.
            /// </summary>
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// Slots beyond iIndSc keep the default 0 and null.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Sets the fixed identity and the two-slot layout. It must run before any field is
            /// read, because the arrays hold only defaults until then.
            /// </summary>
            public void PreSet()
            {
                // Only slots 0 and 1 are filled below, so this is 1.
                this.iIndSc = 1;
                this.Index = -1;
                this.iIndex = 10;
                this.iTag = 205;
                this.sLines = new string[this.iIndex];
                this.sHeader = "DRILL_CIRCLE";
                this.sFooter = "DRILL_CIRCLE_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 205;
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the PROCEDURE_START structure
        public class pcode_PROCEDURE_START
        {
            /// <summary>
            /// 0x4ed after PreSet, which is the highest slot filled, not a count of slots.
            /// </summary>
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader; // Description header
            internal string sFooter; // Description footer
            internal string[] sLines; // Pcode text lines
            /// <summary>
            /// Fixed at 10 by PreSet, and used as the size of sLines.
            /// </summary>
            internal int iIndex; // total Pcode text lines
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// Sized 1500 rather than 50 because the layout reaches slot 1261. Any slot written at
            /// 1500 or above throws IndexOutOfRangeException.
            /// </summary>
            public int[] iIndexSC = new int[1500];
            public String[] sTypeSC = new string[1500];

            /// <summary>
            /// Fills 1262 slots: 106 listed one by one, then 50 groups of three, 100 groups of ten,
            /// and a final six.
            /// </summary>
            public void PreSet()
            {
                // 0x4ed = 1261 is the last slot filled below. Slots 0..1261 of the 1500-entry
                // arrays are used, and the rest stay null and zero.
                this.iIndSc = 0x4ed;
                this.Index = -1;
                this.iIndex = 10;
                // 0x9c = 156, the same value stored as the Int in slot 0.
                this.iTag = 0x9c;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_START";
                this.sFooter = "PROCEDURE_START_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                // 156 equals iTag, so slot 0 carries the logical ID.
                this.iIndexSC[0] = 156;
                this.sTypeSC[1] = "Char";
                // From slot 1 onward the slot index and the position match, up to slot 0x62.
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
                this.sTypeSC[10] = "Int";
                this.iIndexSC[10] = 10;
                this.sTypeSC[11] = "Int";
                this.iIndexSC[11] = 11;
                this.sTypeSC[12] = "Float";
                this.iIndexSC[12] = 12;
                this.sTypeSC[13] = "Float";
                this.iIndexSC[13] = 13;
                this.sTypeSC[14] = "Float";
                this.iIndexSC[14] = 14;
                this.sTypeSC[15] = "Float";
                this.iIndexSC[15] = 15;
                this.sTypeSC[0x10] = "Float";
                this.iIndexSC[0x10] = 0x10;
                this.sTypeSC[0x11] = "Float";
                this.iIndexSC[0x11] = 0x11;
                this.sTypeSC[0x12] = "Float";
                this.iIndexSC[0x12] = 0x12;
                this.sTypeSC[0x13] = "Float";
                this.iIndexSC[0x13] = 0x13;
                this.sTypeSC[20] = "Float";
                this.iIndexSC[20] = 20;
                this.sTypeSC[0x15] = "Float";
                this.iIndexSC[0x15] = 0x15;
                this.sTypeSC[0x16] = "Float";
                this.iIndexSC[0x16] = 0x16;
                this.sTypeSC[0x17] = "Float";
                this.iIndexSC[0x17] = 0x17;
                this.sTypeSC[0x18] = "Float";
                this.iIndexSC[0x18] = 0x18;
                this.sTypeSC[0x19] = "Int";
                this.iIndexSC[0x19] = 0x19;
                this.sTypeSC[0x1a] = "Int";
                this.iIndexSC[0x1a] = 0x1a;
                this.sTypeSC[0x1b] = "Int";
                this.iIndexSC[0x1b] = 0x1b;
                this.sTypeSC[0x1c] = "Float";
                this.iIndexSC[0x1c] = 0x1c;
                this.sTypeSC[0x1d] = "Float";
                this.iIndexSC[0x1d] = 0x1d;
                this.sTypeSC[30] = "Float";
                this.iIndexSC[30] = 30;
                this.sTypeSC[0x1f] = "Float";
                this.iIndexSC[0x1f] = 0x1f;
                this.sTypeSC[0x20] = "Int";
                this.iIndexSC[0x20] = 0x20;
                this.sTypeSC[0x21] = "Float";
                this.iIndexSC[0x21] = 0x21;
                this.sTypeSC[0x22] = "Int";
                this.iIndexSC[0x22] = 0x22;
                this.sTypeSC[0x23] = "Float";
                this.iIndexSC[0x23] = 0x23;
                this.sTypeSC[0x24] = "Float";
                this.iIndexSC[0x24] = 0x24;
                this.sTypeSC[0x25] = "Int";
                this.iIndexSC[0x25] = 0x25;
                this.sTypeSC[0x26] = "Int";
                this.iIndexSC[0x26] = 0x26;
                this.sTypeSC[0x27] = "Int";
                this.iIndexSC[0x27] = 0x27;
                this.sTypeSC[40] = "Int";
                this.iIndexSC[40] = 40;
                this.sTypeSC[0x29] = "Float";
                this.iIndexSC[0x29] = 0x29;
                this.sTypeSC[0x2a] = "Float";
                this.iIndexSC[0x2a] = 0x2a;
                this.sTypeSC[0x2b] = "Int";
                this.iIndexSC[0x2b] = 0x2b;
                this.sTypeSC[0x2c] = "Float";
                this.iIndexSC[0x2c] = 0x2c;
                this.sTypeSC[0x2d] = "Float";
                this.iIndexSC[0x2d] = 0x2d;
                this.sTypeSC[0x2e] = "Int";
                this.iIndexSC[0x2e] = 0x2e;
                this.sTypeSC[0x2f] = "Float";
                this.iIndexSC[0x2f] = 0x2f;
                this.sTypeSC[0x30] = "Int";
                this.iIndexSC[0x30] = 0x30;
                this.sTypeSC[0x31] = "Int";
                this.iIndexSC[0x31] = 0x31;
                this.sTypeSC[50] = "Float";
                this.iIndexSC[50] = 50;
                this.sTypeSC[0x33] = "Int";
                this.iIndexSC[0x33] = 0x33;
                this.sTypeSC[0x34] = "Int";
                this.iIndexSC[0x34] = 0x34;
                this.sTypeSC[0x35] = "Int";
                this.iIndexSC[0x35] = 0x35;
                this.sTypeSC[0x36] = "Int";
                this.iIndexSC[0x36] = 0x36;
                this.sTypeSC[0x37] = "Float";
                this.iIndexSC[0x37] = 0x37;
                this.sTypeSC[0x38] = "Float";
                this.iIndexSC[0x38] = 0x38;
                this.sTypeSC[0x39] = "Int";
                this.iIndexSC[0x39] = 0x39;
                this.sTypeSC[0x3a] = "Float";
                this.iIndexSC[0x3a] = 0x3a;
                this.sTypeSC[0x3b] = "Float";
                this.iIndexSC[0x3b] = 0x3b;
                this.sTypeSC[60] = "Float";
                this.iIndexSC[60] = 60;
                this.sTypeSC[0x3d] = "Float";
                this.iIndexSC[0x3d] = 0x3d;
                this.sTypeSC[0x3e] = "Int";
                this.iIndexSC[0x3e] = 0x3e;
                this.sTypeSC[0x3f] = "Float";
                this.iIndexSC[0x3f] = 0x3f;
                this.sTypeSC[0x40] = "Float";
                this.iIndexSC[0x40] = 0x40;
                this.sTypeSC[0x41] = "Int";
                this.iIndexSC[0x41] = 0x41;
                this.sTypeSC[0x42] = "Int";
                this.iIndexSC[0x42] = 0x42;
                this.sTypeSC[0x43] = "Int";
                this.iIndexSC[0x43] = 0x43;
                this.sTypeSC[0x44] = "Int";
                this.iIndexSC[0x44] = 0x44;
                this.sTypeSC[0x45] = "Int";
                this.iIndexSC[0x45] = 0x45;
                this.sTypeSC[70] = "Int";
                this.iIndexSC[70] = 70;
                this.sTypeSC[0x47] = "Int";
                this.iIndexSC[0x47] = 0x47;
                this.sTypeSC[0x48] = "Int";
                this.iIndexSC[0x48] = 0x48;
                this.sTypeSC[0x49] = "Int";
                this.iIndexSC[0x49] = 0x49;
                this.sTypeSC[0x4a] = "Int";
                this.iIndexSC[0x4a] = 0x4a;
                this.sTypeSC[0x4b] = "Float";
                this.iIndexSC[0x4b] = 0x4b;
                this.sTypeSC[0x4c] = "Float";
                this.iIndexSC[0x4c] = 0x4c;
                this.sTypeSC[0x4d] = "Float";
                this.iIndexSC[0x4d] = 0x4d;
                this.sTypeSC[0x4e] = "Float";
                this.iIndexSC[0x4e] = 0x4e;
                this.sTypeSC[0x4f] = "Int";
                this.iIndexSC[0x4f] = 0x4f;
                this.sTypeSC[80] = "Int";
                this.iIndexSC[80] = 80;
                this.sTypeSC[0x51] = "Int";
                this.iIndexSC[0x51] = 0x51;
                this.sTypeSC[0x52] = "Int";
                this.iIndexSC[0x52] = 0x52;
                this.sTypeSC[0x53] = "Int";
                this.iIndexSC[0x53] = 0x53;
                this.sTypeSC[0x54] = "Int";
                this.iIndexSC[0x54] = 0x54;
                this.sTypeSC[0x55] = "Int";
                this.iIndexSC[0x55] = 0x55;
                this.sTypeSC[0x56] = "Int";
                this.iIndexSC[0x56] = 0x56;
                this.sTypeSC[0x57] = "Float";
                this.iIndexSC[0x57] = 0x57;
                this.sTypeSC[0x58] = "Int";
                this.iIndexSC[0x58] = 0x58;
                this.sTypeSC[0x59] = "Int";
                this.iIndexSC[0x59] = 0x59;
                this.sTypeSC[90] = "Float";
                this.iIndexSC[90] = 90;
                this.sTypeSC[0x5b] = "Float";
                this.iIndexSC[0x5b] = 0x5b;
                this.sTypeSC[0x5c] = "Float";
                this.iIndexSC[0x5c] = 0x5c;
                this.sTypeSC[0x5d] = "Float";
                this.iIndexSC[0x5d] = 0x5d;
                this.sTypeSC[0x5e] = "Float";
                this.iIndexSC[0x5e] = 0x5e;
                this.sTypeSC[0x5f] = "Int";
                this.iIndexSC[0x5f] = 0x5f;
                this.sTypeSC[0x60] = "Int";
                this.iIndexSC[0x60] = 0x60;
                this.sTypeSC[0x61] = "Int";
                this.iIndexSC[0x61] = 0x61;
                this.sTypeSC[0x62] = "Int";
                this.iIndexSC[0x62] = 0x62;
                this.sTypeSC[0x63] = "Float";
                this.iIndexSC[0x63] = 0x69;
                this.sTypeSC[100] = "Int";
                this.iIndexSC[100] = 0x6a;
                this.sTypeSC[0x65] = "Int";
                this.iIndexSC[0x65] = 0x63;
                this.sTypeSC[0x66] = "Float";
                this.iIndexSC[0x66] = 100;
                this.sTypeSC[0x67] = "Float";
                this.iIndexSC[0x67] = 0x65;
                this.sTypeSC[0x68] = "Int";
                this.iIndexSC[0x68] = 0x66;
                this.sTypeSC[0x69] = "Int";
                this.iIndexSC[0x69] = 0x67;
                // num counts groups from 1, and num2 is the next free slot.
                int num = 1;
                int num2 = 0x6a;
                // Runs 50 times, starting at slot 0x6a (106) and ending with num2 at 0x100 (256).
                // That is the slot where the next loop begins, so the slots stay contiguous.
                // Changing the count here shifts that boundary.
                while (num <= 50)
                {
                    this.sTypeSC[num2] = "Float";
                    // Each group of three takes slots num2..num2+2 and positions 110+3(num-1)
                    // onward. For num=1 that is slots 106..108 at positions 110..112; for num=50
                    // it is slots 253..255 at positions 257..259.
                    this.iIndexSC[num2] = 110 + (3 * (num - 1));
                    this.sTypeSC[num2 + 1] = "Char";
                    this.iIndexSC[num2 + 1] = 0x6f + (3 * (num - 1));
                    this.sTypeSC[num2 + 2] = "Int";
                    this.iIndexSC[num2 + 2] = 0x70 + (3 * (num - 1));
                    num2 += 3;
                    num++;
                }
                num = 1;
                num2 = 0x100;
                // Starts at slot 0x100 (256) and ends with num2 at 256+1000 = 1256 (0x4e8). That
                // is the value num3 takes below.
                while (num <= 100)
                {
                    this.sTypeSC[num2] = "Char";
                    // Each of the 100 groups fills ten slots, mapped to positions 500+10(num-1)
                    // through 509+10(num-1). For num=1 that is slots 256..265 at positions
                    // 500..509; for num=100 it is slots 1246..1255 at positions 1490..1499.
                    this.iIndexSC[num2] = 500 + (10 * (num - 1));
                    this.sTypeSC[num2 + 1] = "Int";
                    this.iIndexSC[num2 + 1] = 0x1f5 + (10 * (num - 1));
                    this.sTypeSC[num2 + 2] = "Float";
                    this.iIndexSC[num2 + 2] = 0x1f6 + (10 * (num - 1));
                    this.sTypeSC[num2 + 3] = "Float";
                    this.iIndexSC[num2 + 3] = 0x1f7 + (10 * (num - 1));
                    this.sTypeSC[num2 + 4] = "Int";
                    this.iIndexSC[num2 + 4] = 0x1f8 + (10 * (num - 1));
                    this.sTypeSC[num2 + 5] = "Int";
                    this.iIndexSC[num2 + 5] = 0x1f9 + (10 * (num - 1));
                    this.sTypeSC[num2 + 6] = "Int";
                    this.iIndexSC[num2 + 6] = 0x1fa + (10 * (num - 1));
                    this.sTypeSC[num2 + 7] = "Int";
                    this.iIndexSC[num2 + 7] = 0x1fb + (10 * (num - 1));
                    this.sTypeSC[num2 + 8] = "Float";
                    this.iIndexSC[num2 + 8] = 0x1fc + (10 * (num - 1));
                    this.sTypeSC[num2 + 9] = "Float";
                    this.iIndexSC[num2 + 9] = 0x1fd + (10 * (num - 1));
                    num2 += 10;
                    num++;
                }
                // 0x4e8 = 1256 is the first slot after the second loop. The six fields here fill
                // slots 1256..1261. The last of these, 1261, equals iIndSc (0x4ed), so iIndSc is
                // the highest filled slot.
                int num3 = 0x4e8;
                this.sTypeSC[num3] = "Float";
                // These five Float fields read positions 0x640..0x644 (1600..1604). Positions
                // 1500..1599 are never referenced by this layout.
                this.iIndexSC[num3] = 0x640;
                this.sTypeSC[num3 + 1] = "Float";
                this.iIndexSC[num3 + 1] = 0x641;
                this.sTypeSC[num3 + 2] = "Float";
                this.iIndexSC[num3 + 2] = 0x642;
                this.sTypeSC[num3 + 3] = "Float";
                this.iIndexSC[num3 + 3] = 0x643;
                this.sTypeSC[num3 + 4] = "Float";
                this.iIndexSC[num3 + 4] = 0x644;
                this.sTypeSC[num3 + 5] = "Int";
                // The final Int field reads position 0x68 (104), so the position order does not
                // follow the slot order at the end of the table.
                this.iIndexSC[num3 + 5] = 0x68;
            }
        }

        // Parse-code for the PROCEDURE_CALL_PRMS structure
        public class pcode_PROCEDURE_CALL_PRMS
        {
            public int iIndSc; // Logical index to the Pcode-type
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines; // Pcode text lines
            internal int iIndex; // total record count 
            internal int iTag; // Logical ID
            internal int Index; // Active index
            internal int iGlobFeatElm; // Index of global feature element if any
            /// <summary>
            /// Holds slots 0..34, within the 50 available.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public String[] sTypeSC = new string[50];

            /// <summary>
            /// Layout of 35 slots, using the types Int, Float, Long and Double.
            /// </summary>
            public void PreSet()
            {
                // Offset subtracted from every slot index below, so that the slots stay contiguous
                // while the positions jump from 6 to 8.
                int num = 1;
                // 0x22 = 34 is the highest slot filled below, because of the offset by num.
                this.iIndSc = 0x22;
                this.Index = -1;
                this.iIndex = 10;
                // 0x8d = 141, also stored as the Int in slot 0.
                this.iTag = 0x8d;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_CALL_PRMS";
                this.sFooter = "PROCEDURE_CALL_PRMS_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x8d;
                this.sTypeSC[1] = "Float";
                this.iIndexSC[1] = 1;
                this.sTypeSC[2] = "Float";
                this.iIndexSC[2] = 2;
                this.sTypeSC[3] = "Float";
                this.iIndexSC[3] = 3;
                // Slot 4 is a Long, unlike the Int fields around it.
                this.sTypeSC[4] = "Long";
                this.iIndexSC[4] = 4;
                this.sTypeSC[5] = "Int";
                this.iIndexSC[5] = 5;
                this.sTypeSC[6] = "Int";
                this.iIndexSC[6] = 6;
                // num is 1, so slot k-1 maps to position k from here on. Slot 6 already holds
                // position 6, so slot 7 holds position 8 and position 7 is never mapped. The last
                // slot written is 0x23-1 = 34, matching iIndSc (0x22).
                this.sTypeSC[8 - num] = "Int";
                this.iIndexSC[8 - num] = 8;
                this.sTypeSC[9 - num] = "Int";
                this.iIndexSC[9 - num] = 9;
                this.sTypeSC[10 - num] = "Int";
                this.iIndexSC[10 - num] = 10;
                // From here to slot 34 every field is a Double.
                this.sTypeSC[11 - num] = "Double";
                this.iIndexSC[11 - num] = 11;
                this.sTypeSC[12 - num] = "Double";
                this.iIndexSC[12 - num] = 12;
                this.sTypeSC[13 - num] = "Double";
                this.iIndexSC[13 - num] = 13;
                this.sTypeSC[14 - num] = "Double";
                this.iIndexSC[14 - num] = 14;
                this.sTypeSC[15 - num] = "Double";
                this.iIndexSC[15 - num] = 15;
                this.sTypeSC[0x10 - num] = "Double";
                this.iIndexSC[0x10 - num] = 0x10;
                this.sTypeSC[0x11 - num] = "Double";
                this.iIndexSC[0x11 - num] = 0x11;
                this.sTypeSC[0x12 - num] = "Double";
                this.iIndexSC[0x12 - num] = 0x12;
                this.sTypeSC[0x13 - num] = "Double";
                this.iIndexSC[0x13 - num] = 0x13;
                this.sTypeSC[20 - num] = "Double";
                this.iIndexSC[20 - num] = 20;
                this.sTypeSC[0x15 - num] = "Double";
                this.iIndexSC[0x15 - num] = 0x15;
                this.sTypeSC[0x16 - num] = "Double";
                this.iIndexSC[0x16 - num] = 0x16;
                this.sTypeSC[0x17 - num] = "Double";
                this.iIndexSC[0x17 - num] = 0x17;
                this.sTypeSC[0x18 - num] = "Double";
                this.iIndexSC[0x18 - num] = 0x18;
                this.sTypeSC[0x19 - num] = "Double";
                this.iIndexSC[0x19 - num] = 0x19;
                this.sTypeSC[0x1a - num] = "Double";
                this.iIndexSC[0x1a - num] = 0x1a;
                this.sTypeSC[0x1b - num] = "Double";
                this.iIndexSC[0x1b - num] = 0x1b;
                this.sTypeSC[0x1c - num] = "Double";
                this.iIndexSC[0x1c - num] = 0x1c;
                this.sTypeSC[0x1d - num] = "Double";
                this.iIndexSC[0x1d - num] = 0x1d;
                this.sTypeSC[30 - num] = "Double";
                this.iIndexSC[30 - num] = 30;
                this.sTypeSC[0x1f - num] = "Double";
                this.iIndexSC[0x1f - num] = 0x1f;
                this.sTypeSC[0x20 - num] = "Double";
                this.iIndexSC[0x20 - num] = 0x20;
                this.sTypeSC[0x21 - num] = "Double";
                this.iIndexSC[0x21 - num] = 0x21;
                this.sTypeSC[0x22 - num] = "Double";
                this.iIndexSC[0x22 - num] = 0x22;
                this.sTypeSC[0x23 - num] = "Double";
                this.iIndexSC[0x23 - num] = 0x23;
            }
        }

        // Parse-code for the PROCEDURE_CALL structure
        public class pcode_PROCEDURE_CALL
        {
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
            /// Four-slot layout, 0..3.
            /// </summary>
            public void PreSet()
            {
                // 3 is the highest slot filled, not the number of slots.
                this.iIndSc = 3;
                this.Index = -1;
                this.iIndex = 10;
                // 0x1a = 26, repeated as slot 0.
                this.iTag = 0x1a;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_CALL";
                this.sFooter = "PROCEDURE_CALL_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x1a;
                // Slot 1 is a Long, at position 1.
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
            /// Two-slot layout, 0..1.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 1;
                this.Index = -1;
                this.iIndex = 10;
                // 0x1c = 28, repeated as slot 0.
                this.iTag = 0x1c;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_END";
                this.sFooter = "PROCEDURE_END_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x1c;
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the PROCEDURE_CALL_POSITION structure
        public class pcode_PROCEDURE_CALL_POSITION
        {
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
            /// Two-slot layout, 0..1.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 1;
                this.Index = -1;
                this.iIndex = 10;
                // 0x9b = 155, repeated as slot 0.
                this.iTag = 0x9b;
                this.sLines = new string[this.iIndex];
                this.sHeader = "PROCEDURE_CALL_POSITION";
                this.sFooter = "PROCEDURE_CALL_POSITION_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x9b;
                this.sTypeSC[1] = "Int";
                this.iIndexSC[1] = 1;
            }
        }

        // Parse-code for the INIT_CPOS structure
        public class pcode_INIT_CPOS
        {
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
            /// Four-slot layout: the logical ID, two Floats and an Int.
            /// </summary>
            public void PreSet()
            {
                this.iIndSc = 3;
                this.Index = -1;
                this.iIndex = 10;
                // 0x66 = 102, repeated as slot 0.
                this.iTag = 0x66;
                this.sLines = new string[this.iIndex];
                this.sHeader = "INIT_CPOS";
                this.sFooter = "INIT_CPOS_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x66;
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
            /// Fifteen-slot layout, 0..14, with the slot index equal to the position throughout.
            /// </summary>
            public void PreSet()
            {
                // 14 is the highest slot filled.
                this.iIndSc = 14;
                this.Index = -1;
                this.iIndex = 10;
                // 0x56 = 86, repeated as slot 0.
                this.iTag = 0x56;
                this.sLines = new string[this.iIndex];
                this.sHeader = "HOME_NUMBER";
                this.sFooter = "HOME_NUMBER_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x56;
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
                // Slots 10 and 14 are Ints among Floats. A parser must take the type per slot, not
                // per run.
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
            /// 49-slot layout, 0..48, with the slot index equal to the position throughout.
            /// </summary>
            public void PreSet()
            {
                // 0x30 = 48 is the highest slot filled, just within the 50-entry arrays. Adding a
                // field here needs larger arrays.
                this.iIndSc = 0x30;
                this.Index = -1;
                this.iIndex = 10;
                // 0x98 = 152, repeated as slot 0.
                this.iTag = 0x98;
                this.sLines = new string[this.iIndex];
                this.sHeader = "HOME_DATA";
                this.sFooter = "HOME_DATA_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x98;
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
                // Slots 8..40 are all Doubles.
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
                this.sTypeSC[0x10] = "Double";
                this.iIndexSC[0x10] = 0x10;
                this.sTypeSC[0x11] = "Double";
                this.iIndexSC[0x11] = 0x11;
                this.sTypeSC[0x12] = "Double";
                this.iIndexSC[0x12] = 0x12;
                this.sTypeSC[0x13] = "Double";
                this.iIndexSC[0x13] = 0x13;
                this.sTypeSC[20] = "Double";
                this.iIndexSC[20] = 20;
                this.sTypeSC[0x15] = "Double";
                this.iIndexSC[0x15] = 0x15;
                this.sTypeSC[0x16] = "Double";
                this.iIndexSC[0x16] = 0x16;
                this.sTypeSC[0x17] = "Double";
                this.iIndexSC[0x17] = 0x17;
                this.sTypeSC[0x18] = "Double";
                this.iIndexSC[0x18] = 0x18;
                this.sTypeSC[0x19] = "Double";
                this.iIndexSC[0x19] = 0x19;
                this.sTypeSC[0x1a] = "Double";
                this.iIndexSC[0x1a] = 0x1a;
                this.sTypeSC[0x1b] = "Double";
                this.iIndexSC[0x1b] = 0x1b;
                this.sTypeSC[0x1c] = "Double";
                this.iIndexSC[0x1c] = 0x1c;
                this.sTypeSC[0x1d] = "Double";
                this.iIndexSC[0x1d] = 0x1d;
                this.sTypeSC[30] = "Double";
                this.iIndexSC[30] = 30;
                this.sTypeSC[0x1f] = "Double";
                this.iIndexSC[0x1f] = 0x1f;
                this.sTypeSC[0x20] = "Double";
                this.iIndexSC[0x20] = 0x20;
                this.sTypeSC[0x21] = "Double";
                this.iIndexSC[0x21] = 0x21;
                this.sTypeSC[0x22] = "Double";
                this.iIndexSC[0x22] = 0x22;
                this.sTypeSC[0x23] = "Double";
                this.iIndexSC[0x23] = 0x23;
                this.sTypeSC[0x24] = "Double";
                this.iIndexSC[0x24] = 0x24;
                this.sTypeSC[0x25] = "Double";
                this.iIndexSC[0x25] = 0x25;
                this.sTypeSC[0x26] = "Double";
                this.iIndexSC[0x26] = 0x26;
                this.sTypeSC[0x27] = "Double";
                this.iIndexSC[0x27] = 0x27;
                this.sTypeSC[40] = "Double";
                this.iIndexSC[40] = 40;
                // Slot 41 is the only Char in this layout.
                this.sTypeSC[0x29] = "Char";
                this.iIndexSC[0x29] = 0x29;
                this.sTypeSC[0x2a] = "Int";
                this.iIndexSC[0x2a] = 0x2a;
                this.sTypeSC[0x2b] = "Int";
                this.iIndexSC[0x2b] = 0x2b;
                this.sTypeSC[0x2c] = "Int";
                this.iIndexSC[0x2c] = 0x2c;
                this.sTypeSC[0x2d] = "Float";
                this.iIndexSC[0x2d] = 0x2d;
                this.sTypeSC[0x2e] = "Float";
                this.iIndexSC[0x2e] = 0x2e;
                this.sTypeSC[0x2f] = "Float";
                this.iIndexSC[0x2f] = 0x2f;
                this.sTypeSC[0x30] = "Int";
                this.iIndexSC[0x30] = 0x30;
            }
        }

        // Parse-code for the START_OF_JOB structure
        public class pcode_START_OF_JOB
        {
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
            /// Twelve-slot layout, 0..11.
            /// </summary>
            public void PreSet()
            {
                // 11 is the highest slot filled.
                this.iIndSc = 11;
                this.Index = -1;
                this.iIndex = 10;
                // 100, repeated as slot 0.
                this.iTag = 100;
                this.sLines = new string[this.iIndex];
                this.sHeader = "START_OF_JOB";
                this.sFooter = "START_OF_JOB_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 100;
                // Slot 1 is a Char, with Ints and Floats after it.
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
            /// 32-slot layout, 0..31, with the slot index equal to the position throughout.
            /// </summary>
            public void PreSet()
            {
                // 0x1f = 31 is the highest slot filled.
                this.iIndSc = 0x1f;
                this.Index = -1;
                this.iIndex = 10;
                // 100, repeated as slot 0. START_OF_JOB sets the same value.
                this.iTag = 100;
                this.sLines = new string[this.iIndex];
                this.sHeader = "START_OF_FILE";
                this.sFooter = "START_OF_FILE_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 100;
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
                // Slots 7..10 are Longs.
                this.sTypeSC[7] = "Long";
                this.iIndexSC[7] = 7;
                this.sTypeSC[8] = "Long";
                this.iIndexSC[8] = 8;
                this.sTypeSC[9] = "Long";
                this.iIndexSC[9] = 9;
                this.sTypeSC[10] = "Long";
                this.iIndexSC[10] = 10;
                this.sTypeSC[11] = "Float";
                this.iIndexSC[11] = 11;
                this.sTypeSC[12] = "Float";
                this.iIndexSC[12] = 12;
                this.sTypeSC[13] = "Float";
                this.iIndexSC[13] = 13;
                this.sTypeSC[14] = "Float";
                this.iIndexSC[14] = 14;
                // Slots 15..23 are Doubles.
                this.sTypeSC[15] = "Double";
                this.iIndexSC[15] = 15;
                this.sTypeSC[0x10] = "Double";
                this.iIndexSC[0x10] = 0x10;
                this.sTypeSC[0x11] = "Double";
                this.iIndexSC[0x11] = 0x11;
                this.sTypeSC[0x12] = "Double";
                this.iIndexSC[0x12] = 0x12;
                this.sTypeSC[0x13] = "Double";
                this.iIndexSC[0x13] = 0x13;
                this.sTypeSC[20] = "Double";
                this.iIndexSC[20] = 20;
                this.sTypeSC[0x15] = "Double";
                this.iIndexSC[0x15] = 0x15;
                this.sTypeSC[0x16] = "Double";
                this.iIndexSC[0x16] = 0x16;
                this.sTypeSC[0x17] = "Double";
                this.iIndexSC[0x17] = 0x17;
                this.sTypeSC[0x18] = "Int";
                this.iIndexSC[0x18] = 0x18;
                // Slot 25 is the only Char in this layout.
                this.sTypeSC[0x19] = "Char";
                this.iIndexSC[0x19] = 0x19;
                this.sTypeSC[0x1a] = "Float";
                this.iIndexSC[0x1a] = 0x1a;
                this.sTypeSC[0x1b] = "Float";
                this.iIndexSC[0x1b] = 0x1b;
                this.sTypeSC[0x1c] = "Float";
                this.iIndexSC[0x1c] = 0x1c;
                this.sTypeSC[0x1d] = "Float";
                this.iIndexSC[0x1d] = 0x1d;
                this.sTypeSC[30] = "Int";
                this.iIndexSC[30] = 30;
                this.sTypeSC[0x1f] = "Int";
                this.iIndexSC[0x1f] = 0x1f;
            }
        }

        // Parse-code for the ROTATE structure
        public class pcode_ROTATE
        {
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
            /// Six-slot layout, 0..5, with two Doubles, Ints and one Float.
            /// </summary>
            public void PreSet()
            {
                // 5 is the highest slot filled.
                this.iIndSc = 5;
                this.Index = -1;
                this.iIndex = 10;
                // 0x29 = 41, repeated as slot 0.
                this.iTag = 0x29;
                this.sLines = new string[this.iIndex];
                this.sHeader = "ROTATE";
                this.sFooter = "ROTATE_END";
                this.iGlobFeatElm = -1;
                this.sTypeSC[0] = "Int";
                this.iIndexSC[0] = 0x29;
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
            /// PreSet is not defined here, so these fields keep their defaults: 0, null, and
            /// iGlobFeatElm 0 rather than -1.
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
