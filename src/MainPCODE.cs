//17.09.2012: P2_...-declaratin  OK
//            handle STRING from Script Writer: problem: more than one line of Text .STRING / #2 changed to P_PPRINT / #2 with on line!


using System;
using System.IO;

using LibraryCL; //MainCL
using LibraryP2; //MainPCODE
using PropLibrary; //ClassConfigPP


namespace LibraryP2
{
    /// <summary>
    /// Static dispatcher between record numbers and per-type handlers. It holds one shared record
    /// instance per type plus private staging fields. readFUN_from_SC drives the r__ read handlers
    /// and updateFUN_from_SC drives the s__ update handlers, both through Loop_at_PCODE_FUN. All
    /// state lives in static fields, so each entry point fills the staging fields, dispatches,
    /// copies the results back and clears them before returning. Handlers read and write those
    /// fields rather than their own parameters.
    /// </summary>
    public class MainPCODE
    {
        #region declaration
        public static bool bShift = false;
        public static bool bShiftError = false;
        public static bool bMultiAxis = false;
        public static double[] dbShift = new double[3];

        /// <summary>
        /// Shared record instances, one per record type, created once with the class. A read
        /// handler fills its instance either from the stream or from the buffered lines, and an
        /// update handler reads that instance's iIndexSC, sTypeSC and iIndSc. Contents persist from
        /// one call to the next until PreSetAllVar or a handler resets them, so a record type read
        /// twice keeps whatever the second read did not overwrite.
        /// </summary>
        public static ClassPPARMS.pcode_MOVE P2_MOVE = new ClassPPARMS.pcode_MOVE();
        public static ClassPPARMS.pcode_MOVE_4X P2_MOVE_4X = new ClassPPARMS.pcode_MOVE_4X();
        public static ClassPPARMS.pcode_MOVE_WC P2_MOVE_WC = new ClassPPARMS.pcode_MOVE_WC();
        public static ClassPPARMS.pcode_MOVE_4XPCS P2_MOVE_4XPCS = new ClassPPARMS.pcode_MOVE_4XPCS();
        public static ClassPPARMS.pcode_MOVE_5X P2_MOVE_5X = new ClassPPARMS.pcode_MOVE_5X();
        public static ClassPPARMS.pcode_START_CARTESIAN P2_START_CARTESIAN = new ClassPPARMS.pcode_START_CARTESIAN();
        public static ClassPPARMS.pcode_END_CARTESIAN P2_END_CARTESIAN = new ClassPPARMS.pcode_END_CARTESIAN();
        public static ClassPPARMS.pcode_START_POLAR P2_START_POLAR = new ClassPPARMS.pcode_START_POLAR();
        public static ClassPPARMS.pcode_END_POLAR P2_END_POLAR = new ClassPPARMS.pcode_END_POLAR();
        public static ClassPPARMS.pcode_LINE P2_LINE = new ClassPPARMS.pcode_LINE();
        public static ClassPPARMS.pcode_LINE_ON P2_LINE_ON = new ClassPPARMS.pcode_LINE_ON();
        public static ClassPPARMS.pcode_LINE_4X P2_LINE_4X = new ClassPPARMS.pcode_LINE_4X();
        public static ClassPPARMS.pcode_LINE_WC P2_LINE_WC = new ClassPPARMS.pcode_LINE_WC();
        public static ClassPPARMS.pcode_LINE_5X P2_LINE_5X = new ClassPPARMS.pcode_LINE_5X();
        public static ClassPPARMS.pcode_LINE_4XPCS P2_LINE_4XPCS = new ClassPPARMS.pcode_LINE_4XPCS();
        public static ClassPPARMS.pcode_SET_ABS P2_SET_ABS = new ClassPPARMS.pcode_SET_ABS();
        public static ClassPPARMS.pcode_SET_REL P2_SET_REL = new ClassPPARMS.pcode_SET_REL();
        public static ClassPPARMS.pcode_ARC P2_ARC = new ClassPPARMS.pcode_ARC();
        public static ClassPPARMS.pcode_ARC_ZX P2_ARC_ZX = new ClassPPARMS.pcode_ARC_ZX();
        public static ClassPPARMS.pcode_ARC_YZ P2_ARC_YZ = new ClassPPARMS.pcode_ARC_YZ();
        public static ClassPPARMS.pcode_ARC_WC P2_ARC_WC = new ClassPPARMS.pcode_ARC_WC();
        public static ClassPPARMS.pcode_ARC_4XPC P2_ARC_4XPC = new ClassPPARMS.pcode_ARC_4XPC();
        public static ClassPPARMS.pcode_DRILL P2_DRILL = new ClassPPARMS.pcode_DRILL();
        public static ClassPPARMS.pcode_DRILL_PNT P2_DRILL_PNT = new ClassPPARMS.pcode_DRILL_PNT();
        public static ClassPPARMS.pcode_DRILL_4XPNT P2_DRILL_4XPNT = new ClassPPARMS.pcode_DRILL_4XPNT();
        public static ClassPPARMS.pcode_DRILL_END P2_DRILL_END = new ClassPPARMS.pcode_DRILL_END();
        public static ClassPPARMS.pcode_DRILL_4XPC P2_DRILL_4XPC = new ClassPPARMS.pcode_DRILL_4XPC();
        public static ClassPPARMS.pcode_DRILL_CIRCLE P2_DRILL_CIRCLE = new ClassPPARMS.pcode_DRILL_CIRCLE();
        public static ClassPPARMS.pcode_PROCEDURE_START P2_PROCEDURE_START = new ClassPPARMS.pcode_PROCEDURE_START();
        public static ClassPPARMS.pcode_PROCEDURE_CALL_PRMS P2_PROCEDURE_CALL_PRMS = new ClassPPARMS.pcode_PROCEDURE_CALL_PRMS();
        public static ClassPPARMS.pcode_PROCEDURE_CALL P2_PROCEDURE_CALL = new ClassPPARMS.pcode_PROCEDURE_CALL();
        public static ClassPPARMS.pcode_PROCEDURE_END P2_PROCEDURE_END = new ClassPPARMS.pcode_PROCEDURE_END();
        public static ClassPPARMS.pcode_PROCEDURE_CALL_POSITION P2_PROCEDURE_CALL_POSITION = new ClassPPARMS.pcode_PROCEDURE_CALL_POSITION();
        public static ClassPPARMS.pcode_INIT_CPOS P2_INIT_CPOS = new ClassPPARMS.pcode_INIT_CPOS();
        public static ClassPPARMS.pcode_HOME P2_HOME = new ClassPPARMS.pcode_HOME();
        public static ClassPPARMS.pcode_HOME_NUMBER P2_HOME_NUMBER = new ClassPPARMS.pcode_HOME_NUMBER();
        public static ClassPPARMS.pcode_HOME_DATA P2_HOME_DATA = new ClassPPARMS.pcode_HOME_DATA();
        /// <summary>
        /// Its iGlobFeatElm field is kept across the PreSet inside r__START_OF_JOB whenever it is
        /// above -1. r__OFFSET_CHANGE compares it with -1 to choose the first argument of
        /// writeOpt_203, so the two record types are linked through this field.
        /// </summary>
        public static ClassPPARMS.pcode_START_OF_JOB P2_START_OF_JOB = new ClassPPARMS.pcode_START_OF_JOB();
        public static ClassPPARMS.pcode_START_OF_FILE P2_START_OF_FILE = new ClassPPARMS.pcode_START_OF_FILE();
        public static ClassPPARMS.pcode_ROTATE P2_ROTATE = new ClassPPARMS.pcode_ROTATE();
        public static ClassPPARMS.pcode_CHNG_TOOL P2_CHNG_TOOL = new ClassPPARMS.pcode_CHNG_TOOL();
        public static ClassPPARMS.pcode_CHNG_TOOL_CNEXT P2_CHNG_TOOL_CNEXT = new ClassPPARMS.pcode_CHNG_TOOL_CNEXT();
        public static ClassPPARMS.pcode_CPOS_DELTA P2_CPOS_DELTA = new ClassPPARMS.pcode_CPOS_DELTA();
        public static ClassPPARMS.pcode_DELAY P2_DELAY = new ClassPPARMS.pcode_DELAY();
        public static ClassPPARMS.pcode_END_LOOP P2_END_LOOP = new ClassPPARMS.pcode_END_LOOP();
        public static ClassPPARMS.pcode_FOURTH_AXIS P2_FOURTH_AXIS = new ClassPPARMS.pcode_FOURTH_AXIS();
        public static ClassPPARMS.pcode_KEY_INFO P2_KEY_INFO = new ClassPPARMS.pcode_KEY_INFO();
        public static ClassPPARMS.pcode_LABEL P2_LABEL = new ClassPPARMS.pcode_LABEL();
        public static ClassPPARMS.pcode_LOOP_MATRIX_INFO P2_LOOP_MATRIX_INFO = new ClassPPARMS.pcode_LOOP_MATRIX_INFO();
        public static ClassPPARMS.pcode_LOOP P2_LOOP = new ClassPPARMS.pcode_LOOP();
        public static ClassPPARMS.pcode_MIRROR P2_MIRROR = new ClassPPARMS.pcode_MIRROR();
        public static ClassPPARMS.pcode_NORMAL P2_NORMAL = new ClassPPARMS.pcode_NORMAL();
        public static ClassPPARMS.pcode_SURFACE_POINT P2_SURFACE_POINT = new ClassPPARMS.pcode_SURFACE_POINT();
        public static ClassPPARMS.pcode_SURFACE_NORMAL P2_SURFACE_NORMAL = new ClassPPARMS.pcode_SURFACE_NORMAL();
        public static ClassPPARMS.pcode_END_PROGRAM P2_END_PROGRAM = new ClassPPARMS.pcode_END_PROGRAM();
        public static ClassPPARMS.pcode_OFFSET P2_OFFSET = new ClassPPARMS.pcode_OFFSET();
        public static ClassPPARMS.pcode_PCODE_VERSION P2_PCODE_VERSION = new ClassPPARMS.pcode_PCODE_VERSION();
        public static ClassPPARMS.pcode_PLANE P2_PLANE = new ClassPPARMS.pcode_PLANE();
        public static ClassPPARMS.pcode_PSIM_COLOR P2_PSIM_COLOR = new ClassPPARMS.pcode_PSIM_COLOR();
        public static ClassPPARMS.pcode_ROTARY_INFO P2_ROTARY_INFO = new ClassPPARMS.pcode_ROTARY_INFO();
        public static ClassPPARMS.pcode_START_TOOL P2_START_TOOL = new ClassPPARMS.pcode_START_TOOL();
        /// <summary>
        /// Only entry [1] of its sLines reaches the feature file, prefixed with "PPRINT / " by
        /// r__STRING; INCLUDE_FILE records fill this same instance.
        /// </summary>
        public static ClassPPARMS.pcode_STRING P2_STRING = new ClassPPARMS.pcode_STRING();
        public static ClassPPARMS.pcode_TOOL_PATH_INFO P2_TOOL_PATH_INFO = new ClassPPARMS.pcode_TOOL_PATH_INFO();
        public static ClassPPARMS.pcode_TURN_GROOVE P2_TURN_GROOVE = new ClassPPARMS.pcode_TURN_GROOVE();
        public static ClassPPARMS.pcode_TURN_OPT_PARMS P2_TURN_OPT_PARMS = new ClassPPARMS.pcode_TURN_OPT_PARMS();
        public static ClassPPARMS.pcode_TURN_PROC P2_TURN_PROC = new ClassPPARMS.pcode_TURN_PROC();
        public static ClassPPARMS.pcode_WC_ABS_REL P2_WC_ABS_REL = new ClassPPARMS.pcode_WC_ABS_REL();
        public static ClassPPARMS.pcode_WC_CHNG_TOOL P2_WC_CHNG_TOOL = new ClassPPARMS.pcode_WC_CHNG_TOOL();
        public static ClassPPARMS.pcode_WC_G49_ARC P2_WC_G49_ARC = new ClassPPARMS.pcode_WC_G49_ARC();
        public static ClassPPARMS.pcode_WC_G50 P2_WC_G50 = new ClassPPARMS.pcode_WC_G50();
        public static ClassPPARMS.pcode_WC_G51 P2_WC_G51 = new ClassPPARMS.pcode_WC_G51();
        public static ClassPPARMS.pcode_WC_INFO P2_WC_INFO = new ClassPPARMS.pcode_WC_INFO();
        public static ClassPPARMS.pcode_WC_INSERT_WIRE P2_WC_INSERT_WIRE = new ClassPPARMS.pcode_WC_INSERT_WIRE();
        public static ClassPPARMS.pcode_WC_T P2_WC_T = new ClassPPARMS.pcode_WC_T();
        public static ClassPPARMS.pcode_WC_POS_PNT P2_WC_POS_PNT = new ClassPPARMS.pcode_WC_POS_PNT();
        public static ClassPPARMS.pcode_WC_POS P2_WC_POS = new ClassPPARMS.pcode_WC_POS();
        public static ClassPPARMS.pcode_WC_PROGRAM_PLANE P2_WC_PROGRAM_PLANE = new ClassPPARMS.pcode_WC_PROGRAM_PLANE();
        public static ClassPPARMS.pcode_OFFSET_CHANGE P2_OFFSET_CHANGE = new ClassPPARMS.pcode_OFFSET_CHANGE();
        public static ClassPPARMS.pcode_OFFSET_HEIGHT P2_OFFSET_HEIGHT = new ClassPPARMS.pcode_OFFSET_HEIGHT();
        public static ClassPPARMS.pcode_FIXTURE_CHANGE P2_FIXTURE_CHANGE = new ClassPPARMS.pcode_FIXTURE_CHANGE();
        public static ClassPPARMS.pcode_START_BACK_SPINDLE P2_START_BACK_SPINDLE = new ClassPPARMS.pcode_START_BACK_SPINDLE();
        public static ClassPPARMS.pcode_END_BACK_SPINDLE P2_END_BACK_SPINDLE = new ClassPPARMS.pcode_END_BACK_SPINDLE();
        public static ClassPPARMS.pcode_JOB_PLANE P2_JOB_PLANE = new ClassPPARMS.pcode_JOB_PLANE();
        public static ClassPPARMS.pcode_END_OF_JOB P2_END_OF_JOB = new ClassPPARMS.pcode_END_OF_JOB();
        public static ClassPPARMS.pcode_END_OF_FILE P2_END_OF_FILE = new ClassPPARMS.pcode_END_OF_FILE();
        public static ClassPPARMS.pcode_CALL_PRMS_INFO P2_CALL_PRMS_INFO = new ClassPPARMS.pcode_CALL_PRMS_INFO();
        public static ClassPPARMS.pcode_TURN_CHNG_TOOL P2_TURN_CHNG_TOOL = new ClassPPARMS.pcode_TURN_CHNG_TOOL();
        public static ClassPPARMS.pcode_TURN_THREAD P2_TURN_THREAD = new ClassPPARMS.pcode_TURN_THREAD();
        public static ClassPPARMS.pcode_TURN_TURNING P2_TURN_TURNING = new ClassPPARMS.pcode_TURN_TURNING();
        public static ClassPPARMS.pcode_TURN_DRILL P2_TURN_DRILL = new ClassPPARMS.pcode_TURN_DRILL();
        public static ClassPPARMS.pcode_JOB_NAME P2_JOB_NAME = new ClassPPARMS.pcode_JOB_NAME();
        public static ClassPPARMS.pcode_FEED_SPIN P2_FEED_SPIN = new ClassPPARMS.pcode_FEED_SPIN();
        public static ClassPPARMS.pcode_TOOL_MILL P2_TOOL_MILL = new ClassPPARMS.pcode_TOOL_MILL();
        public static ClassPPARMS.pcode_CALL_SEG P2_CALL_SEG = new ClassPPARMS.pcode_CALL_SEG();
        public static ClassPPARMS.pcode_APPEND_FILE P2_APPEND_FILE = new ClassPPARMS.pcode_APPEND_FILE();
        /// <summary>
        /// Filled by r__TMATRIX. readFUN_from_SC hands this instance back through its ref M_TMATRIX
        /// after a TMATRIX record is read; other record numbers leave the caller's matrix as it
        /// was.
        /// </summary>
        public static ClassPPARMS.pcode_TMATRIX P2_TMATRIX = new ClassPPARMS.pcode_TMATRIX();
        public static ClassPPARMS.pcode_ENDSEG P2_ENDSEG = new ClassPPARMS.pcode_ENDSEG();
        public static ClassPPARMS.pcode_TURN_ENDPROC P2_TURN_ENDPROC = new ClassPPARMS.pcode_TURN_ENDPROC();
        public static ClassPPARMS.pcode_START_PROGRAM P2_START_PROGRAM = new ClassPPARMS.pcode_START_PROGRAM();
        public static ClassPPARMS.pcode_END_JOB_PROCS P2_END_JOB_PROCS = new ClassPPARMS.pcode_END_JOB_PROCS();
        public static ClassPPARMS.pcode_WC_CUT_WIRE P2_WC_CUT_WIRE = new ClassPPARMS.pcode_WC_CUT_WIRE();
        public static ClassPPARMS.pcode_WC_CHNG_E_GROUP P2_WC_CHNG_E_GROUP = new ClassPPARMS.pcode_WC_CHNG_E_GROUP();
        public static ClassPPARMS.pcode_WC_CHNG_CONDITION P2_WC_CHNG_CONDITION = new ClassPPARMS.pcode_WC_CHNG_CONDITION();
        public static ClassPPARMS.pcode_WC_DEF_CONDITION P2_WC_DEF_CONDITION = new ClassPPARMS.pcode_WC_DEF_CONDITION();
        public static ClassPPARMS.pcode_STOP_TOOL P2_STOP_TOOL = new ClassPPARMS.pcode_STOP_TOOL();
        public static ClassPPARMS.pcode_PART_OPTIONS P2_PART_OPTIONS = new ClassPPARMS.pcode_PART_OPTIONS();
        public static ClassPPARMS.pcode_PROFILE_START P2_PROFILE_START = new ClassPPARMS.pcode_PROFILE_START();
        public static ClassPPARMS.pcode_PROFILE_END P2_PROFILE_END = new ClassPPARMS.pcode_PROFILE_END();
        public static ClassPPARMS.pcode_PROFILE_LINE P2_PROFILE_LINE = new ClassPPARMS.pcode_PROFILE_LINE();
        public static ClassPPARMS.pcode_PROFILE_ARC P2_PROFILE_ARC = new ClassPPARMS.pcode_PROFILE_ARC();
        public static ClassPPARMS.pcode_SPLIT P2_SPLIT = new ClassPPARMS.pcode_SPLIT();
        public static ClassPPARMS.pcode_OPTIONS P2_OPTIONS = new ClassPPARMS.pcode_OPTIONS();
        public static ClassPPARMS.pcode_PART_JOB_INFO P2_PART_JOB_INFO = new ClassPPARMS.pcode_PART_JOB_INFO();

