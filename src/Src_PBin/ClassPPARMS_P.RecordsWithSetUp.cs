using System;
using System.Runtime.InteropServices;

namespace LibraryP2.Src_PBin
{
    public partial class ClassPPARMS_P
    {
        /// <summary>
        /// Reference wrapper around a string, so several records can share one text value. Copying
        /// a struct that holds it copies the reference, not the text.
        /// </summary>
        public class PCODE_string
        {
            public String s;

            public PCODE_string( String _s)
            {
                s = _s;
            }
        }
        /// <summary>
        /// Absolute move record. Each chng_ field is stored from a packed flag word shifted right
        /// by one bit, so bit 0 of the incoming value is dropped. For example, 3 becomes 1 and 1
        /// becomes 0.
        /// </summary>
        public struct wMOVE
        {  // Move absolute
            public pNumber code;
            public uint chng_x, chng_y, chng_z, chng_a, chng_b;
            public float x, y, z, a, b;

            /// <summary>
            /// Every incoming flag goes through the same one-bit right shift. An input of 0 or 1
            /// always yields 0.
            /// </summary>
            public void PreSetUp(
                    uint _chng_x, uint _chng_y, uint _chng_z, uint _chng_a, uint _chng_b)
            {
                chng_x = _chng_x >> 1;
                chng_y = _chng_y >> 1;
                chng_z = _chng_z >> 1;
                chng_a = _chng_a >> 1;
                chng_b = _chng_b >> 1;

            }
        }
        public struct wMOVE_4X
        {
            // 4th axis move (for G-X machines)
            public pNumber code;
            public uint chng_x, chng_y, chng_z, chng_c;
            public float x, y, z, c;

            public void PreSetUp(
                    uint _chng_x, uint _chng_y, uint _chng_z, uint _chng_c)
            {
                chng_x = _chng_x >> 1;
                chng_y = _chng_y >> 1;
                chng_z = _chng_z >> 1;
                chng_c = _chng_c >> 1;

            }
        }

        public struct wMOVE_WC
        {
            // wire cut move
            public pNumber code;
            public float x, y, u, v;
            public uint chng_x, chng_y, chng_u, chng_v;

            public void PreSetUp(
                    uint _chng_x, uint _chng_y, uint _chng_u, uint _chng_v)
            {
                chng_x = _chng_x >> 1;
                chng_y = _chng_y >> 1;
                chng_u = _chng_u >> 1;
                chng_v = _chng_v >> 1;

            }
        }

        /// <summary>
        /// Line record. The feed flag is shifted by three bits and the axis flags by one. For
        /// example, a packed feed value of 8 gives chng_f = 1, while 7 gives 0.
        /// </summary>
        public struct wLINE
        {
            // Absolute line to
            public pNumber code;
            public uint chng_x, chng_y, chng_z, chng_f, chng_a, chng_b;
            public float x, y, z, f, a, b;

            public void PreSetUp(
                    uint _chng_x, uint _chng_y, uint _chng_z, uint _chng_f, uint _chng_a, uint _chng_b)
            {
                chng_x = _chng_x >> 1;
                chng_y = _chng_y >> 1;
                chng_z = _chng_z >> 1;
                // The feed flag uses a wider shift than the axis flags, so feed values below 8
                // read as unchanged.
                chng_f = _chng_f >> 3;
                chng_a = _chng_a >> 1;
                chng_b = _chng_b >> 1;

            }
        }
        /// <summary>
        /// Four-axis line. It uses the same shifts as wLINE: one bit for the axes and three bits
        /// for the feed.
        /// </summary>
        public struct wLINE_4X
        {
            // 4th axis line to (for G-X machines)
            public pNumber code;
            public uint chng_x, chng_y, chng_z, chng_c, chng_f;
            public float x, y, z, c, f;

            public void PreSetUp(
                    uint _chng_x, uint _chng_y, uint _chng_z, uint _chng_c, uint _chng_f)
            {
                chng_x = _chng_x >> 1;
                chng_y = _chng_y >> 1;
                chng_z = _chng_z >> 1;
                chng_c = _chng_c >> 1;
                chng_f = _chng_f >> 3;

            }
        }


        /// <summary>
        /// Wire-cut line. Here the shift widths differ per field: x, y, u, v and cay shift by 1; f,
        /// cax and t shift by 2. For example, 4 becomes 1 for chng_f but 2 for chng_x.
        /// </summary>
        public struct wLINE_WC
        {
            // Wire Cut line to 
            public pNumber code;
            public float x, y, u, v, f, ax, ay, t;
            public uint chng_x, chng_y, chng_u, chng_v, chng_f, cax, cay, chng_t;
            public float pt, acx, acy, arxy;
            public int adxy;
            public float acu, acv, aruv;
            public int aduv;

