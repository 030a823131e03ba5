/*
 * Reads, reshapes and writes line-based records for a CL-file post processor. The Save_ methods,
 * one for each record type in ClassPPARMS, pass the open StreamReader and the current line to
 * readCLF2STR. Each stores what readCLF2STR returns in the record's iIndex and reports success
 * only when that value is above zero. readVAR splits a single line into space-separated tokens.
 * updatePCode2STR and Make2StringToBeEqual pad line arrays to a target index, and
 * GetLengthOfAreaFromStr measures them. writeHeaderLines builds a fixed APT-style header from the
 * start-of-job record and entry 0 of the tool table, and the two Ang2 methods convert between
 * degrees and radians.
 */
using System;
using System.IO;
using PropLibrary;
using LibraryCL;

namespace LibraryP2
{
	public partial class ClassUtils
	{
		/// <summary>
		/// Splits one line into space-separated tokens and returns parseLine's result, which the
		/// loop below treats as the highest filled index; -1 means nothing was parsed. sControl
		/// receives the first token, or stays "-1" when parsing fails, so a caller can branch on it
		/// without checking the return first.
		/// </summary>
		public static int readVAR(string sCL_in, out string[] sVar, out string sControl)
		{
			// Always a fresh array of 20 slots, so at most 20 tokens (indexes 0 to 19) can be held
			// no matter how long the line is; slots past the last token stay null.
			sVar = new string[20];
			int iNumOfVars = -1;
			sControl = "-1";
			// The line is trimmed before splitting, so parseLine never sees leading or trailing
			// spaces.
			iNumOfVars = LibraryCL.Utils.parseLine(sCL_in.Trim(), ' ', sVar);
			if (iNumOfVars > -1)
			{
				sControl = sVar[0];
				// The bound is inclusive: a return of 2 means tokens at 0, 1 and 2 are scanned.
				// For "GOTO 1.5 -1.#INF", slot 2 becomes "0.0" and sControl is "GOTO".
				for (int ic = 0; ic <= iNumOfVars; ic++)
				{
					// The length test skips empty tokens. Any token containing "#INF" anywhere,
					// including a signed form such as "-1.#INF", is replaced wholesale with "0.0",
					// so later numeric parsing reads zero instead of that text.
					if (sVar[ic].Length > 0 && sVar[ic].IndexOf("#INF") > -1)
						sVar[ic] = "0.0";
				}
			}
			return iNumOfVars;
		}


		/// <summary>
		/// Counts the non-null entries and returns that count minus one, matching the index-style
		/// counts used elsewhere in this class. An array with no non-null entries, or an empty
		/// array, returns -1. Nulls are skipped wherever they sit, so {"a", null, "b"} gives 1 and
		/// not the position of the last entry.
		/// </summary>
		public static int GetLengthOfAreaFromStr(string[] sLines)
		{
			int iLen = -1;
			int iCounter = -1;
			foreach (string sL in sLines)
			{
				if (sL != null)
					iCounter++;
			}
			// iCounter already equals iLen's fallback of -1 when nothing was counted, so this
			// branch only copies a count of at least zero.
			if (iCounter > -1)
				iLen = iCounter;
			return iLen;
		}

		/// <summary>
		/// Builds an array of IndexSc + 2 slots. Input entries 0 and 1 are kept at the front, input
		/// entry 2 is moved to slot IndexSc, and every slot between them is filled with "". The
		/// extra last slot, IndexSc + 1, is left null. Example: IndexSc 4 gives [in0, in1, "", "",
		/// in2, null]. When IndexSc is below 2, only the first IndexSc + 1 inputs are copied and
		/// input entry 2 is never placed. For IndexSc of 2 or more, sLinesIn must hold at least
		/// three entries.
		/// </summary>
		public static string[] Make2StringToBeEqual(int IndexSc, string[] sLinesIn)
		{
			int ic;

			string[] sLinesOut = new string[IndexSc + 2];
			for (ic = 0; ic <= IndexSc; ic++)
			{
				// This test is checked before the IndexSc test, so an IndexSc of 0 or 1 is filled
				// from the matching input slot rather than from input entry 2.
				if (ic < 2)
				{
					sLinesOut[ic] = sLinesIn[ic];
				}
				else if (ic == IndexSc)
				{
					sLinesOut[ic] = sLinesIn[2];
				}
				else
					sLinesOut[ic] = "";
			}
			return sLinesOut;
		}


