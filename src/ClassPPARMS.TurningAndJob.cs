/*
 * Describes how the fields of several numbered records are laid out, as data for the code that
 * reads or writes those records. Each PreSet sets the record's header and footer markers, its
 * numeric tag and a ten-entry line buffer. It also fills two parallel tables: sTypeSC[i] names the
 * type of slot i (Int, Float, Long or Char), and iIndexSC[i] gives that slot's position. In every
 * PreSet here, slot 0 of both tables describes the tag itself, and iIndSc is the last slot filled.
 * Until PreSet runs, sLines is null and the tables hold only nulls and zeros, so PreSet must be
 * called before either is read.
 */
using System;

namespace LibraryP2
{
    public partial class ClassPPARMS
    {
        /// <summary>
        /// Fields of the transformation-matrix record; its PreSet is in ClassPPARMS.MatrixAndProfiles.cs.
        /// isMac2 selects the machine-space conversion through InvMacConvMat (4x4).
        /// </summary>
        public partial class pcode_TMATRIX
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int Index;
            internal int iIndex;
            internal int iTag;
            internal int iGlobFeatElm;
            internal int iPlane;
            internal bool bModeImport;
            public bool isMac2;
            /// <summary>
            /// Its initializer makes this a 4 by 4 array of zeros. By contrast, iIndexSC and
            /// sTypeSC in this record have no initializer and stay null until something assigns
            /// them.
            /// </summary>
            public double[,] InvMacConvMat = new double[4, 4];
            public int[] iIndexSC;
            public string[] sTypeSC;
        }

        /// <summary>
        /// Type tables of the turning thread record, tag 74, slots 0 to 28.
        /// </summary>
        public partial class pcode_TURN_THREAD
        {
            /// <summary>
            /// Both tables have a fixed 50 entries, so the loop in PreSet can fill slots only up to
            /// 49. A pIndex value of 50 or more would make the loop throw IndexOutOfRangeException.
            /// </summary>
            public int[] iIndexSC = new int[50];
            public string[] sTypeSC = new string[50];
            public void PreSet()
            {
                // The last slot comes from the pIndex enumeration rather than from a literal, so
                // the loop below reaches exactly as far as that enumeration value says.
                iIndSc = (int)pIndex.pcode_TURN_THREAD;
                Index = -1;
                iIndex = 10;
                iTag = 74;
                // The buffer is sized from iIndex, which is why iIndex is assigned on the line
                // before. Each call creates a new array of ten null entries, so calling PreSet
                // again drops whatever the buffer held.
                sLines = new string[iIndex];
                sHeader = "TURN_THREAD";
                sFooter = "TURN_THREAD_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                // Slot 0 carries the tag value 74, the same number as iTag, and must be changed
                // together with it.
                iIndexSC[0] = 74;
                // address, label, work and process type, mode, is_line, num_points, first and
                // last position, depth, down step type and value, number of down steps, eight
                // down steps, safety, step unit and its value.
                for (int i = 1; i <= iIndSc; i++)
                {
                    // One expression picks the type. Slots 1 to 7, 13, 15, 25 and 27 onward are
                    // Int, and the rest are Float. For example, slot 8 gives Float, slot 13 Int,
                    // slot 14 Float, slot 26 Float and slot 27 Int.
                    sTypeSC[i] = (i <= 7 || i == 13 || i == 15 || i == 25 || i >= 27) ? "Int" : "Float";
                    // Every field of this record sits at the position equal to its slot number.
                    iIndexSC[i] = i;
                }
            }
        }

        /// <summary>
        /// Turning cycle record, tag 66, slots 0 to 21.
        /// </summary>
        public class pcode_TURN_TURNING
        {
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
            public void PreSet()
            {
                // The slot count comes from pIndex as in the other looped records. Because sTypeSC
                // has 50 entries, that value must stay below 50.
                iIndSc = (int)pIndex.pcode_TURN_TURNING;
                Index = -1;
                iIndex = 10;
                iTag = 66;
                sLines = new string[iIndex];
                sHeader = "TURN_TURNING";
                sFooter = "TURN_TURNING_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 66;
                // address (Long), eight ints from label to num_points, ten floats from the first
                // position to safety.
                for (int i = 1; i <= iIndSc; i++)
                {
                    // The nested conditional makes slot 1 Long, slots 10 to 19 Float and every
                    // other slot Int. So slot 9 gives Int, slot 10 Float, slot 19 Float and slot
                    // 20 Int.
                    sTypeSC[i] = (i == 1) ? "Long" : (i >= 10 && i <= 19) ? "Float" : "Int";
                    iIndexSC[i] = i;
                }
            }
        }

        /// <summary>
        /// Turning drill record, tag 73, slots 0 to 8.
        /// </summary>
        public class pcode_TURN_DRILL
        {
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
            public void PreSet()
            {
                iIndSc = (int)pIndex.pcode_TURN_DRILL;
                Index = -1;
                iIndex = 10;
                iTag = 73;
                sLines = new string[iIndex];
                sHeader = "TURN_DRILL";
                sFooter = "TURN_DRILL_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 73;
                // cycle type, then start, end, safety and drill step.
                for (int i = 1; i <= iIndSc; i++)
                {
                    // Only slots 2 to 5 are Float. Slot 1, and any slot from 6 up to iIndSc, is
                    // Int.
                    sTypeSC[i] = (i >= 2 && i <= 5) ? "Float" : "Int";
                    iIndexSC[i] = i;
                }
            }
        }

