/*
 * A modal dialog that runs the conversion of a CL file and reports the outcome to its caller. The
 * caller hands in shared data objects through InputDATA, and the OK handler passes them to
 * ClassMainP2.openP2makeNCL. That call fills M_TMATRIX, bUnits and sMachineMode by reference. Both
 * buttons carry a DialogResult, so the dialog closes once either handler returns, and the caller
 * reads bReturn and bExit to learn what happened.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;

using LibraryCL;
using PropLibrary;

using static LibraryP2.ClassPPARMS;
using ClassVar = LibraryCL.ClassVar;


namespace LibraryP2
{
    public class formLoadP2 : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label labelFileMode;
        internal System.Windows.Forms.Label labelFileOutput;
        internal System.Windows.Forms.Label labelUnits;
        internal System.Windows.Forms.Button btnCANCEL;
        public System.Windows.Forms.TextBox textBoxOutputFile;
        public System.Windows.Forms.TextBox textBoxModelFile;
        public System.Windows.Forms.TextBox textBoxUnits;
        public System.Windows.Forms.TextBox textBoxInputFile2;
        internal System.Windows.Forms.Label labelFileInput2;
        public System.Windows.Forms.TextBox textBox_Msg4;
        public System.Windows.Forms.TextBox textBox_Msg3;
        public System.Windows.Forms.TextBox textBox_Msg2;
        public System.Windows.Forms.TextBox textBox_Msg1;
        /// <summary>
        /// bReturn holds the result of the last conversion and stays false after Cancel; bExit
        /// becomes true only through Cancel.
        /// </summary>
        public bool bReturn = false;
        public bool bExit = false;

        /// <summary>
        /// These fresh defaults are used only until InputDATA replaces them with the caller's
        /// objects.
        /// </summary>
        public ClassProp globData = new ClassProp();
        public ClassVar.clTools globTools = new ClassVar.clTools();
        public ClassVar.clFeatNo globFeatNo = new ClassVar.clFeatNo();
        public pcode_TMATRIX M_TMATRIX = new pcode_TMATRIX();
        public bool bVerSC = true;

        public uint CALLBACK_WND = 0;
        public uint CALLBACK_MSG_START = 0;
        public uint CALLBACK_MSG_END = 0;

        public uint CALLBACK_MSG_OPEN_SEL_JOBS = 0x0464;  // 1116
        public uint NOTIFY_MSG_INI_FILE_IS_READY_FOR_SEL_JOBS = 0x0465;  // 1117
        //
        public int BKGND_APPEAR_MODE = 2;
        /// <summary>
        /// Colours are packed integers; 16777215 sets all 24 low bits, and 65535 is labelled
        /// yellow, which fits red in the low byte.
        /// </summary>
        public int BKGND_PLAIN_COLOR = 16777215;
        public int BKGND_GRADIENT_COLOR_TOP = 16759637;  // SKY
        public int BKGND_GRADIENT_COLOR_BTM = 15263976;
        public string BKGND_IMAGE_FILE_NAME = "";
        public int STOCK_MODEL_COLOR = 10855845; // GRAY;
        public int STOCK_MODEL_TRANSPARENCY = 0;
        public int TARGET_MODEL_COLOR = 10855845;
        public int TARGET_MODEL_TRANSPARENCY = 0;
        public int TOOL_MODEL_COLOR = 65535; // YELLOW
        public int TOOL_MODEL_TRANSPARENCY = 0;
        public int NON_CUTTING_TOOL_MODEL_COLOR = 16711807;
        public int NON_CUTTING_TOOL_MODEL_TRANSPARENCY = 0;
        public int HOLDER_MODEL_COLOR = 32512;
        public int HOLDER_MODEL_TRANSPARENCY = 0;
        //
        public int TOOL_RAPID_COLOR = 255;
        public int TOOL_LINK_FEED_COLOR = 65280;

        /// <summary>
        /// Both arrays have a fixed 100 entries, so valid indexes are 0 to 99.
        /// </summary>
        public int[] TOOL_NUMBER = new int[100]; // TOOL NUMBERS
        public int[] TOOL_COLOR = new int[100];

        internal System.Windows.Forms.Label labelFileInput1;
        public System.Windows.Forms.TextBox textBoxNum;
        public System.Windows.Forms.TextBox textBoxMsg;
        public System.Windows.Forms.TextBox textBoxInputFile1;
        internal System.Windows.Forms.Button btnOK;
        public Label lblIniFile;
        private Label label_A;
        private Label label_D;
        private Label label_C;
        private Label label_B;
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public formLoadP2()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's references rather than copies, so changes the conversion makes to
        /// them are shared with the caller. Call this before OK is clicked, or the conversion runs
        /// on the defaults.
        /// </summary>
        public void InputDATA(ClassProp globDataInput, ClassVar.clTools globToolsInput, ClassVar.clFeatNo globFeatNoInput,
            pcode_TMATRIX M_TMATRIX_IN)
        {
            globData = globDataInput;
            globTools = globToolsInput;
            globFeatNo = globFeatNoInput;
            M_TMATRIX = M_TMATRIX_IN;
        }
        /// <summary>
        /// Only M_TMATRIX_OUT is a ref parameter, so it is the one value this method hands back to
        /// the caller's variable.
        /// </summary>
        public void outputDATA(ClassProp globDataOut, ClassVar.clTools globToolsOut, ClassVar.clFeatNo globFeatNoOut,
            ref pcode_TMATRIX M_TMATRIX_OUT)
        {
            globDataOut = globData;
            globToolsOut = globTools;
            globFeatNoOut = globFeatNo;
            M_TMATRIX_OUT = M_TMATRIX;
        }
        /// <summary>
        /// Replacing the designer tag "btnCANCEL" with "NowCancel" leaves a mark that Cancel was
        /// pressed.
        /// </summary>
        void btnCANCEL_Click(object sender, System.EventArgs e)
        {
            bReturn = false;
            bExit = true;
            this.btnCANCEL.Tag = "NowCancel";
        }

        public int Ix;
        /// <summary>
        /// openP2makeNCL sets bUnits and sMachineMode through ref parameters during btnOK_Click.
        /// </summary>
        public bool bUnits;
        public string sMachineMode;

        /// <summary>
        /// Runs the conversion synchronously on the UI thread, so the dialog is not redrawn until
        /// openP2makeNCL returns.
        /// </summary>
        void btnOK_Click(object sender, System.EventArgs e)
        {
            // Passed by ref; on failure it holds the text that is added to the error box.
            string sReturnValue = "OK";
            
            this.textBoxMsg.Visible = true;
            // Hiding OK leaves Cancel as the only button while the conversion runs.
            this.btnOK.Visible = false;
            this.textBoxMsg.Text = "Warning : Click at Cancel button, can terminate the program TPE";
            this.textBoxUnits.Text = this.textBoxUnits.Text + " ( Wait for display...)";
            PreSet.sendProgressMsg(1111, "Start_Line", "1st. line");
            
            // A binary import overrides the CL file; for example, BIN_Import "<None>" or "" leaves
            // CL_File as it was.
            if (globData.BIN_Import.Length > 0  && globData.BIN_Import!= "<None>")
            {
                globData.CL_File = globData.BIN_Import;
            }
            // The form's own M_TMATRIX, bUnits and sMachineMode receive the results, and globTools
            // and globFeatNo are the objects shared through InputDATA.
            bReturn = ClassMainP2.openP2makeNCL(globData.bDebugP2, ref M_TMATRIX, globData.iToolColor, globData.BIN_Import, globData.CL_File, 
                globData.TempPath, globTools, globFeatNo,ref bUnits,ref sReturnValue, ref sMachineMode);
            if(bReturn==false)
            {	
				// The error shows the file that was tried and the reason text from the conversion;
				// the dialog still closes afterwards because of btnOK's DialogResult.
				MessageBox.Show("Missing or Extra at File: \n" + globData.CL_File+"\n"+sReturnValue,"File Cl Entry Error!",
                                          MessageBoxButtons.OK,MessageBoxIcon.Error);	
            }
        }

        /// <summary>
        /// components stays null unless the designer adds non-visual components, so the null check
        /// is needed before disposing it.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLoadP2));
            groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_D = new System.Windows.Forms.Label();
            this.label_C = new System.Windows.Forms.Label();
            this.label_B = new System.Windows.Forms.Label();
            this.lblIniFile = new System.Windows.Forms.Label();
            this.label_A = new System.Windows.Forms.Label();
            textBoxInputFile2 = new System.Windows.Forms.TextBox();
            labelFileInput2 = new System.Windows.Forms.Label();
            textBox_Msg4 = new System.Windows.Forms.TextBox();
            textBox_Msg3 = new System.Windows.Forms.TextBox();
            textBox_Msg2 = new System.Windows.Forms.TextBox();
            textBox_Msg1 = new System.Windows.Forms.TextBox();
            this.textBoxOutputFile = new System.Windows.Forms.TextBox();
            this.textBoxModelFile = new System.Windows.Forms.TextBox();
            this.textBoxUnits = new System.Windows.Forms.TextBox();
            labelFileMode = new System.Windows.Forms.Label();
            labelFileOutput = new System.Windows.Forms.Label();
            labelUnits = new System.Windows.Forms.Label();
            btnCANCEL = new System.Windows.Forms.Button();
            this.textBoxInputFile1 = new System.Windows.Forms.TextBox();
            this.labelFileInput1 = new System.Windows.Forms.Label();
            this.textBoxNum = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.label_D);
            groupBox1.Controls.Add(this.label_C);
            groupBox1.Controls.Add(this.label_B);
            groupBox1.Controls.Add(this.lblIniFile);
            groupBox1.Controls.Add(this.label_A);
            groupBox1.Controls.Add(textBoxInputFile2);
            groupBox1.Controls.Add(labelFileInput2);
            groupBox1.Controls.Add(textBox_Msg4);
            groupBox1.Controls.Add(textBox_Msg3);
            groupBox1.Controls.Add(textBox_Msg2);
            groupBox1.Controls.Add(textBox_Msg1);
            groupBox1.Controls.Add(this.textBoxOutputFile);
            groupBox1.Controls.Add(this.textBoxModelFile);
            groupBox1.Controls.Add(this.textBoxUnits);
            groupBox1.Controls.Add(labelFileMode);
            groupBox1.Controls.Add(labelFileOutput);
            groupBox1.Controls.Add(labelUnits);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // label_D
            // 
            resources.ApplyResources(this.label_D, "label_D");
            this.label_D.Name = "label_D";
            // 
            // label_C
            // 
            resources.ApplyResources(this.label_C, "label_C");
            this.label_C.Name = "label_C";
            // 
            // label_B
            // 
            resources.ApplyResources(this.label_B, "label_B");
            this.label_B.Name = "label_B";
            // 
            // lblIniFile
            // 
            resources.ApplyResources(this.lblIniFile, "lblIniFile");
            this.lblIniFile.ForeColor = System.Drawing.Color.Red;
            this.lblIniFile.Name = "lblIniFile";
            // 
            // label_A
            // 
            resources.ApplyResources(this.label_A, "label_A");
            this.label_A.Name = "label_A";
            // 
            // textBoxInputFile2
            // 
            resources.ApplyResources(textBoxInputFile2, "textBoxInputFile2");
            textBoxInputFile2.Name = "textBoxInputFile2";
            // 
            // labelFileInput2
            // 
            resources.ApplyResources(labelFileInput2, "labelFileInput2");
            labelFileInput2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelFileInput2.Name = "labelFileInput2";
            // 
            // textBox_Msg4
            // 
            resources.ApplyResources(textBox_Msg4, "textBox_Msg4");
            textBox_Msg4.Name = "textBox_Msg4";
            // 
            // textBox_Msg3
            // 
            resources.ApplyResources(textBox_Msg3, "textBox_Msg3");
            textBox_Msg3.Name = "textBox_Msg3";
            // 
            // textBox_Msg2
            // 
            resources.ApplyResources(textBox_Msg2, "textBox_Msg2");
            textBox_Msg2.Name = "textBox_Msg2";
            // 
            // textBox_Msg1
            // 
            resources.ApplyResources(textBox_Msg1, "textBox_Msg1");
            textBox_Msg1.Name = "textBox_Msg1";
            // 
            // textBoxOutputFile
            // 
            resources.ApplyResources(this.textBoxOutputFile, "textBoxOutputFile");
            this.textBoxOutputFile.Name = "textBoxOutputFile";
            // 
            // textBoxModelFile
            // 
            resources.ApplyResources(this.textBoxModelFile, "textBoxModelFile");
            this.textBoxModelFile.Name = "textBoxModelFile";
            // 
            // textBoxUnits
            // 
            resources.ApplyResources(this.textBoxUnits, "textBoxUnits");
            this.textBoxUnits.Name = "textBoxUnits";
            // 
            // labelFileMode
            // 
            resources.ApplyResources(labelFileMode, "labelFileMode");
            labelFileMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelFileMode.Name = "labelFileMode";
            // 
            // labelFileOutput
            // 
            resources.ApplyResources(labelFileOutput, "labelFileOutput");
            labelFileOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelFileOutput.Name = "labelFileOutput";
            // 
            // labelUnits
            // 
            resources.ApplyResources(labelUnits, "labelUnits");
            labelUnits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelUnits.Name = "labelUnits";
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Image = global::LibraryP2.Properties.Resources.cancel_b;
            resources.ApplyResources(btnCANCEL, "btnCANCEL");
            btnCANCEL.Name = "btnCANCEL";
            btnCANCEL.Tag = "btnCANCEL";
            btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
            // 
            // textBoxInputFile1
            // 
            resources.ApplyResources(this.textBoxInputFile1, "textBoxInputFile1");
            this.textBoxInputFile1.Name = "textBoxInputFile1";
            this.textBoxInputFile1.Tag = "JobName";
            // 
            // labelFileInput1
            // 
            this.labelFileInput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelFileInput1, "labelFileInput1");
            this.labelFileInput1.Name = "labelFileInput1";
            // 
            // textBoxNum
            // 
            resources.ApplyResources(this.textBoxNum, "textBoxNum");
            this.textBoxNum.ForeColor = System.Drawing.Color.Red;
            this.textBoxNum.Name = "textBoxNum";
            this.textBoxNum.Tag = "Num";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Tag = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // textBoxMsg
            // 
            resources.ApplyResources(this.textBoxMsg, "textBoxMsg");
            this.textBoxMsg.ForeColor = System.Drawing.Color.Red;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.ReadOnly = true;
            this.textBoxMsg.Tag = "";
            // 
            // formLoadP2
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCANCEL;
            this.Controls.Add(this.textBoxMsg);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBoxNum);
            this.Controls.Add(this.textBoxInputFile1);
            this.Controls.Add(this.labelFileInput1);
            this.Controls.Add(btnCANCEL);
            this.Controls.Add(groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formLoadP2";
            this.ShowInTaskbar = false;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
