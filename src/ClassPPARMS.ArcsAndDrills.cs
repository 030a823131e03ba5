/*
 * Defines, inside the parameter class, one nested descriptor per code (lines, absolute and
 * relative settings, arcs and drills), each giving a header and footer marker, a numeric tag, a
 * ten-entry text buffer and a slot table. Calling PreSet fills the buffer, the markers and two
 * parallel arrays: sTypeSC[k] names the value type of slot k and iIndexSC[k] gives the position
 * number that slot stands for. In every PreSet here, slot 0 is an "Int" slot holding the tag
 * itself, the code's own values start at slot 1, and iIndSc ends up equal to the last slot filled.
 * PreSet has to run before the tables are read, because before it the arrays hold only null type
 * names and zero positions. Three counters are easy to confuse: Index starts at -1, iIndex is the
 * buffer length (10), and iIndSc is the last table slot. The end-of-drill descriptor carries only
 * the shared fields, with no tables or PreSet of its own.
 */
#define _LICENCE_
#region Using_Directives
using System;
using System.Windows.Forms;
#endregion
namespace LibraryP2
{
    //That's the class containing POM Programs parameters
	/// <remarks>
	/// POM Parameters Class.
	/// </remarks>
	public partial class ClassPPARMS
    {
        // Code definition object .. for LINE_4XPCS
        public partial class pcode_LINE_4XPCS
        {
           // Structure Vars
           public int[] iIndexSC = new int[50];
           /// <summary>
           /// Parallel to iIndexSC, which has the same length of 50. Entry k is the type name
           /// ("Int", "Float", "Double" or "Uint") for the value at position iIndexSC[k]. PreSet
           /// fills slots 0 to 41, so slots 42 to 49 stay null and 0.
           /// </summary>
           public string[] sTypeSC = new string[50];
           // End Structure Vars

           // Pre-Set Function
           public void PreSet()
           {
               // Matches the highest slot assigned below (41). Adding or removing a slot means
               // changing this value too, or it will no longer point at the end of the filled part
               // of the tables.
               iIndSc = 41;
               // Starts at -1 after every PreSet call. It is a separate counter from iIndex (the
               // buffer size) and iIndSc (the last table slot).
               Index = -1;
               iIndex = 10;
               iTag = 104106109;
               // Each call allocates a new ten-entry buffer, so any lines stored before a repeat
               // PreSet call are dropped. The two tables are not reallocated; their slots are only
               // overwritten.
               sLines = new string[iIndex];
               // The footer is always the header followed by "_END", and the same pattern holds
               // for every descriptor here.
               sHeader = "LINE_4XPCS";
               sFooter = "LINE_4XPCS_END";
               iGlobFeatElm = -1;
               /*GENERIC VARIABLES*/
               sTypeSC[0] = "Int";
               // Slot 0 repeats the tag assigned above, typed "Int", so the two values have to be
               // changed together.
               iIndexSC[0] = 104106109;
               /*LINE 4XPCS VARIABLES*/
               sTypeSC[1] = "Int";
               // Slots 1 to 8 are the code's integer values, each pointing to the position with
               // the same number as its slot.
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
               sTypeSC[14] = "Float";
               iIndexSC[14] = 14;
               sTypeSC[15] = "Float";
               iIndexSC[15] = 15;
               sTypeSC[16] = "Float";
               iIndexSC[16] = 16;
               sTypeSC[17] = "Float";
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
               // Slot 25 is the only "Uint" entry in any table in these descriptors. Code reading
               // the type names has to handle this value alongside "Int", "Float" and "Double".
               sTypeSC[25] = "Uint";
               iIndexSC[25] = 25;
               sTypeSC[26] = "Int";
               iIndexSC[26] = 26;
               // Slots 27 to 30 are the only "Double" entries in this table, and their positions
               // equal their slot numbers.
               sTypeSC[27] = "Double";
               iIndexSC[27] = 27;
               sTypeSC[28] = "Double";
               iIndexSC[28] = 28;
               sTypeSC[29] = "Double";
               iIndexSC[29] = 29;
               sTypeSC[30] = "Double";
               iIndexSC[30] = 30;
               sTypeSC[31] = "Float";
               iIndexSC[31] = 31;
               sTypeSC[32] = "Float";
               iIndexSC[32] = 32;
               sTypeSC[33] = "Float";
               iIndexSC[33] = 33;
               sTypeSC[34] = "Float";
               iIndexSC[34] = 34;
               sTypeSC[35] = "Float";
               iIndexSC[35] = 35;
               sTypeSC[36] = "Float";
               iIndexSC[36] = 36;
               sTypeSC[37] = "Float";
               iIndexSC[37] = 37;
               sTypeSC[38] = "Int";
               iIndexSC[38] = 38;
               sTypeSC[39] = "Float";
               // From this slot on, table order and position order differ. Slot 39 (Float) maps to
               // position 40, slot 40 (Int) maps to 41, and slot 41 (Int) maps to 39. Position 39
               // is therefore read last, even though it is numbered first.
               iIndexSC[39] = 40;
               sTypeSC[40] = "Int";
               iIndexSC[40] = 41;
               sTypeSC[41] = "Int";
               // Last slot filled, which is why iIndSc is 41. A lookup by position must search the
               // table for 39 rather than index it directly.
               iIndexSC[41] = 39;
           }
         }
         // End Code Definition Object for LINE_4XPCS