        /// <summary>
        /// Job name record, tag 153, slots 0 to 282, all text.
        /// </summary>
        public class pcode_JOB_NAME
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            /// <summary>
            /// These tables have 300 entries, so this record can describe up to 299 fields after
            /// the tag.
            /// </summary>
            public int[] iIndexSC = new int[300];
            public string[] sTypeSC = new string[300];
            public void PreSet()
            {
                iIndSc = (int)pIndex.pcode_JOB_NAME;
                Index = -1;
                iIndex = 10;
                iTag = 153;
                sLines = new string[iIndex];
                sHeader = "JOB_NAME";
                sFooter = "JOB_NAME_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 153;
                for (int i = 1; i <= iIndSc; i++)
                {
                    // Every field after the tag is Char, so the record holds no numeric field
                    // apart from the tag in slot 0.
                    sTypeSC[i] = "Char";
                    iIndexSC[i] = i;
                }
            }
        }

        /// <summary>
        /// Feed and spin record shared by codes 67 and 92, slots 0 to 9.
        /// </summary>
        public class pcode_FEED_SPIN
        {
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
            public void PreSet()
            {
                iIndSc = (int)pIndex.pcode_FEED_SPIN;
                Index = -1;
                iIndex = 10;
                // The tag comes from pNumber.FEED_SPIN, and slot 0 reads the same member below.
                // The two therefore stay equal whatever value the enumeration gives.
                iTag = (int)pNumber.FEED_SPIN;
                sLines = new string[iIndex];
                sHeader = "FEED_SPIN";
                sFooter = "FEED_SPIN_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = (int)pNumber.FEED_SPIN;
                // spin unit, spin, feed unit, feed, direction.
                for (int i = 1; i <= iIndSc; i++)
                {
                    // Slots 2 and 4 are Float. Slots 1, 3, 5 and any further slots up to iIndSc
                    // are Int.
                    sTypeSC[i] = (i == 2 || i == 4) ? "Float" : "Int";
                    iIndexSC[i] = i;
                }
            }
        }

        /// <summary>
        /// Milling tool record, tag 142, slots 0 to 48. Slot 1 is the tool number, 11 and 18 are
        /// texts.
        /// </summary>
        public class pcode_TOOL_MILL
        {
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
            public void PreSet()
            {
                iIndSc = (int)pIndex.pcode_TOOL_MILL;
                Index = -1;
                iIndex = 10;
                iTag = 142;
                sLines = new string[iIndex];
                sHeader = "TOOL_MILL";
                sFooter = "TOOL_MILL_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 142;
                for (int i = 1; i <= iIndSc; i++)
                {
                    // The first test wins. Slot 1 and the last slot are Int, then slots 11 and 18
                    // are Char, and everything else is Float. So slot 2 gives Float and slot 11
                    // Char, but if iIndSc were 18, slot 18 would be Int rather than Char.
                    sTypeSC[i] = (i == 1 || i == iIndSc) ? "Int" : (i == 11 || i == 18) ? "Char" : "Float";
                    iIndexSC[i] = i;
                }
            }
        }

        /// <summary>
        /// Segment call record, tag 45, slots 0 to 185: file name, label, segment name.
        /// </summary>
        public class pcode_CALL_SEG
        {
            public int iIndSc;
            internal string sHeader;
            internal string sFooter;
            internal string[] sLines;
            internal int iIndex;
            internal int iTag;
            internal int Index;
            internal int iGlobFeatElm;
            /// <summary>
            /// These tables have 200 entries, so iIndSc may go up to 199.
            /// </summary>
            public int[] iIndexSC = new int[200];
            public string[] sTypeSC = new string[200];
            public void PreSet()
            {
                iIndSc = (int)pIndex.pcode_CALL_SEG;
                Index = -1;
                iIndex = 10;
                iTag = 45;
                sLines = new string[iIndex];
                sHeader = "CALL_SEG";
                sFooter = "CALL_SEG_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 45;
                for (int i = 1; i <= iIndSc; i++)
                {
                    // Slot 2 and the last slot are Int, and every other slot, slot 1 included, is
                    // Char. So slot 3 gives Char, as does every slot from 3 up to iIndSc minus 1.
                    sTypeSC[i] = (i == 2 || i == iIndSc) ? "Int" : "Char";
                    iIndexSC[i] = i;
                }
            }
        }

        /// <summary>
        /// Append-file record, tag 225, slots 0 and 1.
        /// </summary>
        public class pcode_APPEND_FILE
        {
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
            public void PreSet()
            {
                // The slot count still comes from pIndex, but no loop reads it in this PreSet.
                iIndSc = (int)pIndex.pcode_APPEND_FILE;
                Index = -1;
                iIndex = 10;
                iTag = 225;
                sLines = new string[iIndex];
                sHeader = "APPEND_FILE";
                sFooter = "APPEND_FILE_END";
                iGlobFeatElm = -1;

                sTypeSC[0] = "Int";
                iIndexSC[0] = 225;
                // Only slots 0 and 1 are written here: the tag and one Char field at position 1.
                sTypeSC[1] = "Char";
                iIndexSC[1] = 1;
            }
        }
    }
}
