/*
 * Defines, inside ClassPPARMS, a layout descriptor for each of a set of pcode record kinds, such
 * as tool changes, loops, home moves, surface points and turning parameters. Each descriptor's
 * PreSet fills the same set of state: a numeric tag, a header string, a footer that is the header
 * plus "_END", a ten-element sLines buffer, and two parallel tables in which slot k pairs a type
 * name (Int, Char, Float or Long) with an index. Slot 0 of every table repeats the tag, and iIndSc
 * in most classes equals the highest slot PreSet writes. sLines is only allocated in PreSet, so
 * PreSet has to run before the tables or the buffer are read.
 */
using System;
namespace LibraryP2
{
public partial class ClassPPARMS
{
	/////////////////////////////////////////////////////////////
	// Pcode Classes

	public partial class pcode_CHNG_TOOL
	{		
		/// <summary>
		/// Sized at 100 rather than the 50 used by the other descriptors here, because this layout
		/// writes slots 0 through 56.
		/// </summary>
		public int [] iIndexSC = new int[100];
		public string[] sTypeSC = new string [100];
		
		/// <summary>
		/// Fills a 57-slot layout. Through slot 32 each slot maps to the index of the same number,
		/// and after that the mapping reorders, as traced at slot 33.
		/// </summary>
		public void PreSet()
		{
			// Equals the last slot written below, 56.
			iIndSc = 56;
			Index = -1;
			iIndex = 10;
			iTag = 78;
			// Allocated only after iIndex is assigned, so the buffer length follows the value 10.
			// Swapping these two steps would size the array from whatever iIndex held before.
			sLines = new string[iIndex];
			sHeader = "CHNG_TOOL";
			sFooter = "CHNG_TOOL_END";
			iGlobFeatElm = -1;
			// Slot 0 carries the record tag itself, the same value as iTag, followed by six Int
			// entries.
			sTypeSC[0] = "Int";iIndexSC[0] = 78;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
			sTypeSC[6] = "Int";iIndexSC[6] = 6;
			// Slots 7 to 14 form a run of eight Char entries. Floats follow at 15 to 18, and short
			// Int and Char runs follow up to slot 32.
			sTypeSC[7] = "Char";iIndexSC[7] = 7;
			sTypeSC[8] = "Char";iIndexSC[8] = 8;
			sTypeSC[9] = "Char";iIndexSC[9] = 9;
			sTypeSC[10] = "Char";iIndexSC[10] = 10;
			sTypeSC[11] = "Char";iIndexSC[11] = 11;
			sTypeSC[12] = "Char";iIndexSC[12] = 12;
			sTypeSC[13] = "Char";iIndexSC[13] = 13;
			sTypeSC[14] = "Char";iIndexSC[14] = 14;
			sTypeSC[15] = "Float";iIndexSC[15] = 15;
			sTypeSC[16] = "Float";iIndexSC[16] = 16;
			sTypeSC[17] = "Float";iIndexSC[17] = 17;
			sTypeSC[18] = "Float";iIndexSC[18] = 18;
			sTypeSC[19] = "Int";iIndexSC[19] = 19;
			sTypeSC[20] = "Char";iIndexSC[20] = 20;
			sTypeSC[21] = "Int";iIndexSC[21] = 21;
			sTypeSC[22] = "Char";iIndexSC[22] = 22;
			sTypeSC[23] = "Char";iIndexSC[23] = 23;
			sTypeSC[24] = "Char";iIndexSC[24] = 24;
			sTypeSC[25] = "Char";iIndexSC[25] = 25;
			sTypeSC[26] = "Char";iIndexSC[26] = 26;
			sTypeSC[27] = "Int";iIndexSC[27] = 27;
			sTypeSC[28] = "Int";iIndexSC[28] = 28;
			sTypeSC[29] = "Int";iIndexSC[29] = 29;
			sTypeSC[30] = "Float";iIndexSC[30] = 30;
			sTypeSC[31] = "Float";iIndexSC[31] = 31;
			sTypeSC[32] = "Float";iIndexSC[32] = 32;
			// The mapping breaks from slot order here. Slots 33 to 35 point at indices 54, 55 and
			// 56, and slots 36 to 56 shift back by three, so slot 36 reads index 33 and slot 56
			// reads index 53. Each index from 1 to 56 is still listed exactly once.
			sTypeSC[33] = "Int";iIndexSC[33] = 54;
			sTypeSC[34] = "Int";iIndexSC[34] = 55;
			sTypeSC[35] = "Int";iIndexSC[35] = 56;
			sTypeSC[36] = "Int";iIndexSC[36] = 33;
			sTypeSC[37] = "Int";iIndexSC[37] = 34;
			sTypeSC[38] = "Int";iIndexSC[38] = 35;
			sTypeSC[39] = "Int";iIndexSC[39] = 36;
			sTypeSC[40] = "Int";iIndexSC[40] = 37;
			sTypeSC[41] = "Int";iIndexSC[41] = 38;
			sTypeSC[42] = "Int";iIndexSC[42] = 39;
			sTypeSC[43] = "Int";iIndexSC[43] = 40;
			sTypeSC[44] = "Int";iIndexSC[44] = 41;
			sTypeSC[45] = "Int";iIndexSC[45] = 42;
			// Slots 46 to 54 are nine Float entries at indices 43 to 51. The two Int entries after
			// them close the table at indices 52 and 53.
			sTypeSC[46] = "Float";iIndexSC[46] = 43;
			sTypeSC[47] = "Float";iIndexSC[47] = 44;
			sTypeSC[48] = "Float";iIndexSC[48] = 45;
			sTypeSC[49] = "Float";iIndexSC[49] = 46;
			sTypeSC[50] = "Float";iIndexSC[50] = 47;
			sTypeSC[51] = "Float";iIndexSC[51] = 48;
			sTypeSC[52] = "Float";iIndexSC[52] = 49;
			sTypeSC[53] = "Float";iIndexSC[53] = 50;
			sTypeSC[54] = "Float";iIndexSC[54] = 51;
			sTypeSC[55] = "Int";iIndexSC[55] = 52;
			sTypeSC[56] = "Int";iIndexSC[56] = 53;
		}
	}

