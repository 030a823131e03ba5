using System.IO;
using System.Text;

namespace LibraryCL
{
    /// <summary>
    /// Line reading and feature-file writing of the CL library that LibraryP2 calls.
    /// </summary>
    public class MainCL
    {
        /// <summary>
        /// Reads one line into line; false at the end of the stream, leaving line as "".
        /// </summary>
        public static bool ReadEncodingLine(StreamReader sr, Encoding enc, ref string line)
        {
            string s = sr.ReadLine();
            line = s ?? "";
            return s != null;
        }

        /// <summary>
        /// Creates or truncates the feature file and writes its title line.
        /// </summary>
        public static bool openNewFeatFile(string sFileName, string sTitle)
        {
            using (StreamWriter sw = new StreamWriter(sFileName, false))
                sw.WriteLine(sTitle);
            return true;
        }

        /// <summary>
        /// Appends tokens[0..Index] to the feature file, one a line.
        /// </summary>
        public static bool writeLineS2FeatFile(string sFileName, int Index, string[] tokens)
        {
            using (StreamWriter sw = File.AppendText(sFileName))
                for (int i = 0; i <= Index; i++)
                    sw.WriteLine(tokens[i]);
            return true;
        }

        /// <summary>
        /// Writes the program header lines[0..Index] to Head_Ncl.txt in the temp folder and sets
        /// bHeadFile.
        /// </summary>
        public static bool ori_HeaderOfNcl(ref bool bHeadFile, string sTempFolder, int Index, string[] sLines)
        {
            using (StreamWriter sw = new StreamWriter(sTempFolder + "\\Head_Ncl.txt", false))
                for (int i = 0; i <= Index; i++)
                    sw.WriteLine(sLines[i]);
            bHeadFile = true;
            return true;
        }
    }
}