         // Code definition object .. for LINE_WC
         public class pcode_LINE_WC
         {
            // Structure Vars
            public int iIndSc;
            /// <summary>
            /// Set by PreSet to the code name; sFooter gets the same name followed by "_END".
            /// </summary>
            internal string sHeader;
            internal string sFooter;
            /// <summary>
            /// Null until PreSet allocates it with iIndex (10) entries.
            /// </summary>
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            /// <summary>
            /// PreSet resets this to -1 on each call, independently of the table and buffer sizes.
            /// </summary>
            internal int Index;
            /// <summary>
            /// PreSet also resets this to -1 on each call.
            /// </summary>
            internal int iGlobFeatElm;
            /// <summary>
            /// Position numbers for each slot. The types for the same slots are in sTypeSC, and
            /// both arrays have 50 entries, of which PreSet fills 0 to 36.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // Equals the last slot filled below (36), not the number of slots, which is 37
                // counting slot 0.
                iIndSc = 36;
                Index = -1;
                iIndex = 10;
                iTag = 118;
                // iIndex has to be assigned before this allocation. With the two statements
                // swapped, a new object would get a zero-length buffer, because iIndex would still
                // hold its default 0 at that point.
                sLines = new string[iIndex];
                sHeader = "LINE_WC";
                sFooter = "LINE_WC_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                // The tag (118) goes into slot 0 as an "Int", the same as the tag field above.
                iIndexSC[0] = 118;
                /*LINE WC VARIABLES*/
                sTypeSC[1] = "Float";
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
                sTypeSC[7] = "Int";
                iIndexSC[7] = 7;
                sTypeSC[8] = "Int";
                iIndexSC[8] = 8;
                sTypeSC[9] = "Float";
                // Positions 9 and 10 are skipped. Slot 8 maps to position 8, but slot 9 maps to
                // 11, so from here on each position is the slot number plus 2 (for example, slot
                // 10 maps to 12).
                iIndexSC[9] = 11;
                // Slots 10 and 11 (positions 12 and 13) are the only "Double" entries in this
                // table.
                sTypeSC[10] = "Double";
                iIndexSC[10] = 12;
                sTypeSC[11] = "Double";
                iIndexSC[11] = 13;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 14;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 15;
                sTypeSC[14] = "Float";
                iIndexSC[14] = 16;
                sTypeSC[15] = "Float";
                iIndexSC[15] = 17;
                sTypeSC[16] = "Float";
                iIndexSC[16] = 18;
                sTypeSC[17] = "Float";
                iIndexSC[17] = 19;
                sTypeSC[18] = "Float";
                iIndexSC[18] = 20;
                sTypeSC[19] = "Float";
                iIndexSC[19] = 21;
                // Slots 20 to 27 are all "Int", covering positions 22 to 29.
                sTypeSC[20] = "Int";
                iIndexSC[20] = 22;
                sTypeSC[21] = "Int";
                iIndexSC[21] = 23;
                sTypeSC[22] = "Int";
                iIndexSC[22] = 24;
                sTypeSC[23] = "Int";
                iIndexSC[23] = 25;
                sTypeSC[24] = "Int";
                iIndexSC[24] = 26;
                sTypeSC[25] = "Int";
                iIndexSC[25] = 27;
                sTypeSC[26] = "Int";
                iIndexSC[26] = 28;
                sTypeSC[27] = "Int";
                iIndexSC[27] = 29;
                sTypeSC[28] = "Float";
                // Position 30 is skipped as well. Slot 27 maps to 29, then slot 28 maps to 31, so
                // the offset grows to 3 and the table ends with slot 36 mapping to position 39.
                iIndexSC[28] = 31;
                sTypeSC[29] = "Float";
                iIndexSC[29] = 32;
                sTypeSC[30] = "Float";
                iIndexSC[30] = 33;
                sTypeSC[31] = "Float";
                iIndexSC[31] = 34;
                sTypeSC[32] = "Float";
                iIndexSC[32] = 35;
                sTypeSC[33] = "Float";
                iIndexSC[33] = 36;
                sTypeSC[34] = "Float";
                iIndexSC[34] = 37;
                sTypeSC[35] = "Int";
                iIndexSC[35] = 38;
                sTypeSC[36] = "Int";
                // Last slot, matching iIndSc = 36. The highest position it refers to is 39, which
                // is larger than the slot count because of the gaps at 9, 10 and 30.
                iIndexSC[36] = 39;
             }
          }
          // End Code Definition Object for LINE_WC