	/// <summary>
	/// Describes a three-slot record: tag 99 in slot 0, then a Float at index 1 and an Int at index
	/// 2.
	/// </summary>
	public class pcode_CHNG_TOOL_CNEXT
	{		
		/// <summary>
		/// Entry k is the index paired with the type name at the same k in sTypeSC. The two arrays
		/// are read together, and 50 slots leave room well past the three used here.
		/// </summary>
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		/// <summary>
		/// Highest table slot this layout uses. Entries above it stay at their construction
		/// defaults, null for type names and 0 for indices.
		/// </summary>
		public int iIndSc;
		/// <summary>
		/// Start marker for the record. In every class here the footer is this text with "_END"
		/// appended.
		/// </summary>
		internal string sHeader;
		internal string sFooter;
		/// <summary>
		/// Line buffer whose length is taken from iIndex at the moment PreSet runs. Each PreSet
		/// call replaces it with a fresh, empty array.
		/// </summary>
		internal string[] sLines;
		internal int iIndex;
		/// <summary>
		/// Record tag. PreSet also stores it in iIndexSC[0], so both places must change together.
		/// </summary>
		internal int iTag;
		/// <summary>
		/// Set to -1 by PreSet, independently of iIndex, which sizes sLines.
		/// </summary>
		internal int Index;
		internal int iGlobFeatElm;
		
