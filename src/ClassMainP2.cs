using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LibraryP2
{
    /// <summary>
    /// Libreria per gestione P2
    /// </summary>
    [Serializable, ComVisible(true)]
    public class ClassMainP2
    {
        #region "DATI DLL"
        /// <summary>
        /// Two native libraries are used. The first handles security init and save files, and the
        /// second handles loading. They are referenced by bare file name, so Windows resolves them
        /// through its normal DLL search when first called.
        /// </summary>
        private const string sDLL_Path_2 = "Link2LoadSavePcode.dll";
        private const string sDLL_Path_1 = "LoadSavePcode.dll";
        private string sPath = System.AppDomain.CurrentDomain.BaseDirectory;
        #endregion

        #region "DATI CLASSE"
        /// <summary>
        /// Static, so every instance and every static call shares the same writer.
        /// </summary>
        public static System.IO.StreamWriter swOutTmpCLF = null;
        #endregion

        #region "OPEN P2    >>>>>>>>>>>>>>> INIZIO GESTIONE FILE PCODE P2 (CLF o Binario) <<<<<<<<<<<<<<<"
        /// <summary>OPEN P1/P2 in base all'estensione del file fornito in input 
        /// bDebug=se true passa in debug
        /// bUnits=[I/O] dice se i file di P2 sono in mm o inch
        /// </summary>
        public static bool openP2makeNCL(bool bDebug, ref ClassPPARMS.pcode_TMATRIX M_TMATRIX, int[] iToolColor, string BIN_Import, string sFileP2, string sTempFolder,
                                         LibraryCL.ClassVar.clTools globTools, LibraryCL.ClassVar.clFeatNo globFeatNo,
                                         ref bool bUnits, ref string sMsg, ref string sMachineMode)
        {
            bool bRet = false;
            // Entries are matched against the upper-cased file name, so the extension check
            // ignores case.
            string[] sExtensions = { ".CLF", ".PJO", ".PJE", ".PJE.TXT", "" };
            ClassPPARMS.pcode_TMATRIX workM_TMATRIX = new ClassPPARMS.pcode_TMATRIX();

            // The work matrix starts from preset values so the reader fills a known state rather
            // than a default struct.
            workM_TMATRIX.PreSet();
            // A name ending in ".PJE.TXT" goes to the CLF (text) reader, not the binary one. The
            // file name must not be null.
            if (sFileP2.ToUpper().EndsWith(sExtensions[0]) || sFileP2.ToUpper().EndsWith(sExtensions[3]))
            {
                bRet = ReadCLF2CL.OpenP2clfFile4Tools(bDebug, iToolColor, sFileP2, sTempFolder, globTools, globFeatNo, ref workM_TMATRIX, ref bUnits, ref sMsg, ref sMachineMode);
            }
            else if (sFileP2.ToUpper().EndsWith(sExtensions[1]) || sFileP2.ToUpper().EndsWith(sExtensions[2]))
            {
                // PJO/PJE files are read as binary pcode. Any other extension leaves bRet false
                // and no reader runs.
                bRet = ReadCLF2CL.OpenP2binFile4Tools(bDebug, iToolColor, sFileP2, sTempFolder, globTools, globFeatNo, ref workM_TMATRIX, ref bUnits, ref sMsg, ref sMachineMode);
            }
            // The caller's matrix is replaced only on success. On failure M_TMATRIX keeps whatever
            // it held before the call.
            if (bRet) M_TMATRIX = workM_TMATRIX;
            return bRet;
        }

        /// <summary>
        /// Funzione di comodo: open close di P2 per poter salvare modifica del TPE
        /// </summary>
        public static bool open_closeP2toSaveTPE(bool bOpen, string sFileP2Bin)
        {
            bool bRet = false;
            int iRet =  -1;
            ////---FILE BINARIO P2 come input (da cui leggo) TPE -- Si potrebbe gestire anche il pcode Peg
            if (bOpen)
            {
                // Security init runs before each open and close call into the load library.
                iRet = LibReadP2.api_init_security();
                bRet = LibReadP2.L_api_open_load_pcode_file(sFileP2Bin);///Link2LoadSavePcode.dll' EntryPoint=L_api_open_load_pcode_file
            }
            else
            {
                iRet = LibReadP2.api_init_security();
                bRet = LibReadP2.L_api_close_pcode_load_file(sFileP2Bin);///Link2LoadSavePcode.dll' EntryPoint=L_api_close_pcode_load_file
            }
            return bRet;
        }

        /// <summary>OPEN - CLOSE file BIN di P2
        /// </summary>
        /// <param name="bOpen">=se true passa in open, altrimenti chiude il file</param>
        /// <param name="bDebug">=se true passa in debug</param>
        /// <param name="sFileP2Bin">=file BIN es: c:\ProgramData\data\work\SAVE.TPE</param>
        /// <param name="sJobName">=nome del job-name o label-name delle vecchie versioni di P2 es: D_0049</param>
        public static bool open_closeP2ToSaveBin(bool bOpen, bool bDebug, string sFileP2Bin, string sJobName)
        {
            int iRet = -1;
            bool bRet = false;
            ////---FILE BINARIO P2 come input (da cui leggo) TPE -- Si potrebbe gestire anche il pcode Peg
            // The job name must not be null even though it is not passed on to the native call.
            char[] New_P_Job_Name = sJobName.ToCharArray();
            if (bOpen)
            {
                iRet = LibReadP2.api_init_security();
                bRet = LibReadP2.Api_open_pcode_save_fileFromTPE(bDebug, sFileP2Bin);///LoadSavePcode.dll' EntryPoint="Api_open_pcode_save_fileFromTPE"
            }
            else
            {
                // Closing the save file needs no name and does not repeat the security init.
                bRet = LibReadP2.api_close_pcode_save_file();
            }
            return bRet;
        }

        /// <summary>Legge dalla libreria P2 un blocco di righe del pcode
        /// IndexOut=[O] indice dell'ultima riga letta
        /// iPcode=[O] codice del pcode letto
        /// sLinesOut=[O] righe lette
        /// </summary>
        public static bool getFunFromSC(bool bDebug, ref int IndexOut, ref int iPcode, ref string[] sLinesOut)
        {
            bool bRet = false;
            // Fixed buffer handed to native code, which fills entries in place. It holds at most
            // 1500 lines per call.
            IntPtr[] sLines = new IntPtr[1500];
            // IndexOut comes back as the index of the last filled line, not a count. A false
            // return marks the end of the NC data.
            bRet = LibReadP2.L_Api_Load_Data_from_P2(bDebug, ref IndexOut, ref iPcode, sLines);
            if (bRet)
            {
                // The output is sized IndexOut + 1 because the index is inclusive. For example,
                // IndexOut = 4 copies lines 0..4, which is 5 strings.
                sLinesOut = new string[IndexOut + 1];
                for (int i = 0; i <= IndexOut; i++)
                {
                    sLinesOut[i] = Marshal.PtrToStringAnsi(sLines[i]);
                }
            }
            else
            {
                // On failure sLinesOut is left as the caller passed it.
                bRet = false;
            }
            return bRet;
        }
        #endregion

        #region "LibReadP2 connessioni con libreria c++"
        /// <summary>
        /// Every entry point uses the cdecl calling convention, matching the native exports.
        /// Declarations with a string[] parameter rely on array marshalling: [In, Out] lets native
        /// code write back into the managed array.
        /// </summary>
        public class LibReadP2
        {
            #region "Rutines Init - Apertura - Chiusura stream P2"
            /// <summary>Risposta di comodo per all'apertura di P2
            /// </summary>
            [DllImport(sDLL_Path_1, CallingConvention = CallingConvention.Cdecl)]
            public static extern int api_init_security();

            /// <summary> gestione salvataggio P2 - NON UTILIZZATA
            /// Apre il file di scrittura BINARIO da P1 SAVE.TPE (cancella P2)
            /// </summary>
            [DllImport(sDLL_Path_1, CallingConvention = CallingConvention.Cdecl)]
            public static extern bool api_open_pcode_save_file([MarshalAs(UnmanagedType.LPStr)] string full_p_file);

            /// <summary> gestione salvataggio
            /// Apre il file di scrittura BINARIO da P1 SAVE.TPE  file BINARIO TPE ma legge sia CLF che PCode
            /// </summary>
            [DllImport(sDLL_Path_1, CallingConvention = CallingConvention.Cdecl)]
            public static extern bool Api_open_pcode_save_fileFromTPE(
                  bool bDebug,
                [MarshalAs(UnmanagedType.LPStr)] string full_p_file);

            /// <summary>
            /// Api_Load_Data_from_TPE
            /// </summary>
            /// <param name="bDebug"></param>
            /// <param name="Index"></param>
            /// <param name="sLines"></param>
            /// <param name="iIndexSC"></param>
            /// <returns></returns>
            [DllImport(sDLL_Path_1, CallingConvention = CallingConvention.Cdecl)]
            public static extern bool Api_Load_Data_from_TPE(
              bool bDebug,
              int Index,
              string[] sLines,
              int iIndexSC);


            /// <summary> gestione salvataggio P2 - API
            /// Chiude il file di scrittura BINARIO da P1 SAVE.TPE
            /// </summary>   
            [DllImport(sDLL_Path_1, CallingConvention = CallingConvention.Cdecl)]
            public static extern bool api_close_pcode_save_file();

            #endregion

            #region "Rutines per LETTURA FILE BINARIO - DA PCODE CL a PCODE PEGG "
            /// <summary> gestione read pcode P2 - LIB
            /// Apre il file BINARIO per la lettura del pcode (solo input cl)
            /// </summary>   
            [DllImport(sDLL_Path_2, CallingConvention = CallingConvention.Cdecl)]
            public static extern bool L_api_open_load_pcode_file(
              [MarshalAs(UnmanagedType.LPStr)] string file_pcode_name);

            /// <summary> gestione read pcode P2 - API - Carica pcode da P2 solo NC - return false=FINE NC
            /// </summary>
            [DllImport(sDLL_Path_2, CallingConvention = CallingConvention.Cdecl)]
            public static extern bool L_Api_Load_Data_from_P2(
              bool bDebug,
              ref int IndexOut,
              ref int iPcode,
              [In, Out]IntPtr[] sLines       // both from and to VB side
              );

            /// <summary> gestione TMATRIX - SETUP INIZIALE
            /// Carica il pcode dal file BINARIO aperto
            /// </summary>   
            [DllImport(sDLL_Path_2, CallingConvention = CallingConvention.Cdecl)]
            public static extern unsafe bool L_api_load_pcode_from_file(
              ref int code,
              void** p);    // to ret allocated pcode 

            /// <summary>Chiusura LIBRERIA da P1
            /// </summary>
            [DllImport(sDLL_Path_2, CallingConvention = CallingConvention.Cdecl)]
            public static extern bool L_api_close_pcode_load_file(
              [MarshalAs(UnmanagedType.LPStr)] string file_pcode_name);
            #endregion
        }
        #endregion
    }
}