            /// <summary>
            /// The two arguments for the arc centre flags use different shifts: cax by 2 and cay by
            /// 1.
            /// </summary>
            public void PreSetUp(
                    uint _chng_x, uint _chng_y, uint _chng_u, uint _chng_v,
                    uint _chng_f, uint _cax, uint _cay, uint _chng_t)
            {
                chng_x = _chng_x >> 1;
                chng_y = _chng_y >> 1;
                chng_u = _chng_u >> 1;
                chng_v = _chng_v >> 1;
                chng_f = _chng_f >> 2;
                cax = _cax >> 2;
                cay = _cay >> 1;
                chng_t = _chng_t >> 2;

            }
        }

        /// <summary>
        /// Arc record in the XY plane. chng_f shifts by 3, the same as the line records, while
        /// chng_plan, chng_z and p_used shift by 1.
        /// </summary>
        public struct wARC
        {
            // Absolute arc (draws clockwise or counterclockwise in XY plane)
            public pNumber code;
            public uint chng_plan, chng_z, chng_f, p_used;
            public int plane, direction;
            public float cx, cy, radius, sa, ea, x, y, z, f, next_direction;
            public float arc_size, zstart;

            public void PreSetUp(
                    uint _chng_plan, uint _chng_z, uint _chng_f, uint _p_used)
            {
                chng_plan = _chng_plan >> 1;
                chng_z = _chng_z >> 1;
                chng_f = _chng_f >> 3;
                p_used = _p_used >> 1;
            }//PreSetUp


        }

        /// <summary>
        /// Wire-cut arc. The parameters share names with the fields, so the assignments must use
        /// "this." to reach the fields; without it the parameters would be assigned to themselves.
        /// </summary>
        public struct wARC_WC
        {
            // Absolute arc (draws clockwise or counterclockwise in XY plane)
            public pNumber code;
            public uint chng_z, chng_f, chng_t, chng_s, chng_plan;
            public float cx, cy, radius, sa, ea, f, t;
            public int direction, plane;
            public float x, y, z, da, pt;
            public int arc_type;
            public float s;
            public String spare;

            public void PreSetUp(
                    uint chng_z, uint chng_f, uint chng_t, uint chng_s,
                    uint chng_plan)
            {
                // The z, f, t and s flags are shifted by two bits, and the plane flag by one.
                this.chng_z = chng_z >> 2;
                this.chng_f = chng_f >> 2;
                this.chng_t = chng_t >> 2;
                this.chng_s = chng_s >> 2;
                this.chng_plan = chng_plan >> 1;
            }
        }
        /// <summary>
        /// Drill command. Callers are expected to index parms only after PreSetUp has run, because
        /// a default struct leaves parms null.
        /// </summary>
        public struct wDRILL
        {
            // Drill command
            public pNumber code;            // Command code
            public int drill_type;          // Drilling cycle (G81,G82,G83 or G73)
            public float dz0, dz1, down_step, feed, spin, x, y, upper_z;
            public int num_parms;           // Number of parameters
            public float[] parms;          // Parameters

            public void PreSetUp()
            {
                // This allocates a fresh 8-entry array on each call, replacing any earlier
                // contents. Nothing here ties num_parms to this length, and indexes 0 to 7 are the
                // only valid ones.
                parms = new float[8];
            }
        }

        public struct wDRILL_PNT
        {
            // Drill to point command
            public pNumber code;            // Command code
            public uint first_point, chng_x, chng_y;
            public float x, y;

            /// <summary>
            /// first_point and the coordinate flags are all shifted right by one bit.
            /// </summary>
            public void PreSetUp(uint _first_point, uint _chng_x, uint _chng_y)
            {
                first_point = _first_point >> 1;
                chng_x = _chng_x >> 1;
                chng_y = _chng_y >> 1;

            }
        }

        /// <summary>
        /// Unlike the setup helpers above, which take arguments, this helper shifts the fields
        /// already stored in the struct in place. Calling it a second time shifts them again; for
        /// example, ct goes from 8 to 2 and then to 0.
        /// </summary>
        public struct wWC_T
        {
            // wire cut time
            public pNumber code;
            public float ax, ay, pt, t;
            public uint cax, cay, ct;

            public String spare;