		/// <summary>
		/// Assigns every scalar field and the used table slots. A repeated call gives identical
		/// tables but discards anything stored in the previous sLines array.
		/// </summary>
		public void PreSet()
		{
			iIndSc = 2;
			Index = -1;
			iIndex = 10;
			iTag = 99;
			sLines = new string[iIndex];
			sHeader = "CHNG_TOOL_CNEXT";
			sFooter = "CHNG_TOOL_CNEXT_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 99;
			sTypeSC[1] = "Float";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Same shape as the CHNG_TOOL_CNEXT layout (Int tag, Float, Int) under tag 116.
	/// </summary>
	public class pcode_CPOS_DELTA
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 116;
			sLines = new string[iIndex];
			sHeader = "CPOS_DELTA";
			sFooter = "CPOS_DELTA_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 116;
			sTypeSC[1] = "Float";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Same three-slot shape again, with tag 33.
	/// </summary>
	public class pcode_DELAY
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 33;
			sLines = new string[iIndex];
			sHeader = "DELAY";
			sFooter = "DELAY_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 33;
			sTypeSC[1] = "Float";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Seven-slot layout under tag 30. All entries are Int except slot 4.
	/// </summary>
	public class pcode_END_LOOP
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 6;
			Index = -1;
			iIndex = 10;
			iTag = 30;
			sLines = new string[iIndex];
			sHeader = "END_LOOP";
			sFooter = "END_LOOP_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 30;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
			// One of the two Long entries across these descriptors. The other is slot 1 of the
			// PCODE_VERSION layout.
			sTypeSC[4] = "Long";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
			sTypeSC[6] = "Int";iIndexSC[6] = 6;
		}
	}

