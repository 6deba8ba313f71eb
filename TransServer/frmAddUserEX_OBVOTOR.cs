/*
 * Edits the extended profile record (model.UserEx) that belongs to the user named in UserName. On
 * Load it fills the graduation-year list and derives an age from the birth-date picker. It also
 * shows a project count and, in modify or view mode, copies the stored record into the controls.
 * On OK it builds the record again, reloading the stored one in modify or view mode so its id and
 * any fields the form does not touch are kept, then copies the controls back. In add mode the
 * record goes to AddFinished subscribers; in modify mode it is inserted or updated through
 * Global.netUserEngine. Callers must set UserName, UserId and a mode flag before the form loads,
 * because frmAddUser_Load reads them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using model;

namespace TransServer
{
	public class frmAddUserEX_OBVOTOR : System.Windows.Forms.Form
	{
		/// <summary>
		/// Carries the assembled record to AddFinished handlers; in add mode this form does not
		/// save it itself.
		/// </summary>
		public class AddEventArgs : EventArgs
		{
			model.UserEx _user;
			public AddEventArgs(model.UserEx user)
			{
				_user = user;
			}
			public model.UserEx user
			{
				get
				{
					return _user;
				}
			}
		}
		public delegate void AddHandle(object sender,AddEventArgs e);
		/// <summary>
		/// Raised only from btnOk_Click when IsAdd is set, before the form closes, and only if at
		/// least one handler is attached.
		/// </summary>
		public event AddHandle AddFinished;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox exStringA;
		private System.Windows.Forms.TextBox edtTrueName;
		private System.Windows.Forms.Label lblTrueName;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox exStringX;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox edtMayjor;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox edtSchool;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbxGraduateYear;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblSkill;
		private System.Windows.Forms.DateTimePicker edtBeginTime;
		private System.Windows.Forms.CheckBox chbxB;
		private System.Windows.Forms.CheckBox chbxK3;
		private System.Windows.Forms.CheckBox chbxK2;
		private System.Windows.Forms.CheckBox chbxK1;
		private System.Windows.Forms.ComboBox edtGoCountry;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbxCity;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.DateTimePicker edtBirthday;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox edtSpeedStrA;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox edtRateStrA;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox edtRateStrB;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox edtTraining;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox edtSelfRemark;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox edtTransHistoryB;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox edtTransHistoryA;
		private System.Windows.Forms.TextBox edtSpeed;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox edtRateK;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox edtRateA;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox edtWorkLevel;
		private System.Windows.Forms.ComboBox edtProLevel;
		private System.Windows.Forms.ComboBox edtLanLevel;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox edtMark;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox edtRateB;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.GroupBox fefefe;
		private System.Windows.Forms.TextBox exStringC;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox exIntA;
		private System.Windows.Forms.Label feggeg;
		private System.Windows.Forms.ComboBox exStringB;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox exStringD;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox exStringF;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox exStringE;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox exStringG;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox exStringI;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox exStringH;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox exStringK;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox exStringJ;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox exStringN;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox exStringM;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox exStringL;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox exStringO;
		private System.Windows.Forms.ComboBox exStringP;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox exIntB;
		private System.Windows.Forms.Label ExIntC;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox exStringQ;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox exIntF;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox exIntG;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox exIntH;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.TextBox exIntJ;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.TextBox exIntI;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Copied into a new record when no stored record is loaded; UserName is also shown in
		/// edtUserName and used as the lookup key.
		/// </summary>
		public int UserId=-1;
		public string UserName="";
		/// <summary>
		/// btnOk_Click tests IsAdd before IsModify, so IsAdd wins if both are set; with no flag
		/// set, OK just closes with DialogResult.OK and nothing is raised or saved.
		/// </summary>
		public bool IsAdd=false;
		public bool IsModify=false;
		/// <summary>
		/// Only hides the OK button; view mode loads the record the same way modify mode does.
		/// </summary>
		public bool IsView=false;        
		public frmAddUserEX_OBVOTOR()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.fefefe = new System.Windows.Forms.GroupBox();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.exIntJ = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.exIntI = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.exIntH = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.exIntG = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.exIntF = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.exStringQ = new System.Windows.Forms.TextBox();
			this.exStringP = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.exIntB = new System.Windows.Forms.TextBox();
			this.ExIntC = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.exStringO = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.exStringN = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.exStringM = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.exStringL = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.exStringK = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.exStringJ = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.exStringI = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.exStringH = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.exStringG = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.exStringE = new System.Windows.Forms.TextBox();
			this.exStringF = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.exStringD = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.exStringB = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.exIntA = new System.Windows.Forms.TextBox();
			this.feggeg = new System.Windows.Forms.Label();
			this.exStringC = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label33 = new System.Windows.Forms.Label();
			this.edtTrueName = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.lblTrueName = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.exStringA = new System.Windows.Forms.TextBox();
			this.exStringX = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.edtRateB = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.edtMark = new System.Windows.Forms.TextBox();
			this.edtLanLevel = new System.Windows.Forms.ComboBox();
			this.edtWorkLevel = new System.Windows.Forms.ComboBox();
			this.edtProLevel = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.edtRateK = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.edtRateA = new System.Windows.Forms.TextBox();
			this.edtBirthday = new System.Windows.Forms.DateTimePicker();
			this.label11 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.edtSpeed = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.edtSelfRemark = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.edtTransHistoryB = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.edtTransHistoryA = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.edtTraining = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.edtRateStrB = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.edtRateStrA = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.edtSpeedStrA = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.edtGoCountry = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbxCity = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.chbxK3 = new System.Windows.Forms.CheckBox();
			this.chbxK2 = new System.Windows.Forms.CheckBox();
			this.chbxK1 = new System.Windows.Forms.CheckBox();
			this.chbxB = new System.Windows.Forms.CheckBox();
			this.lblSkill = new System.Windows.Forms.Label();
			this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
			this.label6 = new System.Windows.Forms.Label();
			this.cbxGraduateYear = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.edtMayjor = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.edtSchool = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnMore = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.fefefe.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.fefefe);
			this.pnlMain.Controls.Add(this.groupBox2);
			this.pnlMain.Controls.Add(this.btnMore);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(728, 685);
			this.pnlMain.TabIndex = 0;
			// 
			// fefefe
			// 
			this.fefefe.Controls.Add(this.label59);
			this.fefefe.Controls.Add(this.label60);
			this.fefefe.Controls.Add(this.exIntJ);
			this.fefefe.Controls.Add(this.label57);
			this.fefefe.Controls.Add(this.label58);
			this.fefefe.Controls.Add(this.exIntI);
			this.fefefe.Controls.Add(this.label55);
			this.fefefe.Controls.Add(this.label56);
			this.fefefe.Controls.Add(this.exIntH);
			this.fefefe.Controls.Add(this.label53);
			this.fefefe.Controls.Add(this.label54);
			this.fefefe.Controls.Add(this.exIntG);
			this.fefefe.Controls.Add(this.label52);
			this.fefefe.Controls.Add(this.label51);
			this.fefefe.Controls.Add(this.exIntF);
			this.fefefe.Controls.Add(this.label50);
			this.fefefe.Controls.Add(this.exStringQ);
			this.fefefe.Controls.Add(this.exStringP);
			this.fefefe.Controls.Add(this.label49);
			this.fefefe.Controls.Add(this.exIntB);
			this.fefefe.Controls.Add(this.ExIntC);
			this.fefefe.Controls.Add(this.label47);
			this.fefefe.Controls.Add(this.exStringO);
			this.fefefe.Controls.Add(this.label46);
			this.fefefe.Controls.Add(this.exStringN);
			this.fefefe.Controls.Add(this.label44);
			this.fefefe.Controls.Add(this.exStringM);
			this.fefefe.Controls.Add(this.label45);
			this.fefefe.Controls.Add(this.exStringL);
			this.fefefe.Controls.Add(this.label42);
			this.fefefe.Controls.Add(this.exStringK);
			this.fefefe.Controls.Add(this.label43);
			this.fefefe.Controls.Add(this.exStringJ);
			this.fefefe.Controls.Add(this.label41);
			this.fefefe.Controls.Add(this.exStringI);
			this.fefefe.Controls.Add(this.label40);
			this.fefefe.Controls.Add(this.exStringH);
			this.fefefe.Controls.Add(this.label39);
			this.fefefe.Controls.Add(this.exStringG);
			this.fefefe.Controls.Add(this.textBox4);
			this.fefefe.Controls.Add(this.exStringE);
			this.fefefe.Controls.Add(this.exStringF);
			this.fefefe.Controls.Add(this.label38);
			this.fefefe.Controls.Add(this.exStringD);
			this.fefefe.Controls.Add(this.label37);
			this.fefefe.Controls.Add(this.exStringB);
			this.fefefe.Controls.Add(this.label36);
			this.fefefe.Controls.Add(this.exIntA);
			this.fefefe.Controls.Add(this.feggeg);
			this.fefefe.Controls.Add(this.exStringC);
			this.fefefe.Controls.Add(this.label35);
			this.fefefe.Controls.Add(this.label34);
			this.fefefe.Controls.Add(this.dateTimePicker1);
			this.fefefe.Controls.Add(this.label33);
			this.fefefe.Controls.Add(this.edtTrueName);
			this.fefefe.Controls.Add(this.lblUserName);
			this.fefefe.Controls.Add(this.edtUserName);
			this.fefefe.Controls.Add(this.lblTrueName);
			this.fefefe.Controls.Add(this.lblAddress);
			this.fefefe.Controls.Add(this.exStringA);
			this.fefefe.Controls.Add(this.exStringX);
			this.fefefe.Controls.Add(this.label2);
			this.fefefe.Location = new System.Drawing.Point(25, 13);
			this.fefefe.Name = "fefefe";
			this.fefefe.Size = new System.Drawing.Size(672, 613);
			this.fefefe.TabIndex = 6;
			this.fefefe.TabStop = false;
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(496, 516);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(164, 23);
			this.label59.TabIndex = 127;
			this.label59.Text = "（目标语言加权平均字）";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(361, 514);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(55, 23);
			this.label60.TabIndex = 126;
			this.label60.Text = "日产能";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntJ
			// 
			this.exIntJ.Location = new System.Drawing.Point(422, 515);
			this.exIntJ.MaxLength = 100;
			this.exIntJ.Multiline = true;
			this.exIntJ.Name = "exIntJ";
			this.exIntJ.Size = new System.Drawing.Size(70, 25);
			this.exIntJ.TabIndex = 125;
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(160, 514);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(134, 23);
			this.label57.TabIndex = 124;
			this.label57.Text = "（源语言加权平均字）";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(29, 513);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(55, 23);
			this.label58.TabIndex = 123;
			this.label58.Text = "日产能";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntI
			// 
			this.exIntI.Location = new System.Drawing.Point(89, 513);
			this.exIntI.MaxLength = 100;
			this.exIntI.Multiline = true;
			this.exIntI.Name = "exIntI";
			this.exIntI.Size = new System.Drawing.Size(70, 25);
			this.exIntI.TabIndex = 122;
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(568, 478);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(68, 23);
			this.label55.TabIndex = 121;
			this.label55.Text = "（天/页）";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(436, 477);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(55, 23);
			this.label56.TabIndex = 120;
			this.label56.Text = "日产能";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntH
			// 
			this.exIntH.Location = new System.Drawing.Point(497, 477);
			this.exIntH.MaxLength = 100;
			this.exIntH.Multiline = true;
			this.exIntH.Name = "exIntH";
			this.exIntH.Size = new System.Drawing.Size(70, 25);
			this.exIntH.TabIndex = 119;
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(369, 479);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(68, 23);
			this.label53.TabIndex = 118;
			this.label53.Text = "（英文字）";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(237, 478);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(55, 23);
			this.label54.TabIndex = 117;
			this.label54.Text = "日产能";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntG
			// 
			this.exIntG.Location = new System.Drawing.Point(298, 478);
			this.exIntG.MaxLength = 100;
			this.exIntG.Multiline = true;
			this.exIntG.Name = "exIntG";
			this.exIntG.Size = new System.Drawing.Size(70, 25);
			this.exIntG.TabIndex = 116;
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(160, 478);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(68, 23);
			this.label52.TabIndex = 115;
			this.label52.Text = "（中文字）";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(28, 478);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(55, 23);
			this.label51.TabIndex = 114;
			this.label51.Text = "日产能";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntF
			// 
			this.exIntF.Location = new System.Drawing.Point(89, 477);
			this.exIntF.MaxLength = 100;
			this.exIntF.Multiline = true;
			this.exIntF.Name = "exIntF";
			this.exIntF.Size = new System.Drawing.Size(70, 25);
			this.exIntF.TabIndex = 113;
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(31, 542);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(56, 40);
			this.label50.TabIndex = 112;
			this.label50.Text = "项目合作评价";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringQ
			// 
			this.exStringQ.Location = new System.Drawing.Point(89, 548);
			this.exStringQ.MaxLength = 100;
			this.exStringQ.Multiline = true;
			this.exStringQ.Name = "exStringQ";
			this.exStringQ.Size = new System.Drawing.Size(544, 49);
			this.exStringQ.TabIndex = 111;
			// 
			// exStringP
			// 
			this.exStringP.Items.AddRange(new object[] {
													   "",
													   "A",
													   "A+",
													   "A-",
													   "B",
													   "B+",
													   "B-"});
			this.exStringP.Location = new System.Drawing.Point(546, 122);
			this.exStringP.Name = "exStringP";
			this.exStringP.Size = new System.Drawing.Size(89, 20);
			this.exStringP.TabIndex = 109;
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(483, 119);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(57, 24);
			this.label49.TabIndex = 110;
			this.label49.Text = "译员评级";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntB
			// 
			this.exIntB.BackColor = System.Drawing.Color.White;
			this.exIntB.Location = new System.Drawing.Point(384, 121);
			this.exIntB.MaxLength = 20;
			this.exIntB.Name = "exIntB";
			this.exIntB.ReadOnly = true;
			this.exIntB.Size = new System.Drawing.Size(88, 21);
			this.exIntB.TabIndex = 107;
			// 
			// ExIntC
			// 
			this.ExIntC.Location = new System.Drawing.Point(311, 119);
			this.ExIntC.Name = "ExIntC";
			this.ExIntC.Size = new System.Drawing.Size(68, 23);
			this.ExIntC.TabIndex = 108;
			this.ExIntC.Text = "合作次数";
			this.ExIntC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(32, 419);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(56, 40);
			this.label47.TabIndex = 106;
			this.label47.Text = "熟练掌握的工具及版本";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringO
			// 
			this.exStringO.Location = new System.Drawing.Point(90, 420);
			this.exStringO.MaxLength = 100;
			this.exStringO.Multiline = true;
			this.exStringO.Name = "exStringO";
			this.exStringO.Size = new System.Drawing.Size(544, 49);
			this.exStringO.TabIndex = 105;
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(427, 386);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(55, 23);
			this.label46.TabIndex = 104;
			this.label46.Text = "SkyPE";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringN
			// 
			this.exStringN.Location = new System.Drawing.Point(488, 386);
			this.exStringN.MaxLength = 100;
			this.exStringN.Multiline = true;
			this.exStringN.Name = "exStringN";
			this.exStringN.Size = new System.Drawing.Size(147, 25);
			this.exStringN.TabIndex = 103;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(234, 387);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(53, 23);
			this.label44.TabIndex = 102;
			this.label44.Text = "MSN";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringM
			// 
			this.exStringM.Location = new System.Drawing.Point(291, 387);
			this.exStringM.MaxLength = 100;
			this.exStringM.Multiline = true;
			this.exStringM.Name = "exStringM";
			this.exStringM.Size = new System.Drawing.Size(139, 25);
			this.exStringM.TabIndex = 101;
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(30, 385);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(55, 23);
			this.label45.TabIndex = 100;
			this.label45.Text = "QQ";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringL
			// 
			this.exStringL.Location = new System.Drawing.Point(91, 385);
			this.exStringL.MaxLength = 100;
			this.exStringL.Multiline = true;
			this.exStringL.Name = "exStringL";
			this.exStringL.Size = new System.Drawing.Size(140, 25);
			this.exStringL.TabIndex = 99;
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(313, 349);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(88, 23);
			this.label42.TabIndex = 98;
			this.label42.Text = "备用电子邮箱";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringK
			// 
			this.exStringK.Location = new System.Drawing.Point(407, 349);
			this.exStringK.MaxLength = 100;
			this.exStringK.Multiline = true;
			this.exStringK.Name = "exStringK";
			this.exStringK.Size = new System.Drawing.Size(228, 25);
			this.exStringK.TabIndex = 97;
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(30, 348);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(55, 23);
			this.label43.TabIndex = 96;
			this.label43.Text = "座机电话";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringJ
			// 
			this.exStringJ.Location = new System.Drawing.Point(91, 348);
			this.exStringJ.MaxLength = 100;
			this.exStringJ.Multiline = true;
			this.exStringJ.Name = "exStringJ";
			this.exStringJ.Size = new System.Drawing.Size(212, 25);
			this.exStringJ.TabIndex = 95;
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(304, 311);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(143, 23);
			this.label41.TabIndex = 94;
			this.label41.Text = "周末及节假日工作状况";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringI
			// 
			this.exStringI.Location = new System.Drawing.Point(454, 310);
			this.exStringI.MaxLength = 100;
			this.exStringI.Multiline = true;
			this.exStringI.Name = "exStringI";
			this.exStringI.Size = new System.Drawing.Size(180, 25);
			this.exStringI.TabIndex = 93;
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(28, 308);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(55, 23);
			this.label40.TabIndex = 92;
			this.label40.Text = "空闲时间";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringH
			// 
			this.exStringH.Location = new System.Drawing.Point(89, 309);
			this.exStringH.MaxLength = 100;
			this.exStringH.Multiline = true;
			this.exStringH.Name = "exStringH";
			this.exStringH.Size = new System.Drawing.Size(212, 25);
			this.exStringH.TabIndex = 91;
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(28, 270);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(55, 23);
			this.label39.TabIndex = 90;
			this.label39.Text = "折扣原则";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringG
			// 
			this.exStringG.Location = new System.Drawing.Point(90, 271);
			this.exStringG.MaxLength = 100;
			this.exStringG.Multiline = true;
			this.exStringG.Name = "exStringG";
			this.exStringG.Size = new System.Drawing.Size(544, 25);
			this.exStringG.TabIndex = 89;
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(447, 198);
			this.textBox4.MaxLength = 100;
			this.textBox4.Multiline = true;
			this.textBox4.Name = "textBox4";
			this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox4.Size = new System.Drawing.Size(187, 62);
			this.textBox4.TabIndex = 88;
			this.textBox4.Text = "---复制下列格式进行填写---\r\n 美元/英文字\r\n 欧元/英文字\r\n 美元/中文字\r\n 欧元/中文字\r\n 人民币/中文字\r\n 人民币/中文字\r\n 人民币/源语言字\r\n 人民币/目标语言字\r\n 美元/源语言字\r\n 欧元/目标语言字\r\n 人民币/页\r\n 人民币/小时\r\n 人民币/份\r\n 人民币/条\r\n";
			// 
			// exStringE
			// 
			this.exStringE.Location = new System.Drawing.Point(89, 197);
			this.exStringE.MaxLength = 100;
			this.exStringE.Multiline = true;
			this.exStringE.Name = "exStringE";
			this.exStringE.Size = new System.Drawing.Size(351, 62);
			this.exStringE.TabIndex = 87;
			// 
			// exStringF
			// 
			this.exStringF.Items.AddRange(new object[] {
													   "",
													   "doc",
													   "docx",
													   "ppt",
													   "pptx",
													   "xls",
													   "xlsx",
													   "pdf",
													   "indd",
													   "xml",
													   "html",
													   "jpg",
													   "psd"});
			this.exStringF.Location = new System.Drawing.Point(530, 160);
			this.exStringF.Name = "exStringF";
			this.exStringF.Size = new System.Drawing.Size(103, 20);
			this.exStringF.TabIndex = 85;
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(467, 157);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(57, 24);
			this.label38.TabIndex = 86;
			this.label38.Text = "文件格式";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringD
			// 
			this.exStringD.Items.AddRange(new object[] {
													   "",
													   "翻译",
													   "审校",
													   "审读",
													   "母语审",
													   "质检"});
			this.exStringD.Location = new System.Drawing.Point(298, 160);
			this.exStringD.Name = "exStringD";
			this.exStringD.Size = new System.Drawing.Size(125, 20);
			this.exStringD.TabIndex = 83;
			this.exStringD.SelectedIndexChanged += new System.EventHandler(this.exStringD_SelectedIndexChanged);
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(237, 156);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(57, 24);
			this.label37.TabIndex = 84;
			this.label37.Text = "任务类型";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringB
			// 
			this.exStringB.Items.AddRange(new object[] {
													   "",
													   "口译",
													   "笔译",
													   "排版"});
			this.exStringB.Location = new System.Drawing.Point(90, 159);
			this.exStringB.Name = "exStringB";
			this.exStringB.Size = new System.Drawing.Size(124, 20);
			this.exStringB.TabIndex = 81;
			this.exStringB.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(25, 157);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(57, 24);
			this.label36.TabIndex = 82;
			this.label36.Text = "任务类别";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exIntA
			// 
			this.exIntA.BackColor = System.Drawing.Color.White;
			this.exIntA.Location = new System.Drawing.Point(243, 121);
			this.exIntA.MaxLength = 20;
			this.exIntA.Name = "exIntA";
			this.exIntA.ReadOnly = true;
			this.exIntA.Size = new System.Drawing.Size(64, 21);
			this.exIntA.TabIndex = 79;
			// 
			// feggeg
			// 
			this.feggeg.Location = new System.Drawing.Point(197, 120);
			this.feggeg.Name = "feggeg";
			this.feggeg.Size = new System.Drawing.Size(42, 23);
			this.feggeg.TabIndex = 80;
			this.feggeg.Text = "年龄";
			this.feggeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringC
			// 
			this.exStringC.Location = new System.Drawing.Point(89, 61);
			this.exStringC.MaxLength = 20;
			this.exStringC.Multiline = true;
			this.exStringC.Name = "exStringC";
			this.exStringC.Size = new System.Drawing.Size(175, 21);
			this.exStringC.TabIndex = 77;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(29, 59);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(56, 23);
			this.label35.TabIndex = 78;
			this.label35.Text = "公司名称";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(24, 195);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(57, 23);
			this.label34.TabIndex = 75;
			this.label34.Text = "单价";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.CustomFormat = "yyyy年MM月dd日 00:00:00";
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new System.Drawing.Point(89, 120);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(109, 21);
			this.dateTimePicker1.TabIndex = 71;
			this.dateTimePicker1.Value = new System.DateTime(1975, 1, 1, 0, 0, 0, 0);
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(29, 117);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(55, 24);
			this.label33.TabIndex = 70;
			this.label33.Text = "出生日期";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtTrueName
			// 
			this.edtTrueName.BackColor = System.Drawing.Color.White;
			this.edtTrueName.Location = new System.Drawing.Point(270, 23);
			this.edtTrueName.MaxLength = 20;
			this.edtTrueName.Name = "edtTrueName";
			this.edtTrueName.ReadOnly = true;
			this.edtTrueName.Size = new System.Drawing.Size(104, 21);
			this.edtTrueName.TabIndex = 5;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(30, 22);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(54, 23);
			this.lblUserName.TabIndex = 0;
			this.lblUserName.Text = "用户名";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtUserName
			// 
			this.edtUserName.BackColor = System.Drawing.Color.White;
			this.edtUserName.Location = new System.Drawing.Point(90, 22);
			this.edtUserName.MaxLength = 20;
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.ReadOnly = true;
			this.edtUserName.Size = new System.Drawing.Size(104, 21);
			this.edtUserName.TabIndex = 1;
			// 
			// lblTrueName
			// 
			this.lblTrueName.Location = new System.Drawing.Point(210, 21);
			this.lblTrueName.Name = "lblTrueName";
			this.lblTrueName.Size = new System.Drawing.Size(56, 23);
			this.lblTrueName.TabIndex = 6;
			this.lblTrueName.Text = "用户姓名";
			this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(278, 62);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(55, 23);
			this.lblAddress.TabIndex = 13;
			this.lblAddress.Text = "公司地址";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// exStringA
			// 
			this.exStringA.Location = new System.Drawing.Point(340, 64);
			this.exStringA.MaxLength = 100;
			this.exStringA.Multiline = true;
			this.exStringA.Name = "exStringA";
			this.exStringA.Size = new System.Drawing.Size(296, 21);
			this.exStringA.TabIndex = 7;
			// 
			// exStringX
			// 
			this.exStringX.Items.AddRange(new object[] {
														 "",
														 "全天自由职业",
														 "企业/公司在职"});
			this.exStringX.Location = new System.Drawing.Point(474, 22);
			this.exStringX.Name = "exStringX";
			this.exStringX.Size = new System.Drawing.Size(161, 20);
			this.exStringX.TabIndex = 44;
			this.exStringX.SelectedIndexChanged += new System.EventHandler(this.exStringX_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(405, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 24);
			this.label2.TabIndex = 45;
			this.label2.Text = "译员性质";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Controls.Add(this.edtRateB);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.edtMark);
			this.groupBox2.Controls.Add(this.edtLanLevel);
			this.groupBox2.Controls.Add(this.edtWorkLevel);
			this.groupBox2.Controls.Add(this.edtProLevel);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.label28);
			this.groupBox2.Controls.Add(this.edtRateK);
			this.groupBox2.Controls.Add(this.label26);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.edtRateA);
			this.groupBox2.Controls.Add(this.edtBirthday);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.edtSpeed);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.label22);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.edtSelfRemark);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.edtTransHistoryB);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.edtTransHistoryA);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.edtTraining);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.edtRateStrB);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.edtRateStrA);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.edtSpeedStrA);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.edtGoCountry);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.cbxCity);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.chbxK3);
			this.groupBox2.Controls.Add(this.chbxK2);
			this.groupBox2.Controls.Add(this.chbxK1);
			this.groupBox2.Controls.Add(this.chbxB);
			this.groupBox2.Controls.Add(this.lblSkill);
			this.groupBox2.Controls.Add(this.edtBeginTime);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.cbxGraduateYear);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.edtMayjor);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.edtSchool);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(778, 182);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(736, 627);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(698, 23);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 16);
			this.label5.TabIndex = 54;
			this.label5.Text = "年";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(379, 230);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(47, 23);
			this.label32.TabIndex = 108;
			this.label32.Text = "中译外";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRateB
			// 
			this.edtRateB.Location = new System.Drawing.Point(428, 231);
			this.edtRateB.MaxLength = 100;
			this.edtRateB.Name = "edtRateB";
			this.edtRateB.Size = new System.Drawing.Size(52, 21);
			this.edtRateB.TabIndex = 107;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(269, 230);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 23);
			this.label31.TabIndex = 106;
			this.label31.Text = "外译中";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(7, 496);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 45);
			this.label30.TabIndex = 105;
			this.label30.Text = "评价";
			this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtMark
			// 
			this.edtMark.Location = new System.Drawing.Point(74, 495);
			this.edtMark.Multiline = true;
			this.edtMark.Name = "edtMark";
			this.edtMark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.edtMark.Size = new System.Drawing.Size(632, 78);
			this.edtMark.TabIndex = 104;
			// 
			// edtLanLevel
			// 
			this.edtLanLevel.Items.AddRange(new object[] {
															 "5",
															 "4",
															 "3",
															 "2",
															 "1",
															 ""});
			this.edtLanLevel.Location = new System.Drawing.Point(642, 61);
			this.edtLanLevel.Name = "edtLanLevel";
			this.edtLanLevel.Size = new System.Drawing.Size(77, 20);
			this.edtLanLevel.TabIndex = 103;
			this.edtLanLevel.SelectedIndexChanged += new System.EventHandler(this.edtLanLevel_SelectedIndexChanged);
			// 
			// edtWorkLevel
			// 
			this.edtWorkLevel.Items.AddRange(new object[] {
															  "5",
															  "4",
															  "3",
															  "2",
															  "1",
															  ""});
			this.edtWorkLevel.Location = new System.Drawing.Point(672, 106);
			this.edtWorkLevel.Name = "edtWorkLevel";
			this.edtWorkLevel.Size = new System.Drawing.Size(47, 20);
			this.edtWorkLevel.TabIndex = 102;
			// 
			// edtProLevel
			// 
			this.edtProLevel.Items.AddRange(new object[] {
															 "5",
															 "4",
															 "3",
															 "2",
															 "1",
															 ""});
			this.edtProLevel.Location = new System.Drawing.Point(562, 106);
			this.edtProLevel.Name = "edtProLevel";
			this.edtProLevel.Size = new System.Drawing.Size(49, 20);
			this.edtProLevel.TabIndex = 101;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(614, 106);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(55, 23);
			this.label29.TabIndex = 100;
			this.label29.Text = "职业素养";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(501, 105);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(60, 23);
			this.label28.TabIndex = 98;
			this.label28.Text = "专业水平";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRateK
			// 
			this.edtRateK.Location = new System.Drawing.Point(596, 230);
			this.edtRateK.MaxLength = 100;
			this.edtRateK.Name = "edtRateK";
			this.edtRateK.Size = new System.Drawing.Size(60, 21);
			this.edtRateK.TabIndex = 94;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(550, 230);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(40, 23);
			this.label26.TabIndex = 95;
			this.label26.Text = "口译";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(657, 234);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(61, 16);
			this.label27.TabIndex = 96;
			this.label27.Text = "（元/天）";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(208, 230);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(64, 23);
			this.label25.TabIndex = 93;
			this.label25.Text = "参考费率";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRateA
			// 
			this.edtRateA.Location = new System.Drawing.Point(324, 231);
			this.edtRateA.MaxLength = 100;
			this.edtRateA.Name = "edtRateA";
			this.edtRateA.Size = new System.Drawing.Size(52, 21);
			this.edtRateA.TabIndex = 90;
			// 
			// edtBirthday
			// 
			this.edtBirthday.CustomFormat = "yyyy年MM月dd日 00:00:00";
			this.edtBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtBirthday.Location = new System.Drawing.Point(72, 103);
			this.edtBirthday.Name = "edtBirthday";
			this.edtBirthday.Size = new System.Drawing.Size(103, 21);
			this.edtBirthday.TabIndex = 69;
			this.edtBirthday.Value = new System.DateTime(1975, 1, 1, 0, 0, 0, 0);
			this.edtBirthday.ValueChanged += new System.EventHandler(this.edtBirthday_ValueChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(9, 101);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(55, 24);
			this.label11.TabIndex = 68;
			this.label11.Text = "出生日期";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(670, 200);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(40, 23);
			this.label23.TabIndex = 91;
			this.label23.Text = "笔译";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(475, 234);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(74, 16);
			this.label24.TabIndex = 92;
			this.label24.Text = "（元/千字）";
			// 
			// edtSpeed
			// 
			this.edtSpeed.Location = new System.Drawing.Point(72, 230);
			this.edtSpeed.MaxLength = 100;
			this.edtSpeed.Name = "edtSpeed";
			this.edtSpeed.Size = new System.Drawing.Size(55, 21);
			this.edtSpeed.TabIndex = 87;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 229);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(55, 23);
			this.label21.TabIndex = 88;
			this.label21.Text = "实际速度";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(128, 234);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(74, 16);
			this.label22.TabIndex = 89;
			this.label22.Text = "（千字/天）";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(6, 584);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(58, 29);
			this.label20.TabIndex = 86;
			this.label20.Text = "其它信息";
			this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtSelfRemark
			// 
			this.edtSelfRemark.Location = new System.Drawing.Point(74, 583);
			this.edtSelfRemark.Multiline = true;
			this.edtSelfRemark.Name = "edtSelfRemark";
			this.edtSelfRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.edtSelfRemark.Size = new System.Drawing.Size(634, 34);
			this.edtSelfRemark.TabIndex = 85;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(6, 411);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(58, 45);
			this.label19.TabIndex = 84;
			this.label19.Text = "口译经验描述";
			this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtTransHistoryB
			// 
			this.edtTransHistoryB.Location = new System.Drawing.Point(73, 410);
			this.edtTransHistoryB.Multiline = true;
			this.edtTransHistoryB.Name = "edtTransHistoryB";
			this.edtTransHistoryB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.edtTransHistoryB.Size = new System.Drawing.Size(634, 78);
			this.edtTransHistoryB.TabIndex = 83;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(3, 325);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(58, 45);
			this.label18.TabIndex = 82;
			this.label18.Text = "笔译经验描述";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtTransHistoryA
			// 
			this.edtTransHistoryA.Location = new System.Drawing.Point(73, 326);
			this.edtTransHistoryA.Multiline = true;
			this.edtTransHistoryA.Name = "edtTransHistoryA";
			this.edtTransHistoryA.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.edtTransHistoryA.Size = new System.Drawing.Size(634, 75);
			this.edtTransHistoryA.TabIndex = 81;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(6, 267);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(58, 45);
			this.label17.TabIndex = 80;
			this.label17.Text = "教育培训经历";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtTraining
			// 
			this.edtTraining.Location = new System.Drawing.Point(72, 266);
			this.edtTraining.Multiline = true;
			this.edtTraining.Name = "edtTraining";
			this.edtTraining.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.edtTraining.Size = new System.Drawing.Size(634, 49);
			this.edtTraining.TabIndex = 79;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(449, 204);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(167, 12);
			this.label15.TabIndex = 78;
			this.label15.Text = "（以天为单位，如3000元/天）";
			// 
			// edtRateStrB
			// 
			this.edtRateStrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtRateStrB.Location = new System.Drawing.Point(71, 201);
			this.edtRateStrB.Name = "edtRateStrB";
			this.edtRateStrB.Size = new System.Drawing.Size(367, 20);
			this.edtRateStrB.TabIndex = 77;
			this.edtRateStrB.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(4, 200);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(58, 23);
			this.label16.TabIndex = 76;
			this.label16.Text = "口译费率";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(449, 174);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(275, 12);
			this.label13.TabIndex = 75;
			this.label13.Text = "（以每千中文字为单位，如英译中80元/每中文字）";
			// 
			// edtRateStrA
			// 
			this.edtRateStrA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtRateStrA.Location = new System.Drawing.Point(71, 171);
			this.edtRateStrA.Name = "edtRateStrA";
			this.edtRateStrA.Size = new System.Drawing.Size(367, 20);
			this.edtRateStrA.TabIndex = 74;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(6, 170);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(57, 23);
			this.label14.TabIndex = 73;
			this.label14.Text = "笔译费率";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(450, 141);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(269, 12);
			this.label12.TabIndex = 72;
			this.label12.Text = "（以天为单位，如（英译中2000~3000中文字/天）";
			// 
			// edtSpeedStrA
			// 
			this.edtSpeedStrA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtSpeedStrA.Location = new System.Drawing.Point(71, 138);
			this.edtSpeedStrA.Name = "edtSpeedStrA";
			this.edtSpeedStrA.Size = new System.Drawing.Size(367, 20);
			this.edtSpeedStrA.TabIndex = 71;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(7, 136);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 23);
			this.label10.TabIndex = 70;
			this.label10.Text = "笔译速度";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(572, 61);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 23);
			this.label9.TabIndex = 66;
			this.label9.Text = "语言水平";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtGoCountry
			// 
			this.edtGoCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.edtGoCountry.Location = new System.Drawing.Point(402, 106);
			this.edtGoCountry.Name = "edtGoCountry";
			this.edtGoCountry.Size = new System.Drawing.Size(89, 20);
			this.edtGoCountry.TabIndex = 64;
			this.edtGoCountry.SelectedIndexChanged += new System.EventHandler(this.edtGoCountry_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(326, 105);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(74, 23);
			this.label8.TabIndex = 63;
			this.label8.Text = "留学过国家";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label8.Click += new System.EventHandler(this.label8_Click);
			// 
			// cbxCity
			// 
			this.cbxCity.Items.AddRange(new object[] {
														 "北京市",
														 "天津市",
														 "上海市",
														 "广州市",
														 "深圳市",
														 "重庆市",
														 "哈尔滨市",
														 "长春市",
														 "沈阳市",
														 "包头市",
														 "石家庄市",
														 "郑州市",
														 "武汉市",
														 "长沙市",
														 "南京市",
														 "杭州市",
														 "南昌市",
														 "太原市",
														 "兰州市",
														 "济南市",
														 "青岛市",
														 "福州市",
														 "厦门市",
														 "成都市",
														 "昆明市",
														 "合肥市",
														 "银川市",
														 "西安市",
														 "西宁市",
														 "南宁市",
														 "贵阳市",
														 "海口市",
														 "三亚市",
														 "拉萨市",
														 "乌鲁木齐市",
														 "香港",
														 "澳门",
														 "台湾",
														 "其它"});
			this.cbxCity.Location = new System.Drawing.Point(240, 106);
			this.cbxCity.Name = "cbxCity";
			this.cbxCity.Size = new System.Drawing.Size(81, 20);
			this.cbxCity.TabIndex = 62;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(176, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 23);
			this.label7.TabIndex = 61;
			this.label7.Text = "现住城市";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chbxK3
			// 
			this.chbxK3.Checked = true;
			this.chbxK3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxK3.Location = new System.Drawing.Point(300, 60);
			this.chbxK3.Name = "chbxK3";
			this.chbxK3.Size = new System.Drawing.Size(77, 24);
			this.chbxK3.TabIndex = 60;
			this.chbxK3.Text = "同传口译";
			// 
			// chbxK2
			// 
			this.chbxK2.Checked = true;
			this.chbxK2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxK2.Location = new System.Drawing.Point(218, 61);
			this.chbxK2.Name = "chbxK2";
			this.chbxK2.Size = new System.Drawing.Size(77, 24);
			this.chbxK2.TabIndex = 59;
			this.chbxK2.Text = "交传口译";
			// 
			// chbxK1
			// 
			this.chbxK1.Checked = true;
			this.chbxK1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxK1.Location = new System.Drawing.Point(133, 60);
			this.chbxK1.Name = "chbxK1";
			this.chbxK1.Size = new System.Drawing.Size(77, 24);
			this.chbxK1.TabIndex = 58;
			this.chbxK1.Text = "陪同口译";
			// 
			// chbxB
			// 
			this.chbxB.Checked = true;
			this.chbxB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbxB.Location = new System.Drawing.Point(71, 59);
			this.chbxB.Name = "chbxB";
			this.chbxB.Size = new System.Drawing.Size(77, 24);
			this.chbxB.TabIndex = 57;
			this.chbxB.Text = "笔译";
			// 
			// lblSkill
			// 
			this.lblSkill.Location = new System.Drawing.Point(7, 58);
			this.lblSkill.Name = "lblSkill";
			this.lblSkill.Size = new System.Drawing.Size(57, 24);
			this.lblSkill.TabIndex = 56;
			this.lblSkill.Text = "翻译技能";
			this.lblSkill.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtBeginTime
			// 
			this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
			this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtBeginTime.Location = new System.Drawing.Point(466, 61);
			this.edtBeginTime.Name = "edtBeginTime";
			this.edtBeginTime.Size = new System.Drawing.Size(106, 21);
			this.edtBeginTime.TabIndex = 55;
			this.edtBeginTime.Value = new System.DateTime(2007, 8, 1, 0, 0, 0, 0);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(375, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 24);
			this.label6.TabIndex = 54;
			this.label6.Text = "从业翻译时间";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxGraduateYear
			// 
			this.cbxGraduateYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxGraduateYear.Location = new System.Drawing.Point(614, 20);
			this.cbxGraduateYear.Name = "cbxGraduateYear";
			this.cbxGraduateYear.Size = new System.Drawing.Size(77, 20);
			this.cbxGraduateYear.TabIndex = 53;
			this.cbxGraduateYear.SelectedIndexChanged += new System.EventHandler(this.cbxGraduYear_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(553, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 23);
			this.label4.TabIndex = 51;
			this.label4.Text = "毕业年份";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtMayjor
			// 
			this.edtMayjor.Location = new System.Drawing.Point(452, 19);
			this.edtMayjor.MaxLength = 100;
			this.edtMayjor.Name = "edtMayjor";
			this.edtMayjor.Size = new System.Drawing.Size(89, 21);
			this.edtMayjor.TabIndex = 48;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(394, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 23);
			this.label3.TabIndex = 49;
			this.label3.Text = "专业";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtSchool
			// 
			this.edtSchool.Location = new System.Drawing.Point(217, 18);
			this.edtSchool.MaxLength = 100;
			this.edtSchool.Name = "edtSchool";
			this.edtSchool.Size = new System.Drawing.Size(173, 21);
			this.edtSchool.TabIndex = 46;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(170, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 23);
			this.label1.TabIndex = 47;
			this.label1.Text = "学校";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnMore
			// 
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMore.Location = new System.Drawing.Point(345, 649);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(75, 23);
			this.btnMore.TabIndex = 4;
			this.btnMore.Text = "更多";
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(584, 649);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(462, 649);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmAddUserEX_OBVOTOR
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(728, 685);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddUserEX_OBVOTOR";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "译员更多信息";
			this.Load += new System.EventHandler(this.frmAddUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.fefefe.ResumeLayout(false);
			this.fefefe.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Doubles single quotes so the text can sit inside a quoted SQL literal: O'Neil becomes
		/// O''Neil, giving username='O''Neil'. A null value becomes an empty string.
		/// </summary>
		private static string EscapeSqlText(string text)
		{
			if(text == null) return "";
			return text.Replace("'","''");
		}
        			
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			model.UserEx user= new UserEx();
			user.id=-1;
			user.userId=UserId;
			user.userName=UserName;
			string cond = string.Format("username='{0}'",EscapeSqlText(this.UserName));
			// If the lookup throws, for example because no row matched and index 0 is out of
			// range, the catch keeps the fresh record whose id is -1. That id later sends modify
			// mode to AddUserEx instead of ModifyUserEx.
			if(this.IsModify || this.IsView)
			{
				try
				{
					user = Global.netUserEngine.GetUserExByCondition(cond)[0]; 
				}
				catch
				{
				}
			}
			user.educationLevel=exStringX.Text;
			user.school =edtSchool.Text;
			user.mayjor=edtMayjor.Text;
			// A failed parse leaves graduateYear as it was in the loaded or new record; the
			// drop-down list holds only year strings or nothing.
			try
			{
				user.graduateYear = int.Parse(cbxGraduateYear.Text);
			}
			catch
			{
			}
			// Joins the texts of the checked skill boxes with spaces. If chbxB is unchecked the
			// string starts with a space, which Trim removes; frmAddUser_Load later matches these
			// texts back by substring.
			string skill2="";
			if(chbxB.Checked) skill2=chbxB.Text;
			if(chbxK1.Checked) skill2 +=" "+chbxK1.Text;
			if(chbxK2.Checked) skill2 +=" "+chbxK2.Text;
			if(chbxK3.Checked) skill2 +=" "+chbxK3.Text; 
			skill2 = skill2.Trim();
			user.skill =skill2;
			// Dates are stored as strings with the time part forced to midnight.
			user.exDateB=edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
			user.exStringL  = edtLanLevel.Text;
			user.exStringP = edtProLevel.Text;
			user.exStringQ = edtWorkLevel.Text;
			// The birthday comes from dateTimePicker1 in the first group, not from edtBirthday.
			user.birthday=dateTimePicker1.Value.ToString("yyyy-MM-dd 00:00:00");
			user.city=cbxCity.Text;
			user.exStringG=edtGoCountry.Text;
			user.exStringS =edtSpeedStrA.Text;
			user.exStringR =edtRateStrA.Text;
			user.exStringK=edtRateStrB.Text;
			// Each numeric field is parsed on its own, so one bad entry keeps that field's
			// previous value without blocking the others.
			try
			{
				user.speed=int.Parse(edtSpeed.Text.Trim());
			}
			catch
			{
			}
			try
			{
				user.rateA = int.Parse(edtRateA.Text.Trim());
			}
			catch
			{
			}
			try
			{
				user.rateB = int.Parse(edtRateB.Text.Trim());
			}
			catch
			{
			}
			try
			{
				user.rateC = int.Parse(edtRateK.Text.Trim());
			}
			catch{
			}

			user.studyHistory=edtTraining.Text.Trim();
			user.transHistoryA=edtTransHistoryA.Text.Trim();
			user.transHistoryB=edtTransHistoryB.Text.Trim();
			user.selfRemark=edtSelfRemark.Text.Trim();
			user.exStringW = edtMark.Text.Trim();
			// Only a record that was not loaded gets a creation time and creator; a loaded record
			// keeps its own.
			if(user.id==-1)
			{
				user.createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				user.addUser=Global.UserName;
			}
			// These run after the assignments from the second group box, so the controls here
			// decide the saved exStringG, exStringK, exStringL, exStringP and exStringQ.
			user.exStringA = exStringA.Text;
			user.exStringB =  exStringB.Text;
			user.exStringC =  exStringC.Text;
			user.exStringD =  exStringD.Text;
			user.exStringE =  exStringE.Text;
			user.exStringF =  exStringF.Text;
			user.exStringG =  exStringG.Text;
			user.exStringH =  exStringH.Text;
			user.exStringI =  exStringI.Text;
			user.exStringJ =  exStringJ.Text;
			user.exStringK =  exStringK.Text;
			user.exStringL =  exStringL.Text;
			user.exStringM =  exStringM.Text;
			user.exStringN =  exStringN.Text;
			user.exStringO =  exStringO.Text;
			user.exStringP =  exStringP.Text;
			user.exStringQ =  exStringQ.Text;
			// exIntA holds the age derived from the birth date and exIntB the project count set in
			// Load. Both boxes are read-only, so these parses store values computed by the form.
			try{
				user.exIntA =  int.Parse(exIntA.Text.Trim());
			}
			catch{}
			try{
				user.exIntB =  int.Parse(exIntB.Text.Trim());
			}
			catch{}
			try{
				user.exIntF =  int.Parse(exIntF.Text.Trim());
			}
			catch{}
			try{
				user.exIntG =  int.Parse(exIntG.Text.Trim());
			}
			catch{}
			try{
				user.exIntH =  int.Parse(exIntH.Text.Trim());
			}
			catch{}
			try{
				user.exIntI =  int.Parse(exIntI.Text.Trim());
			}
			catch{}
			try{
				user.exIntJ =  int.Parse(exIntJ.Text.Trim());
			}
			catch{}
			// In add mode the record is only handed to subscribers; nothing is written through the
			// engine here.
			if(this.IsAdd)
			{
				if(this.AddFinished != null)
				{
					this.AddFinished(this,new AddEventArgs(user));
				}
			}
			else if(IsModify)
			{
				// An id still at -1 means the lookup found no record, so it is inserted; an id of
				// zero or more from AddUserEx counts as success and is stored on the record.
				if(user.id == -1)
				{
					int id = Global.netUserEngine.AddUserEx(user);
					if(id > -1)
					{
						user.id = id;
						MessageBox.Show("操作成功！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("操作失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
						// Returning here skips the close, so the form stays open with the user's
						// input after a failed save.
						return ;
					}
				}
				else
				{
					bool bResult = Global.netUserEngine.ModifyUserEx(user);
					if(bResult)
					{
						MessageBox.Show("编辑成功！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("编辑失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return ;
					}
				}
				
			}
			
			this.DialogResult=DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Fills a model.Right with the three values and returns whatever AddUserRight on the
		/// engine reports.
		/// </summary>
		private bool AddUserRight(int userId, string rightCode, int rightValue)
		{
			bool bReturn = false;
			model.Right right = new model.Right();
			right.userId = userId;
			right.rightCode = rightCode;
			right.rightValue = rightValue;
			bReturn = Global.netUserEngine.AddUserRight(right); 
			return bReturn;
		}

		/// <summary>
		/// Must run after the mode flags and UserName are set. The order of steps matters because
		/// setting dateTimePicker1 later recomputes exIntA, and stored integers then overwrite it.
		/// </summary>
		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			// Adds years from the current year down to 1900 inclusive, newest first, giving
			// current year minus 1899 entries.
			int year = DateTime.Now.Year;
			while(year >=1900){
				this.cbxGraduateYear.Items.Add(year.ToString());
				year = year-1;
			}
			// The age counts calendar years only: someone born in December of year X shows 30 in
			// January of year X+30.
			exIntA.Text =(DateTime.Now.Year - dateTimePicker1.Value.Year).ToString();
			model.UserEx user= new UserEx();
			user.id=-1;
			user.userId=UserId;
			user.userName=UserName;
			this.edtUserName.Text=UserName;
			this.edtTrueName.Text = Global.GetUserNameByName(UserName);
			// Counts records for this user name whose exint is 0 and shows the result in the
			// read-only exIntB box.
			int pro1 = Global.netProEngine. GetProStateCountByCondition(string.Format("username='{0}' and exint=0",EscapeSqlText(UserName)));
			this.exIntB.Text=pro1.ToString();
			string cond = string.Format("username='{0}'",EscapeSqlText(this.UserName));
			if(this.IsModify || this.IsView)
			{
				try
				{
					user = Global.netUserEngine.GetUserExByCondition(cond)[0]; 
				}
				catch
				{
				}
			}
			// With no stored record, modify and view modes clear the four skill boxes that the
			// designer checks by default; add mode leaves them checked.
			if(user.id == -1)
			{
				if(!IsAdd)
				{
					this.chbxB.Checked=false;
					this.chbxK1.Checked=false;
					this.chbxK2.Checked=false;
					this.chbxK3.Checked =false;
				}
			}
			else
			{
				this.SelectCbxByText(exStringX,user.educationLevel);
				edtSchool.Text=user.school;
				edtMayjor.Text=user.mayjor;
				// A stored year that is not in the list, such as 0, selects nothing and leaves the
				// drop-down list empty.
				this.SelectCbxByText(cbxGraduateYear,user.graduateYear.ToString());
				// Each box is checked when its text appears anywhere in the stored skill string.
				chbxB.Checked= user.skill.IndexOf(chbxB.Text)>=0;
				chbxK1.Checked = user.skill.IndexOf(chbxK1.Text)>=0;
				chbxK2.Checked = user.skill.IndexOf(chbxK2.Text)>=0;
				chbxK3.Checked =  user.skill.IndexOf(chbxK3.Text)>=0;

				try{
					edtBeginTime.Value = DateTime.Parse(user.exDateB);
				}
				catch
				{
				}
				// Setting dateTimePicker1 fires dateTimePicker1_ValueChanged, which rewrites
				// exIntA with the age for the loaded birth year. A parse failure leaves both
				// pickers at their designer default.
				try
				{
					edtBirthday.Value = DateTime.Parse(user.birthday);
					dateTimePicker1.Value = edtBirthday.Value;
				}
				catch
				{
				}
				edtLanLevel.Text = user.exStringL;
				edtProLevel.Text = user.exStringP;
				edtWorkLevel.Text =  user.exStringQ;
				cbxCity.Text=user.city;
				edtGoCountry.Text=user.exStringG;
				edtSpeedStrA.Text=user.exStringS;
				edtRateStrA.Text=user.exStringR;
				edtRateStrB.Text = user.exStringK;
				try
				{
					edtSpeed.Text = user.speed.ToString();
				}
				catch
				{
				}
				
				try
				{
					edtRateA.Text =  user.rateA.ToString();
				}
				catch
				{
				}
				try
				{
					edtRateB.Text =  user.rateB.ToString();
				}
				catch
				{
				}
				try
				{
					edtRateK.Text =  user.rateC.ToString();
				}
				catch
				{
				}
				edtTraining.Text=user.studyHistory;
				edtTransHistoryA.Text =  user.transHistoryA;
				 edtTransHistoryB.Text =  user.transHistoryB;
				 edtSelfRemark.Text =  user.selfRemark;
				 edtMark.Text = user.exStringW;

				exStringA.Text =  user.exStringA;
				exStringB.Text =  user.exStringB;
				exStringC.Text =  user.exStringC;
				exStringD.Text =  user.exStringD;
				exStringE.Text =  user.exStringE;
				exStringF.Text =  user.exStringF;
				exStringG.Text =  user.exStringG;
				exStringH.Text =  user.exStringH;
				exStringI.Text =  user.exStringI;
				exStringJ.Text =  user.exStringJ;
				exStringK.Text =  user.exStringK;
				exStringL.Text =  user.exStringL;
				exStringM.Text =  user.exStringM;
				exStringN.Text =  user.exStringN;
				exStringO.Text =  user.exStringO;
				exStringP.Text =  user.exStringP;
				exStringQ.Text =  user.exStringQ;
				// A stored value of zero or less leaves the box unchanged, so exIntA keeps the
				// computed age and the others stay empty.
				if(user.exIntA>0){
					exIntA.Text= user.exIntA.ToString();
				}
				if(user.exIntF>0){
					exIntF.Text= user.exIntF.ToString();
				}
				if(user.exIntG>0){
					exIntG.Text= user.exIntG.ToString();
				}
				if(user.exIntH>0){
					exIntH.Text= user.exIntH.ToString();
				}
				if(user.exIntI>0){
					exIntI.Text= user.exIntI.ToString();
				}
				if(user.exIntJ>0){
					exIntJ.Text= user.exIntJ.ToString();
				}
			}
			// View mode hides OK, so only Cancel can close the form from its buttons.
			this.btnOk.Visible=!this.IsView;
		}
        
		/// <summary>
		/// Selects the first item whose text Global.GetUserType maps to types; if none matches, the
		/// current selection is kept.
		/// </summary>
		private void SetUserType(System.Windows.Forms.ComboBox cbx ,int types)
		{
			string type="";
			for(int i=0;i<cbx.Items.Count;i++)
			{
				type = cbx.Items[i].ToString();
				if(Global.GetUserType(type)==types)
				{
					cbx.SelectedIndex = i;
					return;
				}
			}
		}

		private int GetUserType(System.Windows.Forms.ComboBox cbx)
		{
			int i=0;
			i=Global.GetUserType(cbx.Text);
			return i;
		}

		/// <summary>
		/// The comparison trims and lower-cases both sides, so " a+ " matches "A+". The first match
		/// wins, and with no match the selection is left unchanged.
		/// </summary>
		private void SelectCbxByText(System.Windows.Forms.ComboBox cbx ,string txt)
		{
			string type="";
			for(int i=0;i<cbx.Items.Count;i++)
			{
				type = cbx.Items[i].ToString();
				if(type.Trim().ToLower()==txt.Trim().ToLower())
				{
					cbx.SelectedIndex = i;
					return;
				}
			}
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{

		}

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			// Any height above 415 collapses to 415, and any other height expands to 562. The
			// button is hidden in the designer, so this toggle only runs if it is made visible.
			if(this.Height>415)
			{
				this.Height=415;
			}
			else
			{
				this.Height =562;
			}

		}



		private void cbxTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Shows each Language by its name member. A null or empty array returns early, so the
		/// existing items stay even when bClear is true.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans,System.Windows.Forms.ComboBox cbx, bool bClear)
		{
			if(lans==null || cbx==null) return;
			if(lans.Length<1) return;
			cbx.DisplayMember="name";
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		private void edtUserCode_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void cbxGraduYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void edtBirthday_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void edtGoCountry_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label8_Click(object sender, System.EventArgs e)
		{
		
		}

		private void edtLanLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void exStringX_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void exStringD_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
		{
			// The same year-only difference as in Load, so exIntA follows any change to the birth
			// date.
			exIntA.Text = (DateTime.Now.Year - dateTimePicker1.Value.Year).ToString();
		}
	}
}
