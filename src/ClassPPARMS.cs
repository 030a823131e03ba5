/*
 * Defines, inside the partial class ClassPPARMS, one nested descriptor class per record kind, each
 * filled with fixed constants by its own PreSet method. PreSet sets a header and footer string
 * pair, a numeric tag, a ten-entry line buffer with a position that starts at -1, and a count
 * iIndSc. It then fills slots 0 to iIndSc of two parallel 50-entry tables: sTypeSC holds a type
 * name ("Int", "Float", "Double", or "Uint" in one place) and iIndexSC holds an integer for each
 * slot. In every PreSet shown, slot 0 is "Int" with the tag as its index. PreSet has to be called
 * before the fields are read, because until then every field except the two empty tables holds its
 * default.
 */
using System;
using System.Windows.Forms;// для MessageBox.Show
using LibraryCL; // для CL_ObjectElm_x
using PropLibrary; // для CL_Info
namespace LibraryP2
{
	public partial class ClassPPARMS
	{
		/// <summary>
		/// Empty constructor; the nested descriptor classes below need no ClassPPARMS instance and
		/// can be created and preset on their own.
		/// </summary>
		public ClassPPARMS()
		{
		}
		/// <summary>
		/// Descriptor for the MOVE kind: tag 1 and 31 table slots, where each slot's index equals
		/// its slot number.
		/// </summary>
		public class pcode_MOVE
		{
			/// <summary>
			/// Highest slot that PreSet fills. Here 30 means 31 entries (0 to 30), and the rest of
			/// the 50-entry tables keep null types and 0 indices.
			/// </summary>
			public Int32 iIndSc;
			// 30
			internal string sHeader;
			internal string sFooter;
			/// <summary>
			/// Line buffer; it stays null until PreSet allocates it with iIndex entries.
			/// </summary>
			internal string[] sLines;
			/// <summary>
			/// PreSet sets this to -1, one below position 0, the first valid position in sLines.
			/// </summary>
			internal int Index;
			/// <summary>
			/// Buffer length. PreSet assigns it before allocating sLines, so the buffer gets 10
			/// entries. On a fresh object, swapping those two steps would allocate an empty array,
			/// since iIndex would still be 0.
			/// </summary>
			internal Int32 iIndex;
			/// <summary>
			/// Tag value; PreSet writes the same number into iIndexSC[0].
			/// </summary>
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Assigns every scalar field and overwrites slots 0 to iIndSc of both tables. Slots
			/// above iIndSc are never written, so a second call leaves them unchanged, but each
			/// call replaces sLines with a new empty buffer.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 30;
				Index = -1;
				iIndex = 10;
				iTag = 1;
				sLines = new string[iIndex];
				sHeader = "MOVE";
				sFooter = "MOVE_END";
				iGlobFeatElm = -1;
				// Slot 0 describes the tag itself: type Int, index 1, equal to iTag.
				sTypeSC[0] = "Int";
				iIndexSC[0] = 1;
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
				sTypeSC[9] = "Int";
				iIndexSC[9] = 9;
				// Slots 10 to 13 are the only Double entries in this table.
				sTypeSC[10] = "Double";
				iIndexSC[10] = 10;
				sTypeSC[11] = "Double";
				iIndexSC[11] = 11;
				sTypeSC[12] = "Double";
				iIndexSC[12] = 12;
				sTypeSC[13] = "Double";
				iIndexSC[13] = 13;
				sTypeSC[14] = "Float";
				iIndexSC[14] = 14;
				sTypeSC[15] = "Float";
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
				sTypeSC[21] = "Int";
				iIndexSC[21] = 21;
				sTypeSC[22] = "Int";
				iIndexSC[22] = 22;
				sTypeSC[23] = "Int";
				iIndexSC[23] = 23;
				sTypeSC[24] = "Int";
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
				sTypeSC[30] = "Int"; // IntFlag
				iIndexSC[30] = 30;
			}
			/// <summary>
			/// Both tables are created with 50 entries when the object is built, before PreSet
			/// runs, so each kind here can describe at most slots 0 to 49.
			/// </summary>
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for MOVE_4X, tag 94. Its PreSet fills 28 slots, 0 to 27, and each index
		/// equals its slot number.
		/// </summary>
		public class pcode_MOVE_4X
		{
			public Int32 iIndSc;
			// 27
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			public void PreSet()
			{
				iIndSc = 27;
				Index = -1;
				iIndex = 10;
				iTag = 94;
				sLines = new string[iIndex];
				sHeader = "MOVE_4X";
				sFooter = "MOVE_4X_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 94;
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
				// Slot 12 is an Int between the Float run in slots 1 to 11 and the Double run in
				// slots 13 to 16.
				sTypeSC[12] = "Int";
				iIndexSC[12] = 12;
				sTypeSC[13] = "Double";
				iIndexSC[13] = 13;
				sTypeSC[14] = "Double";
				iIndexSC[14] = 14;
				sTypeSC[15] = "Double";
				iIndexSC[15] = 15;
				sTypeSC[16] = "Double";
				iIndexSC[16] = 16;
				sTypeSC[17] = "Float";
				iIndexSC[17] = 17;
				sTypeSC[18] = "Int";
				iIndexSC[18] = 18;
				sTypeSC[19] = "Int";
				iIndexSC[19] = 19;
				sTypeSC[20] = "Int";
				iIndexSC[20] = 20;
				sTypeSC[21] = "Int";
				iIndexSC[21] = 21;
				sTypeSC[22] = "Int";
				iIndexSC[22] = 22;
				sTypeSC[23] = "Float";
				iIndexSC[23] = 23;
				sTypeSC[24] = "Float";
				iIndexSC[24] = 24;
				sTypeSC[25] = "Float";
				iIndexSC[25] = 25;
				sTypeSC[26] = "Float";
				iIndexSC[26] = 26;
				// The IntFlag is in slot 27, the last filled.
				sTypeSC[27] = "Int"; // IntFlag
				iIndexSC[27] = 27;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for MOVE_WC, tag 117, which fills 26 slots, 0 to 25.
		/// </summary>
		public class pcode_MOVE_WC
		{
			public Int32 iIndSc;
			// 25
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Here the index column departs from the slot numbers: slots 17 to 20 are Int with
			/// indices 21 to 24, and slots 21 to 24 are Float with indices 17 to 20. Every other
			/// slot keeps an index equal to its slot number.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 25;
				Index = -1;
				iIndex = 10;
				iTag = 117;
				sLines = new string[iIndex];
				sHeader = "MOVE_WC";
				sFooter = "MOVE_WC_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 117;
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
				sTypeSC[6] = "Int";
				iIndexSC[6] = 6;
				sTypeSC[7] = "Int";
				iIndexSC[7] = 7;
				sTypeSC[8] = "Int";
				iIndexSC[8] = 8;
				sTypeSC[9] = "Int";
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
				sTypeSC[15] = "Double";
				iIndexSC[15] = 15;
				sTypeSC[16] = "Double";
				iIndexSC[16] = 16;
				// Example: slot 17 holds type Int and index 21, while index 17 sits in slot 21
				// with type Float, so slot number and index differ in this range.
				sTypeSC[17] = "Int";
				iIndexSC[17] = 21;
				sTypeSC[18] = "Int";
				iIndexSC[18] = 22;
				sTypeSC[19] = "Int";
				iIndexSC[19] = 23;
				sTypeSC[20] = "Int";
				iIndexSC[20] = 24;
				sTypeSC[21] = "Float";
				iIndexSC[21] = 17;
				sTypeSC[22] = "Float";
				iIndexSC[22] = 18;
				sTypeSC[23] = "Float";
				iIndexSC[23] = 19;
				sTypeSC[24] = "Float";
				iIndexSC[24] = 20;
				sTypeSC[25] = "Int"; // IntFlag
				iIndexSC[25] = 25;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for MOVE_4XPCS, which fills 31 slots, 0 to 30, with indices equal to slot
		/// numbers.
		/// </summary>
		public class pcode_MOVE_4XPCS
		{
			public Int32 iIndSc;
			// 30
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			public void PreSet()
			{
				iIndSc = 30;
				Index = -1;
				iIndex = 10;
				// A nine-digit tag, unlike the small tags of the other kinds. It still fits in
				// Int32 and is copied into iIndexSC[0] like the others.
				iTag = 103105108;
				sLines = new string[iIndex];
				sHeader = "MOVE_4XPCS";
				sFooter = "MOVE_4XPCS_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 103105108;
				// Slots 1 to 6 are Int, while MOVE, MOVE_4X, MOVE_WC and MOVE_5X all start slot 1
				// with Float.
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
				// Slot 22 is the only Uint type name in any table in this file.
				sTypeSC[22] = "Uint";
				iIndexSC[22] = 22;
				sTypeSC[23] = "Int";
				iIndexSC[23] = 23;
				sTypeSC[24] = "Double";
				iIndexSC[24] = 24;
				sTypeSC[25] = "Double";
				iIndexSC[25] = 25;
				sTypeSC[26] = "Double";
				iIndexSC[26] = 26;
				sTypeSC[27] = "Double";
				iIndexSC[27] = 27;
				sTypeSC[28] = "Float";
				iIndexSC[28] = 28;
				sTypeSC[29] = "Int";
				iIndexSC[29] = 29;
				sTypeSC[30] = "Int"; // IntFlag
				iIndexSC[30] = 30;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for MOVE_5X, tag 162, with 41 slots whose indices equal their slot numbers.
		/// </summary>
		public class pcode_MOVE_5X
		{
			public Int32 iIndSc;
			// 40
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Types run Float for slots 1 to 20, Int for 21 and 22, Double for 23 to 26, then Int
			/// for every slot from 27 to 40. Slot 40 ends the table, matching iIndSc = 40.
			/// </summary>
			public void PreSet()
			{
				// This is the largest count among the MOVE kinds in this file, whose counts range
				// from 25 to 40.
				iIndSc = 40;
				Index = -1;
				iIndex = 10;
				iTag = 162;
				sLines = new string[iIndex];
				sHeader = "MOVE_5X";
				sFooter = "MOVE_5X_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 162;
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
				sTypeSC[21] = "Int";
				iIndexSC[21] = 21;
				sTypeSC[22] = "Int";
				iIndexSC[22] = 22;
				sTypeSC[23] = "Double";
				iIndexSC[23] = 23;
				sTypeSC[24] = "Double";
				iIndexSC[24] = 24;
				sTypeSC[25] = "Double";
				iIndexSC[25] = 25;
				sTypeSC[26] = "Double";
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
				sTypeSC[35] = "Int";
				iIndexSC[35] = 35;
				sTypeSC[36] = "Int";
				iIndexSC[36] = 36;
				sTypeSC[37] = "Int";
				iIndexSC[37] = 37;
				sTypeSC[38] = "Int";
				iIndexSC[38] = 38;
				sTypeSC[39] = "Int";
				iIndexSC[39] = 39;
				sTypeSC[40] = "Int";
				iIndexSC[40] = 40;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for START_CARTESIAN, tag 206. END_CARTESIAN, START_POLAR and END_POLAR share
		/// the same two-slot shape and differ only in tag and header.
		/// </summary>
		public class pcode_START_CARTESIAN
		{
			public Int32 iIndSc;
			// 1
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Only slot 0 (Int, the tag) and slot 1 (Int, index 1) are set, so iIndSc is 1 and
			/// slots 2 to 49 stay null and 0. The ten-line buffer is still allocated, as for the
			/// larger kinds.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 1;
				Index = -1;
				iIndex = 10;
				iTag = 206;
				sLines = new string[iIndex];
				// As in every kind here, the footer is the header with _END appended.
				sHeader = "START_CARTESIAN";
				sFooter = "START_CARTESIAN_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 206;
				sTypeSC[1] = "Int";
				iIndexSC[1] = 1;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Two-slot descriptor with tag 208 and header END_CARTESIAN.
		/// </summary>
		public class pcode_END_CARTESIAN
		{
			public Int32 iIndSc;
			// 1
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Fills slot 0 with the tag 208 and slot 1 with Int, index 1.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 1;
				Index = -1;
				iIndex = 10;
				iTag = 208;
				sLines = new string[iIndex];
				sHeader = "END_CARTESIAN";
				// The footer appends _END to a header that already begins with END, giving
				// END_CARTESIAN_END.
				sFooter = "END_CARTESIAN_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 208;
				sTypeSC[1] = "Int";
				iIndexSC[1] = 1;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Two-slot descriptor with tag 207 and header START_POLAR.
		/// </summary>
		public class pcode_START_POLAR
		{
			public Int32 iIndSc;
			// 1
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Same steps as the START_CARTESIAN PreSet, apart from the tag 207 and the header
			/// text.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 1;
				Index = -1;
				iIndex = 10;
				iTag = 207;
				sLines = new string[iIndex];
				sHeader = "START_POLAR";
				sFooter = "START_POLAR_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 207;
				sTypeSC[1] = "Int";
				iIndexSC[1] = 1;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Two-slot descriptor with tag 209 and header END_POLAR.
		/// </summary>
		public class pcode_END_POLAR
		{
			public Int32 iIndSc;
			// 1
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Same steps as the other two-slot kinds, with tag 209 written to both iTag and
			/// iIndexSC[0].
			/// </summary>
			public void PreSet()
			{
				iIndSc = 1;
				Index = -1;
				iIndex = 10;
				iTag = 209;
				sLines = new string[iIndex];
				sHeader = "END_POLAR";
				sFooter = "END_POLAR_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 209;
				sTypeSC[1] = "Int";
				iIndexSC[1] = 1;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for LINE, tag 2, with the longest table in this file: 43 slots, 0 to 42.
		/// </summary>
		public class pcode_LINE
		{
			public Int32 iIndSc;
			// 42
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Indices equal slot numbers up to slot 39. The last three slots then rotate: slot 40
			/// (Float) has index 41, slot 41 (Int) has index 42, and slot 42, the IntFlag, has
			/// index 40.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 42;
				Index = -1;
				iIndex = 10;
				iTag = 2;
				sLines = new string[iIndex];
				sHeader = "LINE";
				sFooter = "LINE_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 2;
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
				// Slots 7 to 9 are Int here, the same positions that MOVE also marks Int.
				sTypeSC[7] = "Int";
				iIndexSC[7] = 7;
				sTypeSC[8] = "Int";
				iIndexSC[8] = 8;
				sTypeSC[9] = "Int";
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
				sTypeSC[16] = "Int";
				iIndexSC[16] = 16;
				sTypeSC[17] = "Float";
				iIndexSC[17] = 17;
				sTypeSC[18] = "Double";
				iIndexSC[18] = 18;
				sTypeSC[19] = "Double";
				iIndexSC[19] = 19;
				sTypeSC[20] = "Double";
				iIndexSC[20] = 20;
				sTypeSC[21] = "Double";
				iIndexSC[21] = 21;
				sTypeSC[22] = "Float";
				iIndexSC[22] = 22;
				sTypeSC[23] = "Float";
				iIndexSC[23] = 23;
				sTypeSC[24] = "Float";
				iIndexSC[24] = 24;
				sTypeSC[25] = "Int";
				iIndexSC[25] = 25;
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
				sTypeSC[34] = "Float";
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
				iIndexSC[40] = 41;
				sTypeSC[41] = "Int";
				iIndexSC[41] = 42;
				sTypeSC[42] = "Int"; // IntFlag
				// The IntFlag sits in the last slot, 42, but carries index 40, so it is last by
				// slot but not the highest index.
				iIndexSC[42] = 40;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for LINE_ON, tag 44, which fills 23 slots, 0 to 22.
		/// </summary>
		public class pcode_LINE_ON
		{
			public Int32 iIndSc;
			// 22
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// From slot 16 on, indices run ahead of slots: slots 16 to 19 (Double) take 17 to 20,
			/// slot 20 (Float) takes 22, slot 21 (Int) takes 23, and the IntFlag in slot 22 takes
			/// 21. No slot in this table carries index 16.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 22;
				Index = -1;
				iIndex = 10;
				iTag = 44;
				sLines = new string[iIndex];
				sHeader = "LINE_ON";
				sFooter = "LINE_ON_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 44;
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
				sTypeSC[11] = "Int";
				iIndexSC[11] = 11;
				sTypeSC[12] = "Float";
				iIndexSC[12] = 12;
				sTypeSC[13] = "Float";
				iIndexSC[13] = 13;
				sTypeSC[14] = "Float";
				iIndexSC[14] = 14;
				sTypeSC[15] = "Int";
				iIndexSC[15] = 15;
				sTypeSC[16] = "Double";
				iIndexSC[16] = 17;
				sTypeSC[17] = "Double";
				iIndexSC[17] = 18;
				sTypeSC[18] = "Double";
				iIndexSC[18] = 19;
				sTypeSC[19] = "Double";
				iIndexSC[19] = 20;
				sTypeSC[20] = "Float";
				iIndexSC[20] = 22;
				sTypeSC[21] = "Int";
				iIndexSC[21] = 23;
				sTypeSC[22] = "Int"; // IntFlag
				iIndexSC[22] = 21;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for LINE_4X, tag 93, which fills 40 slots, 0 to 39.
		/// </summary>
		public class pcode_LINE_4X
		{
			public Int32 iIndSc;
			// 39
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Indices match slots through 36. Then slot 37 (Float) takes 38, slot 38 (Int) takes
			/// 39, and the IntFlag in slot 39 takes 37, the same rotation of the last three slots
			/// as in LINE.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 39;
				Index = -1;
				iIndex = 10;
				iTag = 93;
				sLines = new string[iIndex];
				sHeader = "LINE_4X";
				sFooter = "LINE_4X_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 93;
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
				sTypeSC[15] = "Float";
				iIndexSC[15] = 15;
				sTypeSC[16] = "Float";
				iIndexSC[16] = 16;
				sTypeSC[17] = "Float";
				iIndexSC[17] = 17;
				sTypeSC[18] = "Int";
				iIndexSC[18] = 18;
				sTypeSC[19] = "Int";
				iIndexSC[19] = 19;
				sTypeSC[20] = "Float";
				iIndexSC[20] = 20;
				sTypeSC[21] = "Double";
				iIndexSC[21] = 21;
				sTypeSC[22] = "Double";
				iIndexSC[22] = 22;
				sTypeSC[23] = "Double";
				iIndexSC[23] = 23;
				sTypeSC[24] = "Double";
				iIndexSC[24] = 24;
				sTypeSC[25] = "Float";
				iIndexSC[25] = 25;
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
				iIndexSC[37] = 38;
				sTypeSC[38] = "Int";
				iIndexSC[38] = 39;
				sTypeSC[39] = "Int"; // IntFlag
				iIndexSC[39] = 37;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		/// <summary>
		/// Descriptor for LINE_5X, tag 161, which fills 41 slots, 0 to 40.
		/// </summary>
		public class pcode_LINE_5X
		{
			public Int32 iIndSc;
			// 40
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
			/// <summary>
			/// Indices match slots through 37. Then slot 38 (Float) takes 39, slot 39 (Int) takes
			/// 40, and the IntFlag in slot 40 takes 38.
			/// </summary>
			public void PreSet()
			{
				iIndSc = 40;
				Index = -1;
				iIndex = 10;
				iTag = 161;
				sLines = new string[iIndex];
				sHeader = "LINE_5X";
				sFooter = "LINE_5X_END";
				iGlobFeatElm = -1;
				sTypeSC[0] = "Int";
				iIndexSC[0] = 161;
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
				sTypeSC[21] = "Int";
				iIndexSC[21] = 21;
				sTypeSC[22] = "Int";
				iIndexSC[22] = 22;
				sTypeSC[23] = "Double";
				iIndexSC[23] = 23;
				sTypeSC[24] = "Double";
				iIndexSC[24] = 24;
				sTypeSC[25] = "Double";
				iIndexSC[25] = 25;
				sTypeSC[26] = "Double";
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
				sTypeSC[35] = "Int";
				iIndexSC[35] = 35;
				sTypeSC[36] = "Int";
				iIndexSC[36] = 36;
				sTypeSC[37] = "Int";
				iIndexSC[37] = 37;
				// Through slot 37 the type column is the same as in MOVE_5X. From here the two
				// differ: slot 38 is Float where MOVE_5X has Int.
				sTypeSC[38] = "Float";
				iIndexSC[38] = 39;
				sTypeSC[39] = "Int";
				iIndexSC[39] = 40;
				sTypeSC[40] = "Int"; // IntFlag
				iIndexSC[40] = 38;
			}
			public Int32[] iIndexSC = new Int32[50];
			public string[] sTypeSC = new string[50];
		}
		public partial class pcode_LINE_4XPCS
		{
			/// <summary>
			/// These fields match the other descriptor kinds by name and type. Nothing in this
			/// declaration assigns them, so each holds its language default until it is set.
			/// </summary>
			public Int32 iIndSc;
			internal string sHeader;
			internal string sFooter;
			internal string[] sLines;
			/// <summary>
			/// Defaults to 0 here, not the -1 that the PreSet methods of the other kinds assign.
			/// </summary>
			internal int Index;
			internal Int32 iIndex;
			internal Int32 iTag;
			internal Int32 iGlobFeatElm;
		}
	}
}
