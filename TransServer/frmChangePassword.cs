/*
 * Edits a translator's extended profile (education, skills, rates, experience and evaluation) as a
 * model.UserEx. The caller sets UserId, UserName and a mode flag before showing the form, because
 * the Load handler reads them. In modify or view mode, Load looks up the stored record by username
 * and copies its fields into the controls. On OK, the handler rebuilds a UserEx from the controls.
 * In add mode it passes the object to AddFinished subscribers; in modify mode it inserts or
 * updates it through Global.netUserEngine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	public class frmAddUserEX_MELVANEX : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox edtEMail;
		private System.Windows.Forms.TextBox edtSkillArea;
		private System.Windows.Forms.Label lblSkillArea;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox edtZip;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.TextBox edtTrueName;
		private System.Windows.Forms.Label lblTrueName;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblaUserName;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.Label lblRemark1;
		private System.Windows.Forms.ComboBox cbxRemark1;
		private System.Windows.Forms.TextBox edtUserCode;
		private System.Windows.Forms.Label lblUserCode;
		private System.Windows.Forms.TextBox edtBankUserName;
		private System.Windows.Forms.Label lblBankUserName;
		private System.Windows.Forms.TextBox edtBankNumber;
		private System.Windows.Forms.Label lblBankNumber;
		private System.Windows.Forms.TextBox edtBankName;
		private System.Windows.Forms.Label lblBankName;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbxEducationLevel;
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
		private System.Windows.Forms.ComboBox exStringS;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox exStringR;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox exStringK;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.RichTextBox edtTraining;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.RichTextBox edtSelfRemark;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.RichTextBox edtTransHistoryB;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.RichTextBox edtTransHistoryA;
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
		private System.Windows.Forms.RichTextBox edtMark;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox edtRateB;
		private System.Windows.Forms.Label label31;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Copied into every UserEx this form builds; -1 is the default when the caller sets
		/// nothing.
		/// </summary>
		public int UserId = -1;											// 默认不能选中的用户标识
		/// <summary>
		/// Shown in the window title and used as the lookup key; null is treated as empty and
		/// single quotes are doubled before it goes into the query condition.
		/// </summary>
		public string UserName = "";
		/// <summary>
		/// In add mode, OK raises AddFinished instead of saving, and Load leaves the skill boxes in
		/// their checked designer state.
		/// </summary>
		public bool IsAdd = false;											// 新增用户
		/// <summary>
		/// In modify mode, the stored record is loaded and OK inserts or updates it.
		/// </summary>
		public bool IsModify = false;											// 修改译者信息
		/// <summary>
		/// In view mode, the record is loaded but the OK button is hidden. The three flags are
		/// independent booleans: OK checks IsAdd before IsModify, and the lookup runs when either
		/// IsModify or IsView is set.
		/// </summary>
		public bool IsView = false;												// 查看详细信息

	

    /*
    * This event notifies others that the translator
    * information has been filled in for a new user
    */
    public event AddHandle AddFinished
    {
      // Synchronized on an instance accessor locks the form instance, so subscribing and
      // unsubscribing from different threads do not interleave.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        h += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        h -= value;
      }
    }
    /// <summary>
    /// Backing delegate for AddFinished; it stays null until someone subscribes, so it is checked
    /// before invoking.
    /// </summary>
    private AddHandle h = null;

    /*
    * This is an inner class used to wrap the entry passed 
    * to other layers 
    */
    public class AddEventArgs : System.EventArgs
    {
      /// <summary>
      /// Carries the UserEx built by btnOk_Click to AddFinished handlers, exposed read-only through
      /// the user property.
      /// </summary>
      private model.UserEx _user;
     
      public AddEventArgs(model.UserEx user)
      {
        this._user = user;
      }
      public model.UserEx user
      {
        get
        {
          return _user;
        }
      }
    }

    /*
    * This is the delegate the others should implement 
    */
    public delegate void AddHandle(object sender, AddEventArgs e);




    public frmAddUserEX_MELVANEX()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
      this.pnlMain = new System.Windows.Forms.Panel();
      this.label5 = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label32 = new System.Windows.Forms.Label();
      this.edtRateB = new System.Windows.Forms.TextBox();
      this.label31 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.edtMark = new System.Windows.Forms.RichTextBox();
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
      this.label23 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.edtSpeed = new System.Windows.Forms.TextBox();
      this.label21 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.edtSelfRemark = new System.Windows.Forms.RichTextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.edtTransHistoryB = new System.Windows.Forms.RichTextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.edtTransHistoryA = new System.Windows.Forms.RichTextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.edtTraining = new System.Windows.Forms.RichTextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.exStringK = new System.Windows.Forms.ComboBox();
      this.label16 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.exStringR = new System.Windows.Forms.ComboBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.exStringS = new System.Windows.Forms.ComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.edtBirthday = new System.Windows.Forms.DateTimePicker();
      this.label11 = new System.Windows.Forms.Label();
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
      this.label2 = new System.Windows.Forms.Label();
      this.cbxEducationLevel = new System.Windows.Forms.ComboBox();
      this.btnMore = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.edtBankUserName = new System.Windows.Forms.TextBox();
      this.lblRemark1 = new System.Windows.Forms.Label();
      this.lblBankUserName = new System.Windows.Forms.Label();
      this.cbxRemark1 = new System.Windows.Forms.ComboBox();
      this.edtInfo = new System.Windows.Forms.TextBox();
      this.lblInfo = new System.Windows.Forms.Label();
      this.edtBankNumber = new System.Windows.Forms.TextBox();
      this.lblaUserName = new System.Windows.Forms.Label();
      this.lblBankNumber = new System.Windows.Forms.Label();
      this.lblEMail = new System.Windows.Forms.Label();
      this.edtBankName = new System.Windows.Forms.TextBox();
      this.edtEMail = new System.Windows.Forms.TextBox();
      this.lblBankName = new System.Windows.Forms.Label();
      this.edtSkillArea = new System.Windows.Forms.TextBox();
      this.edtUserCode = new System.Windows.Forms.TextBox();
      this.lblUserCode = new System.Windows.Forms.Label();
      this.lblSkillArea = new System.Windows.Forms.Label();
      this.edtPhone = new System.Windows.Forms.TextBox();
      this.lblPhone = new System.Windows.Forms.Label();
      this.edtZip = new System.Windows.Forms.TextBox();
      this.lblZip = new System.Windows.Forms.Label();
      this.lblAddress = new System.Windows.Forms.Label();
      this.edtAddress = new System.Windows.Forms.TextBox();
      this.edtRemark = new System.Windows.Forms.TextBox();
      this.edtTrueName = new System.Windows.Forms.TextBox();
      this.lnlRemark = new System.Windows.Forms.Label();
      this.lblTrueName = new System.Windows.Forms.Label();
      this.edtUserName = new System.Windows.Forms.TextBox();
      this.lblUserName = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.pnlMain.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.label5);
      this.pnlMain.Controls.Add(this.groupBox2);
      this.pnlMain.Controls.Add(this.btnMore);
      this.pnlMain.Controls.Add(this.groupBox1);
      this.pnlMain.Controls.Add(this.btnCancel);
      this.pnlMain.Controls.Add(this.btnOk);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.Location = new System.Drawing.Point(0, 0);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(774, 685);
      this.pnlMain.TabIndex = 0;
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(716, 34);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(23, 16);
      this.label5.TabIndex = 54;
      this.label5.Text = "年";
      // 
      // groupBox2
      // 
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
      this.groupBox2.Controls.Add(this.exStringK);
      this.groupBox2.Controls.Add(this.label16);
      this.groupBox2.Controls.Add(this.label13);
      this.groupBox2.Controls.Add(this.exStringR);
      this.groupBox2.Controls.Add(this.label14);
      this.groupBox2.Controls.Add(this.label12);
      this.groupBox2.Controls.Add(this.exStringS);
      this.groupBox2.Controls.Add(this.label10);
      this.groupBox2.Controls.Add(this.edtBirthday);
      this.groupBox2.Controls.Add(this.label11);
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
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.cbxEducationLevel);
      this.groupBox2.Location = new System.Drawing.Point(15, 11);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(736, 627);
      this.groupBox2.TabIndex = 5;
      this.groupBox2.TabStop = false;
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
      this.edtMark.Name = "edtMark";
      this.edtMark.Size = new System.Drawing.Size(632, 78);
      this.edtMark.TabIndex = 104;
      this.edtMark.Text = "";
      this.edtMark.DoubleClick += new System.EventHandler(this.edtMark_DoubleClick);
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
      this.edtSelfRemark.Name = "edtSelfRemark";
      this.edtSelfRemark.Size = new System.Drawing.Size(634, 34);
      this.edtSelfRemark.TabIndex = 85;
      this.edtSelfRemark.Text = "";
      this.edtSelfRemark.DoubleClick += new System.EventHandler(this.edtSelfRemark_DoubleClick);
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
      this.edtTransHistoryB.Name = "edtTransHistoryB";
      this.edtTransHistoryB.Size = new System.Drawing.Size(634, 78);
      this.edtTransHistoryB.TabIndex = 83;
      this.edtTransHistoryB.Text = "";
      this.edtTransHistoryB.DoubleClick += new System.EventHandler(this.edtTransHistoryB_DoubleClick);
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
      this.edtTransHistoryA.Name = "edtTransHistoryA";
      this.edtTransHistoryA.Size = new System.Drawing.Size(634, 75);
      this.edtTransHistoryA.TabIndex = 81;
      this.edtTransHistoryA.Text = "";
      this.edtTransHistoryA.DoubleClick += new System.EventHandler(this.edtTransHistoryA_DoubleClick);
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
      this.edtTraining.Name = "edtTraining";
      this.edtTraining.Size = new System.Drawing.Size(634, 49);
      this.edtTraining.TabIndex = 79;
      this.edtTraining.Text = "";
      this.edtTraining.DoubleClick += new System.EventHandler(this.edtTraining_DoubleClick);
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
      // exStringK
      // 
      this.exStringK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.exStringK.Location = new System.Drawing.Point(71, 201);
      this.exStringK.Name = "exStringK";
      this.exStringK.Size = new System.Drawing.Size(367, 20);
      this.exStringK.TabIndex = 77;
      this.exStringK.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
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
      // exStringR
      // 
      this.exStringR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.exStringR.Location = new System.Drawing.Point(71, 171);
      this.exStringR.Name = "exStringR";
      this.exStringR.Size = new System.Drawing.Size(367, 20);
      this.exStringR.TabIndex = 74;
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
      // exStringS
      // 
      this.exStringS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.exStringS.Location = new System.Drawing.Point(71, 138);
      this.exStringS.Name = "exStringS";
      this.exStringS.Size = new System.Drawing.Size(367, 20);
      this.exStringS.TabIndex = 71;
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
      // edtBirthday
      // 
      this.edtBirthday.CustomFormat = "yyyy年MM月dd日 00:00:00";
      this.edtBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.edtBirthday.Location = new System.Drawing.Point(69, 104);
      this.edtBirthday.Name = "edtBirthday";
      this.edtBirthday.Size = new System.Drawing.Size(103, 21);
      this.edtBirthday.TabIndex = 69;
      this.edtBirthday.Value = new System.DateTime(1975, 1, 1, 0, 0, 0, 0);
      this.edtBirthday.ValueChanged += new System.EventHandler(this.edtBirthday_ValueChanged);
      // 
      // label11
      // 
      this.label11.Location = new System.Drawing.Point(9, 102);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(55, 24);
      this.label11.TabIndex = 68;
      this.label11.Text = "出生日期";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(7, 19);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(57, 24);
      this.label2.TabIndex = 45;
      this.label2.Text = "学历";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbxEducationLevel
      // 
      this.cbxEducationLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxEducationLevel.Items.AddRange(new object[] {
                                                                              "专科及以下",
                                                                              "本科",
                                                                              "硕士",
                                                                              "博士及以上"});
      this.cbxEducationLevel.Location = new System.Drawing.Point(67, 20);
      this.cbxEducationLevel.Name = "cbxEducationLevel";
      this.cbxEducationLevel.Size = new System.Drawing.Size(94, 20);
      this.cbxEducationLevel.TabIndex = 44;
      // 
      // btnMore
      // 
      this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnMore.Location = new System.Drawing.Point(410, 651);
      this.btnMore.Name = "btnMore";
      this.btnMore.Size = new System.Drawing.Size(75, 23);
      this.btnMore.TabIndex = 4;
      this.btnMore.Text = "更多";
      this.btnMore.Visible = false;
      this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.edtBankUserName);
      this.groupBox1.Controls.Add(this.lblRemark1);
      this.groupBox1.Controls.Add(this.lblBankUserName);
      this.groupBox1.Controls.Add(this.cbxRemark1);
      this.groupBox1.Controls.Add(this.edtInfo);
      this.groupBox1.Controls.Add(this.lblInfo);
      this.groupBox1.Controls.Add(this.edtBankNumber);
      this.groupBox1.Controls.Add(this.lblaUserName);
      this.groupBox1.Controls.Add(this.lblBankNumber);
      this.groupBox1.Controls.Add(this.lblEMail);
      this.groupBox1.Controls.Add(this.edtBankName);
      this.groupBox1.Controls.Add(this.edtEMail);
      this.groupBox1.Controls.Add(this.lblBankName);
      this.groupBox1.Controls.Add(this.edtSkillArea);
      this.groupBox1.Controls.Add(this.edtUserCode);
      this.groupBox1.Controls.Add(this.lblUserCode);
      this.groupBox1.Controls.Add(this.lblSkillArea);
      this.groupBox1.Controls.Add(this.edtPhone);
      this.groupBox1.Controls.Add(this.lblPhone);
      this.groupBox1.Controls.Add(this.edtZip);
      this.groupBox1.Controls.Add(this.lblZip);
      this.groupBox1.Controls.Add(this.lblAddress);
      this.groupBox1.Controls.Add(this.edtAddress);
      this.groupBox1.Controls.Add(this.edtRemark);
      this.groupBox1.Controls.Add(this.edtTrueName);
      this.groupBox1.Controls.Add(this.lnlRemark);
      this.groupBox1.Controls.Add(this.lblTrueName);
      this.groupBox1.Controls.Add(this.edtUserName);
      this.groupBox1.Controls.Add(this.lblUserName);
      this.groupBox1.Location = new System.Drawing.Point(784, 49);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(388, 355);
      this.groupBox1.TabIndex = 3;
      this.groupBox1.TabStop = false;
      this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
      // 
      // edtBankUserName
      // 
      this.edtBankUserName.Location = new System.Drawing.Point(289, 106);
      this.edtBankUserName.MaxLength = 20;
      this.edtBankUserName.Name = "edtBankUserName";
      this.edtBankUserName.Size = new System.Drawing.Size(73, 21);
      this.edtBankUserName.TabIndex = 40;
      this.edtBankUserName.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
      // 
      // lblRemark1
      // 
      this.lblRemark1.Location = new System.Drawing.Point(1, 185);
      this.lblRemark1.Name = "lblRemark1";
      this.lblRemark1.Size = new System.Drawing.Size(63, 24);
      this.lblRemark1.TabIndex = 43;
      this.lblRemark1.Text = "备注";
      this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblBankUserName
      // 
      this.lblBankUserName.Location = new System.Drawing.Point(243, 105);
      this.lblBankUserName.Name = "lblBankUserName";
      this.lblBankUserName.Size = new System.Drawing.Size(45, 23);
      this.lblBankUserName.TabIndex = 41;
      this.lblBankUserName.Text = "开户名";
      this.lblBankUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbxRemark1
      // 
      this.cbxRemark1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxRemark1.Items.AddRange(new object[] {
                                                                     "专职",
                                                                     "兼职"});
      this.cbxRemark1.Location = new System.Drawing.Point(72, 185);
      this.cbxRemark1.Name = "cbxRemark1";
      this.cbxRemark1.Size = new System.Drawing.Size(103, 20);
      this.cbxRemark1.TabIndex = 42;
      // 
      // edtInfo
      // 
      this.edtInfo.Location = new System.Drawing.Point(64, 234);
      this.edtInfo.MaxLength = 500;
      this.edtInfo.Name = "edtInfo";
      this.edtInfo.Size = new System.Drawing.Size(296, 21);
      this.edtInfo.TabIndex = 32;
      // 
      // lblInfo
      // 
      this.lblInfo.Location = new System.Drawing.Point(12, 240);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Size = new System.Drawing.Size(56, 15);
      this.lblInfo.TabIndex = 33;
      this.lblInfo.Text = "扩展信息";
      this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtBankNumber
      // 
      this.edtBankNumber.Location = new System.Drawing.Point(64, 106);
      this.edtBankNumber.MaxLength = 100;
      this.edtBankNumber.Name = "edtBankNumber";
      this.edtBankNumber.Size = new System.Drawing.Size(173, 21);
      this.edtBankNumber.TabIndex = 38;
      this.edtBankNumber.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
      // 
      // lblaUserName
      // 
      this.lblaUserName.ForeColor = System.Drawing.Color.Red;
      this.lblaUserName.Location = new System.Drawing.Point(180, 22);
      this.lblaUserName.Name = "lblaUserName";
      this.lblaUserName.Size = new System.Drawing.Size(8, 10);
      this.lblaUserName.TabIndex = 34;
      this.lblaUserName.Text = "*";
      // 
      // lblBankNumber
      // 
      this.lblBankNumber.Location = new System.Drawing.Point(4, 105);
      this.lblBankNumber.Name = "lblBankNumber";
      this.lblBankNumber.Size = new System.Drawing.Size(55, 23);
      this.lblBankNumber.TabIndex = 39;
      this.lblBankNumber.Text = "账号";
      this.lblBankNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblEMail
      // 
      this.lblEMail.Location = new System.Drawing.Point(12, 296);
      this.lblEMail.Name = "lblEMail";
      this.lblEMail.Size = new System.Drawing.Size(55, 23);
      this.lblEMail.TabIndex = 31;
      this.lblEMail.Text = "电子邮箱";
      this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtBankName
      // 
      this.edtBankName.Location = new System.Drawing.Point(64, 78);
      this.edtBankName.MaxLength = 100;
      this.edtBankName.Name = "edtBankName";
      this.edtBankName.Size = new System.Drawing.Size(298, 21);
      this.edtBankName.TabIndex = 36;
      this.edtBankName.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
      // 
      // edtEMail
      // 
      this.edtEMail.Location = new System.Drawing.Point(72, 295);
      this.edtEMail.MaxLength = 50;
      this.edtEMail.Name = "edtEMail";
      this.edtEMail.Size = new System.Drawing.Size(296, 21);
      this.edtEMail.TabIndex = 9;
      // 
      // lblBankName
      // 
      this.lblBankName.Location = new System.Drawing.Point(5, 79);
      this.lblBankName.Name = "lblBankName";
      this.lblBankName.Size = new System.Drawing.Size(55, 23);
      this.lblBankName.TabIndex = 37;
      this.lblBankName.Text = "收款银行";
      this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtSkillArea
      // 
      this.edtSkillArea.Location = new System.Drawing.Point(72, 158);
      this.edtSkillArea.MaxLength = 100;
      this.edtSkillArea.Name = "edtSkillArea";
      this.edtSkillArea.Size = new System.Drawing.Size(298, 21);
      this.edtSkillArea.TabIndex = 12;
      // 
      // edtUserCode
      // 
      this.edtUserCode.Location = new System.Drawing.Point(65, 50);
      this.edtUserCode.MaxLength = 100;
      this.edtUserCode.Name = "edtUserCode";
      this.edtUserCode.Size = new System.Drawing.Size(298, 21);
      this.edtUserCode.TabIndex = 34;
      this.edtUserCode.TextChanged += new System.EventHandler(this.edtUserCode_TextChanged);
      // 
      // lblUserCode
      // 
      this.lblUserCode.Location = new System.Drawing.Point(6, 50);
      this.lblUserCode.Name = "lblUserCode";
      this.lblUserCode.Size = new System.Drawing.Size(55, 23);
      this.lblUserCode.TabIndex = 35;
      this.lblUserCode.Text = "身份证号";
      this.lblUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblSkillArea
      // 
      this.lblSkillArea.Location = new System.Drawing.Point(10, 156);
      this.lblSkillArea.Name = "lblSkillArea";
      this.lblSkillArea.Size = new System.Drawing.Size(55, 23);
      this.lblSkillArea.TabIndex = 28;
      this.lblSkillArea.Text = "专长领域";
      this.lblSkillArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtPhone
      // 
      this.edtPhone.Location = new System.Drawing.Point(72, 265);
      this.edtPhone.MaxLength = 100;
      this.edtPhone.Name = "edtPhone";
      this.edtPhone.Size = new System.Drawing.Size(183, 21);
      this.edtPhone.TabIndex = 10;
      // 
      // lblPhone
      // 
      this.lblPhone.Location = new System.Drawing.Point(10, 269);
      this.lblPhone.Name = "lblPhone";
      this.lblPhone.Size = new System.Drawing.Size(56, 15);
      this.lblPhone.TabIndex = 16;
      this.lblPhone.Text = "联系电话";
      this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtZip
      // 
      this.edtZip.Location = new System.Drawing.Point(298, 265);
      this.edtZip.MaxLength = 20;
      this.edtZip.Name = "edtZip";
      this.edtZip.Size = new System.Drawing.Size(69, 21);
      this.edtZip.TabIndex = 8;
      // 
      // lblZip
      // 
      this.lblZip.Location = new System.Drawing.Point(248, 265);
      this.lblZip.Name = "lblZip";
      this.lblZip.Size = new System.Drawing.Size(46, 23);
      this.lblZip.TabIndex = 14;
      this.lblZip.Text = "邮编";
      this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAddress
      // 
      this.lblAddress.Location = new System.Drawing.Point(10, 211);
      this.lblAddress.Name = "lblAddress";
      this.lblAddress.Size = new System.Drawing.Size(55, 23);
      this.lblAddress.TabIndex = 13;
      this.lblAddress.Text = "通迅地址";
      this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtAddress
      // 
      this.edtAddress.Location = new System.Drawing.Point(72, 213);
      this.edtAddress.MaxLength = 100;
      this.edtAddress.Multiline = true;
      this.edtAddress.Name = "edtAddress";
      this.edtAddress.Size = new System.Drawing.Size(296, 42);
      this.edtAddress.TabIndex = 7;
      // 
      // edtRemark
      // 
      this.edtRemark.Location = new System.Drawing.Point(64, 137);
      this.edtRemark.MaxLength = 500;
      this.edtRemark.Multiline = true;
      this.edtRemark.Name = "edtRemark";
      this.edtRemark.Size = new System.Drawing.Size(297, 41);
      this.edtRemark.TabIndex = 13;
      // 
      // edtTrueName
      // 
      this.edtTrueName.Location = new System.Drawing.Point(268, 19);
      this.edtTrueName.MaxLength = 20;
      this.edtTrueName.Name = "edtTrueName";
      this.edtTrueName.Size = new System.Drawing.Size(104, 21);
      this.edtTrueName.TabIndex = 5;
      // 
      // lnlRemark
      // 
      this.lnlRemark.Location = new System.Drawing.Point(-6, 126);
      this.lnlRemark.Name = "lnlRemark";
      this.lnlRemark.Size = new System.Drawing.Size(64, 48);
      this.lnlRemark.TabIndex = 25;
      this.lnlRemark.Text = "备注\r\n";
      this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTrueName
      // 
      this.lblTrueName.Location = new System.Drawing.Point(208, 17);
      this.lblTrueName.Name = "lblTrueName";
      this.lblTrueName.Size = new System.Drawing.Size(56, 23);
      this.lblTrueName.TabIndex = 6;
      this.lblTrueName.Text = "用户姓名";
      this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // edtUserName
      // 
      this.edtUserName.Location = new System.Drawing.Point(72, 16);
      this.edtUserName.MaxLength = 20;
      this.edtUserName.Name = "edtUserName";
      this.edtUserName.Size = new System.Drawing.Size(104, 21);
      this.edtUserName.TabIndex = 1;
      // 
      // lblUserName
      // 
      this.lblUserName.Location = new System.Drawing.Point(12, 16);
      this.lblUserName.Name = "lblUserName";
      this.lblUserName.Size = new System.Drawing.Size(54, 23);
      this.lblUserName.TabIndex = 0;
      this.lblUserName.Text = "用户名";
      this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnCancel
      // 
      this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnCancel.Location = new System.Drawing.Point(649, 651);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "取消";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnOk
      // 
      this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnOk.Location = new System.Drawing.Point(527, 651);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 1;
      this.btnOk.Text = "确定";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // frmAddUserEX_MELVANEX
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(774, 685);
      this.Controls.Add(this.pnlMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "frmAddUserEX_MELVANEX";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "译员更多信息";
      this.Load += new System.EventHandler(this.frmAddUser_Load);
      this.pnlMain.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }
		#endregion

    /// <summary>
    /// Closes with Cancel and saves nothing.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
		{
				this.DialogResult = DialogResult.Cancel;
				this.Close();

		}
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// id starts at -1, so a later id of -1 means no stored record was found and the insert
			// path is taken.
			model.UserEx userEx=new model.UserEx();
			userEx.id=-1;
			userEx.userId=UserId;
			userEx.userName=UserName;
			
			//读译者信息
			string conditon=string.Format("username='{0}'",(UserName??"").Replace("'","''"));
			// The quote doubling turns a name such as a'b into a''b, which keeps the quote inside
			// the string literal of the condition.
			if(IsModify|IsView)
			{
				//读译者数据

				try
				{
					// An empty result makes the [0] index throw; the catch then keeps the fresh
					// object with id -1. A loaded record keeps any fields this form does not
					// overwrite below.
					userEx=Global.netUserEngine.GetUserExByCondition(conditon)[0];
					
				}
				catch
				{
				}

			}
			userEx.educationLevel=cbxEducationLevel.Text;
			userEx.school=edtSchool.Text;
			userEx.mayjor=edtMayjor.Text;
			try
			{
				// An empty or non-numeric year leaves graduateYear as it was, either the loaded
				// value or the type's default.
				userEx.graduateYear=int.Parse(cbxGraduateYear.Text);
			}
			catch
			{
			}

			// Builds a space-separated list of checked skill captions. For example, with only K1
			// and K3 checked the text is " 陪同口译 同传口译", and Trim removes the leading space. Load
			// later finds each caption by substring search.
			string strSkill="";
			if(chbxB.Checked)
				strSkill=chbxB.Text;
			if(chbxK1.Checked)
				strSkill+=" "+chbxK1.Text;
			if(chbxK2.Checked)
				strSkill+=" "+chbxK2.Text;
			if(chbxK3.Checked)
				strSkill+=" "+chbxK3.Text;
			strSkill=strSkill.Trim();
			userEx.skill=strSkill;
			// Dates are stored as text with the time forced to midnight.
			userEx.exDateB=edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
			
			userEx.exStringL=edtLanLevel.Text;
			userEx.exStringP=edtProLevel.Text;
			userEx.exStringQ=edtWorkLevel.Text;

			userEx.birthday=edtBirthday.Value.ToString("yyyy-MM-dd 00:00:00");
			userEx.city=cbxCity.Text;
			userEx.exStringG=this.edtGoCountry.Text;
			userEx.exStringS=this.exStringS.Text;
			userEx.exStringR=this.exStringR.Text;
			userEx.exStringK=this.exStringK.Text;

			try
			{
				// Each numeric field is parsed on its own. Text such as "3.5" or an empty box
				// fails silently and keeps the previous value.
				userEx.speed=int.Parse(edtSpeed.Text.Trim());
			}
			catch
			{
			}
			try
			{
				userEx.rateA=int.Parse(edtRateA.Text.Trim());
			}
			catch
			{
			}
			try
			{
				userEx.rateB=int.Parse(edtRateB.Text.Trim());
			}
			catch
			{
			}
			try
			{
				userEx.rateC=int.Parse(edtRateK.Text.Trim());
			}
			catch
			{
			}
			userEx.studyHistory=this.edtTraining.Text;
			userEx.transHistoryA=this.edtTransHistoryA.Text;
			userEx.transHistoryB=this.edtTransHistoryB.Text;
			userEx.selfRemark=this.edtSelfRemark.Text;
			userEx.exStringW=edtMark.Text;
			// The creation stamp and creating user are set only for records not found in storage,
			// so an update keeps the original values.
			if(userEx.id==-1)
			{
				userEx.createDate=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				userEx.addUser=Global.UserName;
			}


      /*
      * when adding a user, just fire the event and let the
      * caller take the translator information
      */
      if (IsAdd)
      {
        // Add mode persists nothing here; the subscriber receives the object. If there are no
        // subscribers, the data is dropped and the form still closes with OK.
        if (h != null)
        {
          h(this, new AddEventArgs(userEx));
        }
      }
      else if (IsModify)
      {
        // The lookup failed, so the record is inserted. AddUserEx returns the new id, and a value
        // of -1 or less means failure.
        if (userEx.id == -1)
        {
          //add
          int _userEx = Global.netUserEngine.AddUserEx(userEx);
          if (_userEx <= -1)
          {
            MessageBox.Show("操作失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Returning early leaves the form open so the user can retry or cancel.
            return;
          }
          userEx.id = _userEx;
          MessageBox.Show("操作成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
          //modify
          bool bModified = Global.netUserEngine.ModifyUserEx(userEx);
          if (bModified == false)
          {
            MessageBox.Show("修改失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // A failed update also returns without closing the form.
            return;
          }
          MessageBox.Show("修改成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }

			// Reached after an add-mode handoff, a successful save, or when neither IsAdd nor
			// IsModify is set.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

    /// <summary>
    /// Wraps the three values in a model.Right and returns whatever the engine's AddUserRight
    /// reports.
    /// </summary>
    private bool AddUserRight(int userId, string rightCode, int rightValue)
    {
      bool bRet = false;
      model.Right right = new model.Right();
      right.userId = userId;
      right.rightCode = rightCode;
      right.rightValue = rightValue;
      bRet = Global.netUserEngine.AddUserRight(right);

      return bRet;
    }

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			
			//cbxGraduYear
			int nYear=DateTime.Now.Year;
			// Lists years from the current one down to 1900, newest first. Because the combo is
			// DropDownList, only these values can be chosen.
			while(nYear>=1900)
			{
				
				cbxGraduateYear.Items.Add(nYear.ToString());
				nYear--;
			}
			
			//读译者信息
			model.UserEx userEx=new model.UserEx();
			userEx.id=-1;
			userEx.userId=UserId;
			userEx.userName=UserName;
			
			// Appends the username in brackets to the caption, for example "译员更多信息 [name]".
			this.Text=this.Text+" ["+userEx.userName+"]";

			string conditon=String.Format("username='{0}'",(UserName??"").Replace("'","''"));
			// This is the same lookup as in btnOk_Click. A failed or empty lookup leaves id at -1.
			if(IsModify|IsView)
			{
				//读译者数据

				try
				{
					userEx=Global.netUserEngine.GetUserExByCondition(conditon)[0];
					
				}
				catch
				{
				}

			}

			
			if(userEx.id==-1)
			{
				// No stored record in modify or view mode: the designer's default-checked skill
				// boxes are cleared so they don't suggest skills that were never saved.
				if(IsAdd==false)
				{
					chbxB.Checked=false;
					chbxK1.Checked=false;
					chbxK2.Checked=false;
					chbxK3.Checked=false;
				}
			}
			else
			{
				SelectCbxByText(cbxEducationLevel,userEx.educationLevel);
				edtSchool.Text=userEx.school;
				edtMayjor.Text=userEx.mayjor;
				
				
				// The stored year is matched as text, so a year of 0 or one outside the list
				// changes no selection.
				SelectCbxByText(cbxGraduateYear,userEx.graduateYear.ToString());
				
				// Each box is checked if its caption appears anywhere in the stored skill text,
				// matching the space-joined format written on OK.
				chbxB.Checked=userEx.skill.IndexOf(chbxB.Text)>=0;
				chbxK1.Checked=userEx.skill.IndexOf(chbxK1.Text)>=0;
				chbxK2.Checked=userEx.skill.IndexOf(chbxK2.Text)>=0;
				chbxK3.Checked=userEx.skill.IndexOf(chbxK3.Text)>=0;

				try
				{
					// An unparsable stored date keeps the designer's default value.
					this.edtBeginTime.Value=DateTime.Parse(userEx.exDateB);
					
				}
				catch
				{
				}
				
			
				try
				{
					this.edtBirthday.Value=DateTime.Parse(userEx.birthday);
				}
				catch
				{
				}
				

				edtLanLevel.Text=userEx.exStringL;
				edtProLevel.Text=userEx.exStringP;
				edtWorkLevel.Text=userEx.exStringQ;
				this.cbxCity.Text=userEx.city;
				this.edtGoCountry.Text=userEx.exStringG;
				
				this.exStringS.Text=userEx.exStringS;
				this.exStringR.Text=userEx.exStringR;
				this.exStringK.Text=userEx.exStringK;

				try
				{
					edtSpeed.Text=userEx.speed.ToString();
				}
				catch
				{}
				
				try
				{
					this.edtRateA.Text=userEx.rateA.ToString();
				}
				catch{}
				try
				{
					this.edtRateB.Text=userEx.rateB.ToString();
				}
				catch{}
				try
				{
					this.edtRateK.Text=userEx.rateC.ToString();
				}
				catch{}

				edtTraining.Text=userEx.studyHistory;
				this.edtTransHistoryA.Text=userEx.transHistoryA;
				this.edtTransHistoryB.Text=userEx.transHistoryB;
				this.edtSelfRemark.Text=userEx.selfRemark;
				this.edtMark.Text=userEx.exStringW;
			}
			// View mode hides OK, so the form can only be cancelled.
			this.btnOk.Visible=IsView==false;
		}


		/// <summary>
		/// Selects the first item whose Global.GetUserType mapping equals types; if none matches,
		/// the selection is left unchanged.
		/// </summary>
		private void SetUserType(ComboBox cbx,int types)
		{
			string str="";
			for(int i=0;i<cbx.Items.Count;i++)
			{
				str=cbx.Items[i].ToString();
				if(Global.GetUserType(str)== types)
				{
					cbx.SelectedIndex=i;
					break;
				}
			}
		}

		/// <summary>
		/// Maps the combo's current text through Global.GetUserType.
		/// </summary>
		private int GetUserType(ComboBox cbx)
		{
			int nType=0;
			nType=Global.GetUserType(cbx.Text);
			return nType;
		}

		/// <summary>
		/// Selects the first item equal to txt after trimming and lowercasing both sides, so " 本科 "
		/// matches "本科". If nothing matches, the selection is unchanged.
		/// </summary>
		private void SelectCbxByText(ComboBox cbx,string txt)
		{
			string strCourse="";
			for(int i=0;i<cbx.Items.Count;i++)
			{
				strCourse=cbx.Items[i].ToString();
				if(strCourse.Trim().ToLower()==txt.Trim().ToLower())
				{
					cbx.SelectedIndex=i;
					break;
				}
			}
		}
		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void btnMore_Click(object sender, System.EventArgs e)
		{
			// Toggles the form height: above 415 it collapses to 415, otherwise it expands to 562.
			// The designer starts this button hidden.
			if(this.Height>415)
			{
				this.Height=415;
			}
			else
				this.Height=562;
		}

		private void cbxTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
	
		}

		public void AddLanguagesToComboBox(model.Language[] lans,ComboBox cbx,bool bClear)
		{
			// A null or empty array leaves the combo untouched, even when bClear is set.
			if(lans==null || cbx==null)return;
			if(lans.Length<1)return;
			// The items are added as Language objects, so DisplayMember makes the list show their
			// name member.
			cbx.DisplayMember="name";
			if(bClear)
			{
				// bClear replaces the existing items; otherwise the languages are appended after
				// them.
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Shared by the TextChanged events of the ID, bank name, account and holder boxes. It
		/// rebuilds edtInfo as four trimmed values joined by semicolons, so all-empty boxes give
		/// ";;;".
		/// </summary>
		private void edtUserCode_TextChanged(object sender, System.EventArgs e)
		{
			//信息扩展
			edtInfo.Text=edtUserCode.Text.Trim()+";"+
							edtBankName.Text.Trim()+";"+
							edtBankNumber.Text.Trim()+";"+
							edtBankUserName.Text.Trim();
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

		/// <summary>
		/// All five rich-text double-click handlers forward to edtText_DoubleClick.
		/// </summary>
		private void edtTransHistoryA_DoubleClick(object sender, System.EventArgs e)
		{
			edtText_DoubleClick(sender,e);
		}

		/// <summary>
		/// The box text is edited in frmAddUserEX's plain editing dialog and written back only when
		/// that dialog returns OK.
		/// </summary>
		private void edtText_DoubleClick(object sender, System.EventArgs e)
		{
			// The cast assumes the sender is a RichTextBox, which holds for every handler wired to
			// this method.
			frmAddUserEX.EditText(this,(RichTextBox)sender);
		}

		private void edtTraining_DoubleClick(object sender, System.EventArgs e)
		{
			edtText_DoubleClick(sender,e);
		}

		private void edtTransHistoryB_DoubleClick(object sender, System.EventArgs e)
		{
			edtText_DoubleClick(sender,e);
		}

		private void edtMark_DoubleClick(object sender, System.EventArgs e)
		{
			edtText_DoubleClick(sender,e);
		}

		private void edtSelfRemark_DoubleClick(object sender, System.EventArgs e)
		{
			edtText_DoubleClick(sender,e);
		}		
	}
}
