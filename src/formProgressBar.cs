using System;
using System.Windows.Forms;

using LibraryCL.ClassVar;

namespace LibraryP2
{
    /// <summary>
    /// Progress dialog that PreSet opens for a file with the input extension. Shown with bMode
    /// set, it loads the file through ClassMainP2.openP2makeNCL and closes itself; meanwhile
    /// PreSet.sendProgressMsg writes into its boxes tagged "JobName" and "Num". The controls keep
    /// the indexes of formLoadP2's boxes, since sendProgressMsg caches them.
    /// </summary>
    public class formProgressBar : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.Label labelFile;
        internal System.Windows.Forms.Label labelNum;
        public System.Windows.Forms.TextBox textBoxNum;
        public System.Windows.Forms.TextBox textBoxJobName;
        public bool bMode = false;

        private bool bDebug;
        private int[] iToolColor;
        private string sFileP2 = "";
        private string sTempFolder = "";
        private clTools globTools = new clTools();
        private clFeatNo globFeatNo = new clFeatNo();
        private ClassPPARMS.pcode_TMATRIX M_TMATRIX = new ClassPPARMS.pcode_TMATRIX();
        private bool bReturn = false;
        private bool bUnits = true;
        private string sMsg = "";
        private string sMachineMode = "";
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public formProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands in what the load needs; call it before ShowDialog.
        /// </summary>
        public void InputDATA(bool bDebugInput, int[] iToolColorInput, string sFileP2Input, string sTempFolderInput,
            clTools globToolsInput, clFeatNo globFeatNoInput)
        {
            bDebug = bDebugInput;
            iToolColor = iToolColorInput;
            sFileP2 = sFileP2Input;
            sTempFolder = sTempFolderInput;
            globTools = globToolsInput;
            globFeatNo = globFeatNoInput;
            this.textBoxJobName.Text = sFileP2;
        }

        /// <summary>
        /// Hands back the result of the load: units, message, machine mode and the TMATRIX lines;
        /// returns whether the load succeeded.
        /// </summary>
        public bool outputDATA(int[] iToolColorOut, clTools globToolsOut, clFeatNo globFeatNoOut,
            ref bool bUnitsOut, ref string sMsgOut, ref string sMachineModeOut, ref string[] sTmatrixLines)
        {
            bUnitsOut = bUnits;
            sMsgOut = sMsg;
            sMachineModeOut = sMachineMode;
            sTmatrixLines = M_TMATRIX.sLines;
            return bReturn;
        }

        void formProgressBar_Shown(object sender, System.EventArgs e)
        {
            if (bMode)
            {
                bReturn = ClassMainP2.openP2makeNCL(bDebug, ref M_TMATRIX, iToolColor, sFileP2, sFileP2, sTempFolder,
                    globTools, globFeatNo, ref bUnits, ref sMsg, ref sMachineMode);
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFile = new System.Windows.Forms.Label();
            this.labelNum = new System.Windows.Forms.Label();
            this.textBoxNum = new System.Windows.Forms.TextBox();
            this.textBoxJobName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.Location = new System.Drawing.Point(8, 12);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(70, 20);
            this.labelFile.Text = "Job name";
            // 
            // labelNum
            // 
            this.labelNum.Location = new System.Drawing.Point(8, 44);
            this.labelNum.Name = "labelNum";
            this.labelNum.Size = new System.Drawing.Size(70, 20);
            this.labelNum.Text = "Line";
            // 
            // textBoxNum
            // 
            this.textBoxNum.ForeColor = System.Drawing.Color.Red;
            this.textBoxNum.Location = new System.Drawing.Point(84, 42);
            this.textBoxNum.Name = "textBoxNum";
            this.textBoxNum.ReadOnly = true;
            this.textBoxNum.Size = new System.Drawing.Size(330, 20);
            this.textBoxNum.Tag = "Num";
            // 
            // textBoxJobName
            // 
            this.textBoxJobName.Location = new System.Drawing.Point(84, 10);
            this.textBoxJobName.Name = "textBoxJobName";
            this.textBoxJobName.ReadOnly = true;
            this.textBoxJobName.Size = new System.Drawing.Size(330, 20);
            this.textBoxJobName.Tag = "JobName";
            // 
            // formProgressBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 76);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.labelNum);
            this.Controls.Add(this.textBoxNum);
            this.Controls.Add(this.textBoxJobName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formProgressBar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import/Export Job/CL_file";
            this.Shown += new System.EventHandler(this.formProgressBar_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
