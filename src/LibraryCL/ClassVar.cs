namespace LibraryCL.ClassVar
{
    /// <summary>
    /// The tool table filled while a P-code file is read. Index is the last filled tool, -1 for
    /// none.
    /// </summary>
    public class clTools
    {
        public const int MaxTools = 1000;
        public int Index = -1;
        public string sJobName = "";
        public int[] iToolNum = new int[MaxTools];
        public float[] fRadius = new float[MaxTools];
        public float[] fDiameter = new float[MaxTools];
        public float[] fLength = new float[MaxTools];
        public float[] fSpindle = new float[MaxTools];
        public float[] fFeedrate = new float[MaxTools];
        public int[] iOffsetLen = new int[MaxTools];
        public int[] iOffsetDia = new int[MaxTools];
        public int[] idToolColor = new int[MaxTools];
        public string[] sComment = new string[MaxTools];
    }

    /// <summary>
    /// The feature table: one entry a feature file written. Index is the current feature, -1 for
    /// none.
    /// </summary>
    public class clFeatNo
    {
        public const int MaxFeat = 5000;
        public int Index = -1;
        public int IndexFiles = 0;
        public string sJobName = "";
        public int[] indexFeatno = new int[MaxFeat];
        public int[] indexLines = new int[MaxFeat];
        public int[] indexTool_Curr = new int[MaxFeat];
        public string[] sFeatnoFileName = new string[MaxFeat];
        public string[] sFeatnoTitle = new string[MaxFeat];
    }

    /// <summary>
    /// One element of an edited job as the host holds it. Element 0 carries the count in Index.
    /// </summary>
    public class FeatElments
    {
        public string sTitle = "";
        public int Index;
        public int IndexOri;
        public bool bDel, bOri, bSwitch, bChangeBit;
        public int iSkip;
        /// <summary>End point, start point (l), tool axis and rotary angles.</summary>
        public double dbX, dbY, dbZ, dbXl, dbYl, dbZl, dbI, dbJ, dbK, dbIl, dbJl, dbA, dbB, dbC;
        /// <summary>Arc data: centre, its axis, radius, angles, arc start and end.</summary>
        public double dbCx, dbCy, dbCz, dbCi, dbCj, dbCk, dbR, dbAng1, dbAng2, dbAngSize, dbXs, dbYs, dbZs, dbXe, dbYe, dbZe;
        public int Dir_Arc;
        public int iGoingDown;
        public float fZ0, fZ1;
        public string sFeed = "", sSpin = "", sModeMach = "", sCycType = "";
        public float fFeed_Teeth, fSpin_Teeth;
        public int iFeed_Teeth;
        public int iNumParam;
        public float fCycDownStep, fCycUpper_Z;
        public float[] fCycParms = new float[8];
    }
}
