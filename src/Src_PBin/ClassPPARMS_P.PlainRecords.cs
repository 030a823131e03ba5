/*
 * Declares the plain value-type records, one per command kind, that hold a command's arguments.
 * Every struct here starts with a pNumber code field that names its command, and then holds only
 * public fields, with no methods or setup step. Because they are structs, assignment copies the
 * whole record, so a change made to a copy, such as a local taken from an array element, does not
 * reach the stored record. A default-initialized record has code 0, which is pNumber.NOOP, zero in
 * every number and null in every string.
 */
using System;

namespace LibraryP2.Src_PBin
{
    public partial class ClassPPARMS_P
    {
        /// <summary>
        /// The class parts shown declare no instance fields, so this constructor sets nothing, and
        /// the nested record types can be used without creating an instance.
        /// </summary>
        public ClassPPARMS_P()
        {
        }

        /// <summary>
        /// Names its target by both file_name and seg_name plus a numeric label; the strings stay
        /// null unless they are set.
        /// </summary>
        public struct wCALL_SEG
        {
            public pNumber code;
            public String file_name;
            public int label;
            public String seg_name;
        }

        public struct wCHNG_TOOL_CNEXT
        {
            public pNumber code;
            public float cnext;
            public String spare;
        }

        public struct wCPOS_DELTA
        {
            public pNumber code;
            public float x4dc;
            public String spare;
        }

        public struct wDELAY
        {
            public pNumber code;
            public float delay;
        }

        public struct wENDSEG
        {
            public pNumber code;
        }

        /// <summary>
        /// Carries the same loop_type, n, level and label fields as wLOOP, plus an int address that
        /// wLOOP lacks.
        /// </summary>
        public struct wEND_LOOP
        {
            public pNumber code;
            public int loop_type, n, level, address, label;
        }

        /// <summary>
        /// Each rate has its own unit field, spin_unit for spin and feed_unit for feed, so the two
        /// units can differ within one record.
        /// </summary>
        public struct wFEED_SPIN
        {
            public pNumber code;
            public int spin_unit;
            public float spin;
            public int feed_unit;
            public float feed;
            public int direction;
        }

        public struct wFOURTH_AXIS
        {
            public pNumber code;
            public int direction;
            public float angle, xnext, ynext;
        }

        public struct wHOME
        {
            public pNumber code;
            public int home_type;
            public float x, y, z;
        }

        public struct wHOME_NUMBER
        {
            public pNumber code;
            public int home_number;
            public float home_x, home_y, home_z;
            public float clearance, upper_plane, zero_plane, tool_level;
            public int fourth_axis;
            public float xnext, ynext, anext;
        }

        public struct wINIT_CPOS
        {
            public pNumber code;
            public float x, y;
            public int p2p;
            public String spare;
        }

        public struct wKEY_INFO
        {
            public pNumber code;
            public int educational, machine_group, gen_gcode;
            public String spare;
        }

        public struct wLABEL
        {
            public pNumber code;
            public int label;
        }

        public struct wLOOP
        {
            public pNumber code;
            public int loop_type, n, level, label;
        }

        public struct wLOOP_MATRIX_INFO
        {
            public pNumber code;
            public int num_rows, num_cols;
            public float dx, dy;
            public String spare;
        }

        public struct wMIRROR
        {
            public pNumber code;
            public int mirror_type;
        }

        public struct wPCODE_VERSION
        {
            public pNumber code;
            public int version;
            public String spare;
        }

        public struct wPLANE
        {
            public pNumber code;
            public int plane;
        }

        public struct wPOINT3D
        {
            public pNumber code;
            public float x, y, z;
        }

        /// <summary>
        /// address is a long here and in wTURN_TURNING, but wEND_LOOP keeps its address as an int.
        /// Copying a long address into that field needs an explicit cast, and in an unchecked
        /// context that cast drops the high bits.
        /// </summary>
        public struct wPROCEDURE_CALL
        {
            public pNumber code;
            public long address;
            public int label;
        }

        public struct wPROCEDURE_START
        {
            public pNumber code;
            public int label;
            public float x0, y0;
            public int chng_x, chng_y;
            public String spare;
        }

        public struct wPSIM_COLOR
        {
            public pNumber code;
            public int color, is_abs;
            public String spare;
        }

        public struct wROTARY_INFO
        {
            public pNumber code;
            public int type;
            public float radius, center, angle;
            public int pcs, m_parallel_xy_axis;
            public float tolerance;
            public String spare;
        }

        public struct wROTATE
        {
            public pNumber code;
            public int rotate_off;
            public float angle;
        }

        public struct wSTART_TOOL
        {
            public pNumber code;
            public int direction;
            public float spin;
        }

        public struct wSTOP_TOOL
        {
            public pNumber code;
            public int stop_type;
        }

        /// <summary>
        /// The text field is named STring; a default record leaves it null, so null means no text
        /// was set.
        /// </summary>
        public struct wSTRING
        {
            public pNumber code;
            public String STring;
        }

        public struct wTOOL_PATH_INFO
        {
            public pNumber code;
            public int tpi, info0;
            public String spare;
        }

        public struct wTURN_DRILL
        {
            public pNumber code;
            public int cycle_type;
            public float start_pos, end_pos, safety, drill_step;
        }

        public struct wTURN_GROOVE
        {
            public pNumber code;
            public int process_type, work_type, mode, second_offset;
            public float first_pos_x, first_pos_z;
            public float last_pos_x, last_pos_z;
            public float down_step, side_step, release_dist;
        }

        public struct wTURN_PROC
        {
            public pNumber code;
            public int process_type, label;
        }

        /// <summary>
        /// The rough and semi-finish offsets are stored as separate X and Z pairs, in the same X/Z
        /// form as first_pos and last_pos.
        /// </summary>
        public struct wTURN_TURNING
        {
            public pNumber code;
            public long address;
            public int label, work_type, semi_finish, finish, process_type, mode, is_line, num_points;
            public float first_pos_x, first_pos_z;
            public float last_pos_x, last_pos_z;
            public float down_step;
            public float rough_offset_x, rough_offset_z;
            public float semi_offset_x, semi_offset_z;
            public float safety;
        }

        public struct wWC_ABS_REL
        {
            public pNumber code;
            public int xy_abs, uv_abs;
            public String spare;
        }

        public struct wWC_CHNG_E_GROUP
        {
            public pNumber code;
            public String e_group_name;
            public int ceg;
            public String spare;
        }

        public struct wWC_CUT_WIRE
        {
            public pNumber code;
            public String spare;
        }

        public struct wWC_G49_ARC
        {
            public pNumber code;
            public String spare;
        }

        public struct wWC_G50
        {
            public pNumber code;
            public String spare;
        }

        public struct wWC_G51
        {
            public pNumber code;
            public String spare;
        }

        /// <summary>
        /// The four heights are separate floats, and nothing in this record enforces any order
        /// between z_bot, z_xy, z_uv and z_top.
        /// </summary>
        public struct wWC_INFO
        {
            public pNumber code;
            public float z_bot, z_xy, z_uv, z_top;
            public String spare;
        }

        public struct wWC_INSERT_WIRE
        {
            public pNumber code;
            public String spare;
        }

        /// <summary>
        /// program_plane is a float, while the plane field of wPLANE is an int, so moving a value
        /// between them needs a conversion.
        /// </summary>
        public struct wWC_PROGRAM_PLANE
        {
            public pNumber code;
            public float program_plane;
            public String spare;
        }
    }
}
