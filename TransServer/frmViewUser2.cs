/*
 * A read-only profile viewer: on Load it finds a user record by the public UserName field, then
 * the extended profile record by that user's name, and copies both into the controls. Zero values,
 * and values that fail to parse or convert, are shown as blank. Set UserName before showing the
 * form, because the load handler queries only by it and never reads UserId. The one button closes
 * the form, and "..." opens the work history in a separate window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	public class frmViewUser2 : Form
	{
		public int UserId = -1;

		public string UserName = "";

		/// <summary>
		/// Starts as an empty User and is replaced by the first match on Load. It stays that empty
		/// instance when no user has the name.
		/// </summary>
		public model.User ViewUser = new model.User();

		private Panel pnlMain;

		private GroupBox groupBox1;

		private Button btnOk;

		private Label lblUserName;

		private Label lblPassword;

		private TextBox edtUserName;

		private TextBox edtPassword;

		private TextBox edtConfirmPassword;

		private Label lblConfirmPassword;

		private TextBox edtTrueName;

		private Label lblTrueName;

		private TextBox edtAddress;

		private Label lblSex;

		private Label lblTypes;

		private ComboBox cbxTypes;

		private ComboBox cbxSex;

		private Label lblAddress;

		private TextBox edtZip;

		private Label lblZip;

		private TextBox edtPhone;

		private Label lblPhone;

		private TextBox edtLanguage;

		private Label lblLanguage;

		private TextBox edtSkillArea;

		private Label lblSkillArea;

		private Label lblEMail;

		private TextBox edtEMail;

		private TextBox edtRemark;

		private Label lnlRemark;

		private TextBox edtInfo;

		private Label lblInfo;

		private TextBox edtWorkLevel;

		private Label label3;

		private TextBox edtProLevel;

		private Label label2;

		private TextBox edtLanLevel;

		private Label label1;

		private CheckBox chbxK3;

		private CheckBox chbxK2;

		private CheckBox chbxK1;

		private CheckBox chbxB;

		private Label lblSkill;

		private TextBox edtSpeed;

		private Label label21;

		private Label label22;

		private TextBox edtRateC;

		private TextBox edtRateB;

		private TextBox edtRateA;

		private Label label30;

		private TextBox edtMark;

		private Label label18;

		private TextBox edtTransHistoryA;

		private Label label7;

		private Label label8;

		private ComboBox cbxEducationLevel;

		private ComboBox cbxCity;

		private Label label9;

		private TextBox exIntA;

		private Label feggeg;

		private Label label52;

		private ComboBox exStringS;

		private TextBox exStringE;

		private Label label23;

		private Label label87;

		private Label label88;

		private Label label89;

		private Label label91;

		private Label label92;

		private Label label93;

		private Label label37;

		private TextBox exIntF;

		private Label label85;

		private Label label83;

		private TextBox exIntG;

		private Label label86;

		private ComboBox exStringP;

		private Label label24;

		private Label label38;

		private Label label36;

		private TextBox edtTransWorkYears;

		private ComboBox exStringX;

		private Label label74;

		private TextBox edtSchool;

		private Label label42;

		private Label label4;

		private RichTextBox edtTransHistory;

		private Label lblMotherLan;

		private ComboBox cbxMotherLan;

	    private Button btnViewContent;

		private Container components = null;

		public frmViewUser2()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			pnlMain = new Panel();
			label7 = new Label();
			btnOk = new Button();
			groupBox1 = new GroupBox();
            btnViewContent = new Button();
			lblMotherLan = new Label();
			cbxMotherLan = new ComboBox();
			label4 = new Label();
			edtTransHistory = new RichTextBox();
			edtSchool = new TextBox();
			label42 = new Label();
			exStringX = new ComboBox();
			label74 = new Label();
			label38 = new Label();
			label36 = new Label();
			edtTransWorkYears = new TextBox();
			exStringP = new ComboBox();
			label24 = new Label();
			label37 = new Label();
			label3 = new Label();
			edtProLevel = new TextBox();
			edtWorkLevel = new TextBox();
			label2 = new Label();
			exIntF = new TextBox();
			edtLanLevel = new TextBox();
			label1 = new Label();
			label85 = new Label();
			edtRateC = new TextBox();
			label83 = new Label();
			exIntG = new TextBox();
			label86 = new Label();
			exStringE = new TextBox();
			label23 = new Label();
			label87 = new Label();
			label88 = new Label();
			label89 = new Label();
			label91 = new Label();
			label92 = new Label();
			label93 = new Label();
			label52 = new Label();
			exStringS = new ComboBox();
			cbxCity = new ComboBox();
			label9 = new Label();
			label8 = new Label();
			cbxEducationLevel = new ComboBox();
			label30 = new Label();
			edtMark = new TextBox();
			label18 = new Label();
			edtRateB = new TextBox();
			chbxK3 = new CheckBox();
			chbxK2 = new CheckBox();
			chbxK1 = new CheckBox();
			edtRateA = new TextBox();
			chbxB = new CheckBox();
			lblSkill = new Label();
			lnlRemark = new Label();
			edtRemark = new TextBox();
			lblEMail = new Label();
			edtEMail = new TextBox();
			edtSkillArea = new TextBox();
			lblSkillArea = new Label();
			edtLanguage = new TextBox();
			lblLanguage = new Label();
			edtPhone = new TextBox();
			lblPhone = new Label();
			edtZip = new TextBox();
			lblZip = new Label();
			lblAddress = new Label();
			cbxSex = new ComboBox();
			edtAddress = new TextBox();
			lblSex = new Label();
			edtTrueName = new TextBox();
			lblTrueName = new Label();
			edtUserName = new TextBox();
			lblUserName = new Label();
			edtPassword = new TextBox();
			lblPassword = new Label();
			edtConfirmPassword = new TextBox();
			lblConfirmPassword = new Label();
			cbxTypes = new ComboBox();
			lblTypes = new Label();
			lblInfo = new Label();
			edtInfo = new TextBox();
			edtSpeed = new TextBox();
			label22 = new Label();
			label21 = new Label();
			edtTransHistoryA = new TextBox();
			exIntA = new TextBox();
			feggeg = new Label();
			pnlMain.SuspendLayout();
			groupBox1.SuspendLayout();
			SuspendLayout();
			pnlMain.Controls.Add(label7);
			pnlMain.Controls.Add(btnOk);
			pnlMain.Controls.Add(groupBox1);
			pnlMain.Controls.Add(edtPassword);
			pnlMain.Controls.Add(lblPassword);
			pnlMain.Controls.Add(edtConfirmPassword);
			pnlMain.Controls.Add(lblConfirmPassword);
			pnlMain.Controls.Add(cbxTypes);
			pnlMain.Controls.Add(lblTypes);
			pnlMain.Controls.Add(lblInfo);
			pnlMain.Controls.Add(edtInfo);
			pnlMain.Controls.Add(edtSpeed);
			pnlMain.Controls.Add(label22);
			pnlMain.Controls.Add(label21);
			pnlMain.Controls.Add(edtTransHistoryA);
			pnlMain.Controls.Add(exIntA);
			pnlMain.Controls.Add(feggeg);
			pnlMain.Dock = DockStyle.Fill;
			pnlMain.Location = new System.Drawing.Point(0, 0);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(655, 555);
			pnlMain.TabIndex = 0;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(56, 529);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(209, 12);
			label7.TabIndex = 93;
			label7.Text = "提示：更多信息请在译员管理器中查看";
			label7.TextAlign = ContentAlignment.MiddleRight;
			btnOk.Location = new System.Drawing.Point(530, 525);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(75, 23);
			btnOk.TabIndex = 0;
			btnOk.Text = "取消";
			btnOk.Click += new EventHandler(btnOk_Click);
			groupBox1.Controls.Add(btnViewContent);
			groupBox1.Controls.Add(lblMotherLan);
			groupBox1.Controls.Add(cbxMotherLan);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(edtTransHistory);
			groupBox1.Controls.Add(edtSchool);
			groupBox1.Controls.Add(label42);
			groupBox1.Controls.Add(exStringX);
			groupBox1.Controls.Add(label74);
			groupBox1.Controls.Add(label38);
			groupBox1.Controls.Add(label36);
			groupBox1.Controls.Add(edtTransWorkYears);
			groupBox1.Controls.Add(exStringP);
			groupBox1.Controls.Add(label24);
			groupBox1.Controls.Add(label37);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(edtProLevel);
			groupBox1.Controls.Add(edtWorkLevel);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(exIntF);
			groupBox1.Controls.Add(edtLanLevel);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(label85);
			groupBox1.Controls.Add(edtRateC);
			groupBox1.Controls.Add(label83);
			groupBox1.Controls.Add(exIntG);
			groupBox1.Controls.Add(label86);
			groupBox1.Controls.Add(exStringE);
			groupBox1.Controls.Add(label23);
			groupBox1.Controls.Add(label87);
			groupBox1.Controls.Add(label88);
			groupBox1.Controls.Add(label89);
			groupBox1.Controls.Add(label91);
			groupBox1.Controls.Add(label92);
			groupBox1.Controls.Add(label93);
			groupBox1.Controls.Add(label52);
			groupBox1.Controls.Add(exStringS);
			groupBox1.Controls.Add(cbxCity);
			groupBox1.Controls.Add(label9);
			groupBox1.Controls.Add(label8);
			groupBox1.Controls.Add(cbxEducationLevel);
			groupBox1.Controls.Add(label30);
			groupBox1.Controls.Add(edtMark);
			groupBox1.Controls.Add(label18);
			groupBox1.Controls.Add(edtRateB);
			groupBox1.Controls.Add(chbxK3);
			groupBox1.Controls.Add(chbxK2);
			groupBox1.Controls.Add(chbxK1);
			groupBox1.Controls.Add(edtRateA);
			groupBox1.Controls.Add(chbxB);
			groupBox1.Controls.Add(lblSkill);
			groupBox1.Controls.Add(lnlRemark);
			groupBox1.Controls.Add(edtRemark);
			groupBox1.Controls.Add(lblEMail);
			groupBox1.Controls.Add(edtEMail);
			groupBox1.Controls.Add(edtSkillArea);
			groupBox1.Controls.Add(lblSkillArea);
			groupBox1.Controls.Add(edtLanguage);
			groupBox1.Controls.Add(lblLanguage);
			groupBox1.Controls.Add(edtPhone);
			groupBox1.Controls.Add(lblPhone);
			groupBox1.Controls.Add(edtZip);
			groupBox1.Controls.Add(lblZip);
			groupBox1.Controls.Add(lblAddress);
			groupBox1.Controls.Add(cbxSex);
			groupBox1.Controls.Add(edtAddress);
			groupBox1.Controls.Add(lblSex);
			groupBox1.Controls.Add(edtTrueName);
			groupBox1.Controls.Add(lblTrueName);
			groupBox1.Controls.Add(edtUserName);
			groupBox1.Controls.Add(lblUserName);
			groupBox1.Location = new System.Drawing.Point(20, 10);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(611, 503);
			groupBox1.TabIndex = 1;
			groupBox1.TabStop = false;
            btnViewContent.FlatStyle = FlatStyle.Popup;
            btnViewContent.Location = new System.Drawing.Point(26, 338);
            btnViewContent.Name = "btnViewContent";
            btnViewContent.Size = new System.Drawing.Size(32, 20);
            btnViewContent.TabIndex = 216;
            btnViewContent.Text = "...";
            btnViewContent.Click += new System.EventHandler(btnBigView_Click);
            
			lblMotherLan.Location = new System.Drawing.Point(198, 58);
			lblMotherLan.Name = "lblMotherLan";
			lblMotherLan.Size = new System.Drawing.Size(63, 22);
			lblMotherLan.TabIndex = 215;
			lblMotherLan.Text = "母语";
			lblMotherLan.TextAlign = ContentAlignment.MiddleRight;
			cbxMotherLan.DropDownStyle = ComboBoxStyle.Simple;
			cbxMotherLan.Items.AddRange(new object[10]
			{
				"英语",
				"中文",
				"日语",
				"韩语",
				"俄语",
				"德语",
				"法语",
				"意大利语",
				"西班牙语",
				"阿拉伯语"
			});
			cbxMotherLan.Location = new System.Drawing.Point(266, 60);
			cbxMotherLan.Name = "cbxMotherLan";
			cbxMotherLan.Size = new System.Drawing.Size(103, 20);
			cbxMotherLan.TabIndex = 214;
			label4.Location = new System.Drawing.Point(545, 205);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(43, 16);
			label4.TabIndex = 213;
			label4.Text = "（字）";
			edtTransHistory.BorderStyle = BorderStyle.None;
			edtTransHistory.Location = new System.Drawing.Point(70, 321);
			edtTransHistory.Name = "edtTransHistory";
			edtTransHistory.Size = new System.Drawing.Size(517, 69);
			edtTransHistory.TabIndex = 212;
			edtTransHistory.Text = "";
			edtSchool.Location = new System.Drawing.Point(445, 60);
			edtSchool.MaxLength = 100;
			edtSchool.Name = "edtSchool";
			edtSchool.Size = new System.Drawing.Size(139, 21);
			edtSchool.TabIndex = 210;
			label42.Location = new System.Drawing.Point(387, 59);
			label42.Name = "label42";
			label42.Size = new System.Drawing.Size(55, 23);
			label42.TabIndex = 211;
			label42.Text = "毕业学校";
			label42.TextAlign = ContentAlignment.MiddleRight;
			exStringX.DropDownStyle = ComboBoxStyle.Simple;
			exStringX.Items.AddRange(new object[3]
			{
				"",
				"自由职业",
				"企业/公司在职"
			});
			exStringX.Location = new System.Drawing.Point(445, 95);
			exStringX.Name = "exStringX";
			exStringX.Size = new System.Drawing.Size(139, 20);
			exStringX.TabIndex = 208;
			label74.Location = new System.Drawing.Point(374, 92);
			label74.Name = "label74";
			label74.Size = new System.Drawing.Size(68, 24);
			label74.TabIndex = 209;
			label74.Text = "译员性质";
			label74.TextAlign = ContentAlignment.MiddleRight;
			label38.Location = new System.Drawing.Point(558, 480);
			label38.Name = "label38";
			label38.Size = new System.Drawing.Size(40, 16);
			label38.TabIndex = 207;
			label38.Text = "(年)";
			label36.Location = new System.Drawing.Point(386, 476);
			label36.Name = "label36";
			label36.Size = new System.Drawing.Size(104, 23);
			label36.TabIndex = 206;
			label36.Text = "累计翻译工作经验";
			label36.TextAlign = ContentAlignment.MiddleRight;
			edtTransWorkYears.BackColor = Color.White;
			edtTransWorkYears.Location = new System.Drawing.Point(495, 477);
			edtTransWorkYears.MaxLength = 500;
			edtTransWorkYears.Name = "edtTransWorkYears";
			edtTransWorkYears.ReadOnly = true;
			edtTransWorkYears.RightToLeft = RightToLeft.Yes;
			edtTransWorkYears.Size = new System.Drawing.Size(60, 21);
			edtTransWorkYears.TabIndex = 205;
			exStringP.DropDownStyle = ComboBoxStyle.Simple;
			exStringP.Items.AddRange(new object[6]
			{
				"",
				"*****",
				"****",
				"***",
				"**",
				"*"
			});
			exStringP.Location = new System.Drawing.Point(70, 446);
			exStringP.Name = "exStringP";
			exStringP.Size = new System.Drawing.Size(76, 20);
			exStringP.TabIndex = 204;
			label24.Location = new System.Drawing.Point(4, 444);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(59, 24);
			label24.TabIndex = 203;
			label24.Text = "综合评级";
			label24.TextAlign = ContentAlignment.MiddleRight;
			label37.Location = new System.Drawing.Point(546, 235);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(44, 16);
			label37.TabIndex = 202;
			label37.Text = "（字）";
			label3.Location = new System.Drawing.Point(449, 448);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(65, 21);
			label3.TabIndex = 43;
			label3.Text = "职业素养";
			label3.TextAlign = ContentAlignment.MiddleRight;
			edtProLevel.BackColor = Color.White;
			edtProLevel.Location = new System.Drawing.Point(364, 446);
			edtProLevel.Name = "edtProLevel";
			edtProLevel.ReadOnly = true;
			edtProLevel.Size = new System.Drawing.Size(72, 21);
			edtProLevel.TabIndex = 40;
			edtWorkLevel.BackColor = Color.White;
			edtWorkLevel.Location = new System.Drawing.Point(521, 448);
			edtWorkLevel.Name = "edtWorkLevel";
			edtWorkLevel.ReadOnly = true;
			edtWorkLevel.Size = new System.Drawing.Size(62, 21);
			edtWorkLevel.TabIndex = 42;
			label2.Location = new System.Drawing.Point(302, 446);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(57, 23);
			label2.TabIndex = 41;
			label2.Text = "专业水平";
			label2.TextAlign = ContentAlignment.MiddleRight;
			exIntF.Location = new System.Drawing.Point(492, 230);
			exIntF.MaxLength = 100;
			exIntF.Multiline = true;
			exIntF.Name = "exIntF";
			exIntF.Size = new System.Drawing.Size(53, 21);
			exIntF.TabIndex = 200;
			edtLanLevel.BackColor = Color.White;
			edtLanLevel.Location = new System.Drawing.Point(226, 448);
			edtLanLevel.Name = "edtLanLevel";
			edtLanLevel.ReadOnly = true;
			edtLanLevel.Size = new System.Drawing.Size(57, 21);
			edtLanLevel.TabIndex = 38;
			label1.Location = new System.Drawing.Point(154, 446);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(65, 23);
			label1.TabIndex = 39;
			label1.Text = "语言水平";
			label1.TextAlign = ContentAlignment.MiddleRight;
			label85.Location = new System.Drawing.Point(430, 233);
			label85.Name = "label85";
			label85.Size = new System.Drawing.Size(61, 19);
			label85.TabIndex = 201;
			label85.Text = "(中译外)";
			label85.TextAlign = ContentAlignment.TopRight;
			edtRateC.BackColor = Color.White;
			edtRateC.Location = new System.Drawing.Point(448, 263);
			edtRateC.Name = "edtRateC";
			edtRateC.ReadOnly = true;
			edtRateC.Size = new System.Drawing.Size(55, 21);
			edtRateC.TabIndex = 48;
			label83.Location = new System.Drawing.Point(433, 204);
			label83.Name = "label83";
			label83.Size = new System.Drawing.Size(58, 17);
			label83.TabIndex = 199;
			label83.Text = "(外译中)";
			label83.TextAlign = ContentAlignment.TopRight;
			exIntG.Location = new System.Drawing.Point(493, 201);
			exIntG.MaxLength = 100;
			exIntG.Multiline = true;
			exIntG.Name = "exIntG";
			exIntG.Size = new System.Drawing.Size(52, 20);
			exIntG.TabIndex = 198;
			label86.Location = new System.Drawing.Point(375, 199);
			label86.Name = "label86";
			label86.Size = new System.Drawing.Size(57, 23);
			label86.TabIndex = 197;
			label86.Text = "日产能";
			label86.TextAlign = ContentAlignment.MiddleRight;
			exStringE.Location = new System.Drawing.Point(69, 288);
			exStringE.MaxLength = 100;
			exStringE.Multiline = true;
			exStringE.Name = "exStringE";
			exStringE.Size = new System.Drawing.Size(518, 24);
			exStringE.TabIndex = 196;
			label23.Location = new System.Drawing.Point(2, 288);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(60, 23);
			label23.TabIndex = 195;
			label23.Text = "价格备注";
			label23.TextAlign = ContentAlignment.MiddleRight;
			label87.Location = new System.Drawing.Point(179, 266);
			label87.Name = "label87";
			label87.Size = new System.Drawing.Size(66, 18);
			label87.TabIndex = 194;
			label87.Text = "(中译外)";
			label87.TextAlign = ContentAlignment.TopRight;
			label88.Location = new System.Drawing.Point(65, 265);
			label88.Name = "label88";
			label88.Size = new System.Drawing.Size(60, 17);
			label88.TabIndex = 192;
			label88.Text = "(外译中)";
			label88.TextAlign = ContentAlignment.TopRight;
			label89.Location = new System.Drawing.Point(382, 261);
			label89.Name = "label89";
			label89.Size = new System.Drawing.Size(62, 23);
			label89.TabIndex = 190;
			label89.Text = "口译价格";
			label89.TextAlign = ContentAlignment.MiddleRight;
			label91.Location = new System.Drawing.Point(508, 267);
			label91.Name = "label91";
			label91.Size = new System.Drawing.Size(61, 16);
			label91.TabIndex = 191;
			label91.Text = "（元/天）";
			label92.Location = new System.Drawing.Point(-1, 260);
			label92.Name = "label92";
			label92.Size = new System.Drawing.Size(64, 23);
			label92.TabIndex = 188;
			label92.Text = "合作单价";
			label92.TextAlign = ContentAlignment.MiddleRight;
			label93.Location = new System.Drawing.Point(301, 266);
			label93.Name = "label93";
			label93.Size = new System.Drawing.Size(74, 16);
			label93.TabIndex = 187;
			label93.Text = "（元/千字）";
			label52.Location = new System.Drawing.Point(377, 163);
			label52.Name = "label52";
			label52.Size = new System.Drawing.Size(113, 23);
			label52.TabIndex = 185;
			label52.Text = "是否接受异地出差";
			label52.TextAlign = ContentAlignment.MiddleRight;
			exStringS.DropDownStyle = ComboBoxStyle.DropDownList;
			exStringS.Items.AddRange(new object[3]
			{
				"",
				"否",
				"是"
			});
			exStringS.Location = new System.Drawing.Point(499, 165);
			exStringS.Name = "exStringS";
			exStringS.Size = new System.Drawing.Size(84, 20);
			exStringS.TabIndex = 184;
			cbxCity.DropDownStyle = ComboBoxStyle.Simple;
			cbxCity.Items.AddRange(new object[39]
			{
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
				"其它"
			});
			cbxCity.Location = new System.Drawing.Point(445, 131);
			cbxCity.Name = "cbxCity";
			cbxCity.Size = new System.Drawing.Size(138, 20);
			cbxCity.TabIndex = 111;
			label9.Location = new System.Drawing.Point(384, 129);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(59, 23);
			label9.TabIndex = 110;
			label9.Text = "现住城市";
			label9.TextAlign = ContentAlignment.MiddleRight;
			label8.Location = new System.Drawing.Point(384, 22);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(57, 24);
			label8.TabIndex = 109;
			label8.Text = "最高学历";
			label8.TextAlign = ContentAlignment.MiddleRight;
			label8.Click += new System.EventHandler(label8_Click);
			cbxEducationLevel.DropDownStyle = ComboBoxStyle.Simple;
			cbxEducationLevel.Items.AddRange(new object[4]
			{
				"专科及以下",
				"本科",
				"硕士",
				"博士及以上"
			});
			cbxEducationLevel.Location = new System.Drawing.Point(444, 24);
			cbxEducationLevel.Name = "cbxEducationLevel";
			cbxEducationLevel.Size = new System.Drawing.Size(140, 20);
			cbxEducationLevel.TabIndex = 108;
			cbxEducationLevel.SelectedIndexChanged += new System.EventHandler(cbxEducationLevel_SelectedIndexChanged);
			label30.Location = new System.Drawing.Point(6, 402);
			label30.Name = "label30";
			label30.Size = new System.Drawing.Size(56, 21);
			label30.TabIndex = 107;
			label30.Text = "综合评价";
			label30.TextAlign = ContentAlignment.TopRight;
			edtMark.Location = new System.Drawing.Point(69, 401);
			edtMark.Multiline = true;
			edtMark.Name = "edtMark";
			edtMark.ScrollBars = ScrollBars.Both;
			edtMark.Size = new System.Drawing.Size(516, 33);
			edtMark.TabIndex = 106;
			label18.Location = new System.Drawing.Point(2, 321);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(59, 18);
			label18.TabIndex = 99;
			label18.Text = "工作经验";
			label18.TextAlign = ContentAlignment.TopRight;
			edtRateB.BackColor = Color.White;
			edtRateB.Location = new System.Drawing.Point(251, 264);
			edtRateB.Name = "edtRateB";
			edtRateB.ReadOnly = true;
			edtRateB.Size = new System.Drawing.Size(47, 21);
			edtRateB.TabIndex = 46;
			chbxK3.Location = new System.Drawing.Point(298, 231);
			chbxK3.Name = "chbxK3";
			chbxK3.Size = new System.Drawing.Size(77, 24);
			chbxK3.TabIndex = 97;
			chbxK3.Text = "同传口译";
			chbxK2.Location = new System.Drawing.Point(215, 231);
			chbxK2.Name = "chbxK2";
			chbxK2.Size = new System.Drawing.Size(77, 24);
			chbxK2.TabIndex = 96;
			chbxK2.Text = "交传口译";
			chbxK1.Location = new System.Drawing.Point(130, 230);
			chbxK1.Name = "chbxK1";
			chbxK1.Size = new System.Drawing.Size(77, 24);
			chbxK1.TabIndex = 95;
			chbxK1.Text = "陪同口译";
			edtRateA.BackColor = Color.White;
			edtRateA.Location = new System.Drawing.Point(130, 262);
			edtRateA.Name = "edtRateA";
			edtRateA.ReadOnly = true;
			edtRateA.Size = new System.Drawing.Size(51, 21);
			edtRateA.TabIndex = 44;
			chbxB.Location = new System.Drawing.Point(69, 230);
			chbxB.Name = "chbxB";
			chbxB.Size = new System.Drawing.Size(77, 24);
			chbxB.TabIndex = 94;
			chbxB.Text = "笔译";
			lblSkill.Location = new System.Drawing.Point(5, 229);
			lblSkill.Name = "lblSkill";
			lblSkill.Size = new System.Drawing.Size(57, 24);
			lblSkill.TabIndex = 93;
			lblSkill.Text = "翻译技能";
			lblSkill.TextAlign = ContentAlignment.MiddleRight;
			lnlRemark.Location = new System.Drawing.Point(10, 474);
			lnlRemark.Name = "lnlRemark";
			lnlRemark.Size = new System.Drawing.Size(53, 20);
			lnlRemark.TabIndex = 25;
			lnlRemark.Text = "备 注";
			lnlRemark.TextAlign = ContentAlignment.MiddleRight;
			edtRemark.BackColor = Color.White;
			edtRemark.Location = new System.Drawing.Point(69, 475);
			edtRemark.Multiline = true;
			edtRemark.Name = "edtRemark";
			edtRemark.ReadOnly = true;
			edtRemark.Size = new System.Drawing.Size(303, 21);
			edtRemark.TabIndex = 13;
			lblEMail.Location = new System.Drawing.Point(6, 126);
			lblEMail.Name = "lblEMail";
			lblEMail.Size = new System.Drawing.Size(55, 23);
			lblEMail.TabIndex = 23;
			lblEMail.Text = "E-Mail";
			lblEMail.TextAlign = ContentAlignment.MiddleRight;
			edtEMail.BackColor = Color.White;
			edtEMail.Location = new System.Drawing.Point(71, 129);
			edtEMail.Name = "edtEMail";
			edtEMail.ReadOnly = true;
			edtEMail.Size = new System.Drawing.Size(143, 21);
			edtEMail.TabIndex = 9;
			edtSkillArea.BackColor = Color.White;
			edtSkillArea.Location = new System.Drawing.Point(261, 198);
			edtSkillArea.Name = "edtSkillArea";
			edtSkillArea.ReadOnly = true;
			edtSkillArea.Size = new System.Drawing.Size(106, 21);
			edtSkillArea.TabIndex = 12;
			lblSkillArea.Location = new System.Drawing.Point(198, 197);
			lblSkillArea.Name = "lblSkillArea";
			lblSkillArea.Size = new System.Drawing.Size(55, 23);
			lblSkillArea.TabIndex = 20;
			lblSkillArea.Text = "专长领域";
			lblSkillArea.TextAlign = ContentAlignment.MiddleRight;
			edtLanguage.BackColor = Color.White;
			edtLanguage.Location = new System.Drawing.Point(71, 197);
			edtLanguage.Name = "edtLanguage";
			edtLanguage.ReadOnly = true;
			edtLanguage.Size = new System.Drawing.Size(109, 21);
			edtLanguage.TabIndex = 11;
			lblLanguage.Location = new System.Drawing.Point(8, 196);
			lblLanguage.Name = "lblLanguage";
			lblLanguage.Size = new System.Drawing.Size(55, 23);
			lblLanguage.TabIndex = 18;
			lblLanguage.Text = "语种";
			lblLanguage.TextAlign = ContentAlignment.MiddleRight;
			edtPhone.BackColor = Color.White;
			edtPhone.Location = new System.Drawing.Point(71, 161);
			edtPhone.Name = "edtPhone";
			edtPhone.ReadOnly = true;
			edtPhone.Size = new System.Drawing.Size(297, 21);
			edtPhone.TabIndex = 10;
			lblPhone.Location = new System.Drawing.Point(7, 161);
			lblPhone.Name = "lblPhone";
			lblPhone.Size = new System.Drawing.Size(56, 23);
			lblPhone.TabIndex = 16;
			lblPhone.Text = "联系电话";
			lblPhone.TextAlign = ContentAlignment.MiddleRight;
			edtZip.BackColor = Color.White;
			edtZip.Location = new System.Drawing.Point(267, 128);
			edtZip.Name = "edtZip";
			edtZip.ReadOnly = true;
			edtZip.Size = new System.Drawing.Size(100, 21);
			edtZip.TabIndex = 8;
			lblZip.Location = new System.Drawing.Point(222, 127);
			lblZip.Name = "lblZip";
			lblZip.Size = new System.Drawing.Size(41, 23);
			lblZip.TabIndex = 14;
			lblZip.Text = "邮编";
			lblZip.TextAlign = ContentAlignment.MiddleRight;
			lblAddress.Location = new System.Drawing.Point(11, 91);
			lblAddress.Name = "lblAddress";
			lblAddress.Size = new System.Drawing.Size(55, 23);
			lblAddress.TabIndex = 13;
			lblAddress.Text = "通迅地址";
			lblAddress.TextAlign = ContentAlignment.MiddleRight;
			cbxSex.BackColor = Color.White;
			cbxSex.Items.AddRange(new object[2]
			{
				"男",
				"女"
			});
			cbxSex.Location = new System.Drawing.Point(73, 60);
			cbxSex.Name = "cbxSex";
			cbxSex.Size = new System.Drawing.Size(103, 20);
			cbxSex.TabIndex = 6;
			edtAddress.BackColor = Color.White;
			edtAddress.Location = new System.Drawing.Point(72, 93);
			edtAddress.Name = "edtAddress";
			edtAddress.ReadOnly = true;
			edtAddress.Size = new System.Drawing.Size(296, 21);
			edtAddress.TabIndex = 7;
			lblSex.Location = new System.Drawing.Point(4, 58);
			lblSex.Name = "lblSex";
			lblSex.Size = new System.Drawing.Size(59, 24);
			lblSex.TabIndex = 8;
			lblSex.Text = "性别";
			lblSex.TextAlign = ContentAlignment.MiddleRight;
			edtTrueName.BackColor = Color.White;
			edtTrueName.Location = new System.Drawing.Point(266, 24);
			edtTrueName.Name = "edtTrueName";
			edtTrueName.ReadOnly = true;
			edtTrueName.Size = new System.Drawing.Size(101, 21);
			edtTrueName.TabIndex = 5;
			lblTrueName.Location = new System.Drawing.Point(205, 25);
			lblTrueName.Name = "lblTrueName";
			lblTrueName.Size = new System.Drawing.Size(56, 23);
			lblTrueName.TabIndex = 6;
			lblTrueName.Text = "用户姓名";
			lblTrueName.TextAlign = ContentAlignment.MiddleRight;
			edtUserName.BackColor = Color.White;
			edtUserName.Location = new System.Drawing.Point(72, 24);
			edtUserName.Name = "edtUserName";
			edtUserName.ReadOnly = true;
			edtUserName.Size = new System.Drawing.Size(106, 21);
			edtUserName.TabIndex = 1;
			lblUserName.Location = new System.Drawing.Point(12, 25);
			lblUserName.Name = "lblUserName";
			lblUserName.Size = new System.Drawing.Size(54, 23);
			lblUserName.TabIndex = 0;
			lblUserName.Text = "用户名";
			lblUserName.TextAlign = ContentAlignment.MiddleRight;
			edtPassword.BackColor = Color.White;
			edtPassword.Location = new System.Drawing.Point(747, 213);
			edtPassword.Name = "edtPassword";
			edtPassword.PasswordChar = '*';
			edtPassword.ReadOnly = true;
			edtPassword.Size = new System.Drawing.Size(107, 21);
			edtPassword.TabIndex = 3;
			lblPassword.Location = new System.Drawing.Point(685, 215);
			lblPassword.Name = "lblPassword";
			lblPassword.Size = new System.Drawing.Size(55, 23);
			lblPassword.TabIndex = 1;
			lblPassword.Text = "密码";
			lblPassword.TextAlign = ContentAlignment.MiddleRight;
			edtConfirmPassword.BackColor = Color.White;
			edtConfirmPassword.Location = new System.Drawing.Point(774, 253);
			edtConfirmPassword.Name = "edtConfirmPassword";
			edtConfirmPassword.PasswordChar = '*';
			edtConfirmPassword.Size = new System.Drawing.Size(102, 21);
			edtConfirmPassword.TabIndex = 4;
			edtConfirmPassword.Visible = false;
			lblConfirmPassword.Location = new System.Drawing.Point(703, 252);
			lblConfirmPassword.Name = "lblConfirmPassword";
			lblConfirmPassword.Size = new System.Drawing.Size(60, 23);
			lblConfirmPassword.TabIndex = 4;
			lblConfirmPassword.Text = "确认密码";
			lblConfirmPassword.TextAlign = ContentAlignment.MiddleRight;
			lblConfirmPassword.Visible = false;
			cbxTypes.BackColor = Color.White;
			cbxTypes.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxTypes.Items.AddRange(new object[3]
			{
				"普通用户",
				"管理员",
				"审校员"
			});
			cbxTypes.Location = new System.Drawing.Point(774, 187);
			cbxTypes.Name = "cbxTypes";
			cbxTypes.Size = new System.Drawing.Size(102, 20);
			cbxTypes.TabIndex = 2;
			lblTypes.Location = new System.Drawing.Point(707, 187);
			lblTypes.Name = "lblTypes";
			lblTypes.Size = new System.Drawing.Size(56, 23);
			lblTypes.TabIndex = 10;
			lblTypes.Text = "用户类别";
			lblTypes.TextAlign = ContentAlignment.MiddleRight;
			lblInfo.Location = new System.Drawing.Point(707, 317);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new System.Drawing.Size(56, 15);
			lblInfo.TabIndex = 37;
			lblInfo.Text = "扩展信息";
			lblInfo.TextAlign = ContentAlignment.MiddleRight;
			edtInfo.Location = new System.Drawing.Point(709, 335);
			edtInfo.MaxLength = 500;
			edtInfo.Name = "edtInfo";
			edtInfo.Size = new System.Drawing.Size(302, 21);
			edtInfo.TabIndex = 36;
			edtSpeed.Location = new System.Drawing.Point(771, 368);
			edtSpeed.MaxLength = 100;
			edtSpeed.Name = "edtSpeed";
			edtSpeed.Size = new System.Drawing.Size(55, 21);
			edtSpeed.TabIndex = 90;
			label22.Location = new System.Drawing.Point(828, 372);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(74, 16);
			label22.TabIndex = 92;
			label22.Text = "（千字/天）";
			label21.Location = new System.Drawing.Point(707, 366);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(55, 23);
			label21.TabIndex = 91;
			label21.Text = "笔译速度";
			label21.TextAlign = ContentAlignment.MiddleRight;
			edtTransHistoryA.Location = new System.Drawing.Point(687, 414);
			edtTransHistoryA.Multiline = true;
			edtTransHistoryA.Name = "edtTransHistoryA";
			edtTransHistoryA.ScrollBars = ScrollBars.Both;
			edtTransHistoryA.Size = new System.Drawing.Size(501, 65);
			edtTransHistoryA.TabIndex = 98;
			exIntA.BackColor = Color.White;
			exIntA.Location = new System.Drawing.Point(786, 136);
			exIntA.MaxLength = 20;
			exIntA.Name = "exIntA";
			exIntA.ReadOnly = true;
			exIntA.Size = new System.Drawing.Size(101, 21);
			exIntA.TabIndex = 156;
			feggeg.Location = new System.Drawing.Point(713, 134);
			feggeg.Name = "feggeg";
			feggeg.Size = new System.Drawing.Size(68, 23);
			feggeg.TabIndex = 157;
			feggeg.Text = "用户年龄";
			feggeg.TextAlign = ContentAlignment.MiddleRight;
			base.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			base.ClientSize = new System.Drawing.Size(655, 555);
			base.Controls.Add(pnlMain);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.Name = "frmViewUser2";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "查看用户";
			base.Load += new System.EventHandler(frmAddUser_Load);
			pnlMain.ResumeLayout(false);
			pnlMain.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The button caption means cancel, but it only closes the form; nothing is written
			// back.
			Close();
		}

		private void frmAddUser_Load(object sender, EventArgs e)
		{
			// Single quotes are doubled so the name stays one quoted literal, e.g. a'b becomes
			// [name]='a''b'. A null UserName searches for an empty name, and only the first
			// returned record is used.
			model.User[] array = Global.netUserEngine.GetUserByCondition($"[name]='{(UserName ?? "").Replace("'", "''")}'");
			if (array.Length < 1)
			{
				return;
			}
			ViewUser = array[0];
			model.User user = ViewUser;
			if (user == null)
			{
				return;
			}
			edtUserName.Text = user.name;
			edtPassword.Text = user.password;
			edtTrueName.Text = user.trueName;
			cbxTypes.SelectedIndex = user.types;
			cbxSex.SelectedIndex = Global.GetUserSex(user.sex);
			edtAddress.Text = user.address;
			edtZip.Text = user.zip;
			edtPhone.Text = user.phone;
			edtEMail.Text = user.email;
			edtLanguage.Text = user.title;
			edtSkillArea.Text = user.skillArea;
			edtRemark.Text = user.remark;
			cbxMotherLan.Text = user.exString;
			edtInfo.Text = user.exInfo;
			model.UserEx userEx = null;
			try
			{
				string condition = $"username='{(user.name ?? "").Replace("'", "''")}'";
				// Indexing an empty result throws, and the empty catch swallows it. userEx stays
				// null and the form keeps only the base fields.
				userEx = Global.netUserEngine.GetUserExByCondition(condition)[0];
			}
			catch
			{
			}
			if (userEx == null)
			{
				return;
			}
			try
			{
				// Counts calendar years only, so birth year Y viewed in year Y+30 gives 30
				// whatever the month. An unparseable birthday leaves the box empty.
				int age = DateTime.Now.Year - DateTime.Parse(userEx.birthday).Year;
				exIntA.Text = age.ToString();
				if (age <= 0)
				{
					exIntA.Text = "";
				}
				// A birthday string equal to the creation date is treated as never entered, so no
				// age is shown.
				if (userEx.birthday == userEx.createDate)
				{
					exIntA.Text = "";
				}
			}
			catch
			{
			}
			cbxEducationLevel.Text = userEx.educationLevel;
			edtSchool.Text = userEx.school;
			// When a major is present it is appended after a space with the suffix 专业.
			if (userEx.mayjor.Length > 0)
			{
				edtSchool.Text = userEx.school + " " + userEx.mayjor + "专业";
			}
			exStringX.Text = userEx.exStringX;
			cbxCity.Text = userEx.city;
			exStringS.Text = userEx.exStringS;
			exIntF.Text = userEx.exIntF.ToString();
			exIntG.Text = userEx.exIntG.ToString();
			if (exIntF.Text == "0")
			{
				exIntF.Text = "";
			}
			if (exIntG.Text == "0")
			{
				exIntG.Text = "";
			}
			// Each box is ticked if the skill text contains its caption, e.g. any skill string
			// containing 陪同口译 ticks chbxK1.
			chbxB.Checked = userEx.skill.IndexOf(chbxB.Text) >= 0;
			chbxK1.Checked = userEx.skill.IndexOf(chbxK1.Text) >= 0;
			chbxK2.Checked = userEx.skill.IndexOf(chbxK2.Text) >= 0;
			chbxK3.Checked = userEx.skill.IndexOf(chbxK3.Text) >= 0;
			// These strings are overwritten further down by the rounded float scores whenever
			// those convert.
			edtLanLevel.Text = userEx.exStringL;
			edtProLevel.Text = userEx.exStringP;
			edtWorkLevel.Text = userEx.exStringQ;
			try
			{
				edtSpeed.Text = userEx.speed.ToString();
			}
			catch
			{
			}
			try
			{
				edtRateA.Text = userEx.rateA.ToString();
			}
			catch
			{
			}
			try
			{
				edtRateB.Text = userEx.rateB.ToString();
			}
			catch
			{
			}
			try
			{
				edtRateC.Text = userEx.rateC.ToString();
			}
			catch
			{
			}
			if (edtRateA.Text == "0")
			{
				edtRateA.Text = "";
			}
			if (edtRateB.Text == "0")
			{
				edtRateB.Text = "";
			}
			if (edtRateC.Text == "0")
			{
				edtRateC.Text = "";
			}
			exStringE.Text = userEx.exStringE;
			// The two history parts are joined with CRLF, so the box holds a bare line break when
			// both are empty.
			edtTransHistory.Text = userEx.transHistoryA + "\r\n" + userEx.transHistoryB;
			exStringP.Text = userEx.exStringP;
			edtMark.Text = userEx.exStringW;
			try
			{
				// f0 rounds to a whole number, e.g. 85.6 shows as 86; a result of 0 is blanked
				// below.
				edtLanLevel.Text = userEx.exFloatA.ToString("f0");
			}
			catch
			{
			}
			try
			{
				edtProLevel.Text = userEx.exFloatB.ToString("f0");
			}
			catch
			{
			}
			try
			{
				edtWorkLevel.Text = userEx.exFloatC.ToString("f0");
			}
			catch
			{
			}
			if (edtLanLevel.Text == "0")
			{
				edtLanLevel.Text = "";
			}
			if (edtProLevel.Text == "0")
			{
				edtProLevel.Text = "";
			}
			if (edtWorkLevel.Text == "0")
			{
				edtWorkLevel.Text = "";
			}
			try
			{
				// Years since the year of exDateB. A non-positive result is blanked, and a parse
				// failure leaves the box as it was.
				edtTransWorkYears.Text = (DateTime.Now.Year - DateTime.Parse(userEx.exDateB).Year).ToString();
				if (int.Parse(edtTransWorkYears.Text) <= 0)
				{
					edtTransWorkYears.Text = "";
				}
			}
			catch
			{
			}
		}

		private void label8_Click(object sender, EventArgs e)
		{
		}

		private void cbxEducationLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

        private void btnBigView_Click(object sender, System.EventArgs e)
        {
            // Shows the combined history text in a modal window; nothing is read back from it
            // after it closes.
            FrmContent f = new FrmContent();
            f.Content = edtTransHistory.Text;
            f.ShowDialog();
        }


	}
}
