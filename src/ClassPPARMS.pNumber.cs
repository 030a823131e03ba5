/*
 * Gives names to a set of integer codes. Related codes sit in groups, such as moves, lines, arcs,
 * drilling and procedures, followed by many single codes. The type holds no logic and no state.
 */
using System.Windows.Forms;
using LibraryCL;

namespace LibraryP2
{
    public partial class ClassPPARMS
    {
        /// <summary>
        /// The enum has the default int underlying type, so every value must fit in Int32; the
        /// largest here, 104106109, is well under 2,147,483,647. Casting an int that matches no
        /// member still yields a pNumber, so Enum.IsDefined is the way to tell a named code from an
        /// unknown one.
        /// </summary>
        public enum pNumber
        {
            /// <summary>
            /// NOOP is 0, which is also the value a pNumber field or array element holds before
            /// anything is assigned.
            /// </summary>
            NOOP                    =  0,
            MOVE                    =  1,
            MOVE_4X                 = 94,
            MOVE_4XDIR              =103,
            MOVE_4XPOLAR            =105,
            MOVE_4XCARTESIAN        =108,
            MOVE_5X                 =162,
            MOVE_WC                 =117,
            /// <summary>
            /// The digits of this value join 103, 105 and 108, the three members above it. It is a
            /// member of its own, not a bitwise combination: MOVE_4XDIR | MOVE_4XPOLAR |
            /// MOVE_4XCARTESIAN gives 111, not 103105108.
            /// </summary>
            MOVE_4XPCS              =103105108,

            LINE                    =  2,
            LINE_4X                 = 93,
            LINE_4XDIR              =104,
            LINE_4XPOLAR            =106,
            LINE_4XCARTESIAN        =109,
            LINE_5X                 =161,
            LINE_WC                 =118,
            LINE_ON                 = 44,
            /// <summary>
            /// Built the same way from 104, 106 and 109, the three LINE members above it, giving
            /// 104106109.
            /// </summary>
            LINE_4XPCS              =104106109,

            ARC_4XPOLAR             =107,
            ARC_4XCARTESIAN         =110,
            ARC                     = 87,
            ARC_ZX                  =210,
            ARC_YZ                  =211,
            ARC_WC                  =119,
            /// <summary>
            /// Joins only two codes, 107 and 110, so the result has six digits rather than nine.
            /// </summary>
            ARC_4XPC                =107110,

            DRILL                   = 61,
            DRILL_PNT               = 62,
            DRILL_4XPNT             = 97,
            DRILL_4XPOLAR           =114,
            DRILL_4XCARTESIAN       =115,
            DRILL_CIRCLE            =205,
            /// <summary>
            /// Joins 97, 114 and 115. Because the first part has two digits, the result has eight
            /// digits.
            /// </summary>
            DRILL_4XPC              =97114115,

            PROCEDURE_START         =156,
            PROCEDURE_END           = 28,
            PROCEDURE_CALL          = 26,
            PROCEDURE_CALL_PRMS     =141,
            PROCEDURE_CALL_POSITION =155,
            /// <summary>
            /// LABEL at 9001 and the back spindle codes at 9003 and 9004 sit far above the other
            /// single codes, which end at 227.
            /// </summary>
            LABEL                   =9001,
            /// <summary>
            /// STRING and P_MESSAGE both equal 147, so converting 147 back to a name cannot tell
            /// them apart. A switch cannot use both as case labels, because duplicate case values
            /// do not compile.
            /// </summary>
            STRING                  =147,