        #endregion declaration

        #region clTools, Structures and String-Variables
        /// <summary>
        /// Staging fields: copies of the arguments of readFUN_from_SC or updateFUN_from_SC. They
        /// exist so that the handlers behind Loop_at_PCODE_FUN, which take only a few parameters,
        /// can reach the current tools, feature numbers and lines. Both entry points null the
        /// reference-typed ones again before returning.
        /// </summary>
        private static LibraryCL.ClassVar.clTools globTools_L = null;
        private static LibraryCL.ClassVar.clFeatNo globFeatNo_L = null;
        /// <summary>
        /// Feature elements indexed by Ix_L in the s__ handlers. Only updateFUN_from_SC sets it to
        /// a real array; on the read path it is null, and no read handler touches it.
        /// </summary>
        private static LibraryCL.ClassVar.FeatElments[] globFeatElm_L;
        /// <summary>
        /// Record number text given to updateFUN_from_SC, after any GOTO remap; it is cleared to
        /// null when either entry point finishes.
        /// </summary>
        private static string sControl_L;
        /// <summary>
        /// Lines of the current record. On the read path readSTR2STR copies IndexLen_L of them into
        /// the record instance when bType is false. On the update path an s__ handler may replace
        /// the array with a normalised or resized copy, which updateFUN_from_SC returns through its
        /// ref sLines.
        /// </summary>
        private static string[] sLines_L;
        /// <summary>
        /// Set by every s__ handler from its record's sTypeSC and returned to the caller of
        /// updateFUN_from_SC through ref sType; r__END_POLAR also sets it on the read path.
        /// </summary>
        private static string[] sType_L;
        /// <summary>
        /// Update-path copies of the caller's values. Index_L moves to IndexOut_L + 1 when an s__
        /// handler finds a line count different from iIndSc, and that value is copied back to the
        /// caller's Index. All four are set to -1 when an update finishes.
        /// </summary>
        private static int iDelta_L, Index_L, Ix_L, iIndexOpt_L;
        /// <summary>
        /// Start and end line of the record being updated. Each s__ handler sets IndexOut_L to a
        /// fixed value per record type, and updateFUN_from_SC hands both to
        /// ClassUtils.updatePCode2STR.
        /// </summary>
        private static int IndexIn_L = 0, IndexOut_L = 0;
        /// <summary>
        /// Set by each s__ handler from its record's iIndexSC and returned through the ref iIndexSC
        /// of updateFUN_from_SC.
        /// </summary>
        private static int[] iIndexSC_L;
        /// <summary>
        /// Read only by r__START_OF_JOB, which passes it together with sTempFolder_L to
        /// writeOpt_100; updateFUN_from_SC sets both to empty strings.
        /// </summary>
        private static string FileName_L;
        private static string sTempFolder_L;
        /// <summary>
        /// Mode text that writeOpt_100 receives. r__LINE_5X, r__TURN_CHNG_TOOL and r__TOOL_MILL
        /// overwrite it, and readFUN_from_SC copies it back into its ref sMachineMode, so the
        /// caller sees the mode of the last such record read.
        /// </summary>
        private static string sMachineMode_L;
        /// <summary>
        /// Color table from which r__TOOL_MILL picks an entry by idToolColor_L. Because that
        /// counter reaches values up to 200, the table needs at least 201 entries whenever
        /// TOOL_MILL records are read.
        /// </summary>
        private static int[] iToolColor_L;
        /// <summary>
        /// Running count of TOOL_MILL records. Neither entry point resets it, so the numbering
        /// continues from one read call to the next. It starts at 0 and is incremented before use,
        /// so the first TOOL_MILL record uses entry 1 of the color table.
        /// </summary>
        private static int idToolColor_L = 0;
        /// <summary>
        /// Tool length handed by ref to writeOpt_95 and writeOpt_142. readFUN_from_SC seeds it from
        /// its ref fLenTool and copies it back afterwards, so a changed length reaches the caller.
        /// </summary>
        private static float fLenTool_L = 0;
        /// <summary>
        /// Number of buffered lines that a read handler copies when bType is false; the same value
        /// is stored as the record's iIndex and passed to updateLINES_2File.
        /// </summary>
        private static int IndexLen_L;
        #endregion clTools, Structures and String-Variables