		/// <summary>
		/// Pads sLines so that its highest index becomes IndexOut. Entries 0 to IndexIn are kept
		/// and entries IndexIn + 1 to IndexOut become "". Example: IndexIn 2 and IndexOut 5 give
		/// six slots [s0, s1, s2, "", "", ""]. The caller's array is replaced by the new one. The
		/// method returns true on every path.
		/// </summary>
		public static bool updatePCode2STR(int IndexIn, ref int IndexOut, ref string[] sLines)
		{
			bool bFlagSucc = true;
			// The new array has IndexOut + 1 slots because IndexOut is a highest index, not a
			// count.
			string[] sLines_out = new string[IndexOut + 1];
			// When the lines already reach or pass IndexOut, nothing is copied. IndexOut is raised
			// to IndexIn so the caller sees the real highest index, and the array allocated above
			// is dropped.
			if (IndexIn >= IndexOut)
			{
				IndexOut = IndexIn;
				return true;
			}
			int ic;
			// sLines must hold at least IndexIn + 1 entries, or this copy throws
			// IndexOutOfRangeException.
			for (ic = 0; ic <= IndexIn; ic++)
			{
				sLines_out[ic] = sLines[ic];
			}
			for (ic = IndexIn + 1; ic <= IndexOut; ic++)
			{
				sLines_out[ic] = "";
			}
			// The array is reassigned through ref, so any other reference the caller kept to the
			// old array still sees the unpadded lines.
			sLines = sLines_out;
			return bFlagSucc;
		}