            SET_ABS_Z               =157,
            SET_REL_Z               =158,
            SET_ABS                 =  3,
            SET_REL                 =  4,
            P_HOME                  = 10,
            ENDSEG                  = 12,
            OFFSET                  = 13,
            OFFSET_HEIGHT           =223,
            END_DRILL               = 18,
            SPLIT                   = 25,
            LOOP                    = 29,
            ENDLOOP                 = 30,
            START_TOOL              = 31,
            STOP_TOOL               = 32,
            DELAY                   = 33,
            MIRROR                  = 40,
            ROTATE                  = 41,
            MAC_PLANE               = 43,
            JOB_PLANE               =212,
            CALL_SEG                = 45,
            START_OF_FILE           = 50,
            END_PROGRAM             = 51,
            FOURTH_AXIS             = 55,
            START_PROGRAM           = 58,
            TURN_TURNING            = 66,
            T_FEED_SPIN             = 67,
            TURN_PROC               = 70,
            TURN_ENDPROC            = 71,
            END_JOB_PROCS           = 72,
            TURN_DRILL              = 73,
            TURN_THREAD             = 74,
            TURN_GROOVE             = 75,
            TURN_OPT_PARMS          = 76,
            PART_OPTIONS            = 77,
            CHNG_TOOL               = 78,
            OPTIONS                 = 79,
            HOME_NUMBER             = 86,
            KEY_INFO                = 88,
            M_FEED_SPIN             = 92,
            TURN_CHNG_TOOL          = 95,
            JOB_TURN_TOOL           = 96,
            ROTARY_INFO             = 98,
            CHNG_TOOL_CNEXT         = 99,
            START_OF_JOB            =100,
            INIT_CPOS               =102,
            MATERIAL_PROC           =112,
            MATERIAL_ENDPROC        =113,
            CPOS_DELTA              =116,
            /// <summary>
            /// Joins T_FEED_SPIN (67) and M_FEED_SPIN (92) into 6792.
            /// </summary>
            FEED_SPIN               =6792,
            SURFACE_POINT           =159,
            SURFACE_NORMAL          =160,
            WC_INSERT_WIRE          =120,
            WC_CUT_WIRE             =121,
            WC_CHNG_E_GROUP         =122,
            WC_CHNG_CONDITION       =123,
            WC_INFO                 =124,
            WC_CHNG_TOOL            =125,
            WC_ABS_REL              =126,
            WC_PROGRAM_PLANE        =127,
            WC_G49_ARC              =128,
            WC_T                    =129,
            WC_POS                  =130,
            WC_POS_PNT              =131,
            WC_G50                  =132,
            WC_G51                  =133,
            PSIM_COLOR              =140,
            TOOL_MILL               =142,
            TOOL_PATH_INFO          =143,
            LOOP_MATRIX_INFO        =144,
            NORMAL                  =145,
            INCLUDE_FILE            =146,
            P_MESSAGE               =147,
            PCODE_VERSION           =149,
            TMATRIX                 =150,
            HOME_DATA               =152,
            JOB_NAME                =153,
            /// <summary>
            /// This member is listed out of numeric order, and the enum as a whole is not sorted by
            /// value. Before adding a member, check the whole list to avoid reusing a value by
            /// accident.
            /// </summary>
            PROCEDURE_START_JOB     = 56,

            OFFSET_CHANGE           =203,
            FIXTURE_CHANGE          =204,
            START_SUB_SPINDLE       =213,
            END_SUB_SPINDLE         =214,
            TURN_CHNG_OFFSET        =215,

            START_BACK_SPINDLE      =9003,
            END_BACK_SPINDLE        =9004,
            START_CARTESIAN         =206,
            START_POLAR             =207,
            END_CARTESIAN           =208,
            END_POLAR               =209,
            PROFILE_START           =216,
            PROFILE_END             =217,
            PROFILE_LINE            =218,
            PROFILE_ARC             =219,
            END_OF_JOB              =220,
            CALL_PRMS_INFO          =221,
            END_OF_FILE             =222,
            PART_JOB_INFO           =224,
            APPEND_FILE             =225,
            WC_DEF_CONDITION        =226,
			
            /// <summary>
            /// This member has the value 161, the same as LINE_5X, so the caution about shared
            /// values given for 147 applies here too.
            /// </summary>
            TTTTTTTT_pcode          =161,
            /// <summary>
            /// 227 is the largest value apart from the joined codes and the 9000 range.
            /// </summary>
            TTTTTTTT_ipp            =227
        }
    }
}
