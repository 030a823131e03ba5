using System;
using System.IO;

namespace LibraryP2
{
	public partial class ClassUtils
	{
		/// <summary>
		/// Reads one text P-code block that starts with firstLine. Each following line is
		/// "&lt;position&gt; &lt;value&gt;"; the value (text after the first space, "" without one)
		/// goes to the next slot, blank lines are skipped, and the END_FEATURE line is stored last.
		/// Returns that last index,
		/// or -1 when the stream ends before END_FEATURE. sLines grows as needed.
		/// </summary>
		public static int readCLF2STR(StreamReader sr, string firstLine, ref string[] sLines)
		{
			return readBlock(sr, firstLine, true, ref sLines);
		}

		/// <summary>
		/// Reads one block of the temp copy back: every line up to the END_FEATURE line is taken
		/// as it is ("Index = n" and empty values included). Returns the last index, or -1 when the
		/// stream ends before END_FEATURE.
		/// </summary>
		public static int readPCode2STR(StreamReader sr, string firstLine, ref string[] sLines)
		{
			return readBlock(sr, firstLine, false, ref sLines);
		}

		/// <summary>
		/// Copies lines 0..Index of an already split record into sLines, growing it as needed.
		/// </summary>
		public static bool readSTR2STR(int Index, string[] sLinesIn, ref string[] sLines)
		{
			if (sLines.Length < Index + 1) Array.Resize(ref sLines, Index + 1);
			for (int i = 0; i <= Index; i++) sLines[i] = sLinesIn[i];
			return true;
		}

		private static int readBlock(StreamReader sr, string firstLine, bool bDropPosition, ref string[] sLines)
		{
			string sLine;
			int i = 0;
			sLines[0] = firstLine;
			while ((sLine = sr.ReadLine()) != null)
			{
				if (bDropPosition && sLine.Trim().Length == 0) continue;
				i++;
				if (sLines.Length < i + 1) Array.Resize(ref sLines, i + 1);
				if (sLine.IndexOf("END_FEATURE") > -1)
				{
					sLines[i] = sLine;
					return i;
				}
				if (bDropPosition)
				{
					sLine = sLine.TrimStart();
					int iSpace = sLine.IndexOf(' ');
					sLine = iSpace < 0 ? "" : sLine.Substring(iSpace + 1);
				}
				sLines[i] = sLine;
			}
			return -1;
		}
	}
}