            public void PreSetUp()
            {
                // cax and cay lose one bit each, while ct loses two.
                cax >>= 1;
                cay >>= 1;
                ct >>= 2;
            }
        }

        /// <summary>
        /// Wire-cut condition change. The array g is sized for 40 entries, and n is not checked
        /// against that size here.
        /// </summary>
        public struct wWC_CHNG_CONDITION
        {
            // wire cut change condition
            public pNumber code;
            public int n;
            public gmv[] g;
            public String spare;

            public void PreSetUp()
            {
                // Each call allocates 40 default gmv entries, whose strings are null and whose
                // ints are 0.
                g = new gmv[40];
            }
        }

        public struct wWC_CHNG_TOOL
        {
            // Y-axis wire
            public pNumber code;
            public uint first_tool;
            public int tool_number;         // Tool to change to
            public float tool_radius;      // Tool radius
            public String spare;

            /// <summary>
            /// This shifts first_tool in place, so the raw value must be loaded before the call and
            /// the call must run only once.
            /// </summary>
            public void PreSetUp()
            {
                first_tool >>= 1;
            }
        }

        public struct wWC_POS
        {
            // Wire cut delta position command
            public pNumber code;
            public int pos_type;
            public float x, y, f;
            public int n_prms;
            public float[] prms;          // Not needed for current machines
            public String spare;

            /// <summary>
            /// This allocates 8 floats for prms; n_prms is not bounded by this size here.
            /// </summary>
            public void PreSetUp()
            {
                prms = new float[8];
            }
        }

        public struct wWC_POS_PNT
        {
            // Wire Cut pos pnt
            public pNumber code;
            public float x, y;
            public uint cx, cy, first;
            public String spare;

            /// <summary>
            /// This shifts cx, cy and first in place by one bit each, so repeating the call loses
            /// further bits.
            /// </summary>
            public void PreSetUp()
            {
                cx >>= 1;
                cy >>= 1;
                first >>= 1;
            }
        }

        public struct wTURN_THREAD
        {
            // Turn thread options
            public pNumber code;
            public int address;
            public int label;

            public int work_type;
            public int process_type;
            public int mode;
            public int is_line;
            public int num_points;
            public float first_pos_x, first_pos_z;   // Starting position
            public float last_pos_x, last_pos_z;     // Ending position
            public float depth;
            public int down_step_type;
            public float down_step;
            public int num_down_steps;
            /// <summary>
            /// The array is given 8 entries by PreSetUp. num_down_steps has to stay within 8 when
            /// indexing it.
            /// </summary>
            public float[] down_list;                // down steps from auto option page
            public float safety;
            public int step_unit;
            public float step_unit_val;

            public void PreSetUp()
            {
                down_list = new float[8];
            }

        }

        public struct wTURN_OPT_PARMS
        {
            // Turn options 
            public pNumber code;
            public int cycle_type;
            public int job_type;
            public fsi[] parms;

            public void PreSetUp()
            {
                // This allocates 50 fsi entries, each with a null string and zeros in its numeric
                // fields.
                parms = new fsi[50];
            }
        }

        public struct wPROCEDURE_CALL_PRMS
        {
            // V9 Call procedure with parameters		90/V9.00 $ABS_Z
            public pNumber code;            // Command code
            /// <summary>
            /// The address is a 64-bit long here, while wEND_LOOP stores its address as an int.
            /// </summary>
            public long address;          // Address in memory
            public int label;               // Label
            public int function_id;         // Functoin id
            public double[] prms;              // Values to be passed
            public int nprms;               // Number of parameters to be passed
            public int ncalls;              // Calls left on this subroutine
            public String spare;

            public void PreSetUp()
            {
                // There are 25 double slots; nprms counts how many of them are in use.
                prms = new double[25];
            }
        }

        public struct wOFFSET
        {
            // V9 tool diameter offest (up to 256 different offsets) 54/V9.00 $OFFSET_CHANGE
            public pNumber code;                // Command code
            public int side;                    // Offset side
            public int number;                  // Tool number (to change to)
            public float radius;                // Radius of tool (if 0, use DNC value)
            public uint cr;                     // Cutter radius compensation codes

            /// <summary>
            /// This shifts cr by two bits in place, so a raw value of 4 becomes 1.
            /// </summary>
            public void PreSetUp()
            {
                cr >>= 2;
            }
        }

        public struct wCHNG_TOOL
        {
            // V9 change tools