          // Code definition object .. for SET_ABS
          public class pcode_SET_ABS
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // The table has only two slots: slot 0 for the tag and slot 1 for a single Int.
                // iIndSc is therefore 1.
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                // This descriptor matches the relative one that follows in everything except the
                // tag (3 here, 4 there) and the header and footer names.
                iTag = 3;
                // The buffer still gets ten entries even though the table has two slots. Buffer
                // size comes from iIndex, which every PreSet here sets to 10, not from the number
                // of slots.
                sLines = new string[iIndex];
                sHeader = "SET_ABS";
                sFooter = "SET_ABS_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                // Repeats tag 3 in slot 0, so it has to be changed together with the assignment
                // above.
                iIndexSC[0] = 3;
                /*SET_ABS VARIABLES*/
                sTypeSC[1] = "Int";
                // The single value of this code is an Int at position 1.
                iIndexSC[1] = 1;
            }
          }
          // End Code Definition Object for SET_ABS

          // Code definition object .. for SET_REL
          public class pcode_SET_REL
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // Same layout as the absolute descriptor: one tag slot and one Int slot, so the
                // last slot is 1.
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                // Tag 4 is the only value besides the names that separates this descriptor from
                // the absolute one. It is repeated in slot 0 below.
                iTag = 4;
                sLines = new string[iIndex];
                sHeader = "SET_REL";
                sFooter = "SET_REL_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                // Slot 0 carries the same tag 4, typed "Int".
                iIndexSC[0] = 4;
                /*SET_REL VARIABLES*/
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
             }
          }
          // End Code Definition Object for SET_REL

         // Code definition object .. for ARC
         public class pcode_ARC
         {
             // Structure Vars
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            /// <summary>
            /// These two tables have 100 entries, while the other descriptors use 50. PreSet fills
            /// slots 0 to 49, and any slot above 99 would throw IndexOutOfRangeException.
            /// </summary>
            public int[] iIndexSC = new int[100];
            public string[] sTypeSC = new string[100];
            // End Structure Vars

             // Pre-Set Function
            public void PreSet()
            {
                // The last slot filled below is 49, the largest table in these descriptors.
                iIndSc = 49;
                Index = -1;
                iIndex = 10;
                // Tag 87, repeated in slot 0.
                iTag = 87;
                sLines = new string[iIndex];
                sHeader = "ARC";
                sFooter = "ARC_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 87;
                /*ARC VARIABLES*/
                sTypeSC[1] = "Float";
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
                sTypeSC[10] = "Float";
                iIndexSC[10] = 10;
                sTypeSC[11] = "Float";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Float";
                iIndexSC[14] = 14;
                // Slots 15 and 16 are Int values among the floats, still at their own slot
                // numbers.
                sTypeSC[15] = "Int";
                iIndexSC[15] = 15;
                sTypeSC[16] = "Int";
                iIndexSC[16] = 16;
                sTypeSC[17] = "Float";
                iIndexSC[17] = 17;
                sTypeSC[18] = "Int";
                iIndexSC[18] = 18;
                // Slots 19 to 22 are the "Double" entries in this table.
                sTypeSC[19] = "Double";
                iIndexSC[19] = 19;
                sTypeSC[20] = "Double";
                iIndexSC[20] = 20;
                sTypeSC[21] = "Double";
                iIndexSC[21] = 21;
                sTypeSC[22] = "Double";
                iIndexSC[22] = 22;
                sTypeSC[23] = "Float";
                iIndexSC[23] = 23;
                sTypeSC[24] = "Float";
                iIndexSC[24] = 24;
                sTypeSC[25] = "Float";
                iIndexSC[25] = 25;
                // Slots 26 to 34 form a run of nine "Int" entries at positions 26 to 34.
                sTypeSC[26] = "Int";
                iIndexSC[26] = 26;
                sTypeSC[27] = "Int";
                iIndexSC[27] = 27;
                sTypeSC[28] = "Int";
                iIndexSC[28] = 28;
                sTypeSC[29] = "Int";
                iIndexSC[29] = 29;
                sTypeSC[30] = "Int";
                iIndexSC[30] = 30;
                sTypeSC[31] = "Int";
                iIndexSC[31] = 31;
                sTypeSC[32] = "Int";
                iIndexSC[32] = 32;
                sTypeSC[33] = "Int";
                iIndexSC[33] = 33;
                sTypeSC[34] = "Int";
                iIndexSC[34] = 34;
                sTypeSC[35] = "Float";
                iIndexSC[35] = 35;
                sTypeSC[36] = "Float";
                iIndexSC[36] = 36;
                sTypeSC[37] = "Float";
                iIndexSC[37] = 37;
                sTypeSC[38] = "Float";
                iIndexSC[38] = 38;
                sTypeSC[39] = "Float";
                iIndexSC[39] = 39;
                sTypeSC[40] = "Float";
                iIndexSC[40] = 40;
                sTypeSC[41] = "Float";
                iIndexSC[41] = 41;
                sTypeSC[42] = "Float";
                iIndexSC[42] = 42;
                sTypeSC[43] = "Float";
                iIndexSC[43] = 43;
                sTypeSC[44] = "Float";
                iIndexSC[44] = 44;
                sTypeSC[45] = "Float";
                iIndexSC[45] = 45;
                sTypeSC[46] = "Float";
                iIndexSC[46] = 46;
                sTypeSC[47] = "Float";
                // From slot 47 on, positions are rotated. Slot 47 (Float) maps to 48, slot 48
                // (Int) maps to 49, and slot 49 (Int) maps to 47.
                iIndexSC[47] = 48;
                sTypeSC[48] = "Int";
                iIndexSC[48] = 49;
                sTypeSC[49] = "Int";
                // Last slot, matching iIndSc = 49. Position 47 is found only here, after 48 and
                // 49.
                iIndexSC[49] = 47;
             }
          }
          // End Code Definition Object for ARC

          // Code definition object .. for ARC_ZX
          public class pcode_ARC_ZX
          {
             // Structure Vars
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
            // End Structure Vars

             // Pre-Set Function
            public void PreSet()
            {
                // Single-value table like the set descriptors: slot 0 holds the tag and slot 1
                // holds one Int at position 1.
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                // Tag 210, one less than the YZ descriptor's 211. The two descriptors are
                // otherwise identical apart from their names.
                iTag = 210;
                sLines = new string[iIndex];
                sHeader = "ARC_ZX";
                sFooter = "ARC_ZX_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                // Repeats tag 210 as the "Int" in slot 0.
                iIndexSC[0] = 210;
                /*ARC_ZX VARIABLES*/
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
            }
          }
          // End Code Definition Object for ARC_ZX

          // Code definition object .. for ARC_YZ
          public class pcode_ARC_YZ
          {
             // Structure Vars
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
            // End Structure Vars

             // Pre-Set Function
            public void PreSet()
            {
                // Same one-value layout, so the last slot is 1.
                iIndSc = 1;
                Index = -1;
                iIndex = 10;
                // Tag 211, repeated in slot 0 below.
                iTag = 211;
                sLines = new string[iIndex];
                sHeader = "ARC_YZ";
                sFooter = "ARC_YZ_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 211;
                /*ARC_YZ VARIABLES*/
                sTypeSC[1] = "Int";
                iIndexSC[1] = 1;
            }
          }
          // End Code Definition Object for ARC_YZ

          // Code definition object .. for ARC_WC
          public class pcode_ARC_WC
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // The last slot is 45. In this table, every slot from 1 to 45 maps to the position
                // with the same number, so looking up a position by index works directly here,
                // unlike in the plain arc table.
                iIndSc = 45;
                Index = -1;
                iIndex = 10;
                // Tag 119, stored again in slot 0.
                iTag = 119;
                sLines = new string[iIndex];
                sHeader = "ARC_WC";
                sFooter = "ARC_WC_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 119;
                /*ARC_WC VARIABLES*/
                sTypeSC[1] = "Float";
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
                sTypeSC[10] = "Float";
                iIndexSC[10] = 10;
                sTypeSC[11] = "Float";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Float";
                iIndexSC[14] = 14;
                // Slot 15 is an Int inside the run of Float slots 1 to 21.
                sTypeSC[15] = "Int";
                iIndexSC[15] = 15;
                sTypeSC[16] = "Float";
                iIndexSC[16] = 16;
                sTypeSC[17] = "Float";
                iIndexSC[17] = 17;
                sTypeSC[18] = "Float";
                iIndexSC[18] = 18;
                sTypeSC[19] = "Float";
                iIndexSC[19] = 19;
                sTypeSC[20] = "Float";
                iIndexSC[20] = 20;
                sTypeSC[21] = "Float";
                iIndexSC[21] = 21;
                // Slots 22 and 23 are the only "Double" entries in this table.
                sTypeSC[22] = "Double";
                iIndexSC[22] = 22;
                sTypeSC[23] = "Double";
                iIndexSC[23] = 23;
                // Slots 24 to 28 are Int, at positions 24 to 28.
                sTypeSC[24] = "Int";
                iIndexSC[24] = 24;
                sTypeSC[25] = "Int";
                iIndexSC[25] = 25;
                sTypeSC[26] = "Int";
                iIndexSC[26] = 26;
                sTypeSC[27] = "Int";
                iIndexSC[27] = 27;
                sTypeSC[28] = "Int";
                iIndexSC[28] = 28;
                sTypeSC[29] = "Float";
                iIndexSC[29] = 29;
                sTypeSC[30] = "Float";
                iIndexSC[30] = 30;
                sTypeSC[31] = "Float";
                iIndexSC[31] = 31;
                sTypeSC[32] = "Float";
                iIndexSC[32] = 32;
                sTypeSC[33] = "Float";
                iIndexSC[33] = 33;
                sTypeSC[34] = "Float";
                iIndexSC[34] = 34;
                sTypeSC[35] = "Float";
                iIndexSC[35] = 35;
                sTypeSC[36] = "Int";
                iIndexSC[36] = 36;
                sTypeSC[37] = "Int";
                iIndexSC[37] = 37;
                sTypeSC[38] = "Float";
                iIndexSC[38] = 38;
                sTypeSC[39] = "Float";
                iIndexSC[39] = 39;
                sTypeSC[40] = "Float";
                iIndexSC[40] = 40;
                sTypeSC[41] = "Float";
                iIndexSC[41] = 41;
                sTypeSC[42] = "Float";
                iIndexSC[42] = 42;
                sTypeSC[43] = "Int";
                iIndexSC[43] = 43;
                sTypeSC[44] = "Float";
                iIndexSC[44] = 44;
                // The last slot is an Int at position 45, ending the identity mapping.
                sTypeSC[45] = "Int";
                iIndexSC[45] = 45;
            }
          }
          // End Code Definition Object for ARC_WC

          // Code definition object .. for ARC_4XPC
          public class pcode_ARC_4XPC
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // Has the same last slot (45) as the previous descriptor, but its slots do not map
                // one-to-one to positions; several later slots point back to earlier ones.
                iIndSc = 45;
                Index = -1;
                iIndex = 10;
                // The tag is stored here and again in slot 0, so both assignments have to change
                // together.
                iTag = 107110;
                sLines = new string[iIndex];
                sHeader = "ARC_4XPC";
                sFooter = "ARC_4XPC_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 107110;
                /*ARC 4XPC VARIABLES*/
                sTypeSC[1] = "Int";
                // Slots 1 to 8 are Int values, each at the position equal to its slot.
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
                // Slots 9 to 32 are Float values, each at the position equal to its slot.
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
                sTypeSC[14] = "Float";
                iIndexSC[14] = 14;
                sTypeSC[15] = "Float";
                iIndexSC[15] = 15;
                sTypeSC[16] = "Float";
                iIndexSC[16] = 16;
                sTypeSC[17] = "Float";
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
                sTypeSC[33] = "Float";
                // Slots 33 to 37 point back to positions 14 to 18, which slots 14 to 18 already
                // cover, and both are typed "Float". Each of those positions therefore appears
                // twice in the table, and a search by position finds the lower slot first.
                iIndexSC[33] = 14;
                sTypeSC[34] = "Float";
                iIndexSC[34] = 15;
                sTypeSC[35] = "Float";
                iIndexSC[35] = 16;
                sTypeSC[36] = "Float";
                iIndexSC[36] = 17;
                sTypeSC[37] = "Float";
                iIndexSC[37] = 18;
                sTypeSC[38] = "Float";
                // Slot 38 continues at position 33, and slots 39 to 42 (Double) take positions 34
                // to 37.
                iIndexSC[38] = 33;
                sTypeSC[39] = "Double";
                iIndexSC[39] = 34;
                sTypeSC[40] = "Double";
                iIndexSC[40] = 35;
                sTypeSC[41] = "Double";
                iIndexSC[41] = 36;
                sTypeSC[42] = "Double";
                iIndexSC[42] = 37;
                sTypeSC[43] = "Float";
                // The last three slots are rotated: slot 43 (Float) maps to 39, slot 44 (Int) maps
                // to 40, and slot 45 (Int) maps to 38.
                iIndexSC[43] = 39;
                sTypeSC[44] = "Int";
                iIndexSC[44] = 40;
                sTypeSC[45] = "Int";
                iIndexSC[45] = 38;
             }
          }
          // End Code Definition Object for ARC_4XPC

          // Code definition object .. for DRILL
          public class pcode_DRILL
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // The last slot filled below is 31.
                iIndSc = 31;
                Index = -1;
                iIndex = 10;
                // Tag 61, repeated in slot 0 below.
                iTag = 61;
                sLines = new string[iIndex];
                sHeader = "DRILL";
                sFooter = "DRILL_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 61;
                /*DRILL VARIABLES*/
                sTypeSC[1] = "Float";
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
                // Slots 8 to 11 are Int values at their own positions. Slot 20 is the only other
                // Int before the rotated tail.
                sTypeSC[8] = "Int";
                iIndexSC[8] = 8;
                sTypeSC[9] = "Int";
                iIndexSC[9] = 9;
                sTypeSC[10] = "Int";
                iIndexSC[10] = 10;
                sTypeSC[11] = "Int";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Float";
                iIndexSC[14] = 14;
                sTypeSC[15] = "Float";
                iIndexSC[15] = 15;
                sTypeSC[16] = "Float";
                iIndexSC[16] = 16;
                sTypeSC[17] = "Float";
                iIndexSC[17] = 17;
                sTypeSC[18] = "Float";
                iIndexSC[18] = 18;
                sTypeSC[19] = "Float";
                iIndexSC[19] = 19;
                sTypeSC[20] = "Int";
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
                // From slot 29 on, positions are rotated. Slot 29 (Float) maps to 30, slot 30
                // (Float) maps to 31, and slot 31 (Int) maps to 29.
                iIndexSC[29] = 30;
                sTypeSC[30] = "Float";
                iIndexSC[30] = 31;
                sTypeSC[31] = "Int";
                // Last slot, matching iIndSc = 31. Position 29 is the Int and sits at the end of
                // the table.
                iIndexSC[31] = 29;
              }
          }
          // End Code Definition Object for DRILL

          // Code definition object .. for DRILL_PNT
          public class pcode_DRILL_PNT
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // The last slot is 22. Slots 9 to 16 are not in position order, as the mapping
                // below shows.
                iIndSc = 22;
                Index = -1;
                iIndex = 10;
                // Tag 62, one more than the plain drill tag. It is repeated in slot 0.
                iTag = 62;
                sLines = new string[iIndex];
                sHeader = "DRILL_PNT";
                sFooter = "DRILL_PNT_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 62;
                /*DRILL VARIABLES*/
                sTypeSC[1] = "Float";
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
                // Slots 7 and 8 are the "Double" entries, at positions 7 and 8.
                sTypeSC[7] = "Double";
                iIndexSC[7] = 7;
                sTypeSC[8] = "Double";
                iIndexSC[8] = 8;
                // Slots 9 and 10 (Int) jump ahead to positions 15 and 16, ahead of the values for
                // positions 9 to 14.
                sTypeSC[9] = "Int";
                iIndexSC[9] = 15;
                sTypeSC[10] = "Int";
                iIndexSC[10] = 16;
                sTypeSC[11] = "Float";
                // Slots 11 to 16 fill positions 9 to 14, so position = slot - 2 here. For example,
                // slot 14 (Int) maps to position 12.
                iIndexSC[11] = 9;
                sTypeSC[12] = "Float";
                iIndexSC[12] = 10;
                sTypeSC[13] = "Float";
                iIndexSC[13] = 11;
                sTypeSC[14] = "Int";
                iIndexSC[14] = 12;
                sTypeSC[15] = "Int";
                iIndexSC[15] = 13;
                sTypeSC[16] = "Int";
                iIndexSC[16] = 14;
                // From slot 17 on, slots and positions match again, up to slot 22 at position 22.
                sTypeSC[17] = "Int";
                iIndexSC[17] = 17;
                sTypeSC[18] = "Int";
                iIndexSC[18] = 18;
                sTypeSC[19] = "Int";
                iIndexSC[19] = 19;
                sTypeSC[20] = "Float";
                iIndexSC[20] = 20;
                sTypeSC[21] = "Float";
                iIndexSC[21] = 21;
                sTypeSC[22] = "Int";
                iIndexSC[22] = 22;
             }
          }
          // End Code Definition Object for DRILL_PNT

          // Code definition object .. for DRILL_4XPNT
         public class pcode_DRILL_4XPNT
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // The last slot is 12, and each slot from 1 to 12 maps to the position with the
                // same number.
                iIndSc = 12;
                Index = -1;
                iIndex = 10;
                // Tag 97, stored again in slot 0.
                iTag = 97;
                sLines = new string[iIndex];
                sHeader = "DRILL_4XPNT";
                sFooter = "DRILL_4XPNT_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 97;
                /*DRILL VARIABLES*/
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
                // Slots 6 and 7 are the "Double" entries; floats follow at 8 to 11, and slot 12 is
                // an Int.
                sTypeSC[6] = "Double";
                iIndexSC[6] = 6;
                sTypeSC[7] = "Double";
                iIndexSC[7] = 7;
                sTypeSC[8] = "Float";
                iIndexSC[8] = 8;
                sTypeSC[9] = "Float";
                iIndexSC[9] = 9;
                sTypeSC[10] = "Float";
                iIndexSC[10] = 10;
                sTypeSC[11] = "Float";
                iIndexSC[11] = 11;
                sTypeSC[12] = "Int";
                iIndexSC[12] = 12;
             }
          }
          // End Code Definition Object for DRILL_4XPNT

          // Code definition object .. for DRILL_4XPC
          public class pcode_DRILL_4XPC
          {
            // Structure Vars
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
            // End Structure Vars

            // Pre-Set Function
            public void PreSet()
            {
                // The last slot is 14, and every slot maps to the position with the same number.
                iIndSc = 14;
                Index = -1;
                iIndex = 10;
                // The tag is stored here and again in slot 0, so both assignments have to change
                // together.
                iTag = 97114115;
                sLines = new string[iIndex];
                sHeader = "DRILL_4XPC";
                sFooter = "DRILL_4XPC_END";
                iGlobFeatElm = -1;
                /*GENERIC VARIABLES*/
                sTypeSC[0] = "Int";
                iIndexSC[0] = 97114115;
                /*DRILL_4XPC VARIABLES*/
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
                // Slots 7 to 9 and 11 are Float, and slot 10 between them is an Int.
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
                // Slots 12 and 13 are the "Double" entries, and slot 14 closes the table as an
                // Int.
                sTypeSC[12] = "Double";
                iIndexSC[12] = 12;
                sTypeSC[13] = "Double";
                iIndexSC[13] = 13;
                sTypeSC[14] = "Int";
                iIndexSC[14] = 14;
             }
          }
          // End Code Definition Object for DRILL_4XPC

         // Code definition object .. for DRILL_END
         public partial class pcode_DRILL_END
         {
             // Structure Vars
            public int iIndSc;
            /// <summary>
            /// Declares the same shared header, footer, buffer, tag and counter fields as the other
            /// descriptors, but no type or position table and no PreSet in this body.
            /// </summary>
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
         }
          // End Code Definition Object for DRILL_END
      }
}
