namespace PropLibrary
{
    /// <summary>
    /// The host's settings object that the start and the load dialog read and fill.
    /// </summary>
    public class ClassProp
    {
        public string BinPath = "";
        public string IniTpe = "";
        public string Input_extension = ".CLF";
        public string BIN_Import = "";
        public string CL_File = "";
        public string CL_File_Out = "";
        public string sFileMODEL = "";
        public string TempPath = "";
        public string sMachineMode = "";
        public string[] sFileFIX = new string[0];
        public int iFileFix = -1;
        public int iMode_TPE = 0;
        public bool currUnits = true;
        public bool bDebugP2 = false;
        public bool bSolidCAM = false;
        public bool bSolidCAMColor = false;
        public int[] iToolColor = new int[201];
    }
}