	/// <summary>
	/// Tag 55, then an Int, three consecutive Floats and a closing Int, with iIndSc at 5.
	/// </summary>
	public class pcode_FOURTH_AXIS
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 55;
			sLines = new string[iIndex];
			sHeader = "FOURTH_AXIS";
			sFooter = "FOURTH_AXIS_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 55;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Float";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Float";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
		}
	}

	/// <summary>
	/// Same slot types as the FOURTH_AXIS layout. Only the tag (152) and the header text differ.
	/// </summary>
	public class pcode_HOME
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 152;
			sLines = new string[iIndex];
			sHeader = "HOME";
			sFooter = "HOME_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 152;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Float";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Float";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
		}
	}

	/// <summary>
	/// Five Int slots: tag 88, then indices 1 to 4.
	/// </summary>
	public class pcode_KEY_INFO
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 4;
			Index = -1;
			iIndex = 10;
			iTag = 88;
			sLines = new string[iIndex];
			sHeader = "KEY_INFO";
			sFooter = "KEY_INFO_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 88;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
		}
	}

	/// <summary>
	/// Three Int slots under tag 9001.
	/// </summary>
	public class pcode_LABEL
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			// Far above the other tags in this file, but it is stored and repeated in slot 0
			// exactly like the rest.
			iTag = 9001;
			sLines = new string[iIndex];
			sHeader = "LABEL";
			sFooter = "LABEL_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 9001;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Tag 144, two Int entries, two Floats at indices 3 and 4, and an Int at index 5.
	/// </summary>
	public class pcode_LOOP_MATRIX_INFO
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 144;
			sLines = new string[iIndex];
			sHeader = "LOOP_MATRIX_INFO";
			sFooter = "LOOP_MATRIX_INFO_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 144;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Float";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
		}
	}

	/// <summary>
	/// Six Int slots under tag 29. The header "LOOP" and the END_LOOP layout's header "END_LOOP"
	/// are separate strings.
	/// </summary>
	public class pcode_LOOP
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 29;
			sLines = new string[iIndex];
			sHeader = "LOOP";
			sFooter = "LOOP_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 29;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
		}
	}

	/// <summary>
	/// Int tag 40 plus two Int entries. The PLANE layout has the same shape with tag 43.
	/// </summary>
	public class pcode_MIRROR
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 40;
			sLines = new string[iIndex];
			sHeader = "MIRROR";
			sFooter = "MIRROR_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 40;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Nine slots under tag 145: three Int entries, four Floats at indices 4 to 7, and an Int at
	/// index 8.
	/// </summary>
	public class pcode_NORMAL
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 8;
			Index = -1;
			iIndex = 10;
			iTag = 145;
			sLines = new string[iIndex];
			sHeader = "NORMAL";
			sFooter = "NORMAL_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 145;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
			sTypeSC[4] = "Float";iIndexSC[4] = 4;
			sTypeSC[5] = "Float";iIndexSC[5] = 5;
			sTypeSC[6] = "Float";iIndexSC[6] = 6;
			sTypeSC[7] = "Float";iIndexSC[7] = 7;
			sTypeSC[8] = "Int";iIndexSC[8] = 8;
		}
	}

	/// <summary>
	/// Tag 159 followed by three Floats and an Int. SURFACE_NORMAL and END_PROGRAM use the same
	/// type sequence with tags 160 and 51.
	/// </summary>
	public class pcode_SURFACE_POINT
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 4;
			Index = -1;
			iIndex = 10;
			iTag = 159;
			sLines = new string[iIndex];
			sHeader = "SURFACE_POINT";
			sFooter = "SURFACE_POINT_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 159;
			sTypeSC[1] = "Float";iIndexSC[1] = 1;
			sTypeSC[2] = "Float";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
		}
	}

	/// <summary>
	/// Identical slot types to SURFACE_POINT. Only the tag and the header text set the two apart.
	/// </summary>
	public class pcode_SURFACE_NORMAL
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 4;
			Index = -1;
			iIndex = 10;
			iTag = 160;
			sLines = new string[iIndex];
			sHeader = "SURFACE_NORMAL";
			sFooter = "SURFACE_NORMAL_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 160;
			sTypeSC[1] = "Float";iIndexSC[1] = 1;
			sTypeSC[2] = "Float";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
		}
	}

	/// <summary>
	/// Same Float, Float, Float, Int sequence after the tag, under tag 51.
	/// </summary>
	public class pcode_END_PROGRAM
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 4;
			Index = -1;
			iIndex = 10;
			iTag = 51;
			sLines = new string[iIndex];
			sHeader = "END_PROGRAM";
			sFooter = "END_PROGRAM_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 51;
			sTypeSC[1] = "Float";iIndexSC[1] = 1;
			sTypeSC[2] = "Float";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
		}
	}

	/// <summary>
	/// Tag 13, two Ints, one Float at index 3, then two more Ints.
	/// </summary>
	public class pcode_OFFSET
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 13;
			sLines = new string[iIndex];
			sHeader = "OFFSET";
			sFooter = "OFFSET_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 13;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
		}
	}

	/// <summary>
	/// Three slots under tag 149, the middle one typed Long.
	/// </summary>
	public class pcode_PCODE_VERSION
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 149;
			sLines = new string[iIndex];
			sHeader = "PCODE_VERSION";
			sFooter = "PCODE_VERSION_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 149;
			sTypeSC[1] = "Long";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Same Int, Int, Int table as the MIRROR layout, with tag 43.
	/// </summary>
	public class pcode_PLANE
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 43;
			sLines = new string[iIndex];
			sHeader = "PLANE";
			sFooter = "PLANE_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 43;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Tag 140 followed by Int entries at indices 1, 2 and 3.
	/// </summary>
	public class pcode_PSIM_COLOR
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 140;
			sLines = new string[iIndex];
			sHeader = "PSIM_COLOR";
			sFooter = "PSIM_COLOR_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 140;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
		}
	}

	/// <summary>
	/// Nine slots under tag 98. Floats sit at indices 2 to 4 and 7, and Ints sit at the rest.
	/// </summary>
	public class pcode_ROTARY_INFO
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 8;
			Index = -1;
			iIndex = 10;
			iTag = 98;
			sLines = new string[iIndex];
			sHeader = "ROTARY_INFO";
			sFooter = "ROTARY_INFO_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 98;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Float";iIndexSC[2] = 2;
			sTypeSC[3] = "Float";iIndexSC[3] = 3;
			sTypeSC[4] = "Float";iIndexSC[4] = 4;
			sTypeSC[5] = "Int";iIndexSC[5] = 5;
			sTypeSC[6] = "Int";iIndexSC[6] = 6;
			sTypeSC[7] = "Float";iIndexSC[7] = 7;
			sTypeSC[8] = "Int";iIndexSC[8] = 8;
		}
	}

	/// <summary>
	/// Tag 31, then Int, Float, Int and Float alternating across indices 1 to 4.
	/// </summary>
	public class pcode_START_TOOL
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 4;
			Index = -1;
			iIndex = 10;
			iTag = 31;
			sLines = new string[iIndex];
			sHeader = "START_TOOL";
			sFooter = "START_TOOL_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 31;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Float";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
			sTypeSC[4] = "Float";iIndexSC[4] = 4;
		}
	}

	/// <summary>
	/// Tag 147 with a Char entry at index 1 and an Int at index 2.
	/// </summary>
	public class pcode_STRING
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 147;
			sLines = new string[iIndex];
			sHeader = "STRING";
			sFooter = "STRING_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 147;
			sTypeSC[1] = "Char";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
		}
	}

	/// <summary>
	/// Four Int slots: tag 143 and indices 1 to 3.
	/// </summary>
	public class pcode_TOOL_PATH_INFO
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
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
			Index = -1;
			iIndex = 10;
			iTag = 143;
			sLines = new string[iIndex];
			sHeader = "TOOL_PATH_INFO";
			sFooter = "TOOL_PATH_INFO_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 143;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
		}
	}

	/// <summary>
	/// Thirteen slots under tag 75: Ints at indices 1 to 4, seven Floats at indices 5 to 11, and an
	/// Int at index 12.
	/// </summary>
	public class pcode_TURN_GROOVE
	{		
		public int [] iIndexSC = new int[50];
		public string[] sTypeSC = new string [50];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			iIndSc = 12;
			Index = -1;
			iIndex = 10;
			iTag = 75;
			sLines = new string[iIndex];
			sHeader = "TURN_GROOVE";
			sFooter = "TURN_GROOVE_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 75;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			sTypeSC[3] = "Int";iIndexSC[3] = 3;
			sTypeSC[4] = "Int";iIndexSC[4] = 4;
			sTypeSC[5] = "Float";iIndexSC[5] = 5;
			sTypeSC[6] = "Float";iIndexSC[6] = 6;
			sTypeSC[7] = "Float";iIndexSC[7] = 7;
			sTypeSC[8] = "Float";iIndexSC[8] = 8;
			sTypeSC[9] = "Float";iIndexSC[9] = 9;
			sTypeSC[10] = "Float";iIndexSC[10] = 10;
			sTypeSC[11] = "Float";iIndexSC[11] = 11;
			sTypeSC[12] = "Int";iIndexSC[12] = 12;
		}
	}

	public class pcode_TURN_OPT_PARMS
	{		
		/// <summary>
		/// Sized at 200 because PreSet writes slots 0 through 153.
		/// </summary>
		public int [] iIndexSC = new int[200];
		public string[] sTypeSC = new string [200];
		public int iIndSc;
		internal string sHeader;
		internal string sFooter;
		internal string[] sLines;
		internal int iIndex;
		internal int iTag;
		internal int Index;
		internal int iGlobFeatElm;
		
		public void PreSet()
		{
			// Equals the final slot assigned after the loop, 153.
			iIndSc = 153;
			Index = -1;
			iIndex = 10;
			iTag = 76;
			sLines = new string[iIndex];
			sHeader = "TURN_OPT_PARMS";
			sFooter = "TURN_OPT_PARMS_END";
			iGlobFeatElm = -1;
			sTypeSC[0] = "Int";iIndexSC[0] = 76;
			sTypeSC[1] = "Int";iIndexSC[1] = 1;
			sTypeSC[2] = "Int";iIndexSC[2] = 2;
			int i;
			int j= 3;
			// Writes 50 groups of three slots starting at slot 3, typed Float, Char and Int. For i
			// = 1, slots 3, 4 and 5 map to indices 10, 11 and 12. For i = 50, j has reached 150,
			// so slots 150 to 152 map to 157, 158 and 159. Indices 4 to 9 are never produced by
			// the loop.
			for (i = 1; i <= 50; i++)
			{
				sTypeSC[j] = "Float";iIndexSC[j] = 10+3*(i-1);
				sTypeSC[j+1] = "Char";iIndexSC[j+1] = 11+3*(i-1);
				sTypeSC[j+2] = "Int";iIndexSC[j+2] = 12+3*(i-1);
				j=j+3;
			}
			// Slot 153 comes right after the last group. It maps back to index 3, so this table's
			// indices are not in ascending order at its end.
			int k = 153;
			sTypeSC[k] = "Int";iIndexSC[k] = 3;
		}
	}

	public partial class pcode_TURN_PROC
	{		
		/// <summary>
		/// The same bookkeeping fields as the other descriptors, declared without initializers, so
		/// they keep their type defaults until code assigns them.
		/// </summary>
		public int iIndSc;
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