        #region Functions
        /// <summary>
        /// Calls PreSet on the shared record instances, so a new run does not start with values
        /// left from an earlier one. It leaves the private staging fields and idToolColor_L
        /// untouched, so the tool color numbering still continues after this call.
        /// </summary>
        public static void PreSetAllVar()
        {
            P2_APPEND_FILE.PreSet();
            P2_ARC.PreSet();
            P2_ARC_ZX.PreSet();
            P2_ARC_YZ.PreSet();
            P2_ARC_4XPC.PreSet();
            P2_ARC_WC.PreSet();
            P2_CALL_PRMS_INFO.PreSet();
            P2_CALL_SEG.PreSet();
            P2_CHNG_TOOL.PreSet();
            P2_CHNG_TOOL_CNEXT.PreSet();
            P2_CPOS_DELTA.PreSet();
            P2_DELAY.PreSet();
            P2_DRILL.PreSet();
            P2_DRILL_4XPC.PreSet();
            P2_DRILL_4XPNT.PreSet();
            P2_DRILL_PNT.PreSet();
            P2_DRILL_END.PreSet();
            P2_DRILL_CIRCLE.PreSet();
            P2_END_BACK_SPINDLE.PreSet();
            P2_END_CARTESIAN.PreSet();
            P2_END_LOOP.PreSet();
            P2_END_OF_FILE.PreSet();
            P2_END_OF_JOB.PreSet();
            P2_END_JOB_PROCS.PreSet();
            P2_END_POLAR.PreSet();
            P2_END_PROGRAM.PreSet();
            P2_ENDSEG.PreSet();
            P2_FEED_SPIN.PreSet();
            P2_FIXTURE_CHANGE.PreSet();
            P2_FOURTH_AXIS.PreSet();
            P2_HOME.PreSet();
            P2_HOME_DATA.PreSet();
            P2_HOME_NUMBER.PreSet();
            P2_INIT_CPOS.PreSet();
            P2_JOB_NAME.PreSet();
            P2_JOB_PLANE.PreSet();
            P2_KEY_INFO.PreSet();
            P2_LABEL.PreSet();
            P2_LINE.PreSet();
            P2_LINE_4X.PreSet();
            P2_LINE_4XPCS.PreSet();
            P2_LINE_5X.PreSet();
            P2_LINE_ON.PreSet();
            P2_LINE_WC.PreSet();
            P2_LOOP.PreSet();
            P2_LOOP_MATRIX_INFO.PreSet();
            P2_MIRROR.PreSet();
            P2_MOVE.PreSet();
            P2_MOVE_4X.PreSet();
            P2_MOVE_4XPCS.PreSet();
            P2_MOVE_WC.PreSet();
            P2_MOVE_5X.PreSet();
            P2_NORMAL.PreSet();
            P2_OFFSET.PreSet();
            P2_OFFSET_CHANGE.PreSet();
            P2_OFFSET_HEIGHT.PreSet();
            P2_OPTIONS.PreSet();
            P2_PART_OPTIONS.PreSet();
            P2_PART_JOB_INFO.PreSet();
            P2_PCODE_VERSION.PreSet();
            P2_PLANE.PreSet();
            P2_PROCEDURE_CALL.PreSet();
            P2_PROCEDURE_CALL_PRMS.PreSet();
            P2_PROCEDURE_START.PreSet();
            P2_PROCEDURE_END.PreSet();
            P2_PROCEDURE_CALL_POSITION.PreSet();
            P2_PROFILE_ARC.PreSet();
            P2_PROFILE_END.PreSet();
            P2_PROFILE_LINE.PreSet();
            P2_PROFILE_START.PreSet();
            P2_PSIM_COLOR.PreSet();
            P2_ROTARY_INFO.PreSet();
            P2_ROTATE.PreSet();
            P2_SET_ABS.PreSet();
            P2_SET_REL.PreSet();
            P2_SPLIT.PreSet();
            P2_START_BACK_SPINDLE.PreSet();
            P2_START_CARTESIAN.PreSet();
            P2_START_OF_FILE.PreSet();
            P2_START_OF_JOB.PreSet();
            P2_START_POLAR.PreSet();
            P2_START_PROGRAM.PreSet();
            P2_START_TOOL.PreSet();
            P2_STOP_TOOL.PreSet();
            P2_STRING.PreSet();
            P2_SURFACE_NORMAL.PreSet();
            P2_SURFACE_POINT.PreSet();
            P2_TMATRIX.PreSet();
            P2_TOOL_MILL.PreSet();
            P2_TOOL_PATH_INFO.PreSet();
            P2_TURN_CHNG_TOOL.PreSet();
            P2_TURN_DRILL.PreSet();
            P2_TURN_GROOVE.PreSet();
            P2_TURN_OPT_PARMS.PreSet();
            P2_TURN_PROC.PreSet();
            P2_TURN_ENDPROC.PreSet();
            P2_TURN_THREAD.PreSet();
            P2_TURN_TURNING.PreSet();
            P2_WC_ABS_REL.PreSet();
            P2_WC_CHNG_CONDITION.PreSet();
            P2_WC_CHNG_E_GROUP.PreSet();
            P2_WC_CHNG_TOOL.PreSet();
            P2_WC_CUT_WIRE.PreSet();
            P2_WC_G49_ARC.PreSet();
            P2_WC_G50.PreSet();
            P2_WC_G51.PreSet();
            P2_WC_DEF_CONDITION.PreSet();
            P2_WC_INFO.PreSet();
            P2_WC_INSERT_WIRE.PreSet();
            P2_WC_POS.PreSet();
            P2_WC_POS_PNT.PreSet();
            P2_WC_PROGRAM_PLANE.PreSet();
            P2_WC_T.PreSet();
        }
        /// <summary>
        /// Read entry point. It stores its arguments in the staging fields and dispatches record
        /// number Index with iOpt 1, which parses the record, writes CL output and updates the temp
        /// file. It then copies mode and tool length back and clears the staging fields. bMinus
        /// becomes each handler's bType: true parses from sr starting at lineBuffer, and false
        /// copies IndexLen lines from sLines. It returns the handler's result, or false for an
        /// unknown record number.
        /// </summary>
        public static bool readFUN_from_SC(bool bMinus, LibraryCL.ClassVar.clTools globTools, LibraryCL.ClassVar.clFeatNo globFeatNo,
            ref ClassPPARMS.pcode_TMATRIX M_TMATRIX, StreamReader sr, int[] iToolColor,
            string FileName, string sTempFolder,
                int Index, string lineBuffer, string[] sLines, int IndexLen, ref bool bUnits, ref string sMachineMode, ref bool bHeadFile, 
                ref bool bFlag5x, ref float fLenTool, ref float Iv, ref float Jv, ref float Kv, ref int idToolColor_L)
        {
            bool bFlag = false;

            // The staging fields must be filled before the dispatch, because the handlers read
            // these static fields and not the parameters of this method.
            globTools_L = globTools;
            globFeatNo_L = globFeatNo;
            globFeatElm_L = null;
            iToolColor_L = iToolColor;
            FileName_L = FileName;
            sTempFolder_L = sTempFolder;
            sMachineMode_L = sMachineMode;
            fLenTool_L = fLenTool;
            sLines_L = sLines;
            IndexLen_L = IndexLen;

            // bHeadFile travels as the dispatcher's ref bDef. Only r__START_OF_JOB forwards it, to
            // writeOpt_100, and an unknown record number sets it to false. Iv, Jv and Kv reach the
            // writers that take them by ref, so their changes come back to the caller.
            bFlag = Loop_at_PCODE_FUN(1, M_TMATRIX, Index, bMinus, ref bHeadFile, sr, lineBuffer, FileName, ref bFlag5x, bUnits, ref Iv, ref Jv, ref Kv);
            globTools = globTools_L;
            globFeatNo = globFeatNo_L;
            iToolColor = iToolColor_L;
            // sMachineMode and fLenTool are ref parameters, so the mode text and tool length set
            // by the handlers reach the caller.
            sMachineMode = sMachineMode_L;
            fLenTool = fLenTool_L;

            //zuruecksetzen damit wieder am Anfang Speicher frei ist!
            globTools_L = null;
            // The clearing runs after the copy-back, so the next call cannot see these references.
            // idToolColor_L, IndexLen_L, FileName_L and sTempFolder_L keep their values.
            globFeatNo_L = null;
            globFeatElm_L = null;
            sControl_L = null;
            sLines_L = null;
            sType_L = null;
            iIndexSC_L = null;
            iToolColor_L = null;
            sLines_L = null;
            sType_L = null;

            // Only after a TMATRIX record does the caller's M_TMATRIX receive P2_TMATRIX, the
            // instance r__TMATRIX has just filled.
            if ((int)ClassPPARMS.pNumber.TMATRIX == Index) { M_TMATRIX = P2_TMATRIX; }

            return bFlag;
        }
        /// <summary>
        /// Update entry point. It turns the record number text into a dispatch code, remaps some
        /// GOTO cases, and dispatches with iOpt 2. The s__ handler of that type then sets the
        /// record layout and, when allowed, rewrites the lines from feature element Ix; afterwards
        /// ClassUtils.updatePCode2STR rebuilds the lines. It returns false when Ix is above
        /// globFeatElm[0].Index, when an unlinked record is skipped, or when the handler reports
        /// the feature deleted.
        /// </summary>
        public static bool updateFUN_from_SC(ClassPPARMS.pcode_TMATRIX M_TMATRIX,      //from Main: M_Tmatrix
            int iDelta, LibraryCL.ClassVar.clTools globTools, LibraryCL.ClassVar.clFeatNo globFeatNo, LibraryCL.ClassVar.FeatElments[] globFeatElm,
                string sControl, ref int Index, ref int Ix, ref int iIndexOpt, ref string[] sLines, ref string[] sType, ref int[] iIndexSC)
        {
            int Index2 = -1; //nur benoetigt falls opt 87-> GOTO_RAPID oder GOTO -> MOVE
            // bDef false marks a record that has no feature element and is not a TMATRIX.
            // bRetValue turns false on an unknown record number. Either one skips updatePCode2STR.
            bool bFlag = false, bDef = true, bRetValue = true;
            // IndexIn and IndexOut keep the record's start and end line. The handlers may move
            // both, and updatePCode2STR needs both.
            int IndexIn = Index, IndexOut = Index;

            System.IO.StreamReader sr = null;
            bool bUnits = true;
            // sr, bUnits, Iv, Jv, Kv and bTmatrix only fill the dispatcher's parameter list; no
            // s__ handler takes them.
            float Iv = 0, Jv = 0, Kv = 1;
            bool bTmatrix = false;
            // iOpt 2 never reaches a read handler, so these staging values are only placeholders
            // on this path.
            FileName_L = ""; sTempFolder_L = ""; iToolColor_L = new int[10];
            string s = "";

            // int.Parse throws a FormatException for text that is not a whole number; for example
            // "87" sets both iIndexOpt and Index2 to 87.
            iIndexOpt = Index2 = int.Parse(sControl);
            // Only when iDelta is 0 is Ix taken from the record text; otherwise the Ix passed in
            // by ref is used unchanged.
            if (0 == iDelta)
            {
                // Ix is the number that LibraryCL.Utils.TrimFromToStr extracts around '=' from the
                // second record line; int.Parse throws if that text is not numeric, and sLines
                // needs at least two entries.
                Ix = int.Parse(LibraryCL.Utils.TrimFromToStr(sLines[1], 1, false, false, false, false, '=', '\0'));
                if (127 < Ix)
                { s = Ix.ToString() + globFeatElm[Ix].bOri.ToString(); }
            }
            // A negative Ix means there is no feature element. Only a record whose first line
            // starts with the TMATRIX begin text keeps bDef true and is still rewritten; any other
            // such record is only laid out and returns false.
            if (0 > Ix)
            {
                if (!sLines[0].StartsWith("150 BEGIN_FEATURE = TMATRIX"))
                { bDef = false; }
            }
            // An Ix above the Index stored in element 0 ends the call with false before any
            // staging field is set, so all ref parameters stay as passed. globFeatElm must
            // therefore hold at least one element even when Ix is negative.
            if (Ix > globFeatElm[0].Index)
            {
                s = "\nglobFeatElm[" + Ix + "].Index = " + globFeatElm[Ix].Index + " Ix=" + Ix +
                    "\nIndex = " + globFeatElm[Ix].Index + " IndexOri=" + globFeatElm[Ix].IndexOri;
                return false;
            }
            // For a linked record, the element's title can change the dispatch code and sControl.
            // Traces: title "GOTO_RAPID" with 87 gives 1, another title starting "GOTO" with 87
            // gives 2, "GOTO_RAPID" with 161 gives 162, and "GOTO_RAPID" with 2 gives 1.
            if (-1 < Ix)
            {
                if (!globFeatElm[Ix].bOri)
                {
                    s = "\nglobFeatElm[" + Ix + "].Index = " + globFeatElm[Ix].Index + " Ix=" + Ix +
                        "\nIndex = " + globFeatElm[Ix].Index + " IndexOri=" + globFeatElm[Ix].IndexOri +
                        "\nbOri=" + globFeatElm[Ix].bOri;
                }
                // A "GOTO_RAPID" title also starts with "GOTO", so it enters here too and takes
                // the first branch.
                if (true == globFeatElm[Ix].sTitle.StartsWith("GOTO") &&
                    87 == iIndexOpt)
                {
                    if (true == globFeatElm[Ix].sTitle.StartsWith("GOTO_RAPID"))
                    {
                        sControl = "1"; iIndexOpt = Index2 = 1;
                    }
                    else
                    {
                        sControl = "2"; iIndexOpt = Index2 = 2;
                    }
                }
                // Checked after the 87 remap; 87 never becomes 161, so only an incoming 161
                // matches here.
                if (true == globFeatElm[Ix].sTitle.StartsWith("GOTO_RAPID") &&
                    161 == iIndexOpt)
                {
                    iIndexOpt = Index2 = 162; sControl = iIndexOpt.ToString();
                }
                // The 87 remap already gives 1 for a GOTO_RAPID title, so this branch matches only
                // when the incoming text was 2.
                if (true == globFeatElm[Ix].sTitle.StartsWith("GOTO_RAPID") &&
                    2 == iIndexOpt)
                {
                    iIndexOpt = Index2 = 1; sControl = iIndexOpt.ToString();
                }
            }

            //Variablen fuer Loop_at_PCODE_FUN setzen
            globTools_L = globTools;
            // These assignments must precede the dispatch, because the s__ handlers work only on
            // the staging copies.
            globFeatNo_L = globFeatNo;
            globFeatElm_L = globFeatElm;
            sControl_L = sControl;
            sLines_L = sLines;
            sType_L = sType;
            iDelta_L = iDelta;
            Index_L = Index;
            Ix_L = Ix;
            iIndexOpt_L = iIndexOpt;
            // Both start at Index; the s__ handler replaces IndexOut_L with its fixed end line and
            // may move IndexIn_L to IndexOut_L + 1.
            IndexIn_L = IndexIn; IndexOut_L = Index;
            iIndexSC_L = iIndexSC;

            // bDef travels as bMinus: when true, the s__ handlers call their updateOpt writer,
            // which reads globFeatElm_L[Ix_L]. bRetValue travels as the dispatcher's ref bDef.
            bFlag = Loop_at_PCODE_FUN(2, M_TMATRIX, Index2, bDef, ref bRetValue, sr, "", "", ref bTmatrix, bUnits, ref Iv, ref Jv, ref Kv);
            // An unlinked non-TMATRIX record always returns false, whatever the handler returned.
            if (false == bDef) { bFlag = false; }

            // Copies the layout results back into the ref parameters. Index comes back as
            // IndexOut_L + 1 when the handler normalised the lines, for example 31 for a MOVE
            // record.
            sControl = sControl_L;
            Index = Index_L;
            Ix = Ix_L;
            iIndexOpt = iIndexOpt_L;
            sLines = sLines_L;
            sType = sType_L;
            iIndexSC = iIndexSC_L;
            IndexIn = IndexIn_L; IndexOut = IndexOut_L;

            // The lines are rebuilt only for a known record number that is linked or is a TMATRIX.
            // IndexOut may change through its ref.
            if (true == bRetValue && true == bDef) { ClassUtils.updatePCode2STR(IndexIn, ref IndexOut, ref sLines); }
            if (Index != IndexOut)
            {
                string s1 = "Index_In = " + Index + " IndexOut = " + IndexOut;
            }
            else Index = IndexOut;

            // Staging reset after the copy-back: references become null and the integer copies
            // become -1, including the start and end lines.
            globTools_L = null;
            globFeatNo_L = null;
            globFeatElm_L = null;
            sControl_L = null;
            sLines_L = null;
            sType_L = null;
            iDelta_L = -1; Index_L = -1; Ix_L = -1; iIndexOpt_L = -1;
            IndexIn_L = IndexOut_L = -1;
            iIndexSC_L = null;

            return bFlag;
        }
        /// <summary>
        /// Central switch. It picks the handler pair for record number _Index: iOpt 1 calls the r__
        /// reader and iOpt 2 the s__ updater, and any other iOpt calls neither and returns false.
        /// Several numbers share one handler pair. An unknown _Index sets bDef false and returns
        /// false. bMinus is the bType of the r__ handlers and the bMinus of the s__ handlers.
        /// </summary>
        public static bool Loop_at_PCODE_FUN(int iOpt, ClassPPARMS.pcode_TMATRIX M_TMATRIX, int _Index, bool bMinus, ref bool bDef,  
            StreamReader sr, string sLine, string FileIn, 
            ref bool bFlag5x, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bFlag = false;

            // The progress message is sent before the switch, so it goes out for unknown record
            // numbers as well.
            PreSet.sendProgressMsg(_Index, "Read_Line", sLine);

            switch (_Index)
            {
                case (int)ClassPPARMS.pNumber.MOVE:
                    switch (iOpt) { case 1: bFlag = r__MOVE(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__MOVE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.MOVE_4X:
                    switch (iOpt) { case 1: bFlag = r__MOVE_4X(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__MOVE_4X(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.MOVE_WC:
                    switch (iOpt) { case 1: bFlag = r__MOVE_WC(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__MOVE_WC(bMinus); break; }
                    break;

                // Three record numbers share the MOVE_4XPCS handlers and fill the same instance;
                // the handler cannot tell which of them arrived.
                case (int)ClassPPARMS.pNumber.MOVE_4XDIR:
                case (int)ClassPPARMS.pNumber.MOVE_4XPOLAR:
                case (int)ClassPPARMS.pNumber.MOVE_4XCARTESIAN:
                    switch (iOpt) { case 1: bFlag = r__MOVE_4XPCS(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__MOVE_4XPCS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.START_CARTESIAN:
                    switch (iOpt) { case 1: bFlag = r__START_CARTESIAN(bMinus, FileIn); break; case 2: bFlag = s__START_CARTESIAN(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_CARTESIAN:
                    switch (iOpt) { case 1: bFlag = r__END_CARTESIAN(bMinus, FileIn); break; case 2: bFlag = s__END_CARTESIAN(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.START_POLAR:
                    switch (iOpt) { case 1: bFlag = r__START_POLAR(bMinus, FileIn); break; case 2: bFlag = s__START_POLAR(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_POLAR:
                    switch (iOpt) { case 1: bFlag = r__END_POLAR(bMinus, FileIn); break; case 2: bFlag = s__END_POLAR(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.MOVE_5X:
                    switch (iOpt) { case 1: bFlag = r__MOVE_5X(bMinus, sr, sLine, FileIn, ref bFlag5x); break; case 2: bFlag = s__MOVE_5X(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.LINE:
                    switch (iOpt) { case 1: bFlag = r__LINE(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__LINE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.LINE_ON:
                    switch (iOpt) { case 1: bFlag = r__LINE_ON(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__LINE_ON(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.LINE_4X:
                    switch (iOpt) { case 1: bFlag = r__LINE_4X(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__LINE_4X(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.LINE_WC:
                    switch (iOpt) { case 1: bFlag = r__LINE_WC(bMinus, FileIn); break; case 2: bFlag = s__LINE_WC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.LINE_5X:
                    switch (iOpt) { case 1: bFlag = r__LINE_5X(bMinus, sr, sLine, FileIn, bUnits, ref bFlag5x, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__LINE_5X(bMinus); break; }
                    break;

                // As with the moves, three line numbers share one handler pair and the
                // P2_LINE_4XPCS instance.
                case (int)ClassPPARMS.pNumber.LINE_4XDIR:
                case (int)ClassPPARMS.pNumber.LINE_4XPOLAR:
                case (int)ClassPPARMS.pNumber.LINE_4XCARTESIAN:
                    switch (iOpt) { case 1: bFlag = r__LINE_4XPCS(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__LINE_4XPCS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.SET_ABS:
                    switch (iOpt) { case 1: bFlag = r__SET_ABS(bMinus, FileIn); break; case 2: bFlag = s__SET_ABS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.SET_REL:
                    switch (iOpt) { case 1: bFlag = r__SET_REL(bMinus, FileIn); break; case 2: bFlag = s__SET_REL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ARC:
                    switch (iOpt) { case 1: bFlag = r__ARC(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__ARC(bMinus); break; }
                    break;

                // ARC_4XPOLAR and ARC_4XCARTESIAN pass bMinus to the shared 4XPC update handler.
                case (int)ClassPPARMS.pNumber.ARC_4XPOLAR:
                case (int)ClassPPARMS.pNumber.ARC_4XCARTESIAN:
                    switch (iOpt) { case 1: bFlag = r__ARC_4XPC(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__ARC_4XPC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ARC_WC:
                    switch (iOpt) { case 1: bFlag = r__ARC_WC(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__ARC_WC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ARC_4XPC:
                    // For ARC_4XPC itself the update call passes false instead of bMinus, so
                    // s__ARC_4XPC only lays out the record and does not reach updateOpt_107 from
                    // this case.
                    switch (iOpt) { case 1: bFlag = r__ARC_4XPC(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__ARC_4XPC(false); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ARC_YZ:
                    switch (iOpt) { case 1: bFlag = r__ARC_YZ(bMinus, FileIn); break; case 2: bFlag = s__ARC_YZ(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ARC_ZX:
                    switch (iOpt) { case 1: bFlag = r__ARC_ZX(bMinus, FileIn); break; case 2: bFlag = s__ARC_ZX(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.DRILL:
                    switch (iOpt) { case 1: bFlag = r__DRILL(bMinus, sr, sLine, FileIn, bUnits, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__DRILL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.DRILL_PNT:
                    switch (iOpt) { case 1: bFlag = r__DRILL_PNT(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__DRILL_PNT(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.DRILL_4XPNT:
                    switch (iOpt) { case 1: bFlag = r__DRILL_4XPNT(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__DRILL_4XPNT(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_DRILL:
                    // globFeatNo_L is passed by ref, so the line counter increment in r__END_DRILL
                    // lands in the staging field that the other handlers also use.
                    switch (iOpt) { case 1: bFlag = r__END_DRILL(bMinus, sr, sLine, FileIn, ref globFeatNo_L); break; case 2: bFlag = s__END_DRILL(bMinus); break; }
                    break;

                // DRILL_CIRCLE shares the 4XPC drill handlers, so these records fill
                // P2_DRILL_4XPC.
                case (int)ClassPPARMS.pNumber.DRILL_4XPOLAR:
                case (int)ClassPPARMS.pNumber.DRILL_4XCARTESIAN:
                case (int)ClassPPARMS.pNumber.DRILL_CIRCLE:
                    switch (iOpt) { case 1: bFlag = r__DRILL_4XPC(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__DRILL_4XPC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROCEDURE_START:
                    switch (iOpt) { case 1: bFlag = r__PROCEDURE_START(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROCEDURE_START(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROCEDURE_CALL_PRMS:
                    switch (iOpt) { case 1: bFlag = r__PROCEDURE_CALL_PRMS(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROCEDURE_CALL_PRMS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROCEDURE_CALL:
                    switch (iOpt) { case 1: bFlag = r__PROCEDURE_CALL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROCEDURE_CALL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROCEDURE_END:
                    switch (iOpt) { case 1: bFlag = r__PROCEDURE_END(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROCEDURE_END(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROCEDURE_CALL_POSITION:
                    switch (iOpt) { case 1: bFlag = r__PROCEDURE_CALL_POSITION(bMinus, FileIn); break; case 2: bFlag = s__PROCEDURE_CALL_POSITION(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.INIT_CPOS:
                    switch (iOpt) { case 1: bFlag = r__INIT_CPOS(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__INIT_CPOS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.HOME_NUMBER:
                    switch (iOpt) { case 1: bFlag = r__HOME_NUMBER(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__HOME_NUMBER(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.HOME_DATA:
                    switch (iOpt) { case 1: bFlag = r__HOME_DATA(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__HOME_DATA(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.START_OF_JOB:
                    // The only case that forwards the ref bDef; on the read path it is the
                    // caller's bHeadFile, which writeOpt_100 may change.
                    switch (iOpt) { case 1: bFlag = r__START_OF_JOB(bMinus, sr, sLine, FileIn, bUnits, ref bDef); break; case 2: bFlag = s__START_OF_JOB(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.START_OF_FILE:
                    switch (iOpt) { case 1: bFlag = r__START_OF_FILE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__START_OF_FILE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ROTATE:
                    switch (iOpt) { case 1: bFlag = r__ROTATE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__ROTATE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.CHNG_TOOL:
                    switch (iOpt) { case 1: bFlag = r__CHNG_TOOL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__CHNG_TOOL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.CHNG_TOOL_CNEXT:
                    switch (iOpt) { case 1: bFlag = r__CHNG_TOOL_CNEXT(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__CHNG_TOOL_CNEXT(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.CPOS_DELTA:
                    switch (iOpt) { case 1: bFlag = r__CPOS_DELTA(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__CPOS_DELTA(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.DELAY:
                    switch (iOpt) { case 1: bFlag = r__DELAY(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__DELAY(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ENDLOOP:
                    switch (iOpt) { case 1: bFlag = r__ENDLOOP(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__ENDLOOP(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.FOURTH_AXIS:
                    switch (iOpt) { case 1: bFlag = r__FOURTH_AXIS(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__FOURTH_AXIS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.P_HOME:
                    switch (iOpt) { case 1: bFlag = r__P_HOME(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__P_HOME(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.KEY_INFO:
                    switch (iOpt) { case 1: bFlag = r__KEY_INFO(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__KEY_INFO(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.LOOP_MATRIX_INFO:
                    switch (iOpt) { case 1: bFlag = r__LOOP_MATRIX_INFO(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__LOOP_MATRIX_INFO(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.LOOP:
                    switch (iOpt) { case 1: bFlag = r__LOOP(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__LOOP(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.MIRROR:
                    switch (iOpt) { case 1: bFlag = r__MIRROR(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__MIRROR(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.NORMAL:
                    switch (iOpt) { case 1: bFlag = r__NORMAL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__NORMAL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.SURFACE_POINT:
                    switch (iOpt) { case 1: bFlag = r__SURFACE_POINT(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__SURFACE_POINT(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.SURFACE_NORMAL:
                    switch (iOpt) { case 1: bFlag = r__SURFACE_NORMAL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__SURFACE_NORMAL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_PROGRAM:
                    switch (iOpt) { case 1: bFlag = r__END_PROGRAM(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__END_PROGRAM(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.OFFSET:
                    switch (iOpt) { case 1: bFlag = r__OFFSET(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__OFFSET(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PCODE_VERSION:
                    switch (iOpt) { case 1: bFlag = r__PCODE_VERSION(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PCODE_VERSION(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.MAC_PLANE:
                    switch (iOpt) { case 1: bFlag = r__PLANE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PLANE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PSIM_COLOR:
                    switch (iOpt) { case 1: bFlag = r__PSIM_COLOR(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PSIM_COLOR(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ROTARY_INFO:
                    switch (iOpt) { case 1: bFlag = r__ROTARY_INFO(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__ROTARY_INFO(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.START_TOOL:
                    switch (iOpt) { case 1: bFlag = r__START_TOOL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__START_TOOL(bMinus); break; }
                    break;

                // INCLUDE_FILE records are handled exactly like STRING records and share
                // P2_STRING.
                case (int)ClassPPARMS.pNumber.INCLUDE_FILE:
                case (int)ClassPPARMS.pNumber.STRING:
                    switch (iOpt) { case 1: bFlag = r__STRING(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__STRING(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TOOL_PATH_INFO:
                    switch (iOpt) { case 1: bFlag = r__TOOL_PATH_INFO(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TOOL_PATH_INFO(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_GROOVE:
                    switch (iOpt) { case 1: bFlag = r__TURN_GROOVE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TURN_GROOVE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_OPT_PARMS:
                    switch (iOpt) { case 1: bFlag = r__TURN_OPT_PARMS(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TURN_OPT_PARMS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_PROC:
                    switch (iOpt) { case 1: bFlag = r__TURN_PROC(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TURN_PROC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_ABS_REL:
                    switch (iOpt) { case 1: bFlag = r__WC_ABS_REL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_ABS_REL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_CHNG_TOOL:
                    switch (iOpt) { case 1: bFlag = r__WC_CHNG_TOOL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_CHNG_TOOL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_G49_ARC:
                    switch (iOpt) { case 1: bFlag = r__WC_G49_ARC(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_G49_ARC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_G50:
                    switch (iOpt) { case 1: bFlag = r__WC_G50(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_G50(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_G51:
                    switch (iOpt) { case 1: bFlag = r__WC_G51(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_G51(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_INFO:
                    switch (iOpt) { case 1: bFlag = r__WC_INFO(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_INFO(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_INSERT_WIRE:
                    switch (iOpt) { case 1: bFlag = r__WC_INSERT_WIRE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_INSERT_WIRE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_T:
                    switch (iOpt) { case 1: bFlag = r__WC_T(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_T(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_POS_PNT:
                    switch (iOpt) { case 1: bFlag = r__WC_POS_PNT(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_POS_PNT(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_POS:
                    switch (iOpt) { case 1: bFlag = r__WC_POS(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_POS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_PROGRAM_PLANE:
                    switch (iOpt) { case 1: bFlag = r__WC_PROGRAM_PLANE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_PROGRAM_PLANE(bMinus); break; }
                    break;

                ///////////////////////////////////////////////////////////
                case (int)ClassPPARMS.pNumber.OFFSET_CHANGE:
                    switch (iOpt) { case 1: bFlag = r__OFFSET_CHANGE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__OFFSET_CHANGE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.OFFSET_HEIGHT:
                    switch (iOpt) { case 1: bFlag = r__OFFSET_HEIGHT(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__OFFSET_HEIGHT(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.FIXTURE_CHANGE:
                    switch (iOpt) { case 1: bFlag = r__FIXTURE_CHANGE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__FIXTURE_CHANGE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.START_BACK_SPINDLE:
                    switch (iOpt) { case 1: bFlag = r__START_BACK_SPINDLE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__START_BACK_SPINDLE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_BACK_SPINDLE:
                    switch (iOpt) { case 1: bFlag = r__END_BACK_SPINDLE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__END_BACK_SPINDLE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.JOB_PLANE:
                    switch (iOpt) { case 1: bFlag = r__JOB_PLANE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__JOB_PLANE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_OF_JOB:
                    switch (iOpt) { case 1: bFlag = r__END_OF_JOB(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__END_OF_JOB(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_OF_FILE:
                    switch (iOpt) { case 1: bFlag = r__END_OF_FILE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__END_OF_FILE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.CALL_PRMS_INFO:
                    switch (iOpt) { case 1: bFlag = r__CALL_PRMS_INFO(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__CALL_PRMS_INFO(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_CHNG_TOOL:
                // JOB_TURN_TOOL uses the turning tool-change handlers, so it also switches
                // sMachineMode_L to turning when read.
                case (int)ClassPPARMS.pNumber.JOB_TURN_TOOL:
                    switch (iOpt) { case 1: bFlag = r__TURN_CHNG_TOOL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TURN_CHNG_TOOL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_THREAD:
                    switch (iOpt) { case 1: bFlag = r__TURN_THREAD(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TURN_THREAD(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_TURNING:
                    switch (iOpt) { case 1: bFlag = r__TURN_TURNING(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TURN_TURNING(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_DRILL:
                    switch (iOpt) { case 1: bFlag = r__TURN_DRILL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TURN_DRILL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.JOB_NAME:
                    switch (iOpt) { case 1: bFlag = r__JOB_NAME(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__JOB_NAME(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.T_FEED_SPIN:
                // Both feed/spin record numbers share P2_FEED_SPIN and its handlers.
                case (int)ClassPPARMS.pNumber.M_FEED_SPIN:
                    switch (iOpt) { case 1: bFlag = r__FEED_SPIN(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__FEED_SPIN(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TOOL_MILL:
                    switch (iOpt) { case 1: bFlag = r__TOOL_MILL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__TOOL_MILL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.CALL_SEG:
                    switch (iOpt) { case 1: bFlag = r__CALL_SEG(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__CALL_SEG(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.APPEND_FILE:
                    switch (iOpt) { case 1: bFlag = r__APPEND_FILE(bMinus, FileIn); break; case 2: bFlag = s__APPEND_FILE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TMATRIX:
                    // Only the TMATRIX update receives M_TMATRIX, which s__TMATRIX copies lines
                    // from when it resizes the record.
                    switch (iOpt) { case 1: bFlag = r__TMATRIX(bMinus, sr, sLine, FileIn, ref Iv, ref Jv, ref Kv); break; case 2: bFlag = s__TMATRIX(bMinus, M_TMATRIX); break; }
                    break;

                case (int)ClassPPARMS.pNumber.ENDSEG:
                    switch (iOpt) { case 1: bFlag = r__ENDSEG(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__ENDSEG(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.TURN_ENDPROC:
                    switch (iOpt) { case 1: bFlag = r__TURN_ENDPROC(bMinus, FileIn); break; case 2: bFlag = s__TURN_ENDPROC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.START_PROGRAM:
                    switch (iOpt) { case 1: bFlag = r__START_PROGRAM(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__START_PROGRAM(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.END_JOB_PROCS:
                    switch (iOpt) { case 1: bFlag = r__END_JOB_PROCS(bMinus, FileIn); break; case 2: bFlag = s__END_JOB_PROCS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_CUT_WIRE:
                    switch (iOpt) { case 1: bFlag = r__WC_CUT_WIRE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__WC_CUT_WIRE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_CHNG_E_GROUP:
                    switch (iOpt) { case 1: bFlag = r__WC_CHNG_E_GROUP(bMinus, FileIn); break; case 2: bFlag = s__WC_CHNG_E_GROUP(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_CHNG_CONDITION:
                    switch (iOpt) { case 1: bFlag = r__WC_CHNG_CONDITION(bMinus, FileIn); break; case 2: bFlag = s__WC_CHNG_CONDITION(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.WC_DEF_CONDITION:
                    switch (iOpt) { case 1: bFlag = r__WC_DEF_CONDITION(bMinus, FileIn); break; case 2: bFlag = s__WC_DEF_CONDITION(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.STOP_TOOL:
                    switch (iOpt) { case 1: bFlag = r__STOP_TOOL(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__STOP_TOOL(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PART_OPTIONS:
                    switch (iOpt) { case 1: bFlag = r__PART_OPTIONS(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PART_OPTIONS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROFILE_START:
                    switch (iOpt) { case 1: bFlag = r__PROFILE_START(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROFILE_START(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROFILE_END:
                    switch (iOpt) { case 1: bFlag = r__PROFILE_END(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROFILE_END(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROFILE_LINE:
                    switch (iOpt) { case 1: bFlag = r__PROFILE_LINE(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROFILE_LINE(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PROFILE_ARC:
                    switch (iOpt) { case 1: bFlag = r__PROFILE_ARC(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__PROFILE_ARC(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.SPLIT:
                    switch (iOpt) { case 1: bFlag = r__SPLIT(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__SPLIT(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.OPTIONS:
                    switch (iOpt) { case 1: bFlag = r__OPTIONS(bMinus, sr, sLine, FileIn); break; case 2: bFlag = s__OPTIONS(bMinus); break; }
                    break;

                case (int)ClassPPARMS.pNumber.PART_JOB_INFO:
                    switch (iOpt) { case 1: bFlag = r__PART_JOB_INFO(bMinus, FileIn); break; case 2: bFlag = s__PART_JOB_INFO(bMinus); break; }
                    break;
                default:
                    // An unknown record number makes readFUN_from_SC set bHeadFile false and makes
                    // updateFUN_from_SC skip updatePCode2STR.
                    bDef = false;
                    break;
            }
            return bFlag;
        }

        /// <summary>
        /// Reads a MOVE record into P2_MOVE, writes it with writeOpt_1 and then updates the temp CL
        /// file at the record's Index. It returns false only when Save_MOVE returns false on the
        /// stream path; in that case nothing is written.
        /// </summary>
        private static bool r__MOVE(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            // Stream path: Save_MOVE decides bEnde. Buffer path: bEnde stays true, so writing
            // always follows.
            if (true == bType)
            { bEnde = ClassUtils.Save_MOVE(sr, sLine, P2_MOVE); }
            else
            {
                // readSTR2STR copies IndexLen_L lines into the instance's sLines, and iIndex
                // records that count for the temp file update.
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_MOVE.sLines);
                P2_MOVE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                // Iv, Jv and Kv go in by ref, so any change by writeOpt_1 reaches the caller of
                // readFUN_from_SC.
                ClassWrite2ClFile.writeOpt_1(P2_MOVE, globFeatNo_L, ref Iv, ref Jv, ref Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_MOVE.Index, P2_MOVE.iIndex, P2_MOVE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a 4-axis move into P2_MOVE_4X and writes it with writeOpt_94. Iv, Jv and Kv go in
        /// by value here, so this writer cannot change the caller's vector.
        /// </summary>
        private static bool r__MOVE_4X(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_MOVE_4X(sr, sLine, P2_MOVE_4X); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_MOVE_4X.sLines);
                P2_MOVE_4X.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_94(P2_MOVE_4X, globFeatNo_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_MOVE_4X.Index, P2_MOVE_4X.iIndex, P2_MOVE_4X.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a MOVE_WC record and writes it with writeOpt_117, which takes Iv, Jv and Kv by ref
        /// and may change them; the temp file is then updated at P2_MOVE_WC.Index.
        /// </summary>
        private static bool r__MOVE_WC(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_MOVE_WC(sr, sLine, P2_MOVE_WC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_MOVE_WC.sLines);
                P2_MOVE_WC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_117(P2_MOVE_WC, globFeatNo_L, ref Iv, ref Jv, ref Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_MOVE_WC.Index, P2_MOVE_WC.iIndex, P2_MOVE_WC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Shared reader for three 4-axis move numbers. The record goes through writeOpt_103_5_8
        /// with Iv, Jv and Kv by value, and then into the temp file.
        /// </summary>
        private static bool r__MOVE_4XPCS(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_MOVE_4XPCS(sr, sLine, P2_MOVE_4XPCS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_MOVE_4XPCS.sLines);
                P2_MOVE_4XPCS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_103_5_8(P2_MOVE_4XPCS, globFeatNo_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_MOVE_4XPCS.Index, P2_MOVE_4XPCS.iIndex, P2_MOVE_4XPCS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader: with bType true it returns false without reading sr, so the stream
        /// position is unchanged. With false it copies the buffered lines and updates the temp
        /// file; no CL writer is called.
        /// </summary>
        private static bool r__START_CARTESIAN(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_START_CARTESIAN.sLines);
                P2_START_CARTESIAN.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_START_CARTESIAN.Index, P2_START_CARTESIAN.iIndex, P2_START_CARTESIAN.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only, like r__START_CARTESIAN: the stream path returns false, and the buffer path
        /// only updates the temp file.
        /// </summary>
        private static bool r__END_CARTESIAN(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_CARTESIAN.sLines);
                P2_END_CARTESIAN.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_CARTESIAN.Index, P2_END_CARTESIAN.iIndex, P2_END_CARTESIAN.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for START_POLAR; true returns false, and false copies IndexLen_L
        /// lines and updates the temp file.
        /// </summary>
        private static bool r__START_POLAR(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_START_POLAR.sLines);
                P2_START_POLAR.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_START_POLAR.Index, P2_START_POLAR.iIndex, P2_START_POLAR.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader that, unlike the other readers, also sets IndexOut_L, iIndexSC_L and
        /// sType_L as its s__ counterpart does. readFUN_from_SC later clears the last two but
        /// leaves IndexOut_L at 1.
        /// </summary>
        private static bool r__END_POLAR(bool bType, string FileIn)
        {
            bool bEnde = true;

            IndexOut_L = 1; iIndexSC_L = P2_END_POLAR.iIndexSC; sType_L = P2_END_POLAR.sTypeSC;
            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_POLAR.sLines);
                P2_END_POLAR.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_POLAR.Index, P2_END_POLAR.iIndex, P2_END_POLAR.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads a 5-axis move and clears the caller's bFlag5x. No CL writer is called; the record
        /// only goes to the temp file.
        /// </summary>
        private static bool r__MOVE_5X(bool bType, StreamReader sr, string sLine, string FileIn, ref bool bFlag5x)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_MOVE_5X(sr, sLine, P2_MOVE_5X); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_MOVE_5X.sLines);
                P2_MOVE_5X.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                // Resets the 5-axis flag that r__LINE_5X sets, so a MOVE_5X after a LINE_5X hands
                // false back through the ref chain.
                bFlag5x = false;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_MOVE_5X.Index, P2_MOVE_5X.iIndex, P2_MOVE_5X.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a LINE record and writes it with writeOpt_2, which also gets bUnits and the
        /// current tools. Iv, Jv and Kv go by ref, so the writer's changes reach the caller.
        /// </summary>
        private static bool r__LINE(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_LINE(sr, sLine, P2_LINE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LINE.sLines);
                P2_LINE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_2(P2_LINE, bUnits, globFeatNo_L, globTools_L, ref Iv, ref Jv, ref Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LINE.Index, P2_LINE.iIndex, P2_LINE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a LINE_ON record and writes it with writeOpt_44, which gets bUnits and the tools
        /// but receives Iv, Jv and Kv by value.
        /// </summary>
        private static bool r__LINE_ON(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_LINE_ON(sr, sLine, P2_LINE_ON); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LINE_ON.sLines);
                P2_LINE_ON.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_44(P2_LINE_ON, bUnits, globFeatNo_L, globTools_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LINE_ON.Index, P2_LINE_ON.iIndex, P2_LINE_ON.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a 4-axis line and writes it with writeOpt_93, passing the vector by value, then
        /// updates the temp file.
        /// </summary>
        private static bool r__LINE_4X(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_LINE_4X(sr, sLine, P2_LINE_4X); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LINE_4X.sLines);
                P2_LINE_4X.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_93(P2_LINE_4X, bUnits, globFeatNo_L, globTools_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LINE_4X.Index, P2_LINE_4X.iIndex, P2_LINE_4X.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for LINE_WC: no stream parsing and no CL writer; the stream path
        /// returns false without reading.
        /// </summary>
        private static bool r__LINE_WC(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LINE_WC.sLines);
                P2_LINE_WC.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LINE_WC.Index, P2_LINE_WC.iIndex, P2_LINE_WC.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads a 5-axis line. It sets the mode text before writing, so the mode returned by
        /// readFUN_from_SC becomes "Milling-MULTAX". It then writes through writeOpt_201 and
        /// updates the temp file.
        /// </summary>
        private static bool r__LINE_5X(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref bool bFlag5x, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_LINE_5X(sr, sLine, P2_LINE_5X); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LINE_5X.sLines);
                P2_LINE_5X.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                // Set before writeOpt_201, but writeOpt_201 does not receive sMachineMode_L; this
                // value only takes effect through later writers and the copy-back in
                // readFUN_from_SC.
                sMachineMode_L = "Milling-MULTAX";
                ClassWrite2ClFile.writeOpt_201(P2_LINE_5X, bUnits, globFeatNo_L, globTools_L, ref Iv, ref Jv, ref Kv, ref bFlag5x);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LINE_5X.Index, P2_LINE_5X.iIndex, P2_LINE_5X.sLines);
                // Set to true after writeOpt_201 returns, overriding whatever that writer stored
                // in bFlag5x through its ref.
                bFlag5x = true;
            }
            return bEnde;
        }
        /// <summary>
        /// Shared reader for three 4-axis line numbers. It writes through writeOpt_104_6_9 with Iv,
        /// Jv and Kv by value.
        /// </summary>
        private static bool r__LINE_4XPCS(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_LINE_4XPCS(sr, sLine, P2_LINE_4XPCS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LINE_4XPCS.sLines);
                P2_LINE_4XPCS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_104_6_9(P2_LINE_4XPCS, bUnits, globFeatNo_L, globTools_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LINE_4XPCS.Index, P2_LINE_4XPCS.iIndex, P2_LINE_4XPCS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for SET_ABS: it copies and updates the temp file when bType is false,
        /// and otherwise returns false without reading.
        /// </summary>
        private static bool r__SET_ABS(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_SET_ABS.sLines);
                P2_SET_ABS.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_SET_ABS.Index, P2_SET_ABS.iIndex, P2_SET_ABS.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for SET_REL, the same as r__SET_ABS but on P2_SET_REL.
        /// </summary>
        private static bool r__SET_REL(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_SET_REL.sLines);
                P2_SET_REL.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_SET_REL.Index, P2_SET_REL.iIndex, P2_SET_REL.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads an ARC record and writes it with writeOpt_87, which takes bUnits, the tools and
        /// the vector by ref.
        /// </summary>
        private static bool r__ARC(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_ARC(sr, sLine, P2_ARC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ARC.sLines);
                P2_ARC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_87(P2_ARC, bUnits, globFeatNo_L, globTools_L, ref Iv, ref Jv, ref Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ARC.Index, P2_ARC.iIndex, P2_ARC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Shared reader for ARC_4XPOLAR, ARC_4XCARTESIAN and ARC_4XPC. It writes through
        /// writeOpt_107 with the vector by value.
        /// </summary>
        private static bool r__ARC_4XPC(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_ARC_4XPC(sr, sLine, P2_ARC_4XPC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ARC_4XPC.sLines);
                P2_ARC_4XPC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_107(P2_ARC_4XPC, bUnits, globFeatNo_L, globTools_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ARC_4XPC.Index, P2_ARC_4XPC.iIndex, P2_ARC_4XPC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads an ARC_WC record and writes it with writeOpt_119, passing Iv, Jv and Kv by value.
        /// </summary>
        private static bool r__ARC_WC(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_ARC_WC(sr, sLine, P2_ARC_WC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ARC_WC.sLines);
                P2_ARC_WC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_119(P2_ARC_WC, bUnits, globFeatNo_L, globTools_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ARC_WC.Index, P2_ARC_WC.iIndex, P2_ARC_WC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for ARC_YZ: no CL writer; the stream path returns false.
        /// </summary>
        private static bool r__ARC_YZ(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ARC_YZ.sLines);
                P2_ARC_YZ.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ARC_YZ.Index, P2_ARC_YZ.iIndex, P2_ARC_YZ.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for ARC_ZX, the same as r__ARC_YZ on its own instance.
        /// </summary>
        private static bool r__ARC_ZX(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ARC_ZX.sLines);
                P2_ARC_ZX.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ARC_ZX.Index, P2_ARC_ZX.iIndex, P2_ARC_ZX.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads a DRILL record and writes it with writeOpt_61, which gets bUnits and the feature
        /// numbers but not the tools; the vector goes by ref.
        /// </summary>
        private static bool r__DRILL(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_DRILL(sr, sLine, P2_DRILL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_DRILL.sLines);
                P2_DRILL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_61(P2_DRILL, bUnits, globFeatNo_L, ref Iv, ref Jv, ref Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_DRILL.Index, P2_DRILL.iIndex, P2_DRILL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a drill point and writes it with writeOpt_62, passing the vector by ref so the
        /// writer may change it.
        /// </summary>
        private static bool r__DRILL_PNT(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_DRILL_PNT(sr, sLine, P2_DRILL_PNT); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_DRILL_PNT.sLines);
                P2_DRILL_PNT.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_62(P2_DRILL_PNT, globFeatNo_L, ref Iv, ref Jv, ref Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_DRILL_PNT.Index, P2_DRILL_PNT.iIndex, P2_DRILL_PNT.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a 4-axis drill point and writes it with writeOpt_97, passing the vector by value.
        /// </summary>
        private static bool r__DRILL_4XPNT(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_DRILL_4XPNT(sr, sLine, P2_DRILL_4XPNT); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_DRILL_4XPNT.sLines);
                P2_DRILL_4XPNT.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_97(P2_DRILL_4XPNT, globFeatNo_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_DRILL_4XPNT.Index, P2_DRILL_4XPNT.iIndex, P2_DRILL_4XPNT.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads the end of a drill block, writes it with writeOpt_18 and then advances the line
        /// counter of the current feature. Example: with globFeatNo.Index 3 and indexLines[3] at 5,
        /// the counter becomes 6. globFeatNo is the staging field passed by ref.
        /// </summary>
        private static bool r__END_DRILL(bool bType, StreamReader sr, string sLine, string FileIn, ref LibraryCL.ClassVar.clFeatNo globFeatNo)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_DRILL_END(sr, sLine, P2_DRILL_END); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_DRILL_END.sLines);
                P2_DRILL_END.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_18(globFeatNo, P2_DRILL_END);
                // The increment comes after writeOpt_18, so that writer still sees the old count.
                globFeatNo.indexLines[globFeatNo.Index]++;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_DRILL_END.Index, P2_DRILL_END.iIndex, P2_DRILL_END.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Shared reader for DRILL_4XPOLAR, DRILL_4XCARTESIAN and DRILL_CIRCLE. It writes through
        /// writeOpt_114 with the vector by value.
        /// </summary>
        private static bool r__DRILL_4XPC(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_DRILL_4XPC(sr, sLine, P2_DRILL_4XPC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_DRILL_4XPC.sLines);
                P2_DRILL_4XPC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_114(P2_DRILL_4XPC, globFeatNo_L, Iv, Jv, Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_DRILL_4XPC.Index, P2_DRILL_4XPC.iIndex, P2_DRILL_4XPC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a procedure start and only updates the temp file; no ClassWrite2ClFile writer is
        /// called.
        /// </summary>
        private static bool r__PROCEDURE_START(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROCEDURE_START(sr, sLine, P2_PROCEDURE_START); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROCEDURE_START.sLines);
                P2_PROCEDURE_START.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROCEDURE_START.Index, P2_PROCEDURE_START.iIndex, P2_PROCEDURE_START.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads procedure call parameters into their instance and updates the temp file without
        /// any CL writer.
        /// </summary>
        private static bool r__PROCEDURE_CALL_PRMS(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROCEDURE_CALL_PRMS(sr, sLine, P2_PROCEDURE_CALL_PRMS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROCEDURE_CALL_PRMS.sLines);
                P2_PROCEDURE_CALL_PRMS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROCEDURE_CALL_PRMS.Index, P2_PROCEDURE_CALL_PRMS.iIndex, P2_PROCEDURE_CALL_PRMS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a procedure call and updates the temp file; the record produces no CL output here.
        /// </summary>
        private static bool r__PROCEDURE_CALL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROCEDURE_CALL(sr, sLine, P2_PROCEDURE_CALL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROCEDURE_CALL.sLines);
                P2_PROCEDURE_CALL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROCEDURE_CALL.Index, P2_PROCEDURE_CALL.iIndex, P2_PROCEDURE_CALL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a procedure end and writes it through writeOpt_28 with the current feature numbers
        /// before updating the temp file.
        /// </summary>
        private static bool r__PROCEDURE_END(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROCEDURE_END(sr, sLine, P2_PROCEDURE_END); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROCEDURE_END.sLines);
                P2_PROCEDURE_END.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_28(globFeatNo_L, P2_PROCEDURE_END);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROCEDURE_END.Index, P2_PROCEDURE_END.iIndex, P2_PROCEDURE_END.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for PROCEDURE_CALL_POSITION: the stream path returns false without
        /// reading.
        /// </summary>
        private static bool r__PROCEDURE_CALL_POSITION(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROCEDURE_CALL_POSITION.sLines);
                P2_PROCEDURE_CALL_POSITION.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROCEDURE_CALL_POSITION.Index, P2_PROCEDURE_CALL_POSITION.iIndex, P2_PROCEDURE_CALL_POSITION.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads INIT_CPOS and only updates the temp file.
        /// </summary>
        private static bool r__INIT_CPOS(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_INIT_CPOS(sr, sLine, P2_INIT_CPOS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_INIT_CPOS.sLines);
                P2_INIT_CPOS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_INIT_CPOS.Index, P2_INIT_CPOS.iIndex, P2_INIT_CPOS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads HOME_NUMBER and only updates the temp file.
        /// </summary>
        private static bool r__HOME_NUMBER(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_HOME_NUMBER(sr, sLine, P2_HOME_NUMBER); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_HOME_NUMBER.sLines);
                P2_HOME_NUMBER.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_HOME_NUMBER.Index, P2_HOME_NUMBER.iIndex, P2_HOME_NUMBER.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads HOME_DATA and only updates the temp file.
        /// </summary>
        private static bool r__HOME_DATA(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_HOME_DATA(sr, sLine, P2_HOME_DATA); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_HOME_DATA.sLines);
                P2_HOME_DATA.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_HOME_DATA.Index, P2_HOME_DATA.iIndex, P2_HOME_DATA.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a job start and writes the job header through writeOpt_100 with file name, temp
        /// folder, tools, feature numbers, units and mode. The caller's header flag is passed on by
        /// ref.
        /// </summary>
        private static bool r__START_OF_JOB(bool bType, StreamReader sr, string sLine, string FileIn, bool bUnits, ref bool bHeadFile)
        {
            bool bEnde = true;
            // Scratch lines for writeOpt_100, filled with empty strings so that the writer never
            // meets null entries. The array is dropped after the call.
            string[] sLines = new string[100];
            int i=-1;

            for (int ii = 0; ii < 100; ii++) sLines[ii] = "";
            // Any value of iGlobFeatElm above -1 is saved, the rest of the instance is reset, and
            // the value is put back. Example: 4 stays 4, while -1 leaves the plain PreSet result.
            if (-1 < P2_START_OF_JOB.iGlobFeatElm)
            {
                //nicht auf start-of-job setzen
                i = P2_START_OF_JOB.iGlobFeatElm;
                P2_START_OF_JOB.PreSet();
                P2_START_OF_JOB.iGlobFeatElm = i;
            }
            // Parsing starts only after the reset, so fields missing from this record do not keep
            // values from the previous job start.
            if (true == bType)
            { bEnde = ClassUtils.Save_START_OF_JOB(sr, sLine, P2_START_OF_JOB); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_START_OF_JOB.sLines);
                P2_START_OF_JOB.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_100(FileName_L, sTempFolder_L, P2_START_OF_JOB, globTools_L, globFeatNo_L, bUnits, sMachineMode_L, ref sLines, ref bHeadFile);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_START_OF_JOB.Index, P2_START_OF_JOB.iIndex, P2_START_OF_JOB.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads START_OF_FILE and only updates the temp file.
        /// </summary>
        private static bool r__START_OF_FILE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_START_OF_FILE(sr, sLine, P2_START_OF_FILE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_START_OF_FILE.sLines);
                P2_START_OF_FILE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_START_OF_FILE.Index, P2_START_OF_FILE.iIndex, P2_START_OF_FILE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads ROTATE and only updates the temp file; no rotation is written to the CL output
        /// here.
        /// </summary>
        private static bool r__ROTATE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_ROTATE(sr, sLine, P2_ROTATE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ROTATE.sLines);
                P2_ROTATE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ROTATE.Index, P2_ROTATE.iIndex, P2_ROTATE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads CHNG_TOOL and only updates the temp file; it does not touch sMachineMode_L or
        /// fLenTool_L.
        /// </summary>
        private static bool r__CHNG_TOOL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_CHNG_TOOL(sr, sLine, P2_CHNG_TOOL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_CHNG_TOOL.sLines);
                P2_CHNG_TOOL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_CHNG_TOOL.Index, P2_CHNG_TOOL.iIndex, P2_CHNG_TOOL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads CHNG_TOOL_CNEXT and only updates the temp file.
        /// </summary>
        private static bool r__CHNG_TOOL_CNEXT(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_CHNG_TOOL_CNEXT(sr, sLine, P2_CHNG_TOOL_CNEXT); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_CHNG_TOOL_CNEXT.sLines);
                P2_CHNG_TOOL_CNEXT.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_CHNG_TOOL_CNEXT.Index, P2_CHNG_TOOL_CNEXT.iIndex, P2_CHNG_TOOL_CNEXT.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads CPOS_DELTA and only updates the temp file.
        /// </summary>
        private static bool r__CPOS_DELTA(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_CPOS_DELTA(sr, sLine, P2_CPOS_DELTA); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_CPOS_DELTA.sLines);
                P2_CPOS_DELTA.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_CPOS_DELTA.Index, P2_CPOS_DELTA.iIndex, P2_CPOS_DELTA.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads DELAY and only updates the temp file.
        /// </summary>
        private static bool r__DELAY(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_DELAY(sr, sLine, P2_DELAY); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_DELAY.sLines);
                P2_DELAY.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_DELAY.Index, P2_DELAY.iIndex, P2_DELAY.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads an end-of-loop record into P2_END_LOOP and only updates the temp file.
        /// </summary>
        private static bool r__ENDLOOP(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_END_LOOP(sr, sLine, P2_END_LOOP); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_LOOP.sLines);
                P2_END_LOOP.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_LOOP.Index, P2_END_LOOP.iIndex, P2_END_LOOP.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads FOURTH_AXIS and only updates the temp file.
        /// </summary>
        private static bool r__FOURTH_AXIS(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_FOURTH_AXIS(sr, sLine, P2_FOURTH_AXIS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_FOURTH_AXIS.sLines);
                P2_FOURTH_AXIS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_FOURTH_AXIS.Index, P2_FOURTH_AXIS.iIndex, P2_FOURTH_AXIS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Handles record number P_HOME and fills P2_HOME; it only updates the temp file.
        /// </summary>
        private static bool r__P_HOME(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_HOME(sr, sLine, P2_HOME); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_HOME.sLines);
                P2_HOME.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_HOME.Index, P2_HOME.iIndex, P2_HOME.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads KEY_INFO and only updates the temp file.
        /// </summary>
        private static bool r__KEY_INFO(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_KEY_INFO(sr, sLine, P2_KEY_INFO); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_KEY_INFO.sLines);
                P2_KEY_INFO.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_KEY_INFO.Index, P2_KEY_INFO.iIndex, P2_KEY_INFO.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads LOOP_MATRIX_INFO and only updates the temp file.
        /// </summary>
        private static bool r__LOOP_MATRIX_INFO(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_LOOP_MATRIX_INFO(sr, sLine, P2_LOOP_MATRIX_INFO); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LOOP_MATRIX_INFO.sLines);
                P2_LOOP_MATRIX_INFO.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LOOP_MATRIX_INFO.Index, P2_LOOP_MATRIX_INFO.iIndex, P2_LOOP_MATRIX_INFO.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads LOOP and only updates the temp file.
        /// </summary>
        private static bool r__LOOP(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_LOOP(sr, sLine, P2_LOOP); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_LOOP.sLines);
                P2_LOOP.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_LOOP.Index, P2_LOOP.iIndex, P2_LOOP.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads MIRROR and only updates the temp file.
        /// </summary>
        private static bool r__MIRROR(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_MIRROR(sr, sLine, P2_MIRROR); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_MIRROR.sLines);
                P2_MIRROR.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_MIRROR.Index, P2_MIRROR.iIndex, P2_MIRROR.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads NORMAL and only updates the temp file.
        /// </summary>
        private static bool r__NORMAL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_NORMAL(sr, sLine, P2_NORMAL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_NORMAL.sLines);
                P2_NORMAL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_NORMAL.Index, P2_NORMAL.iIndex, P2_NORMAL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads SURFACE_POINT and only updates the temp file.
        /// </summary>
        private static bool r__SURFACE_POINT(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_SURFACE_POINT(sr, sLine, P2_SURFACE_POINT); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_SURFACE_POINT.sLines);
                P2_SURFACE_POINT.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_SURFACE_POINT.Index, P2_SURFACE_POINT.iIndex, P2_SURFACE_POINT.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads SURFACE_NORMAL and only updates the temp file.
        /// </summary>
        private static bool r__SURFACE_NORMAL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_SURFACE_NORMAL(sr, sLine, P2_SURFACE_NORMAL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_SURFACE_NORMAL.sLines);
                P2_SURFACE_NORMAL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_SURFACE_NORMAL.Index, P2_SURFACE_NORMAL.iIndex, P2_SURFACE_NORMAL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads END_PROGRAM and only updates the temp file.
        /// </summary>
        private static bool r__END_PROGRAM(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_END_PROGRAM(sr, sLine, P2_END_PROGRAM); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_PROGRAM.sLines);
                P2_END_PROGRAM.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_PROGRAM.Index, P2_END_PROGRAM.iIndex, P2_END_PROGRAM.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads OFFSET and writes it through writeOpt_13 with tools and feature numbers before the
        /// temp file update.
        /// </summary>
        private static bool r__OFFSET(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_OFFSET(sr, sLine, P2_OFFSET); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_OFFSET.sLines);
                P2_OFFSET.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_13(globTools_L, globFeatNo_L, P2_OFFSET);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_OFFSET.Index, P2_OFFSET.iIndex, P2_OFFSET.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads PCODE_VERSION and only updates the temp file.
        /// </summary>
        private static bool r__PCODE_VERSION(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PCODE_VERSION(sr, sLine, P2_PCODE_VERSION); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PCODE_VERSION.sLines);
                P2_PCODE_VERSION.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PCODE_VERSION.Index, P2_PCODE_VERSION.iIndex, P2_PCODE_VERSION.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Handles record number MAC_PLANE and fills P2_PLANE; it only updates the temp file.
        /// </summary>
        private static bool r__PLANE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PLANE(sr, sLine, P2_PLANE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PLANE.sLines);
                P2_PLANE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PLANE.Index, P2_PLANE.iIndex, P2_PLANE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads PSIM_COLOR and only updates the temp file; tool colors are handled in r__TOOL_MILL
        /// instead.
        /// </summary>
        private static bool r__PSIM_COLOR(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PSIM_COLOR(sr, sLine, P2_PSIM_COLOR); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PSIM_COLOR.sLines);
                P2_PSIM_COLOR.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PSIM_COLOR.Index, P2_PSIM_COLOR.iIndex, P2_PSIM_COLOR.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads ROTARY_INFO and only updates the temp file.
        /// </summary>
        private static bool r__ROTARY_INFO(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_ROTARY_INFO(sr, sLine, P2_ROTARY_INFO); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ROTARY_INFO.sLines);
                P2_ROTARY_INFO.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ROTARY_INFO.Index, P2_ROTARY_INFO.iIndex, P2_ROTARY_INFO.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads START_TOOL and only updates the temp file.
        /// </summary>
        private static bool r__START_TOOL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_START_TOOL(sr, sLine, P2_START_TOOL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_START_TOOL.sLines);
                P2_START_TOOL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_START_TOOL.Index, P2_START_TOOL.iIndex, P2_START_TOOL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a STRING or INCLUDE_FILE record and writes one line to the current feature file:
        /// "PPRINT / " followed by the record's second line. Example: a second line "ABC" gives
        /// "PPRINT / ABC". The temp file is updated afterwards.
        /// </summary>
        private static bool r__STRING(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;
            // Two entries, the second left empty, are handed to writeLineS2FeatFile at position 0.
            string[] sHelp = new string[2];  sHelp[0] = ""; sHelp[1] = "";

            if (true == bType)
            { bEnde = ClassUtils.Save_STRING(sr, sLine, P2_STRING); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_STRING.sLines);
                P2_STRING.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                // Only sLines[1] is used, so the record must have at least two lines; the feature
                // file name comes from sFeatnoFileName at globFeatNo_L.Index.
                sHelp[0] = "PPRINT / " + P2_STRING.sLines[1];
                LibraryCL.MainCL.writeLineS2FeatFile(globFeatNo_L.sFeatnoFileName[globFeatNo_L.Index], 0, sHelp);

                Handle_TempCLFile.updateLINES_2File(FileIn, P2_STRING.Index, P2_STRING.iIndex, P2_STRING.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads TOOL_PATH_INFO and only updates the temp file.
        /// </summary>
        private static bool r__TOOL_PATH_INFO(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TOOL_PATH_INFO(sr, sLine, P2_TOOL_PATH_INFO); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TOOL_PATH_INFO.sLines);
                P2_TOOL_PATH_INFO.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TOOL_PATH_INFO.Index, P2_TOOL_PATH_INFO.iIndex, P2_TOOL_PATH_INFO.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads TURN_GROOVE and only updates the temp file.
        /// </summary>
        private static bool r__TURN_GROOVE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TURN_GROOVE(sr, sLine, P2_TURN_GROOVE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_GROOVE.sLines);
                P2_TURN_GROOVE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_GROOVE.Index, P2_TURN_GROOVE.iIndex, P2_TURN_GROOVE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads TURN_OPT_PARMS and only updates the temp file.
        /// </summary>
        private static bool r__TURN_OPT_PARMS(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TURN_OPT_PARMS(sr, sLine, P2_TURN_OPT_PARMS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_OPT_PARMS.sLines);
                P2_TURN_OPT_PARMS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_OPT_PARMS.Index, P2_TURN_OPT_PARMS.iIndex, P2_TURN_OPT_PARMS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads TURN_PROC and only updates the temp file.
        /// </summary>
        private static bool r__TURN_PROC(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TURN_PROC(sr, sLine, P2_TURN_PROC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_PROC.sLines);
                P2_TURN_PROC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_PROC.Index, P2_TURN_PROC.iIndex, P2_TURN_PROC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_ABS_REL and only updates the temp file.
        /// </summary>
        private static bool r__WC_ABS_REL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_ABS_REL(sr, sLine, P2_WC_ABS_REL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_ABS_REL.sLines);
                P2_WC_ABS_REL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_ABS_REL.Index, P2_WC_ABS_REL.iIndex, P2_WC_ABS_REL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_CHNG_TOOL and only updates the temp file; unlike the milling and turning tool
        /// changes it sets no mode or length.
        /// </summary>
        private static bool r__WC_CHNG_TOOL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_CHNG_TOOL(sr, sLine, P2_WC_CHNG_TOOL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_CHNG_TOOL.sLines);
                P2_WC_CHNG_TOOL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_CHNG_TOOL.Index, P2_WC_CHNG_TOOL.iIndex, P2_WC_CHNG_TOOL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_G49_ARC and only updates the temp file.
        /// </summary>
        private static bool r__WC_G49_ARC(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_G49_ARC(sr, sLine, P2_WC_G49_ARC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_G49_ARC.sLines);
                P2_WC_G49_ARC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_G49_ARC.Index, P2_WC_G49_ARC.iIndex, P2_WC_G49_ARC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_G50 and only updates the temp file.
        /// </summary>
        private static bool r__WC_G50(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_G50(sr, sLine, P2_WC_G50); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_G50.sLines);
                P2_WC_G50.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_G50.Index, P2_WC_G50.iIndex, P2_WC_G50.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_G51 and only updates the temp file.
        /// </summary>
        private static bool r__WC_G51(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_G51(sr, sLine, P2_WC_G51); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_G51.sLines);
                P2_WC_G51.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_G51.Index, P2_WC_G51.iIndex, P2_WC_G51.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_INFO and only updates the temp file.
        /// </summary>
        private static bool r__WC_INFO(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_INFO(sr, sLine, P2_WC_INFO); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_INFO.sLines);
                P2_WC_INFO.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_INFO.Index, P2_WC_INFO.iIndex, P2_WC_INFO.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_INSERT_WIRE and only updates the temp file.
        /// </summary>
        private static bool r__WC_INSERT_WIRE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_INSERT_WIRE(sr, sLine, P2_WC_INSERT_WIRE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_INSERT_WIRE.sLines);
                P2_WC_INSERT_WIRE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_INSERT_WIRE.Index, P2_WC_INSERT_WIRE.iIndex, P2_WC_INSERT_WIRE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_T and only updates the temp file.
        /// </summary>
        private static bool r__WC_T(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_T(sr, sLine, P2_WC_T); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_T.sLines);
                P2_WC_T.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_T.Index, P2_WC_T.iIndex, P2_WC_T.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_POS_PNT and only updates the temp file.
        /// </summary>
        private static bool r__WC_POS_PNT(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_POS_PNT(sr, sLine, P2_WC_POS_PNT); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_POS_PNT.sLines);
                P2_WC_POS_PNT.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_POS_PNT.Index, P2_WC_POS_PNT.iIndex, P2_WC_POS_PNT.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_POS and only updates the temp file.
        /// </summary>
        private static bool r__WC_POS(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_POS(sr, sLine, P2_WC_POS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_POS.sLines);
                P2_WC_POS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_POS.Index, P2_WC_POS.iIndex, P2_WC_POS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_PROGRAM_PLANE and only updates the temp file.
        /// </summary>
        private static bool r__WC_PROGRAM_PLANE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_PROGRAM_PLANE(sr, sLine, P2_WC_PROGRAM_PLANE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_PROGRAM_PLANE.sLines);
                P2_WC_PROGRAM_PLANE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_PROGRAM_PLANE.Index, P2_WC_PROGRAM_PLANE.iIndex, P2_WC_PROGRAM_PLANE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads OFFSET_CHANGE and writes it through writeOpt_203. The first argument is false only
        /// while P2_START_OF_JOB.iGlobFeatElm is exactly -1, so its result depends on the last job
        /// start read.
        /// </summary>
        private static bool r__OFFSET_CHANGE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
                bEnde = ClassUtils.Save_OFFSET_CHANGE(sr, sLine, P2_OFFSET_CHANGE);
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_OFFSET_CHANGE.sLines);
                P2_OFFSET_CHANGE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                // Any other value of iGlobFeatElm, including values below -1, selects the true
                // branch.
                if (-1 == P2_START_OF_JOB.iGlobFeatElm)
                    ClassWrite2ClFile.writeOpt_203(false, globTools_L, globFeatNo_L, P2_OFFSET_CHANGE);
                else
                    ClassWrite2ClFile.writeOpt_203(true, globTools_L, globFeatNo_L, P2_OFFSET_CHANGE);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_OFFSET_CHANGE.Index, P2_OFFSET_CHANGE.iIndex, P2_OFFSET_CHANGE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads OFFSET_HEIGHT and only updates the temp file.
        /// </summary>
        private static bool r__OFFSET_HEIGHT(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_OFFSET_HEIGHT(sr, sLine, P2_OFFSET_HEIGHT); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_OFFSET_HEIGHT.sLines);
                P2_OFFSET_HEIGHT.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_OFFSET_HEIGHT.Index, P2_OFFSET_HEIGHT.iIndex, P2_OFFSET_HEIGHT.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads FIXTURE_CHANGE and only updates the temp file.
        /// </summary>
        private static bool r__FIXTURE_CHANGE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_FIXTURE_CHANGE(sr, sLine, P2_FIXTURE_CHANGE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_FIXTURE_CHANGE.sLines);
                P2_FIXTURE_CHANGE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_FIXTURE_CHANGE.Index, P2_FIXTURE_CHANGE.iIndex, P2_FIXTURE_CHANGE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads START_BACK_SPINDLE and only updates the temp file.
        /// </summary>
        private static bool r__START_BACK_SPINDLE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_START_BACK_SPINDLE(sr, sLine, P2_START_BACK_SPINDLE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_START_BACK_SPINDLE.sLines);
                P2_START_BACK_SPINDLE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_START_BACK_SPINDLE.Index, P2_START_BACK_SPINDLE.iIndex, P2_START_BACK_SPINDLE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads END_BACK_SPINDLE and only updates the temp file.
        /// </summary>
        private static bool r__END_BACK_SPINDLE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_END_BACK_SPINDLE(sr, sLine, P2_END_BACK_SPINDLE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_BACK_SPINDLE.sLines);
                P2_END_BACK_SPINDLE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_BACK_SPINDLE.Index, P2_END_BACK_SPINDLE.iIndex, P2_END_BACK_SPINDLE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads JOB_PLANE and only updates the temp file.
        /// </summary>
        private static bool r__JOB_PLANE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_JOB_PLANE(sr, sLine, P2_JOB_PLANE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_JOB_PLANE.sLines);
                P2_JOB_PLANE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_JOB_PLANE.Index, P2_JOB_PLANE.iIndex, P2_JOB_PLANE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads END_OF_JOB and writes it through writeOpt_220 with the feature numbers before the
        /// temp file update.
        /// </summary>
        private static bool r__END_OF_JOB(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_END_OF_JOB(sr, sLine, P2_END_OF_JOB); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_OF_JOB.sLines);
                P2_END_OF_JOB.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_220(globFeatNo_L, P2_END_OF_JOB);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_OF_JOB.Index, P2_END_OF_JOB.iIndex, P2_END_OF_JOB.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads END_OF_FILE and lets writeOpt_EndJob close the job output for the current feature
        /// numbers; the record's own fields are not passed to that writer.
        /// </summary>
        private static bool r__END_OF_FILE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_END_OF_FILE(sr, sLine, P2_END_OF_FILE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_OF_FILE.sLines);
                P2_END_OF_FILE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_EndJob(globFeatNo_L);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_OF_FILE.Index, P2_END_OF_FILE.iIndex, P2_END_OF_FILE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads CALL_PRMS_INFO and only updates the temp file.
        /// </summary>
        private static bool r__CALL_PRMS_INFO(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_CALL_PRMS_INFO(sr, sLine, P2_CALL_PRMS_INFO); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_CALL_PRMS_INFO.sLines);
                P2_CALL_PRMS_INFO.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_CALL_PRMS_INFO.Index, P2_CALL_PRMS_INFO.iIndex, P2_CALL_PRMS_INFO.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Shared reader for TURN_CHNG_TOOL and JOB_TURN_TOOL. It switches the mode text to
        /// turning, writes the tool through writeOpt_95 and lets that writer update the tool
        /// length.
        /// </summary>
        private static bool r__TURN_CHNG_TOOL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TURN_CHNG_TOOL(sr, sLine, P2_TURN_CHNG_TOOL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_CHNG_TOOL.sLines);
                P2_TURN_CHNG_TOOL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                // Set before writeOpt_95 but not passed to it; the caller sees this value through
                // the copy-back of sMachineMode.
                sMachineMode_L = "Mode : Turning";
                // fLenTool_L goes by ref, so readFUN_from_SC returns any length that writeOpt_95
                // sets.
                ClassWrite2ClFile.writeOpt_95(globTools_L, P2_TURN_CHNG_TOOL, ref fLenTool_L);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_CHNG_TOOL.Index, P2_TURN_CHNG_TOOL.iIndex, P2_TURN_CHNG_TOOL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads TURN_THREAD and only updates the temp file.
        /// </summary>
        private static bool r__TURN_THREAD(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TURN_THREAD(sr, sLine, P2_TURN_THREAD); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_THREAD.sLines);
                P2_TURN_THREAD.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_THREAD.Index, P2_TURN_THREAD.iIndex, P2_TURN_THREAD.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads TURN_TURNING and only updates the temp file.
        /// </summary>
        private static bool r__TURN_TURNING(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TURN_TURNING(sr, sLine, P2_TURN_TURNING); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_TURNING.sLines);
                P2_TURN_TURNING.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_TURNING.Index, P2_TURN_TURNING.iIndex, P2_TURN_TURNING.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads TURN_DRILL and only updates the temp file.
        /// </summary>
        private static bool r__TURN_DRILL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TURN_DRILL(sr, sLine, P2_TURN_DRILL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_DRILL.sLines);
                P2_TURN_DRILL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_DRILL.Index, P2_TURN_DRILL.iIndex, P2_TURN_DRILL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads JOB_NAME and only updates the temp file.
        /// </summary>
        private static bool r__JOB_NAME(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_JOB_NAME(sr, sLine, P2_JOB_NAME); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_JOB_NAME.sLines);
                P2_JOB_NAME.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_JOB_NAME.Index, P2_JOB_NAME.iIndex, P2_JOB_NAME.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Shared reader for T_FEED_SPIN and M_FEED_SPIN; it only updates the temp file.
        /// </summary>
        private static bool r__FEED_SPIN(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_FEED_SPIN(sr, sLine, P2_FEED_SPIN); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_FEED_SPIN.sLines);
                P2_FEED_SPIN.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_FEED_SPIN.Index, P2_FEED_SPIN.iIndex, P2_FEED_SPIN.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads a milling tool. It switches the mode text to milling, writes the tool through
        /// writeOpt_142, which may change the tool length, and then assigns the next color from
        /// iToolColor_L to the current tool slot.
        /// </summary>
        private static bool r__TOOL_MILL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TOOL_MILL(sr, sLine, P2_TOOL_MILL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TOOL_MILL.sLines);
                P2_TOOL_MILL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                sMachineMode_L = "Mode : Milling";
                ClassWrite2ClFile.writeOpt_142(globTools_L, P2_TOOL_MILL, ref fLenTool_L);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TOOL_MILL.Index, P2_TOOL_MILL.iIndex, P2_TOOL_MILL.sLines);
                // The counter runs from 1 to 200 and wraps: 199 becomes 200, and 200 becomes 201
                // and is reset to 1. So entry 0 of the color table is never used after the
                // increment.
                idToolColor_L++;
                if (200 < idToolColor_L) idToolColor_L = 1;
                // Stores the chosen color at globTools_L.Index, the current tool; the table must
                // hold index idToolColor_L.
                globTools_L.idToolColor[globTools_L.Index] = iToolColor_L[idToolColor_L];
            }
            return bEnde;
        }
        /// <summary>
        /// Reads CALL_SEG and only updates the temp file.
        /// </summary>
        private static bool r__CALL_SEG(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_CALL_SEG(sr, sLine, P2_CALL_SEG); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_CALL_SEG.sLines);
                P2_CALL_SEG.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_CALL_SEG.Index, P2_CALL_SEG.iIndex, P2_CALL_SEG.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for APPEND_FILE: the stream path returns false without reading, and
        /// the buffer path copies the lines and updates the temp file.
        /// </summary>
        private static bool r__APPEND_FILE(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_APPEND_FILE.sLines);
                P2_APPEND_FILE.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_APPEND_FILE.Index, P2_APPEND_FILE.iIndex, P2_APPEND_FILE.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads a transformation matrix and writes it through writeOpt_150, which takes Iv, Jv and
        /// Kv by ref. readFUN_from_SC then hands P2_TMATRIX back to its caller.
        /// </summary>
        private static bool r__TMATRIX(bool bType, StreamReader sr, string sLine, string FileIn, ref float Iv, ref float Jv, ref float Kv)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_TMATRIX(sr, sLine, P2_TMATRIX); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TMATRIX.sLines);
                P2_TMATRIX.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                ClassWrite2ClFile.writeOpt_150(P2_TMATRIX, ref Iv, ref Jv, ref Kv);
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TMATRIX.Index, P2_TMATRIX.iIndex, P2_TMATRIX.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads ENDSEG and only updates the temp file.
        /// </summary>
        private static bool r__ENDSEG(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_ENDSEG(sr, sLine, P2_ENDSEG); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_ENDSEG.sLines);
                P2_ENDSEG.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_ENDSEG.Index, P2_ENDSEG.iIndex, P2_ENDSEG.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for TURN_ENDPROC: the stream path returns false, and there is no CL
        /// writer.
        /// </summary>
        private static bool r__TURN_ENDPROC(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_TURN_ENDPROC.sLines);
                P2_TURN_ENDPROC.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_TURN_ENDPROC.Index, P2_TURN_ENDPROC.iIndex, P2_TURN_ENDPROC.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads START_PROGRAM and only updates the temp file.
        /// </summary>
        private static bool r__START_PROGRAM(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_START_PROGRAM(sr, sLine, P2_START_PROGRAM); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_START_PROGRAM.sLines);
                P2_START_PROGRAM.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_START_PROGRAM.Index, P2_START_PROGRAM.iIndex, P2_START_PROGRAM.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for END_JOB_PROCS: no stream parsing and no CL writer.
        /// </summary>
        private static bool r__END_JOB_PROCS(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_END_JOB_PROCS.sLines);
                P2_END_JOB_PROCS.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_END_JOB_PROCS.Index, P2_END_JOB_PROCS.iIndex, P2_END_JOB_PROCS.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads WC_CUT_WIRE and only updates the temp file.
        /// </summary>
        private static bool r__WC_CUT_WIRE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_WC_CUT_WIRE(sr, sLine, P2_WC_CUT_WIRE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_CUT_WIRE.sLines);
                P2_WC_CUT_WIRE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_CUT_WIRE.Index, P2_WC_CUT_WIRE.iIndex, P2_WC_CUT_WIRE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for WC_CHNG_E_GROUP; the stream path returns false without reading.
        /// </summary>
        private static bool r__WC_CHNG_E_GROUP(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_CHNG_E_GROUP.sLines);
                P2_WC_CHNG_E_GROUP.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_CHNG_E_GROUP.Index, P2_WC_CHNG_E_GROUP.iIndex, P2_WC_CHNG_E_GROUP.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for WC_CHNG_CONDITION; the stream path returns false without reading.
        /// </summary>
        private static bool r__WC_CHNG_CONDITION(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_CHNG_CONDITION.sLines);
                P2_WC_CHNG_CONDITION.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_CHNG_CONDITION.Index, P2_WC_CHNG_CONDITION.iIndex, P2_WC_CHNG_CONDITION.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for WC_DEF_CONDITION; the stream path returns false without reading.
        /// </summary>
        private static bool r__WC_DEF_CONDITION(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_WC_DEF_CONDITION.sLines);
                P2_WC_DEF_CONDITION.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_WC_DEF_CONDITION.Index, P2_WC_DEF_CONDITION.iIndex, P2_WC_DEF_CONDITION.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }
        /// <summary>
        /// Reads STOP_TOOL and only updates the temp file.
        /// </summary>
        private static bool r__STOP_TOOL(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_STOP_TOOL(sr, sLine, P2_STOP_TOOL); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_STOP_TOOL.sLines);
                P2_STOP_TOOL.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_STOP_TOOL.Index, P2_STOP_TOOL.iIndex, P2_STOP_TOOL.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads PART_OPTIONS and only updates the temp file.
        /// </summary>
        private static bool r__PART_OPTIONS(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PART_OPTIONS(sr, sLine, P2_PART_OPTIONS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PART_OPTIONS.sLines);
                P2_PART_OPTIONS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PART_OPTIONS.Index, P2_PART_OPTIONS.iIndex, P2_PART_OPTIONS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads PROFILE_START and only updates the temp file.
        /// </summary>
        private static bool r__PROFILE_START(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROFILE_START(sr, sLine, P2_PROFILE_START); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROFILE_START.sLines);
                P2_PROFILE_START.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROFILE_START.Index, P2_PROFILE_START.iIndex, P2_PROFILE_START.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads PROFILE_END and only updates the temp file.
        /// </summary>
        private static bool r__PROFILE_END(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROFILE_END(sr, sLine, P2_PROFILE_END); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROFILE_END.sLines);
                P2_PROFILE_END.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROFILE_END.Index, P2_PROFILE_END.iIndex, P2_PROFILE_END.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads PROFILE_LINE and only updates the temp file; profile geometry produces no CL
        /// output here.
        /// </summary>
        private static bool r__PROFILE_LINE(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROFILE_LINE(sr, sLine, P2_PROFILE_LINE); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROFILE_LINE.sLines);
                P2_PROFILE_LINE.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROFILE_LINE.Index, P2_PROFILE_LINE.iIndex, P2_PROFILE_LINE.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads PROFILE_ARC and only updates the temp file.
        /// </summary>
        private static bool r__PROFILE_ARC(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_PROFILE_ARC(sr, sLine, P2_PROFILE_ARC); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PROFILE_ARC.sLines);
                P2_PROFILE_ARC.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PROFILE_ARC.Index, P2_PROFILE_ARC.iIndex, P2_PROFILE_ARC.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads SPLIT and only updates the temp file.
        /// </summary>
        private static bool r__SPLIT(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_SPLIT(sr, sLine, P2_SPLIT); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_SPLIT.sLines);
                P2_SPLIT.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_SPLIT.Index, P2_SPLIT.iIndex, P2_SPLIT.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Reads OPTIONS and only updates the temp file.
        /// </summary>
        private static bool r__OPTIONS(bool bType, StreamReader sr, string sLine, string FileIn)
        {
            bool bEnde = true;

            if (true == bType)
            { bEnde = ClassUtils.Save_OPTIONS(sr, sLine, P2_OPTIONS); }
            else
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_OPTIONS.sLines);
                P2_OPTIONS.iIndex = IndexLen_L;
            }
            if (true == bEnde)
            {
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_OPTIONS.Index, P2_OPTIONS.iIndex, P2_OPTIONS.sLines);
            }
            return bEnde;
        }
        /// <summary>
        /// Buffer-only reader for PART_JOB_INFO; with bType true it returns false and reads
        /// nothing.
        /// </summary>
        private static bool r__PART_JOB_INFO(bool bType, string FileIn)
        {
            bool bEnde = true;

            if (false == bType)
            {
                ClassUtils.readSTR2STR(IndexLen_L, sLines_L, ref P2_PART_JOB_INFO.sLines);
                P2_PART_JOB_INFO.iIndex = IndexLen_L;
                Handle_TempCLFile.updateLINES_2File(FileIn, P2_PART_JOB_INFO.Index, P2_PART_JOB_INFO.iIndex, P2_PART_JOB_INFO.sLines);
            }
            else { bEnde = false; }
            return bEnde;
        }

        //** S() **/
        private static bool s__MOVE(bool bMinus)
        {
            // Update handler for MOVE. It sets the end line to 30 and the layout arrays, and
            // normalises the lines when their count differs from P2_MOVE.iIndSc. When bMinus is
            // true it rewrites them from feature element Ix_L with updateOpt_1, using the matrix
            // state that s__TMATRIX leaves in Save_PCode. It returns false only when that rewrite
            // succeeds and the element is marked bDel.
            bool brett = true;

            IndexOut_L = 30; iIndexSC_L = P2_MOVE.iIndexSC; sType_L = P2_MOVE.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_MOVE.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                // Save_PCode._TMATRIX and bTmatrix hold the last matrix processed, so the result
                // depends on which TMATRIX record was updated before this move.
                bMinus = ClassWriteNclFile2P2.updateOpt_1(Ix_L, globFeatElm_L, ref sLines_L, Save_PCode._TMATRIX, Save_PCode.bTmatrix);
                // When updateOpt_1 returns false, brett stays true even if the element is marked
                // deleted.
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        /// <summary>
        /// Update handler for MOVE_4X. The end line is 27, so normalisation starts at 28, and
        /// updateOpt_94 rewrites the lines without any matrix state. The result becomes false only
        /// when the rewrite succeeds and the element is marked deleted.
        /// </summary>
        private static bool s__MOVE_4X(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 27; iIndexSC_L = P2_MOVE_4X.iIndexSC; sType_L = P2_MOVE_4X.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_MOVE_4X.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_94(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__MOVE_WC(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 25; iIndexSC_L = P2_MOVE_WC.iIndexSC; sType_L = P2_MOVE_WC.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_MOVE_WC.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_117(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__MOVE_4XPCS(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 30; iIndexSC_L = P2_MOVE_4XPCS.iIndexSC; sType_L = P2_MOVE_4XPCS.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_MOVE_4XPCS.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_103_5_8(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__START_CARTESIAN(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_START_CARTESIAN.iIndexSC; sType_L = P2_START_CARTESIAN.sTypeSC;
            return brett;
        }
        private static bool s__END_CARTESIAN(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_END_CARTESIAN.iIndexSC; sType_L = P2_END_CARTESIAN.sTypeSC;
            return brett;
        }
        private static bool s__START_POLAR(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_START_POLAR.iIndexSC; sType_L = P2_START_POLAR.sTypeSC;
            return brett;
        }
        /// <summary>
        /// Layout only for END_POLAR; r__END_POLAR sets the same three values on the read path.
        /// </summary>
        private static bool s__END_POLAR(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_END_POLAR.iIndexSC; sType_L = P2_END_POLAR.sTypeSC;
            return brett;
        }
        private static bool s__MOVE_5X(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 40; iIndexSC_L = P2_MOVE_5X.iIndexSC; sType_L = P2_MOVE_5X.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_MOVE_5X.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                // The code 162 selects this writer's MOVE_5X behaviour; s__LINE_5X calls the same
                // writer with 161.
                bMinus = ClassWriteNclFile2P2.updateOpt_161_162(Ix_L, globFeatElm_L, ref sLines_L, 162);
                //statt updateOpt_162 wird auch updateOpt_161_162 verwendet!
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__LINE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 42; iIndexSC_L = P2_LINE.iIndexSC; sType_L = P2_LINE.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_LINE.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_2(Ix_L, globFeatElm_L, ref sLines_L, Save_PCode._TMATRIX, Save_PCode.bTmatrix);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__LINE_ON(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 22; iIndexSC_L = P2_LINE_ON.iIndexSC; sType_L = P2_LINE_ON.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_LINE_ON.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_44(Ix_L, globFeatElm_L, globTools_L, ref sLines_L, Save_PCode._TMATRIX, Save_PCode.bTmatrix);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__LINE_4X(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 39; iIndexSC_L = P2_LINE_4X.iIndexSC; sType_L = P2_LINE_4X.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_LINE_4X.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_93(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__LINE_WC(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 36; iIndexSC_L = P2_LINE_WC.iIndexSC; sType_L = P2_LINE_WC.sTypeSC;
            return brett;
        }
        private static bool s__LINE_5X(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 40; iIndexSC_L = P2_LINE_5X.iIndexSC; sType_L = P2_LINE_5X.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_LINE_5X.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                //statt updateOpt_161 wird auch updateOpt_161_162 verwendet!
                bMinus = ClassWriteNclFile2P2.updateOpt_161_162(Ix_L, globFeatElm_L, ref sLines_L, 161);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__LINE_4XPCS(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 41; iIndexSC_L = P2_LINE_4XPCS.iIndexSC; sType_L = P2_LINE_4XPCS.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_LINE_4XPCS.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_104_6_9(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__SET_ABS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_SET_ABS.iIndexSC; sType_L = P2_SET_ABS.sTypeSC;
            return brett;
        }
        private static bool s__SET_REL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_SET_REL.iIndexSC; sType_L = P2_SET_REL.sTypeSC;
            return brett;
        }
        private static bool s__ARC(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 49; iIndexSC_L = P2_ARC.iIndexSC; sType_L = P2_ARC.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_ARC.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_87(Ix_L, globFeatElm_L, ref sLines_L, Save_PCode._TMATRIX, Save_PCode.bTmatrix);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__ARC_4XPC(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 45; iIndexSC_L = P2_ARC_4XPC.iIndexSC; sType_L = P2_ARC_4XPC.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_ARC_4XPC.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_107(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__ARC_WC(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 45; iIndexSC_L = P2_ARC_WC.iIndexSC; sType_L = P2_ARC_WC.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_ARC_WC.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_119(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__ARC_YZ(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_ARC_YZ.iIndexSC; sType_L = P2_ARC_YZ.sTypeSC;
            return brett;
        }
        private static bool s__ARC_ZX(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_ARC_ZX.iIndexSC; sType_L = P2_ARC_ZX.sTypeSC;
            return brett;
        }
        private static bool s__DRILL(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 31; iIndexSC_L = P2_DRILL.iIndexSC; sType_L = P2_DRILL.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_DRILL.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_61(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__DRILL_PNT(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 22; iIndexSC_L = P2_DRILL_PNT.iIndexSC; sType_L = P2_DRILL_PNT.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_DRILL_PNT.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_62(Ix_L, globFeatElm_L, ref sLines_L, Save_PCode._TMATRIX, Save_PCode.bTmatrix);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__DRILL_4XPNT(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 12; iIndexSC_L = P2_DRILL_4XPNT.iIndexSC; sType_L = P2_DRILL_4XPNT.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_DRILL_4XPNT.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_97(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        private static bool s__END_DRILL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_DRILL_END.iIndexSC; sType_L = P2_DRILL_END.sTypeSC;
            return brett;
        }
        private static bool s__DRILL_4XPC(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 14; iIndexSC_L = P2_DRILL_4XPC.iIndexSC; sType_L = P2_DRILL_4XPC.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_DRILL_4XPC.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            {
                bMinus = ClassWriteNclFile2P2.updateOpt_114(Ix_L, globFeatElm_L, ref sLines_L);
                if (true == bMinus)
                { if (true == globFeatElm_L[Ix_L].bDel) brett = false; else brett = true; }
            }
            return brett;
        }
        /// <summary>
        /// Layout only for PROCEDURE_START: the end line is 1261, with no normalisation or rewrite;
        /// the result is always true.
        /// </summary>
        private static bool s__PROCEDURE_START(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1261; iIndexSC_L = P2_PROCEDURE_START.iIndexSC; sType_L = P2_PROCEDURE_START.sTypeSC;
            return brett;
        }
        private static bool s__PROCEDURE_CALL_PRMS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 34; iIndexSC_L = P2_PROCEDURE_CALL_PRMS.iIndexSC; sType_L = P2_PROCEDURE_CALL_PRMS.sTypeSC;
            return brett;
        }
        private static bool s__PROCEDURE_CALL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_PROCEDURE_CALL.iIndexSC; sType_L = P2_PROCEDURE_CALL.sTypeSC;
            return brett;
        }
        private static bool s__PROCEDURE_END(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_PROCEDURE_END.iIndexSC; sType_L = P2_PROCEDURE_END.sTypeSC;
            return brett;
        }
        private static bool s__PROCEDURE_CALL_POSITION(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_PROCEDURE_CALL_POSITION.iIndexSC; sType_L = P2_PROCEDURE_CALL_POSITION.sTypeSC;
            return brett;
        }
        private static bool s__INIT_CPOS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_INIT_CPOS.iIndexSC; sType_L = P2_INIT_CPOS.sTypeSC;
            return brett;
        }
        private static bool s__HOME_NUMBER(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 14; iIndexSC_L = P2_HOME_NUMBER.iIndexSC; sType_L = P2_HOME_NUMBER.sTypeSC;
            return brett;
        }
        private static bool s__HOME_DATA(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 48; iIndexSC_L = P2_HOME_DATA.iIndexSC; sType_L = P2_HOME_DATA.sTypeSC;
            return brett;
        }
        private static bool s__START_OF_JOB(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 11; iIndexSC_L = P2_START_OF_JOB.iIndexSC; sType_L = P2_START_OF_JOB.sTypeSC;
            return brett;
        }
        private static bool s__START_OF_FILE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 31; iIndexSC_L = P2_START_OF_FILE.iIndexSC; sType_L = P2_START_OF_FILE.sTypeSC;
            return brett;
        }
        private static bool s__ROTATE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_ROTATE.iIndexSC; sType_L = P2_ROTATE.sTypeSC;
            return brett;
        }
        private static bool s__CHNG_TOOL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 56; iIndexSC_L = P2_CHNG_TOOL.iIndexSC; sType_L = P2_CHNG_TOOL.sTypeSC;
            return brett;
        }
        private static bool s__CHNG_TOOL_CNEXT(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_CHNG_TOOL_CNEXT.iIndexSC; sType_L = P2_CHNG_TOOL_CNEXT.sTypeSC;
            return brett;
        }
        private static bool s__CPOS_DELTA(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_CPOS_DELTA.iIndexSC; sType_L = P2_CPOS_DELTA.sTypeSC;
            return brett;
        }
        private static bool s__DELAY(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_DELAY.iIndexSC; sType_L = P2_DELAY.sTypeSC;
            return brett;
        }
        private static bool s__ENDLOOP(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 6; iIndexSC_L = P2_END_LOOP.iIndexSC; sType_L = P2_END_LOOP.sTypeSC;
            return brett;
        }
        private static bool s__FOURTH_AXIS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_FOURTH_AXIS.iIndexSC; sType_L = P2_FOURTH_AXIS.sTypeSC;
            return brett;
        }
        private static bool s__P_HOME(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_HOME.iIndexSC; sType_L = P2_HOME.sTypeSC;
            return brett;
        }
        private static bool s__KEY_INFO(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 4; iIndexSC_L = P2_KEY_INFO.iIndexSC; sType_L = P2_KEY_INFO.sTypeSC;
            return brett;
        }
        private static bool s__LOOP_MATRIX_INFO(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_LOOP_MATRIX_INFO.iIndexSC; sType_L = P2_LOOP_MATRIX_INFO.sTypeSC;
            return brett;
        }
        private static bool s__LOOP(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_LOOP.iIndexSC; sType_L = P2_LOOP.sTypeSC;
            return brett;
        }
        private static bool s__MIRROR(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_MIRROR.iIndexSC; sType_L = P2_MIRROR.sTypeSC;
            return brett;
        }
        private static bool s__NORMAL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 8; iIndexSC_L = P2_NORMAL.iIndexSC; sType_L = P2_NORMAL.sTypeSC;
            return brett;
        }
        private static bool s__SURFACE_POINT(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 4; iIndexSC_L = P2_SURFACE_POINT.iIndexSC; sType_L = P2_SURFACE_POINT.sTypeSC;
            return brett;
        }
        private static bool s__SURFACE_NORMAL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 4; iIndexSC_L = P2_SURFACE_NORMAL.iIndexSC; sType_L = P2_SURFACE_NORMAL.sTypeSC;
            return brett;
        }
        private static bool s__END_PROGRAM(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 4; iIndexSC_L = P2_END_PROGRAM.iIndexSC; sType_L = P2_END_PROGRAM.sTypeSC;
            return brett;
        }
        private static bool s__OFFSET(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_OFFSET.iIndexSC; sType_L = P2_OFFSET.sTypeSC;
            return brett;
        }
        private static bool s__PCODE_VERSION(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_PCODE_VERSION.iIndexSC; sType_L = P2_PCODE_VERSION.sTypeSC;
            return brett;
        }
        private static bool s__PLANE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_PLANE.iIndexSC; sType_L = P2_PLANE.sTypeSC;
            return brett;
        }
        private static bool s__PSIM_COLOR(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_PSIM_COLOR.iIndexSC; sType_L = P2_PSIM_COLOR.sTypeSC;
            return brett;
        }
        private static bool s__ROTARY_INFO(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 8; iIndexSC_L = P2_ROTARY_INFO.iIndexSC; sType_L = P2_ROTARY_INFO.sTypeSC;
            return brett;
        }
        private static bool s__START_TOOL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 4; iIndexSC_L = P2_START_TOOL.iIndexSC; sType_L = P2_START_TOOL.sTypeSC;
            return brett;
        }
        private static bool s__STRING(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_STRING.iIndexSC; sType_L = P2_STRING.sTypeSC;
            return brett;
        }
        private static bool s__TOOL_PATH_INFO(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_TOOL_PATH_INFO.iIndexSC; sType_L = P2_TOOL_PATH_INFO.sTypeSC;
            return brett;
        }
        private static bool s__TURN_GROOVE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 12; iIndexSC_L = P2_TURN_GROOVE.iIndexSC; sType_L = P2_TURN_GROOVE.sTypeSC;
            return brett;
        }
        private static bool s__TURN_OPT_PARMS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 153; iIndexSC_L = P2_TURN_OPT_PARMS.iIndexSC; sType_L = P2_TURN_OPT_PARMS.sTypeSC;
            return brett;
        }
        private static bool s__TURN_PROC(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_TURN_PROC.iIndexSC; sType_L = P2_TURN_PROC.sTypeSC;
            return brett;
        }
        private static bool s__WC_ABS_REL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_WC_ABS_REL.iIndexSC; sType_L = P2_WC_ABS_REL.sTypeSC;
            return brett;
        }
        private static bool s__WC_CHNG_TOOL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 4; iIndexSC_L = P2_WC_CHNG_TOOL.iIndexSC; sType_L = P2_WC_CHNG_TOOL.sTypeSC;
            return brett;
        }
        private static bool s__WC_G49_ARC(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_WC_G49_ARC.iIndexSC; sType_L = P2_WC_G49_ARC.sTypeSC;
            return brett;
        }
        private static bool s__WC_G50(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_WC_G50.iIndexSC; sType_L = P2_WC_G50.sTypeSC;
            return brett;
        }
        private static bool s__WC_G51(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_WC_G51.iIndexSC; sType_L = P2_WC_G51.sTypeSC;
            return brett;
        }
        private static bool s__WC_INFO(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_WC_INFO.iIndexSC; sType_L = P2_WC_INFO.sTypeSC;
            return brett;
        }
        private static bool s__WC_INSERT_WIRE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_WC_INSERT_WIRE.iIndexSC; sType_L = P2_WC_INSERT_WIRE.sTypeSC;
            return brett;
        }
        private static bool s__WC_T(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 8; iIndexSC_L = P2_WC_T.iIndexSC; sType_L = P2_WC_T.sTypeSC;
            return brett;
        }
        private static bool s__WC_POS_PNT(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 6; iIndexSC_L = P2_WC_POS_PNT.iIndexSC; sType_L = P2_WC_POS_PNT.sTypeSC;
            return brett;
        }
        private static bool s__WC_POS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 14; iIndexSC_L = P2_WC_POS.iIndexSC; sType_L = P2_WC_POS.sTypeSC;
            return brett;
        }
        private static bool s__WC_PROGRAM_PLANE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_WC_PROGRAM_PLANE.iIndexSC; sType_L = P2_WC_PROGRAM_PLANE.sTypeSC;
            return brett;
        }
        private static bool s__OFFSET_CHANGE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_OFFSET_CHANGE.iIndexSC; sType_L = P2_OFFSET_CHANGE.sTypeSC;
            return brett;
        }
        private static bool s__OFFSET_HEIGHT(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_OFFSET_HEIGHT.iIndexSC; sType_L = P2_OFFSET_HEIGHT.sTypeSC;
            return brett;
        }
        private static bool s__FIXTURE_CHANGE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_FIXTURE_CHANGE.iIndexSC; sType_L = P2_FIXTURE_CHANGE.sTypeSC;
            return brett;
        }
        private static bool s__START_BACK_SPINDLE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 173; iIndexSC_L = P2_START_BACK_SPINDLE.iIndexSC; sType_L = P2_START_BACK_SPINDLE.sTypeSC;
            return brett;
        }
        private static bool s__END_BACK_SPINDLE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 170; iIndexSC_L = P2_END_BACK_SPINDLE.iIndexSC; sType_L = P2_END_BACK_SPINDLE.sTypeSC;
            return brett;
        }
        private static bool s__JOB_PLANE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_JOB_PLANE.iIndexSC; sType_L = P2_JOB_PLANE.sTypeSC;
            return brett;
        }
        private static bool s__END_OF_JOB(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_END_OF_JOB.iIndexSC; sType_L = P2_END_OF_JOB.sTypeSC;
            return brett;
        }
        private static bool s__END_OF_FILE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_END_OF_FILE.iIndexSC; sType_L = P2_END_OF_FILE.sTypeSC;
            return brett;
        }
        private static bool s__CALL_PRMS_INFO(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_CALL_PRMS_INFO.iIndexSC; sType_L = P2_CALL_PRMS_INFO.sTypeSC;
            return brett;
        }
        private static bool s__TURN_CHNG_TOOL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 62; iIndexSC_L = P2_TURN_CHNG_TOOL.iIndexSC; sType_L = P2_TURN_CHNG_TOOL.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_TURN_CHNG_TOOL.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            { ClassWriteNclFile2P2.updateOpt_95(Ix_L, globFeatElm_L, globTools_L, ref sLines_L); brett = false; }
            return brett;
        }
        private static bool s__TURN_THREAD(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 28; iIndexSC_L = P2_TURN_THREAD.iIndexSC; sType_L = P2_TURN_THREAD.sTypeSC;
            return brett;
        }
        private static bool s__TURN_TURNING(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 21; iIndexSC_L = P2_TURN_TURNING.iIndexSC; sType_L = P2_TURN_TURNING.sTypeSC;
            return brett;
        }
        private static bool s__TURN_DRILL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 8; iIndexSC_L = P2_TURN_DRILL.iIndexSC; sType_L = P2_TURN_DRILL.sTypeSC;
            return brett;
        }
        private static bool s__JOB_NAME(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 282; iIndexSC_L = P2_JOB_NAME.iIndexSC; sType_L = P2_JOB_NAME.sTypeSC;
            return brett;
        }
        private static bool s__FEED_SPIN(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 9; iIndexSC_L = P2_FEED_SPIN.iIndexSC; sType_L = P2_FEED_SPIN.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_FEED_SPIN.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            // Needs no feature element, so it also runs for records with a negative Ix; Ix_L is
            // not used.
            ClassWriteNclFile2P2.updateOpt_FeedSpin(ref sLines_L);
            return brett;
        }
        private static bool s__TOOL_MILL(bool bMinus)
        {
            bool brett = true;

            IndexOut_L = 48; iIndexSC_L = P2_TOOL_MILL.iIndexSC; sType_L = P2_TOOL_MILL.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_TOOL_MILL.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                sLines_L = ClassUtils.Make2StringToBeEqual(IndexIn_L, sLines_L);
            }
            if (true == bMinus)
            { ClassWriteNclFile2P2.updateOpt_142(Ix_L, globFeatElm_L, globTools_L, ref sLines_L); brett = false; }
            return brett;
        }
        private static bool s__CALL_SEG(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 185; iIndexSC_L = P2_CALL_SEG.iIndexSC; sType_L = P2_CALL_SEG.sTypeSC;
            return brett;
        }
        private static bool s__APPEND_FILE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_APPEND_FILE.iIndexSC; sType_L = P2_APPEND_FILE.sTypeSC;
            return brett;
        }
        private static bool s__TMATRIX(bool bMinus, ClassPPARMS.pcode_TMATRIX M_TMATRIX)
        {
            bool brett = true;

            IndexOut_L = 64; iIndexSC_L = P2_TMATRIX.iIndexSC; sType_L = P2_TMATRIX.sTypeSC;
            if (ClassUtils.GetLengthOfAreaFromStr(sLines_L) != P2_TMATRIX.iIndSc)
            {
                Index_L = IndexIn_L = IndexOut_L + 1;
                // Resizes to 66 entries (IndexOut_L + 2), so indices 0 to 65 exist; entries past
                // the old length start as null.
                System.Array.Resize<string>(ref sLines_L, IndexOut_L + 2);
                sLines_L[IndexOut_L + 1] = sLines_L[2];
                // Copies M_TMATRIX.sLines[1..63] into sLines_L[2..64]; entries 0 and 1 keep the
                // incoming text, and M_TMATRIX.sLines needs at least 64 entries.
                for (int ii = 1; ii < IndexOut_L; ii++)
                {
                    sLines_L[ii + 1] = M_TMATRIX.sLines[ii];
                }
                // From here on, the motion handlers that read Save_PCode._TMATRIX see the caller's
                // matrix.
                Save_PCode._TMATRIX = M_TMATRIX;
            }
            if (true == bMinus)
            {
                // The reset comes before updateOpt_150, so the shared matrix carries only what the
                // new lines supply; updateOpt_150 may also change bTmatrix.
                Save_PCode._TMATRIX.PreSet();
                ClassWriteNclFile2P2.updateOpt_150(ref Save_PCode._TMATRIX, sLines_L, ref Save_PCode.bTmatrix);
                brett = false; //TMatrix geloescht
            }
            return brett;
        }
        private static bool s__ENDSEG(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_ENDSEG.iIndexSC; sType_L = P2_ENDSEG.sTypeSC;
            return brett;
        }
        private static bool s__TURN_ENDPROC(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_TURN_ENDPROC.iIndexSC; sType_L = P2_TURN_ENDPROC.sTypeSC;
            return brett;
        }
        private static bool s__START_PROGRAM(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 9; iIndexSC_L = P2_START_PROGRAM.iIndexSC; sType_L = P2_START_PROGRAM.sTypeSC;
            return brett;
        }
        private static bool s__END_JOB_PROCS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_END_JOB_PROCS.iIndexSC; sType_L = P2_END_JOB_PROCS.sTypeSC;
            return brett;
        }
        private static bool s__WC_CUT_WIRE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_WC_CUT_WIRE.iIndexSC; sType_L = P2_WC_CUT_WIRE.sTypeSC;
            return brett;
        }
        private static bool s__WC_CHNG_E_GROUP(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 5; iIndexSC_L = P2_WC_CHNG_E_GROUP.iIndexSC; sType_L = P2_WC_CHNG_E_GROUP.sTypeSC;
            return brett;
        }
        private static bool s__WC_CHNG_CONDITION(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 245; iIndexSC_L = P2_WC_CHNG_CONDITION.iIndexSC; sType_L = P2_WC_CHNG_CONDITION.sTypeSC;
            return brett;
        }
        private static bool s__WC_DEF_CONDITION(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_WC_DEF_CONDITION.iIndexSC; sType_L = P2_WC_DEF_CONDITION.sTypeSC;
            return brett;
        }
        private static bool s__STOP_TOOL(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 4; iIndexSC_L = P2_STOP_TOOL.iIndexSC; sType_L = P2_STOP_TOOL.sTypeSC;
            return brett;
        }
        private static bool s__PART_OPTIONS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 152; iIndexSC_L = P2_PART_OPTIONS.iIndexSC; sType_L = P2_PART_OPTIONS.sTypeSC;
            return brett;
        }
        private static bool s__PROFILE_START(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_PROFILE_START.iIndexSC; sType_L = P2_PROFILE_START.sTypeSC;
            return brett;
        }
        private static bool s__PROFILE_END(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_PROFILE_END.iIndexSC; sType_L = P2_PROFILE_END.sTypeSC;
            return brett;
        }
        private static bool s__PROFILE_LINE(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 3; iIndexSC_L = P2_PROFILE_LINE.iIndexSC; sType_L = P2_PROFILE_LINE.sTypeSC;
            return brett;
        }
        private static bool s__PROFILE_ARC(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 10; iIndexSC_L = P2_PROFILE_ARC.iIndexSC; sType_L = P2_PROFILE_ARC.sTypeSC;
            return brett;
        }
        private static bool s__SPLIT(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 2; iIndexSC_L = P2_SPLIT.iIndexSC; sType_L = P2_SPLIT.sTypeSC;
            return brett;
        }
        private static bool s__OPTIONS(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 10; iIndexSC_L = P2_OPTIONS.iIndexSC; sType_L = P2_OPTIONS.sTypeSC;
            return brett;
        }
        private static bool s__PART_JOB_INFO(bool bMinus)
        {
            bool brett = true;
            IndexOut_L = 1; iIndexSC_L = P2_PART_JOB_INFO.iIndexSC; sType_L = P2_PART_JOB_INFO.sTypeSC;
            return brett;
        }
        #endregion Functions

        #region arrays and globals

        /// <summary>
        /// Empty constructor; every member is static, so an instance carries no state of its own.
        /// </summary>
        public MainPCODE()
        {
        }
        #endregion arrays and globals
    }
}
