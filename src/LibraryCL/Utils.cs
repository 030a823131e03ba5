using System;
using System.Globalization;
using System.IO;

namespace LibraryCL
{
    /// <summary>
    /// String and file helpers of the CL library that LibraryP2 calls.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Splits s at the first or last sep (bLast) and returns the left or right side (bLeft),
        /// with or without the separator (bInclSep). Without sep in s the whole text is returned.
        /// </summary>
        public static string DivideStr(string s, bool bInclSep, bool bLeft, bool bLast, char sep)
        {
            int idx = bLast ? s.LastIndexOf(sep) : s.IndexOf(sep);
            if (idx < 0) return s;
            if (bLeft) return bInclSep ? s.Substring(0, idx + 1) : s.Substring(0, idx);
            return bInclSep ? s.Substring(idx) : s.Substring(idx + 1);
        }

        /// <summary>
        /// Splits line on sep into tokens from slot 0, skipping empty parts and never writing past
        /// the array. Returns the last filled index, -1 for none.
        /// </summary>
        public static int parseLine(string line, char sep, string[] tokens)
        {
            int last = -1;
            foreach (string part in line.Split(sep))
            {
                if (part.Length == 0) continue;
                if (last + 1 >= tokens.Length) break;
                tokens[++last] = part;
            }
            return last;
        }

        /// <summary>
        /// The trimmed text after the n-th sFrom up to the next sTo ('\0': to the end); "" when s
        /// holds fewer than n of sFrom.
        /// </summary>
        public static string TrimFromToStr(string s, int n, bool b1, bool b2, bool b3, bool b4, char sFrom, char sTo = '\0')
        {
            int idx = -1;
            for (int i = 0; i < n; i++)
            {
                idx = s.IndexOf(sFrom, idx + 1);
                if (idx < 0) return "";
            }
            string sOut = s.Substring(idx + 1);
            int end = sTo == '\0' ? -1 : sOut.IndexOf(sTo);
            if (end > -1) sOut = sOut.Substring(0, end);
            return sOut.Trim();
        }

        /// <summary>
        /// Parses with '.' as the decimal point whatever the culture. On text that is no number the
        /// value is left as it was and false is returned.
        /// </summary>
        public static bool New_Parse(string s, ref float value)
        {
            double d = value;
            if (!New_Parse(s, ref d)) return false;
            value = (float)d;
            return true;
        }

        public static bool New_Parse(string s, ref double value)
        {
            double d;
            if (s == null || !double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return false;
            value = d;
            return true;
        }

        public static bool withinTolerance(double a, double b, double tol)
        {
            return Math.Abs(a - b) <= tol;
        }

        public static void MakeFolder(string path)
        {
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        /// <summary>
        /// The used length of an area: the number of non-null entries minus one, as
        /// ClassUtils.GetLengthOfAreaFromStr counts it.
        /// </summary>
        public static int GetLengthOfArea(string[] sLines)
        {
            int iLen = -1;
            foreach (string sL in sLines)
                if (sL != null) iLen++;
            return iLen;
        }
    }
}