            public pNumber code;                // Command code - a value of 78 / V9.00 $ CHNG_TOOL
            public int direction;               // Clockwise, Counter Clockwise or don't move
            public uint first;                       // First command in the procedure
            public uint last;                        // last command in the procedure to be saved
            public uint act_ztool;                   // actual ztool before change
            public uint act_xytool;                  // actual xytool before change
            public uint reserved;                    // reserved for future use 
            public uint tool_type;                   // More tools
            public int tool_number;             // Zero - standard automatic tool change
            public int next_tool;               // Zero - standard automatic tool change
            public int offset_number;           // Zero - standard automatic tool change
            public float radius;                // 0.0 - use DNC radius
            public float corner_radius;         // 0.0 - use DNC corner radius
            public float length;                // 0.0 - Use DNC length
            public float xtool;
            public float ytool;
            public float ztool;
            public float xnext;
            public float ynext;
            public float spin;

            /// <summary>
            /// The fields use different in-place shifts: first, last and the actual-tool fields
            /// lose 1 bit, reserved loses 4, and tool_type loses 8. For example, a tool_type of
            /// 0x300 becomes 3. Calling this more than once loses further data.
            /// </summary>
            public void PreSetUp()
            {
                first >>= 1;
                last >>= 1;
                act_ztool >>= 1;
                act_xytool >>= 1;
                reserved >>= 4;
                tool_type >>= 8;
            }
        }
        public struct wNORMAL
        {
            // Define Surface Normal X,y,z for arc finish
            public pNumber code;
            public uint chng_x, chng_y, chng_z;
            public float x, y, z, dz;

            public String spare;

            /// <summary>
            /// This shifts the three change flags in place by one bit each.
            /// </summary>
            public void PreSetUp()
            {
                chng_x >>= 1;
                chng_y >>= 1;
                chng_z >>= 1;
            }
        }

        public struct PCODE_ttool
        {
            public int tool_number;
            public PCODE_string comment;
            public int tool_type;
            public int orientation;     // 1 - Cutter down, 2 - Cutter Left flip, 3 - right flip, 4 - left rotate, 5- right rotate
            public int rotate;          // 0 - None, 1 - Left, 2 - Right (like Marker)
            public int origin;          // 0 - Home position, 1- Turret Length
            public double z_zero;       // starting z
            public double x_zero;       // Starting x
            public double A_holder_base;  // holder base                A
            public double B_perpen_length;// perpendicular length (L)   B
            public double C_cutter_heigh; // Cutter heigh               C
            public double D_length;       // Full length                D  
            public double D1_cutter_length_up;  // Cutter Length part1  D1
            public double D2_cutter_length_down;// Cutter Length part2  D2
            public double ALFA_tool_angle;      // Tool angle(Alfa)     ALFA
            public double BETA_perpen;      // Perpendicular angle(90) BETA
            public double E_turret_start;   //                         E
            public double F_turret_length;  //                         F
            public double G_cutter_base;    // cutter base              G
            public double Radius_alfa;      // Radius of the alfa entity    
            public double Radius_beta;      // Radius of the beta entity
            public double H_val;            // the H value from the Excel spread sheet
            public double K_val;            // the K value from the excel
        }

        public struct PCODE_wc_condition
        {
            /// <summary>
            /// The Int, Float and String cases use values 1, 2 and 3, and the default of 0 means no
            /// value is held.
            /// </summary>
            public enum ConditionType
            {
                ConditionNone = 0, ConditionInt = 0x01, ConditionFloat = 0x02, ConditionString = 0x03
            };
            public ConditionType type;
            public int i;
            public double d;
            public PCODE_string s;
        };

        public struct _parameter
        {
            public int type;

            /// <summary>
            /// All three members share offset 0, so i_val and f_val reinterpret the same 4 bytes.
            /// For example, f_val 1.0f reads back through i_val as 0x3F800000. p_val holds the
            /// string as a pointer, since a reference field may not overlap value fields.
            /// </summary>
            [StructLayout(LayoutKind.Explicit)]
            public struct _parameterU
            {
                [FieldOffset(0)]
                public int i_val;
                [FieldOffset(0)]
                public float f_val;
                [FieldOffset(0)]
                public IntPtr p_val;
            }
        }
        /// <summary>
        /// Parameter slot with float, string and int members. Each member is a separate field, so
        /// setting one leaves the others unchanged.
        /// </summary>
        public struct fsi
        {
            public float f_parm;
            public String s_parm;
            public int i_parm;
        }
        public struct gmv
        {
            public String name;
            public _parameter val;
            public int chng;
        }

    }//ClassPPARMS_P
}
