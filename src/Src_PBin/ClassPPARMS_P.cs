/*
 * Defines pNumber, the integer command codes held in the code field of every record. Members are
 * grouped by name rather than by value, so values jump around: MOVE is 1, MOVE_4X is 94 and
 * MOVE_5X is 202. The range also has gaps, such as 5 through 9, and no two names share a value.
 * The underlying type is int, so casting a number with no listed name still succeeds and gives an
 * unnamed value whose ToString is just the number.
 */
namespace LibraryP2.Src_PBin
{
    public partial class ClassPPARMS_P
    {
        public enum pNumber
        {
	        /// <summary>
	        /// Zero is the enum's default, so a freshly zeroed record or array element reads as
	        /// NOOP until its code is set.
	        /// </summary>
	        NOOP			=	0,
	        MOVE			=	1,
	        MOVE_4X				=	94,
	        MOVE_4XDIR			=	103,
	        MOVE_4XPOLAR			=	105,
	        MOVE_4XCARTESIAN		=	108,
	        MOVE_5X				=	202,
	        MOVE_WC				=	117,
	        LINE			=	2,
	        LINE_4X				=	93,
	        LINE_4XDIR			=	104,
	        LINE_4XPOLAR			=	106,
	        LINE_4XCARTESIAN		=	109,
	        LINE_5X				=	201,
	        LINE_WC				=	118,
	        LINE_ON				=	44,
	        ARC_4XPOLAR			=	107,
	        ARC_4XCARTESIAN		=	110,
	        /// <summary>
	        /// ARC keeps code 87, while the plane-specific ARC_ZX and ARC_YZ sit at 210 and 211;
	        /// wARC also carries its own plane field.
	        /// </summary>
	        ARC			=	87,
	        ARC_ZX				=	210,
	        ARC_YZ				=	211,
	        ARC_WC				=	119,
	        DRILL			=	61,
	        DRILL_PNT			=	62,
	        DRILL_4XPNT			=	97,
	        DRILL_4XPOLAR			=	114,
	        DRILL_4XCARTESIAN		=	115,
	        DRILL_CIRCLE			=	205,
	        PROCEDURE_START		=	156,
	        PROCEDURE_END		=	28,
	        PROCEDURE_CALL		=	26,
	        PROCEDURE_CALL_PRMS		=	141,
	        PROCEDURE_CALL_POSITION		=	155,
	        SET_ABS_Z			=	157,
	        SET_REL_Z			=	158,
	        SET_ABS			=	3,
	        SET_REL			=	4,
	        P_HOME			=	10,
	        ENDSEG			=	12,
	        OFFSET			=	13,
	        OFFSET_HEIGHT		=	223,
	        END_DRILL	        =	18,
	        SPLIT		        =	25,
	        LOOP		        =	29,
	        ENDLOOP		        =	30,
	        START_TOOL		=	31,
	        STOP_TOOL		=	32,
	        DELAY			=	33,
	        MIRROR			=	40,
	        ROTATE			=	41,
	        MAC_PLANE		=	43,
	        JOB_PLANE		=	212,
	        CALL_SEG		=	45,
	        START_OF_FILE		=	50,
	        END_PROGRAM		=	51,
	        FOURTH_AXIS			=	55,
	        START_PROGRAM		=	58,
	        TURN_TURNING		=	66,
	        T_FEED_SPIN			=	67,
	        TURN_PROC			=	70,
	        TURN_ENDPROC		=	71,
	        END_JOB_PROCS		=	72,
	        TURN_DRILL			=	73,
	        TURN_THREAD			=	74,
	        TURN_GROOVE			=	75,
	        TURN_OPT_PARMS		=	76,
	        PART_OPTIONS		=	77,
	        CHNG_TOOL			=	78,
	        OPTIONS			=	79,
	        HOME_NUMBER			=	86,
	        KEY_INFO			=	88,
	        M_FEED_SPIN		=	92,
	        TURN_CHNG_TOOL		=	95,
	        JOB_TURN_TOOL		=	96,
	        ROTARY_INFO			=	98,
	        CHNG_TOOL_CNEXT		=	99,
	        START_OF_JOB		=	100,
	        INIT_CPOS			=	102,
	        MATERIAL_PROC		=	112,
	        MATERIAL_ENDPROC	=	113,
	        CPOS_DELTA			=	116,
	        SURFACE_POINT		=	159,
	        SURFACE_NORMAL		=	160,
	        WC_INSERT_WIRE		=	120,
	        WC_CUT_WIRE		=	121,
	        WC_CHNG_E_GROUP		=	122,
	        WC_CHNG_CONDITION	=	123,
	        WC_INFO			=	124,
	        WC_CHNG_TOOL		=	125,
	        WC_ABS_REL		=	126,
	        WC_PROGRAM_PLANE	=	127,
	        WC_G49_ARC		=	128,
	        WC_T			=	129,
	        WC_POS			=	130,
	        WC_POS_PNT		=	131,
	        WC_G50			=	132,
	        WC_G51			=	133,
	        PSIM_COLOR			=	140,
	        TOOL_MILL			=	142,
	        TOOL_PATH_INFO		=	143,
	        LOOP_MATRIX_INFO	=	144,
	        NORMAL		=	145,
	        INCLUDE_FILE		=	146,
	        P_MESSAGE			=	147,
	        PCODE_VERSION		=	149,
	        TMATRIX			=	150,
	        HOME_DATA		=	152,
	        JOB_NAME		=	153,
	        /// <summary>
	        /// Listed beside later codes but numbered 56, between FOURTH_AXIS at 55 and
	        /// START_PROGRAM at 58; position in this list says nothing about value.
	        /// </summary>
	        PROCEDURE_START_JOB =	56,
	        OFFSET_CHANGE		=	203,
	        FIXTURE_CHANGE		=	204,
	        START_SUB_SPINDLE	=	213,
	        END_SUB_SPINDLE		=	214,
	        TURN_CHNG_OFFSET	=	215,
	        START_CARTESIAN		=	206,
	        START_POLAR		=	207,
	        END_CARTESIAN		=	208,
	        END_POLAR		=	209,
	        PROFILE_START		=	216,
	        PROFILE_END		=	217,
	        PROFILE_LINE		=	218,
	        PROFILE_ARC		=	219,
	        END_OF_JOB		=	220,
	        CALL_PRMS_INFO		=	221,
	        END_OF_FILE		=	222,
	        PART_JOB_INFO		=	224,
	        APPEND_FILE		=	225,
	        WC_DEF_CONDITION	=	226,
	        TTTTTTTT_pcode		=	161,
	        /// <summary>
	        /// This is the last member and has no trailing comma, so a code appended after it needs
	        /// a comma added here. The new value must also differ from every listed one, so that
	        /// each number still maps to a single name.
	        /// </summary>
	        TTTTTTTT_ipp		=	227

        };

    }
}
