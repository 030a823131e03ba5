/*
 * Writes text to temporary CL files and keeps per-feature bookkeeping in a shared globFeatNo
 * object. SaveImportCLF writes a buffer into the temp folder under a name that Utils.DivideStr
 * derives from the given path, then points the caller's path at the new file. The line writers
 * either append one line or write sLines[0..Index] to a writer. updateLINES_2File puts a blank
 * line before the first line and an index line after it, then sends the result to
 * ClassMainP2.swOutTmpCLF, which must already be open. Begin_FeatNoUpdateVar moves the feature
 * counters on and sets the file name, line count, tool and title for the new slot.
 */
using System;
using System.IO;
using LibraryCL;
using ClassVar = LibraryCL.ClassVar;
using LibraryP2;
using System.Windows.Forms;

namespace LibraryP2
{  
    public class Handle_TempCLFile
    {
        static public bool SaveImportCLF(ref string sFileCLF, string sTempFolder, string lineBuffer)
        {
            bool bFlag = true;
            string sOut = Utils.DivideStr(sFileCLF, false, false, true, '\\');
            string sNewFile = sTempFolder + "\\" + sOut;
            try
            {
                using (StreamWriter tw = new StreamWriter(sNewFile))
                {
                    tw.WriteLine(lineBuffer);
                    tw.Close();
                }
            }
            catch
            { 
                bFlag = false; 
            }
            // The ref path is replaced with the temp path even when the write failed, so callers
            // must check the returned flag.
            sFileCLF = sNewFile;
            return bFlag;
        }

        static public bool write1Line2ClfFile(string sFileName, string sLine, bool bNewLine)
        {
            bool bFlag = true;
            using (StreamWriter sw = File.AppendText(sFileName))
            {
                sw.WriteLine(sLine);
                sw.Close();
            }
            return bFlag;
        }
        static public bool SaveDebugFile(StreamWriter swDebug, int Index, string[] sLines)
        {
            bool bFlag = true;

            // The bound is inclusive, so sLines must hold at least Index + 1 entries.
            for (int j = 0; j <= Index; j++)
                    swDebug.WriteLine(sLines[j]);
            return bFlag;
        }
        static public bool writeLineS2ClfFile(string sFileName, int Index, string[] sLines)
        {
            bool bFlag = true;
                for (int j = 0; j <= Index; j++)
                    ClassMainP2.swOutTmpCLF.WriteLine( sLines[j]);
            return bFlag;
        }

        static public bool updateLINES_2File(string sFileName, int IndexCoord, int Index, string[] sLinesIn)
        {
            bool bFlag = true;
            // This holds Index + 1 input lines plus two inserted ones; for example, with Index 2,
            // lines A, B, C and IndexCoord 7, the result is "", A, "Index = 7", B, C.
            string[] sSavedLines = new string[Index + 3];
            int i, j;

            for (i = 0, j = 0; i <= Index; i++, j++ )
            {
                 if(i==0)
                 {  sSavedLines[j] = "";
                    j ++;
                    sSavedLines[j] = sLinesIn[i];
                    j++;
                    sSavedLines[j] = "Index = " + IndexCoord.ToString();
                 }
                 else
                    sSavedLines[j] = sLinesIn[i];
            }

            writeLineS2ClfFile(sFileName, Index + 2, sSavedLines);
            return bFlag;
        }

        static public void Begin_FeatNoUpdateVar(bool bFlag1stProg, string sTempFolder, int Tools_Index, ClassPPARMS.pcode_START_OF_JOB P2_START_OF_JOB, ClassVar.clFeatNo globFeatNo)
        {
            globFeatNo.Index ++;
            // sLines[4] must parse as an integer, or int.Parse throws before any slot data is
            // written.
            globFeatNo.indexFeatno[globFeatNo.Index] =  int.Parse(P2_START_OF_JOB.sLines[4]);

            // For a program that is not the first, each feature gets its own file, named from its
            // feature number and slot.
            if(!bFlag1stProg)
            {  globFeatNo.sFeatnoFileName[globFeatNo.Index] = sTempFolder + "\\Feat_" + globFeatNo.indexFeatno[globFeatNo.Index].ToString() + "_" +
                 globFeatNo.Index.ToString() + ".txt";
            }
            else
            {   if(globFeatNo.Index > 0)
                {  globFeatNo.Index --;
                   // The Index decrement cancels the increment above, so the head slot is reused
                   // and each later head file gets the next IndexFiles number.
                   globFeatNo.IndexFiles ++;
                   globFeatNo.sFeatnoFileName[globFeatNo.Index] = sTempFolder + "\\Head_Program" +
                         globFeatNo.IndexFiles + ".txt";
                }
                else
                {  globFeatNo.IndexFiles = 1;
                   globFeatNo.sFeatnoFileName[globFeatNo.Index] = sTempFolder + "\\Head_Program.txt";
                }
            } 
            globFeatNo.indexLines[globFeatNo.Index] = 0;
            // Any negative tool index is stored as -1.
            if(Tools_Index < 0) 
              globFeatNo.indexTool_Curr[globFeatNo.Index] = -1;
            else
              globFeatNo.indexTool_Curr[globFeatNo.Index] = Tools_Index;
  
            globFeatNo.sFeatnoTitle[globFeatNo.Index] = "$$-> FEATNO / " + P2_START_OF_JOB.sLines[4];
        }
    }
}