		/// <summary>
		/// Fills a move record: readCLF2STR receives the reader, the line already read and the
		/// record's sLines by ref, and its return value is stored in iIndex. Success means iIndex
		/// is greater than zero, so a return of 0 counts as failure just like a negative one.
		/// iIndex is written before the test, so a caller can still inspect it after a false
		/// result. Every Save_ method below repeats this exact shape and differs only in the record
		/// type it fills.
		/// </summary>
		public static bool Save_MOVE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_MOVE P2_MOVE)
		{
			bool bFlagSucc = false;
			P2_MOVE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_MOVE.sLines);
			if (P2_MOVE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_MOVE_4X(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_MOVE_4X P2_MOVE_4X)
		{
			bool bFlagSucc = false;
			P2_MOVE_4X.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_MOVE_4X.sLines);
			if (P2_MOVE_4X.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_MOVE_WC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_MOVE_WC P2_MOVE_WC)
		{
			bool bFlagSucc = false;
			P2_MOVE_WC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_MOVE_WC.sLines);
			if (P2_MOVE_WC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_MOVE_4XPCS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_MOVE_4XPCS P2_MOVE_4XPCS)
		{
			bool bFlagSucc = false;
			P2_MOVE_4XPCS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_MOVE_4XPCS.sLines);
			if (P2_MOVE_4XPCS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_MOVE_5X(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_MOVE_5X P2_MOVE_5X)
		{
			bool bFlagSucc = false;
			P2_MOVE_5X.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_MOVE_5X.sLines);
			if (P2_MOVE_5X.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// Same read-and-store pattern for the line record types. Each type is filled through its
		/// own sLines and iIndex fields, so the records never share one array.
		/// </summary>
		public static bool Save_LINE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_LINE P2_LINE)
		{
			bool bFlagSucc = false;
			P2_LINE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_LINE.sLines);
			if (P2_LINE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_LINE_4X(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_LINE_4X P2_LINE_4X)
		{
			bool bFlagSucc = false;
			P2_LINE_4X.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_LINE_4X.sLines);
			if (P2_LINE_4X.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_LINE_ON(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_LINE_ON P2_LINE_ON)
		{
			bool bFlagSucc = false;
			P2_LINE_ON.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_LINE_ON.sLines);
			if (P2_LINE_ON.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_LINE_5X(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_LINE_5X P2_LINE_5X)
		{
			bool bFlagSucc = false;
			P2_LINE_5X.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_LINE_5X.sLines);
			if (P2_LINE_5X.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_LINE_4XPCS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_LINE_4XPCS P2_LINE_4XPCS)
		{
			bool bFlagSucc = false;
			P2_LINE_4XPCS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_LINE_4XPCS.sLines);
			if (P2_LINE_4XPCS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// Arc records follow the same contract. The reader's position after the call is whatever
		/// readCLF2STR leaves, so the caller must call Save_ methods in file order.
		/// </summary>
		public static bool Save_ARC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_ARC P2_ARC)
		{
			bool bFlagSucc = false;
			P2_ARC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_ARC.sLines);
			if (P2_ARC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_ARC_WC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_ARC_WC P2_ARC_WC)
		{
			bool bFlagSucc = false;
			P2_ARC_WC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_ARC_WC.sLines);
			if (P2_ARC_WC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_ARC_4XPC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_ARC_4XPC P2_ARC_4XPC)
		{
			bool bFlagSucc = false;
			P2_ARC_4XPC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_ARC_4XPC.sLines);
			if (P2_ARC_4XPC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}

		/// <summary>
		/// Drill records, from the plain form through the end marker, are each stored by the same
		/// readCLF2STR call. The bool result reflects only iIndex and says nothing about the
		/// content of the lines read.
		/// </summary>
		public static bool Save_DRILL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_DRILL P2_DRILL)
		{
			bool bFlagSucc = false;
			P2_DRILL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_DRILL.sLines);
			if (P2_DRILL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_DRILL_PNT(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_DRILL_PNT P2_DRILL_PNT)
		{
			bool bFlagSucc = false;
			P2_DRILL_PNT.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_DRILL_PNT.sLines);
			if (P2_DRILL_PNT.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_DRILL_4XPNT(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_DRILL_4XPNT P2_DRILL_4XPNT)
		{
			bool bFlagSucc = false;
			P2_DRILL_4XPNT.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_DRILL_4XPNT.sLines);
			if (P2_DRILL_4XPNT.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_DRILL_4XPC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_DRILL_4XPC P2_DRILL_4XPC)
		{
			bool bFlagSucc = false;
			P2_DRILL_4XPC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_DRILL_4XPC.sLines);
			if (P2_DRILL_4XPC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_DRILL_END(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_DRILL_END P2_DRILL_END)
		{
			bool bFlagSucc = false;
			P2_DRILL_END.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_DRILL_END.sLines);
			if (P2_DRILL_END.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}

		/// <summary>
		/// The procedure start, call, call-with-parameters and end records each get their own Save_
		/// method, though all four run identical code.
		/// </summary>
		public static bool Save_PROCEDURE_START(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROCEDURE_START P2_PROCEDURE_START)
		{
			bool bFlagSucc = false;
			P2_PROCEDURE_START.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROCEDURE_START.sLines);
			if (P2_PROCEDURE_START.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PROCEDURE_CALL_PRMS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROCEDURE_CALL_PRMS P2_PROCEDURE_CALL_PRMS)
		{
			bool bFlagSucc = false;
			P2_PROCEDURE_CALL_PRMS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROCEDURE_CALL_PRMS.sLines);
			if (P2_PROCEDURE_CALL_PRMS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PROCEDURE_CALL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROCEDURE_CALL P2_PROCEDURE_CALL)
		{
			bool bFlagSucc = false;
			P2_PROCEDURE_CALL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROCEDURE_CALL.sLines);
			if (P2_PROCEDURE_CALL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PROCEDURE_END(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROCEDURE_END P2_PROCEDURE_END)
		{
			bool bFlagSucc = false;
			P2_PROCEDURE_END.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROCEDURE_END.sLines);
			if (P2_PROCEDURE_END.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}

		/// <summary>
		/// From here on, setup and control records (positions, home data, job and file start, tool
		/// changes and others) reuse the same pattern unchanged.
		/// </summary>
		public static bool Save_INIT_CPOS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_INIT_CPOS P2_INIT_CPOS)
		{
			bool bFlagSucc = false;
			P2_INIT_CPOS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_INIT_CPOS.sLines);
			if (P2_INIT_CPOS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_HOME_NUMBER(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_HOME_NUMBER P2_HOME_NUMBER)
		{
			bool bFlagSucc = false;
			P2_HOME_NUMBER.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_HOME_NUMBER.sLines);
			if (P2_HOME_NUMBER.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_HOME_DATA(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_HOME_DATA P2_HOME_DATA)
		{
			bool bFlagSucc = false;
			P2_HOME_DATA.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_HOME_DATA.sLines);
			if (P2_HOME_DATA.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// The record filled here is the one writeHeaderLines later reads: it takes the part name
		/// from sLines[1] and the start position from sLines[8] to sLines[10], so this record must
		/// hold at least 11 lines before the header is written.
		/// </summary>
		public static bool Save_START_OF_JOB(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_START_OF_JOB P2_START_OF_JOB)
		{
			bool bFlagSucc = false;
			P2_START_OF_JOB.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_START_OF_JOB.sLines);
			if (P2_START_OF_JOB.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_START_OF_FILE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_START_OF_FILE P2_START_OF_FILE)
		{
			bool bFlagSucc = false;
			P2_START_OF_FILE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_START_OF_FILE.sLines);
			if (P2_START_OF_FILE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_ROTATE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_ROTATE P2_ROTATE)
		{
			bool bFlagSucc = false;
			P2_ROTATE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_ROTATE.sLines);
			if (P2_ROTATE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_CHNG_TOOL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_CHNG_TOOL P2_CHNG_TOOL)
		{
			bool bFlagSucc = false;
			P2_CHNG_TOOL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_CHNG_TOOL.sLines);
			if (P2_CHNG_TOOL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_CHNG_TOOL_CNEXT(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_CHNG_TOOL_CNEXT P2_CHNG_TOOL_CNEXT)
		{
			bool bFlagSucc = false;
			P2_CHNG_TOOL_CNEXT.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_CHNG_TOOL_CNEXT.sLines);
			if (P2_CHNG_TOOL_CNEXT.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_CPOS_DELTA(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_CPOS_DELTA P2_CPOS_DELTA)
		{
			bool bFlagSucc = false;
			P2_CPOS_DELTA.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_CPOS_DELTA.sLines);
			if (P2_CPOS_DELTA.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_DELAY(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_DELAY P2_DELAY)
		{
			bool bFlagSucc = false;
			P2_DELAY.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_DELAY.sLines);
			if (P2_DELAY.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// Loop and axis records are captured as raw lines only. The grouping of loop starts with
		/// loop ends is left to whatever reads the stored records.
		/// </summary>
		public static bool Save_END_LOOP(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_END_LOOP P2_END_LOOP)
		{
			bool bFlagSucc = false;
			P2_END_LOOP.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_END_LOOP.sLines);
			if (P2_END_LOOP.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_FOURTH_AXIS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_FOURTH_AXIS P2_FOURTH_AXIS)
		{
			bool bFlagSucc = false;
			P2_FOURTH_AXIS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_FOURTH_AXIS.sLines);
			if (P2_FOURTH_AXIS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_HOME(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_HOME P2_HOME)
		{
			bool bFlagSucc = false;
			P2_HOME.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_HOME.sLines);
			if (P2_HOME.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_KEY_INFO(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_KEY_INFO P2_KEY_INFO)
		{
			bool bFlagSucc = false;
			P2_KEY_INFO.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_KEY_INFO.sLines);
			if (P2_KEY_INFO.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}

		public static bool Save_LOOP_MATRIX_INFO(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_LOOP_MATRIX_INFO P2_LOOP_MATRIX_INFO)
		{
			bool bFlagSucc = false;
			P2_LOOP_MATRIX_INFO.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_LOOP_MATRIX_INFO.sLines);
			if (P2_LOOP_MATRIX_INFO.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_LOOP(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_LOOP P2_LOOP)
		{
			bool bFlagSucc = false;
			P2_LOOP.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_LOOP.sLines);
			if (P2_LOOP.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_MIRROR(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_MIRROR P2_MIRROR)
		{
			bool bFlagSucc = false;
			P2_MIRROR.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_MIRROR.sLines);
			if (P2_MIRROR.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_NORMAL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_NORMAL P2_NORMAL)
		{
			bool bFlagSucc = false;
			P2_NORMAL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_NORMAL.sLines);
			if (P2_NORMAL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_SURFACE_POINT(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_SURFACE_POINT P2_SURFACE_POINT)
		{
			bool bFlagSucc = false;
			P2_SURFACE_POINT.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_SURFACE_POINT.sLines);
			if (P2_SURFACE_POINT.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_SURFACE_NORMAL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_SURFACE_NORMAL P2_SURFACE_NORMAL)
		{
			bool bFlagSucc = false;
			P2_SURFACE_NORMAL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_SURFACE_NORMAL.sLines);
			if (P2_SURFACE_NORMAL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_END_PROGRAM(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_END_PROGRAM P2_END_PROGRAM)
		{
			bool bFlagSucc = false;
			P2_END_PROGRAM.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_END_PROGRAM.sLines);
			if (P2_END_PROGRAM.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// Offset, plane, color, rotary, tool, string and tool-path records all store their text
		/// lines through the same call with the same greater-than-zero success rule.
		/// </summary>
		public static bool Save_OFFSET(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_OFFSET P2_OFFSET)
		{
			bool bFlagSucc = false;
			P2_OFFSET.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_OFFSET.sLines);
			if (P2_OFFSET.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PCODE_VERSION(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PCODE_VERSION P2_PCODE_VERSION)
		{
			bool bFlagSucc = false;
			P2_PCODE_VERSION.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PCODE_VERSION.sLines);
			if (P2_PCODE_VERSION.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PLANE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PLANE P2_PLANE)
		{
			bool bFlagSucc = false;
			P2_PLANE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PLANE.sLines);
			if (P2_PLANE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PSIM_COLOR(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PSIM_COLOR P2_PSIM_COLOR)
		{
			bool bFlagSucc = false;
			P2_PSIM_COLOR.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PSIM_COLOR.sLines);
			if (P2_PSIM_COLOR.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_ROTARY_INFO(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_ROTARY_INFO P2_ROTARY_INFO)
		{
			bool bFlagSucc = false;
			P2_ROTARY_INFO.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_ROTARY_INFO.sLines);
			if (P2_ROTARY_INFO.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_START_TOOL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_START_TOOL P2_START_TOOL)
		{
			bool bFlagSucc = false;
			P2_START_TOOL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_START_TOOL.sLines);
			if (P2_START_TOOL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_STRING(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_STRING P2_STRING)
		{
			bool bFlagSucc = false;
			P2_STRING.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_STRING.sLines);
			if (P2_STRING.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TOOL_PATH_INFO(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TOOL_PATH_INFO P2_TOOL_PATH_INFO)
		{
			bool bFlagSucc = false;
			P2_TOOL_PATH_INFO.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TOOL_PATH_INFO.sLines);
			if (P2_TOOL_PATH_INFO.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// Turning records (groove, options, procedure) use the unchanged pattern.
		/// </summary>
		public static bool Save_TURN_GROOVE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TURN_GROOVE P2_TURN_GROOVE)
		{
			bool bFlagSucc = false;
			P2_TURN_GROOVE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TURN_GROOVE.sLines);
			if (P2_TURN_GROOVE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TURN_OPT_PARMS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TURN_OPT_PARMS P2_TURN_OPT_PARMS)
		{
			bool bFlagSucc = false;
			P2_TURN_OPT_PARMS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TURN_OPT_PARMS.sLines);
			if (P2_TURN_OPT_PARMS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TURN_PROC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TURN_PROC P2_TURN_PROC)
		{
			bool bFlagSucc = false;
			P2_TURN_PROC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TURN_PROC.sLines);
			if (P2_TURN_PROC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// The WC_ family of records, from absolute/relative mode through program plane, each keep
		/// their own sLines and iIndex fields filled by the same call.
		/// </summary>
		public static bool Save_WC_ABS_REL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_ABS_REL P2_WC_ABS_REL)
		{
			bool bFlagSucc = false;
			P2_WC_ABS_REL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_ABS_REL.sLines);
			if (P2_WC_ABS_REL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_CHNG_TOOL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_CHNG_TOOL P2_WC_CHNG_TOOL)
		{
			bool bFlagSucc = false;
			P2_WC_CHNG_TOOL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_CHNG_TOOL.sLines);
			if (P2_WC_CHNG_TOOL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_G49_ARC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_G49_ARC P2_WC_G49_ARC)
		{
			bool bFlagSucc = false;
			P2_WC_G49_ARC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_G49_ARC.sLines);
			if (P2_WC_G49_ARC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_G50(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_G50 P2_WC_G50)
		{
			bool bFlagSucc = false;
			P2_WC_G50.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_G50.sLines);
			if (P2_WC_G50.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_G51(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_G51 P2_WC_G51)
		{
			bool bFlagSucc = false;
			P2_WC_G51.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_G51.sLines);
			if (P2_WC_G51.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_INFO(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_INFO P2_WC_INFO)
		{
			bool bFlagSucc = false;
			P2_WC_INFO.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_INFO.sLines);
			if (P2_WC_INFO.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_INSERT_WIRE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_INSERT_WIRE P2_WC_INSERT_WIRE)
		{
			bool bFlagSucc = false;
			P2_WC_INSERT_WIRE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_INSERT_WIRE.sLines);
			if (P2_WC_INSERT_WIRE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_T(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_T P2_WC_T)
		{
			bool bFlagSucc = false;
			P2_WC_T.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_T.sLines);
			if (P2_WC_T.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_POS_PNT(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_POS_PNT P2_WC_POS_PNT)
		{
			bool bFlagSucc = false;
			P2_WC_POS_PNT.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_POS_PNT.sLines);
			if (P2_WC_POS_PNT.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_POS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_POS P2_WC_POS)
		{
			bool bFlagSucc = false;
			P2_WC_POS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_POS.sLines);
			if (P2_WC_POS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_PROGRAM_PLANE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_PROGRAM_PLANE P2_WC_PROGRAM_PLANE)
		{
			bool bFlagSucc = false;
			P2_WC_PROGRAM_PLANE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_PROGRAM_PLANE.sLines);
			if (P2_WC_PROGRAM_PLANE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// Offset and fixture changes, back-spindle start and end, job plane and
		/// end-of-job/end-of-file records follow the same read-and-store contract.
		/// </summary>
		public static bool Save_OFFSET_CHANGE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_OFFSET_CHANGE P2_OFFSET_CHANGE)
		{
			bool bFlagSucc = false;
			P2_OFFSET_CHANGE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_OFFSET_CHANGE.sLines);
			if (P2_OFFSET_CHANGE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_OFFSET_HEIGHT(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_OFFSET_HEIGHT P2_OFFSET_HEIGHT)
		{
			bool bFlagSucc = false;
			P2_OFFSET_HEIGHT.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_OFFSET_HEIGHT.sLines);
			if (P2_OFFSET_HEIGHT.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_FIXTURE_CHANGE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_FIXTURE_CHANGE P2_FIXTURE_CHANGE)
		{
			bool bFlagSucc = false;
			P2_FIXTURE_CHANGE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_FIXTURE_CHANGE.sLines);
			if (P2_FIXTURE_CHANGE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_START_BACK_SPINDLE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_START_BACK_SPINDLE P2_START_BACK_SPINDLE)
		{
			bool bFlagSucc = false;
			P2_START_BACK_SPINDLE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_START_BACK_SPINDLE.sLines);
			if (P2_START_BACK_SPINDLE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_END_BACK_SPINDLE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_END_BACK_SPINDLE P2_END_BACK_SPINDLE)
		{
			bool bFlagSucc = false;
			P2_END_BACK_SPINDLE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_END_BACK_SPINDLE.sLines);
			if (P2_END_BACK_SPINDLE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_JOB_PLANE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_JOB_PLANE P2_JOB_PLANE)
		{
			bool bFlagSucc = false;
			P2_JOB_PLANE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_JOB_PLANE.sLines);
			if (P2_JOB_PLANE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_END_OF_JOB(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_END_OF_JOB P2_END_OF_JOB)
		{
			bool bFlagSucc = false;
			P2_END_OF_JOB.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_END_OF_JOB.sLines);
			if (P2_END_OF_JOB.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_END_OF_FILE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_END_OF_FILE P2_END_OF_FILE)
		{
			bool bFlagSucc = false;
			P2_END_OF_FILE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_END_OF_FILE.sLines);
			if (P2_END_OF_FILE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_CALL_PRMS_INFO(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_CALL_PRMS_INFO P2_CALL_PRMS_INFO)
		{
			bool bFlagSucc = false;
			P2_CALL_PRMS_INFO.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_CALL_PRMS_INFO.sLines);
			if (P2_CALL_PRMS_INFO.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		/// <summary>
		/// The remaining turning records (tool change, thread, turning, drill) store their lines
		/// the same way.
		/// </summary>
		public static bool Save_TURN_CHNG_TOOL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TURN_CHNG_TOOL P2_TURN_CHNG_TOOL)
		{
			bool bFlagSucc = false;
			P2_TURN_CHNG_TOOL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TURN_CHNG_TOOL.sLines);
			if (P2_TURN_CHNG_TOOL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TURN_THREAD(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TURN_THREAD P2_TURN_THREAD)
		{
			bool bFlagSucc = false;
			P2_TURN_THREAD.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TURN_THREAD.sLines);
			if (P2_TURN_THREAD.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TURN_TURNING(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TURN_TURNING P2_TURN_TURNING)
		{
			bool bFlagSucc = false;
			P2_TURN_TURNING.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TURN_TURNING.sLines);
			if (P2_TURN_TURNING.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TURN_DRILL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TURN_DRILL P2_TURN_DRILL)
		{
			bool bFlagSucc = false;
			P2_TURN_DRILL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TURN_DRILL.sLines);
			if (P2_TURN_DRILL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}

		/// <summary>
		/// Job name, feed/spindle and mill tool records: iIndex again holds readCLF2STR's result
		/// even when the method returns false.
		/// </summary>
		public static bool Save_JOB_NAME(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_JOB_NAME P2_JOB_NAME)
		{
			bool bFlagSucc = false;
			P2_JOB_NAME.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_JOB_NAME.sLines);
			if (P2_JOB_NAME.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_FEED_SPIN(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_FEED_SPIN P2_FEED_SPIN)
		{
			bool bFlagSucc = false;
			P2_FEED_SPIN.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_FEED_SPIN.sLines);
			if (P2_FEED_SPIN.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TOOL_MILL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TOOL_MILL P2_TOOL_MILL)
		{
			bool bFlagSucc = false;
			P2_TOOL_MILL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TOOL_MILL.sLines);
			if (P2_TOOL_MILL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}


		/// <summary>
		/// The segment call, transformation matrix and segment end records are stored as plain
		/// lines like every other record type.
		/// </summary>
		public static bool Save_CALL_SEG(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_CALL_SEG P2_CALL_SEG)
		{
			bool bFlagSucc = false;
			P2_CALL_SEG.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_CALL_SEG.sLines);
			if (P2_CALL_SEG.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_TMATRIX(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_TMATRIX P2_TMATRIX)
		{
			bool bFlagSucc = false;
			P2_TMATRIX.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_TMATRIX.sLines);
			if (P2_TMATRIX.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_ENDSEG(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_ENDSEG P2_ENDSEG)
		{
			bool bFlagSucc = false;
			P2_ENDSEG.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_ENDSEG.sLines);
			if (P2_ENDSEG.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}

		/// <summary>
		/// Program start, wire cut and tool stop records reuse the pattern. To add a record type,
		/// copy one of these methods and change only the parameter type.
		/// </summary>
		public static bool Save_START_PROGRAM(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_START_PROGRAM P2_START_PROGRAM)
		{
			bool bFlagSucc = false;
			P2_START_PROGRAM.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_START_PROGRAM.sLines);
			if (P2_START_PROGRAM.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_WC_CUT_WIRE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_WC_CUT_WIRE P2_WC_CUT_WIRE)
		{
			bool bFlagSucc = false;
			P2_WC_CUT_WIRE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_WC_CUT_WIRE.sLines);
			if (P2_WC_CUT_WIRE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_STOP_TOOL(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_STOP_TOOL P2_STOP_TOOL)
		{
			bool bFlagSucc = false;
			P2_STOP_TOOL.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_STOP_TOOL.sLines);
			if (P2_STOP_TOOL.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}


		/// <summary>
		/// The part options and profile records (start, end, line, arc) follow the same
		/// read-and-store contract.
		/// </summary>
		public static bool Save_PART_OPTIONS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PART_OPTIONS P2_PART_OPTIONS)
		{
			bool bFlagSucc = false;
			P2_PART_OPTIONS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PART_OPTIONS.sLines);
			if (P2_PART_OPTIONS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PROFILE_START(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROFILE_START P2_PROFILE_START)
		{
			bool bFlagSucc = false;
			P2_PROFILE_START.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROFILE_START.sLines);
			if (P2_PROFILE_START.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PROFILE_END(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROFILE_END P2_PROFILE_END)
		{
			bool bFlagSucc = false;
			P2_PROFILE_END.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROFILE_END.sLines);
			if (P2_PROFILE_END.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PROFILE_LINE(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROFILE_LINE P2_PROFILE_LINE)
		{
			bool bFlagSucc = false;
			P2_PROFILE_LINE.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROFILE_LINE.sLines);
			if (P2_PROFILE_LINE.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_PROFILE_ARC(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_PROFILE_ARC P2_PROFILE_ARC)
		{
			bool bFlagSucc = false;
			P2_PROFILE_ARC.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_PROFILE_ARC.sLines);
			if (P2_PROFILE_ARC.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}

		/// <summary>
		/// Split and options records are the last of the Save_ family, identical in behavior to the
		/// first.
		/// </summary>
		public static bool Save_SPLIT(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_SPLIT P2_SPLIT)
		{
			bool bFlagSucc = false;
			P2_SPLIT.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_SPLIT.sLines);
			if (P2_SPLIT.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}
		public static bool Save_OPTIONS(StreamReader sr, string lineBufferIn, ClassPPARMS.pcode_OPTIONS P2_OPTIONS)
		{
			bool bFlagSucc = false;
			P2_OPTIONS.iIndex = readCLF2STR(sr, lineBufferIn, ref P2_OPTIONS.sLines);
			if (P2_OPTIONS.iIndex > 0)
				bFlagSucc = true;
			return bFlagSucc;
		}



		/// <summary>
		/// Writes 18 header lines into slots 0 to 17 of the caller's array and returns 17, the
		/// highest index written, not the count. sLinesHead must already hold at least 18 slots,
		/// since it is filled in place and never allocated here. The start-of-job record must have
		/// at least 11 lines. The tool number, diameter, length offset and spindle speed always
		/// come from entry 0 of globTools.
		/// </summary>
		public static int writeHeaderLines(string FileName, ClassPPARMS.pcode_START_OF_JOB P2_START_OF_JOB, LibraryCL.ClassVar.clTools globTools, LibraryCL.ClassVar.clFeatNo globFeatNo, bool bUnits, string sMachineMode, ref string[] sLinesHead)
		{
			int nLinesHead = 17;
			// The MFGNO line carries the string DivideStr extracts from FileName with a backslash
			// as the separator.
			string sFileNameOnly = LibraryCL.Utils.DivideStr(FileName, false, false, true, '\\');
			// Lines starting with "$$" are comments in APT-style CL text, so this banner, MFGNO,
			// FEATNO, CUTTER, TRANS and CSYS are carried as remarks rather than statements.
			sLinesHead[0] = "$$*          SolidCam/CLfile By VIPost_BellaVo(R)  Version 9-2008";
			sLinesHead[1] = "$$-> MFGNO / " + sFileNameOnly;
			sLinesHead[2] = "PARTNO / " + P2_START_OF_JOB.sLines[1];
			sLinesHead[3] = "$$-> FEATNO / 1000";
			sLinesHead[4] = "MACHIN / Mill_5x";
			// bUnits false selects inches and true selects millimetres; there is no third option.
			if (!bUnits) sLinesHead[5] = "UNITS / INCHES"; else sLinesHead[5] = "UNITS / MM";
			sLinesHead[6] = "MODE / XY ";
			// ToString uses the current culture, so in a culture with a decimal comma the numeric
			// values written here will contain commas.
			sLinesHead[7] = "LOADTL / " + globTools.iToolNum[0].ToString();
			sLinesHead[8] = "$$-> CUTTER / " + globTools.fDiameter[0].ToString();
			sLinesHead[9] = "SET / OFSETL, " + globTools.iOffsetLen[0].ToString();
			// A zero translation paired with the identity rows below describes an unshifted,
			// unrotated coordinate system.
			sLinesHead[10] = "$$-> TRANS / 0.0000000000, 0.0000000000, 0.0000000000";
			// The trailing "$" continues the statement on the next line, so slots 11 to 13 form a
			// single CSYS statement with three rows of four values.
			sLinesHead[11] = "$$-> CSYS / 1.0000000000, 0.0000000000, 0.0000000000, 0.0000000000,  $";
			sLinesHead[12] = "            0.0000000000, 1.0000000000, 0.0000000000, 0.0000000000,  $";
			sLinesHead[13] = "            0.0000000000, 0.0000000000, 1.0000000000, 0.0000000000";
			sLinesHead[14] = "SPINDL / RPM, " + globTools.fSpindle[0].ToString() + ",  CCW";
			sLinesHead[15] = "COOLNT / FLOOD";
			sLinesHead[16] = "RAPID ";
			sLinesHead[17] = "FROM / " + P2_START_OF_JOB.sLines[8] + ", " + P2_START_OF_JOB.sLines[9] + ", " + P2_START_OF_JOB.sLines[10] + ", 0., 0., 1.";

			return nLinesHead;
		}


		/// <summary>
		/// Multiplies by 180 over a 15-digit pi literal. Example: 3.14159265358979 becomes 180 and
		/// 1.5708 becomes about 90.0002. Because the literal stops short of Math.PI, results can
		/// differ from Math.PI-based conversions in the last digits.
		/// </summary>
		public static double Ang2Deg(double Ang)
		{
			double Deg = Ang;
			Deg = (Ang * 180) / 3.1415926535897900;
			return Deg;

		}
		/// <summary>
		/// Inverse of Ang2Deg using the same pi literal. Example: 90 becomes about 1.5707963267949
		/// and 180 becomes 3.14159265358979.
		/// </summary>
		public static double Ang2Rad(double Ang)
		{
			double Rad = Ang;
			Rad = (Ang * 3.1415926535897900) / 180;
			return Rad;
		}
	}

}
