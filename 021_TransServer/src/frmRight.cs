/*
 * Shows a dialog that loads one user's rights and per-user settings from the server and saves them
 * back, both for UserId and for every other id listed in UserIds. The caller sets UserId,
 * UserName, UserTrueName and UserIds before showing it. Load disables OK and starts a 10 ms timer,
 * and the first tick runs Act_Load, which fills the boxes and then enables OK again. btnOk_Click
 * writes each checked box's Tag as a right, then writes setting keys built from an id or a login
 * name plus a fixed suffix. The other buttons open dialogs that receive the same four user fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using model; 
namespace TransServer
{
	/// <summary>
	/// Summary description for frmRight.
	/// </summary>
	public class frmRight : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.TextBox edtTrueName;
		private System.Windows.Forms.Label lblTrueName;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Each box in gbxRight carries its right code as a string Tag. The advanced boxes also
		/// carry Tag "1001", but only the children of gbxRight are read or saved as rights.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.CheckBox checkBox10;
		private System.Windows.Forms.CheckBox checkBox11;
		private System.Windows.Forms.CheckBox checkBox12;
		private System.Windows.Forms.GroupBox gbxRight;
		private System.Windows.Forms.GroupBox gbxAdvanced;
		private System.Windows.Forms.CheckBox chbxCanSetNetDatabaseBySelf;
		private System.Windows.Forms.Button btnDatabaseSetup;
		private System.Windows.Forms.Button btnIM;
		private System.Windows.Forms.CheckBox chbxIsCanMarkProject;
		private System.Windows.Forms.Timer timerLoad;
		private System.Windows.Forms.CheckBox chbxIsUserEnableManagerNetDB;
		private System.Windows.Forms.CheckBox chbxIsUserMustTransWithProject;
		private System.Windows.Forms.CheckBox checkBox4000;
		private System.Windows.Forms.CheckBox checkBox3000;
		private System.Windows.Forms.CheckBox checkBox2000;
		private System.Windows.Forms.CheckBox checkBox9005;
		private System.Windows.Forms.CheckBox checkBox9004;
		private System.Windows.Forms.CheckBox checkBox9002;
		private System.Windows.Forms.CheckBox checkBox9001;
		private System.Windows.Forms.CheckBox chbxIsNotNeedSaveCodeToLogin;
		private System.Windows.Forms.Button btnDatabaseSetupM;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// 对应的用户ID
		/// </summary>
		public int UserId = -1;
		/// <summary>
		/// 登录名
		/// </summary>
		public string UserName = "";
		/// <summary>
		/// 用户真实姓名
		/// </summary>
		public string UserTrueName = "";
		/// <summary>
		/// 如果设置多个用户，用,分割
		/// </summary>
		public string UserIds = "";
		/// <summary>
		/// 用户拥有权限选择
		/// </summary>
		public model.Right[] UserRights = new model.Right[0];
        public frmRight()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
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
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnIM = new System.Windows.Forms.Button();
			this.gbxAdvanced = new System.Windows.Forms.GroupBox();
			this.chbxIsNotNeedSaveCodeToLogin = new System.Windows.Forms.CheckBox();
			this.chbxIsUserMustTransWithProject = new System.Windows.Forms.CheckBox();
			this.chbxIsUserEnableManagerNetDB = new System.Windows.Forms.CheckBox();
			this.chbxIsCanMarkProject = new System.Windows.Forms.CheckBox();
			this.btnDatabaseSetup = new System.Windows.Forms.Button();
			this.chbxCanSetNetDatabaseBySelf = new System.Windows.Forms.CheckBox();
			this.gbxRight = new System.Windows.Forms.GroupBox();
			this.checkBox4000 = new System.Windows.Forms.CheckBox();
			this.checkBox3000 = new System.Windows.Forms.CheckBox();
			this.checkBox2000 = new System.Windows.Forms.CheckBox();
			this.checkBox9005 = new System.Windows.Forms.CheckBox();
			this.checkBox9004 = new System.Windows.Forms.CheckBox();
			this.checkBox9002 = new System.Windows.Forms.CheckBox();
			this.checkBox9001 = new System.Windows.Forms.CheckBox();
			this.checkBox10 = new System.Windows.Forms.CheckBox();
			this.checkBox11 = new System.Windows.Forms.CheckBox();
			this.checkBox12 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtTrueName = new System.Windows.Forms.TextBox();
			this.lblTrueName = new System.Windows.Forms.Label();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.btnDatabaseSetupM = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.gbxAdvanced.SuspendLayout();
			this.gbxRight.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnIM);
			this.pnlMain.Controls.Add(this.gbxAdvanced);
			this.pnlMain.Controls.Add(this.gbxRight);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(514, 456);
			this.pnlMain.TabIndex = 0;
			// 
			// btnIM
			// 
			this.btnIM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnIM.Location = new System.Drawing.Point(210, 420);
			this.btnIM.Name = "btnIM";
			this.btnIM.Size = new System.Drawing.Size(75, 23);
			this.btnIM.TabIndex = 5;
			this.btnIM.Text = "通迅权限";
			this.btnIM.Click += new System.EventHandler(this.btnIM_Click);
			// 
			// gbxAdvanced
			// 
			this.gbxAdvanced.Controls.Add(this.btnDatabaseSetupM);
			this.gbxAdvanced.Controls.Add(this.chbxIsNotNeedSaveCodeToLogin);
			this.gbxAdvanced.Controls.Add(this.chbxIsUserMustTransWithProject);
			this.gbxAdvanced.Controls.Add(this.chbxIsUserEnableManagerNetDB);
			this.gbxAdvanced.Controls.Add(this.chbxIsCanMarkProject);
			this.gbxAdvanced.Controls.Add(this.btnDatabaseSetup);
			this.gbxAdvanced.Controls.Add(this.chbxCanSetNetDatabaseBySelf);
			this.gbxAdvanced.Location = new System.Drawing.Point(18, 304);
			this.gbxAdvanced.Name = "gbxAdvanced";
			this.gbxAdvanced.Size = new System.Drawing.Size(478, 106);
			this.gbxAdvanced.TabIndex = 4;
			this.gbxAdvanced.TabStop = false;
			this.gbxAdvanced.Text = "高级设置";
			this.gbxAdvanced.Enter += new System.EventHandler(this.gbxAdvanced_Enter);
			// 
			// chbxIsNotNeedSaveCodeToLogin
			// 
			this.chbxIsNotNeedSaveCodeToLogin.Location = new System.Drawing.Point(284, 79);
			this.chbxIsNotNeedSaveCodeToLogin.Name = "chbxIsNotNeedSaveCodeToLogin";
			this.chbxIsNotNeedSaveCodeToLogin.Size = new System.Drawing.Size(183, 20);
			this.chbxIsNotNeedSaveCodeToLogin.TabIndex = 12;
			this.chbxIsNotNeedSaveCodeToLogin.Tag = "1001";
			this.chbxIsNotNeedSaveCodeToLogin.Text = "允许用户不使用安全码登录";
			// 
			// chbxIsUserMustTransWithProject
			// 
			this.chbxIsUserMustTransWithProject.Location = new System.Drawing.Point(64, 57);
			this.chbxIsUserMustTransWithProject.Name = "chbxIsUserMustTransWithProject";
			this.chbxIsUserMustTransWithProject.Size = new System.Drawing.Size(216, 20);
			this.chbxIsUserMustTransWithProject.TabIndex = 11;
			this.chbxIsUserMustTransWithProject.Tag = "1001";
			this.chbxIsUserMustTransWithProject.Text = "允许用户不针对项目进行翻译";
			// 
			// chbxIsUserEnableManagerNetDB
			// 
			this.chbxIsUserEnableManagerNetDB.Location = new System.Drawing.Point(64, 11);
			this.chbxIsUserEnableManagerNetDB.Name = "chbxIsUserEnableManagerNetDB";
			this.chbxIsUserEnableManagerNetDB.Size = new System.Drawing.Size(216, 22);
			this.chbxIsUserEnableManagerNetDB.TabIndex = 10;
			this.chbxIsUserEnableManagerNetDB.Tag = "1001";
			this.chbxIsUserEnableManagerNetDB.Text = "允许用户管理和维护网络库";
			// 
			// chbxIsCanMarkProject
			// 
			this.chbxIsCanMarkProject.Location = new System.Drawing.Point(64, 80);
			this.chbxIsCanMarkProject.Name = "chbxIsCanMarkProject";
			this.chbxIsCanMarkProject.Size = new System.Drawing.Size(216, 20);
			this.chbxIsCanMarkProject.TabIndex = 9;
			this.chbxIsCanMarkProject.Tag = "1001";
			this.chbxIsCanMarkProject.Text = "允许用户对项目成员进行评分";
			// 
			// btnDatabaseSetup
			// 
			this.btnDatabaseSetup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDatabaseSetup.Location = new System.Drawing.Point(280, 31);
			this.btnDatabaseSetup.Name = "btnDatabaseSetup";
			this.btnDatabaseSetup.Size = new System.Drawing.Size(75, 23);
			this.btnDatabaseSetup.TabIndex = 6;
			this.btnDatabaseSetup.Text = "可选库设置";
			this.btnDatabaseSetup.Click += new System.EventHandler(this.btnDatabaseSetup_Click);
			// 
			// chbxCanSetNetDatabaseBySelf
			// 
			this.chbxCanSetNetDatabaseBySelf.Location = new System.Drawing.Point(64, 33);
			this.chbxCanSetNetDatabaseBySelf.Name = "chbxCanSetNetDatabaseBySelf";
			this.chbxCanSetNetDatabaseBySelf.Size = new System.Drawing.Size(216, 22);
			this.chbxCanSetNetDatabaseBySelf.TabIndex = 2;
			this.chbxCanSetNetDatabaseBySelf.Tag = "1001";
			this.chbxCanSetNetDatabaseBySelf.Text = "允许用户自己设置和选择网络库";
			this.chbxCanSetNetDatabaseBySelf.CheckedChanged += new System.EventHandler(this.chbxCanSetNetDatabaseBySelf_CheckedChanged);
			// 
			// gbxRight
			// 
			this.gbxRight.Controls.Add(this.checkBox4000);
			this.gbxRight.Controls.Add(this.checkBox3000);
			this.gbxRight.Controls.Add(this.checkBox2000);
			this.gbxRight.Controls.Add(this.checkBox9005);
			this.gbxRight.Controls.Add(this.checkBox9004);
			this.gbxRight.Controls.Add(this.checkBox9002);
			this.gbxRight.Controls.Add(this.checkBox9001);
			this.gbxRight.Controls.Add(this.checkBox10);
			this.gbxRight.Controls.Add(this.checkBox11);
			this.gbxRight.Controls.Add(this.checkBox12);
			this.gbxRight.Controls.Add(this.checkBox7);
			this.gbxRight.Controls.Add(this.checkBox8);
			this.gbxRight.Controls.Add(this.checkBox9);
			this.gbxRight.Controls.Add(this.checkBox6);
			this.gbxRight.Controls.Add(this.checkBox5);
			this.gbxRight.Controls.Add(this.checkBox4);
			this.gbxRight.Controls.Add(this.checkBox3);
			this.gbxRight.Controls.Add(this.checkBox2);
			this.gbxRight.Controls.Add(this.checkBox1);
			this.gbxRight.Location = new System.Drawing.Point(18, 69);
			this.gbxRight.Name = "gbxRight";
			this.gbxRight.Size = new System.Drawing.Size(478, 227);
			this.gbxRight.TabIndex = 2;
			this.gbxRight.TabStop = false;
			this.gbxRight.Text = "库权限";
			this.gbxRight.Enter += new System.EventHandler(this.gbxRight_Enter);
			// 
			// checkBox4000
			// 
			this.checkBox4000.Location = new System.Drawing.Point(15, 157);
			this.checkBox4000.Name = "checkBox4000";
			this.checkBox4000.Size = new System.Drawing.Size(116, 24);
			this.checkBox4000.TabIndex = 18;
			this.checkBox4000.Tag = "4000";
			this.checkBox4000.Text = "管理网络记忆库";
			// 
			// checkBox3000
			// 
			this.checkBox3000.Location = new System.Drawing.Point(15, 127);
			this.checkBox3000.Name = "checkBox3000";
			this.checkBox3000.Size = new System.Drawing.Size(116, 24);
			this.checkBox3000.TabIndex = 17;
			this.checkBox3000.Tag = "3000";
			this.checkBox3000.Text = "管理网络术语库";
			// 
			// checkBox2000
			// 
			this.checkBox2000.Location = new System.Drawing.Point(15, 97);
			this.checkBox2000.Name = "checkBox2000";
			this.checkBox2000.Size = new System.Drawing.Size(116, 24);
			this.checkBox2000.TabIndex = 16;
			this.checkBox2000.Tag = "2000";
			this.checkBox2000.Text = "管理网络词库";
			// 
			// checkBox9005
			// 
			this.checkBox9005.Location = new System.Drawing.Point(366, 191);
			this.checkBox9005.Name = "checkBox9005";
			this.checkBox9005.Size = new System.Drawing.Size(80, 24);
			this.checkBox9005.TabIndex = 15;
			this.checkBox9005.Tag = "9005";
			this.checkBox9005.Text = "批量导出";
			// 
			// checkBox9004
			// 
			this.checkBox9004.Location = new System.Drawing.Point(250, 192);
			this.checkBox9004.Name = "checkBox9004";
			this.checkBox9004.Size = new System.Drawing.Size(120, 24);
			this.checkBox9004.TabIndex = 14;
			this.checkBox9004.Tag = "9004";
			this.checkBox9004.Text = "批量导入";
			// 
			// checkBox9002
			// 
			this.checkBox9002.Location = new System.Drawing.Point(135, 191);
			this.checkBox9002.Name = "checkBox9002";
			this.checkBox9002.Size = new System.Drawing.Size(105, 24);
			this.checkBox9002.TabIndex = 13;
			this.checkBox9002.Tag = "9002";
			this.checkBox9002.Text = "删除网络库";
			// 
			// checkBox9001
			// 
			this.checkBox9001.Location = new System.Drawing.Point(15, 191);
			this.checkBox9001.Name = "checkBox9001";
			this.checkBox9001.Size = new System.Drawing.Size(116, 24);
			this.checkBox9001.TabIndex = 12;
			this.checkBox9001.Tag = "9001";
			this.checkBox9001.Text = "创建网络库";
			// 
			// checkBox10
			// 
			this.checkBox10.Location = new System.Drawing.Point(366, 158);
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.Size = new System.Drawing.Size(104, 24);
			this.checkBox10.TabIndex = 11;
			this.checkBox10.Tag = "4003";
			this.checkBox10.Text = "删除网络句子";
			// 
			// checkBox11
			// 
			this.checkBox11.Location = new System.Drawing.Point(250, 157);
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.Size = new System.Drawing.Size(116, 24);
			this.checkBox11.TabIndex = 10;
			this.checkBox11.Tag = "4002";
			this.checkBox11.Text = "修改网络句子";
			// 
			// checkBox12
			// 
			this.checkBox12.Location = new System.Drawing.Point(135, 157);
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.Size = new System.Drawing.Size(120, 24);
			this.checkBox12.TabIndex = 9;
			this.checkBox12.Tag = "4001";
			this.checkBox12.Text = "写入网络记忆库";
			// 
			// checkBox7
			// 
			this.checkBox7.Location = new System.Drawing.Point(366, 127);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(104, 24);
			this.checkBox7.TabIndex = 8;
			this.checkBox7.Tag = "3003";
			this.checkBox7.Text = "删除网络术语";
			// 
			// checkBox8
			// 
			this.checkBox8.Location = new System.Drawing.Point(250, 127);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(116, 24);
			this.checkBox8.TabIndex = 7;
			this.checkBox8.Tag = "3002";
			this.checkBox8.Text = "修改网络术语";
			// 
			// checkBox9
			// 
			this.checkBox9.Location = new System.Drawing.Point(135, 127);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Size = new System.Drawing.Size(120, 24);
			this.checkBox9.TabIndex = 6;
			this.checkBox9.Tag = "3001";
			this.checkBox9.Text = "写入网络术语库";
			// 
			// checkBox6
			// 
			this.checkBox6.Location = new System.Drawing.Point(366, 97);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(104, 24);
			this.checkBox6.TabIndex = 5;
			this.checkBox6.Tag = "2003";
			this.checkBox6.Text = "删除网络词汇";
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// checkBox5
			// 
			this.checkBox5.Location = new System.Drawing.Point(61, 56);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(202, 24);
			this.checkBox5.TabIndex = 4;
			this.checkBox5.Tag = "1003";
			this.checkBox5.Text = "允许将句子保存至本地记忆库";
			// 
			// checkBox4
			// 
			this.checkBox4.Location = new System.Drawing.Point(261, 25);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(207, 24);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Tag = "1002";
			this.checkBox4.Text = "允许将术语保存至本地术语库";
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new System.Drawing.Point(250, 97);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(116, 24);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Tag = "2002";
			this.checkBox3.Text = "修改网络词汇";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(62, 24);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(195, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Tag = "1001";
			this.checkBox2.Text = "允许将词汇保存至本地词库";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(135, 97);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(120, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Tag = "2001";
			this.checkBox1.Text = "写入网络词库";
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(418, 420);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(314, 420);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edtTrueName);
			this.groupBox1.Controls.Add(this.lblTrueName);
			this.groupBox1.Controls.Add(this.edtUserName);
			this.groupBox1.Controls.Add(this.lblUserName);
			this.groupBox1.Location = new System.Drawing.Point(18, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(478, 53);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "用户信息";
			// 
			// edtTrueName
			// 
			this.edtTrueName.BackColor = System.Drawing.Color.White;
			this.edtTrueName.Location = new System.Drawing.Point(64, 20);
			this.edtTrueName.Name = "edtTrueName";
			this.edtTrueName.ReadOnly = true;
			this.edtTrueName.Size = new System.Drawing.Size(136, 21);
			this.edtTrueName.TabIndex = 7;
			this.edtTrueName.TextChanged += new System.EventHandler(this.edtTrueName_TextChanged);
			// 
			// lblTrueName
			// 
			this.lblTrueName.Location = new System.Drawing.Point(14, 20);
			this.lblTrueName.Name = "lblTrueName";
			this.lblTrueName.Size = new System.Drawing.Size(45, 23);
			this.lblTrueName.TabIndex = 6;
			this.lblTrueName.Text = "姓 名";
			this.lblTrueName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTrueName.Click += new System.EventHandler(this.lblTrueName_Click);
			// 
			// edtUserName
			// 
			this.edtUserName.BackColor = System.Drawing.Color.White;
			this.edtUserName.Location = new System.Drawing.Point(267, 20);
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.ReadOnly = true;
			this.edtUserName.Size = new System.Drawing.Size(141, 21);
			this.edtUserName.TabIndex = 2;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(210, 21);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(54, 23);
			this.lblUserName.TabIndex = 0;
			this.lblUserName.Text = "用户名";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timerLoad
			// 
			this.timerLoad.Interval = 10;
			this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
			// 
			// btnDatabaseSetupM
			// 
			this.btnDatabaseSetupM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDatabaseSetupM.Location = new System.Drawing.Point(366, 31);
			this.btnDatabaseSetupM.Name = "btnDatabaseSetupM";
			this.btnDatabaseSetupM.Size = new System.Drawing.Size(90, 23);
			this.btnDatabaseSetupM.TabIndex = 13;
			this.btnDatabaseSetupM.Text = "可管理库设置";
			this.btnDatabaseSetupM.Visible = false;
			this.btnDatabaseSetupM.Click += new System.EventHandler(this.btnDatabaseSetupM_Click);
			// 
			// frmRight
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(514, 456);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRight";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "权限设置";
			this.Load += new System.EventHandler(this.frmAddUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxAdvanced.ResumeLayout(false);
			this.gbxRight.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each step runs for UserId first and is then repeated for every other entry in UserIds.
		/// Entries that int.Parse rejects are silently skipped by the empty catch, including the
		/// single "" that an empty UserIds splits into. For example, UserId 5 with UserIds "5,7"
		/// writes for user 5, then user 7.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Rights for UserId are deleted before any checked box is re-added, so a box left
			// unchecked ends up with no stored right.
			bool r = Global.netUserEngine .DeleteUserRightsByUserId(UserId);
			int cnt = gbxRight.Controls.Count ;
			CheckBox cb = null;
			string rightCode = "";

			System.Windows.Forms.Cursor.Current =System.Windows.Forms.Cursors.WaitCursor;
			//先删除所有对应UserId的权限设置
			string [] ids = UserIds.Split(',');
			for(int m=0;m<ids.Length ;m++)
			{
				try
				{
					if(int.Parse(ids[m])==UserId)
						continue;
					Global.netUserEngine .DeleteUserRightsByUserId(int.Parse(ids[m]));
				}
				catch{}
			}

			for(int k=0;k<cnt;k++)
			{
				// Every child of gbxRight must be a CheckBox, because this direct cast throws for
				// any other control.
				cb = (CheckBox)(gbxRight.Controls[k]);

				if(cb!=null)
				{
					rightCode = (string)cb.Tag;
					if(rightCode==null)
						continue;
					// Only checked boxes are written, always with value 1, which is the value
					// IsRightCodeInList reads as granted.
					if(cb.Checked)
					{
						

						AddUserRight(UserId,rightCode,1);
						for(int m=0;m<ids.Length ;m++)
						{
							try
							{
								if(int.Parse(ids[m])==UserId)
									continue;
								AddUserRight(int.Parse(ids[m]),rightCode,1);
							}
							catch{}
						}
					}
				}
			}

			//保存网络库设置权限
			string key = UserId.ToString() + "_IsCanSetNetDatabaseBySelf" ;
			// The value is stored as the string "1" or "0". For example, user 12 with the box
			// checked gets key "12_IsCanSetNetDatabaseBySelf" = "1".
			string v = "0";
			if(chbxCanSetNetDatabaseBySelf.Checked)
				v = "1";
			Global.netEngine .SetSettingValue(key,v);

			for(int m=0;m<ids.Length ;m++)
			{
				try
				{
					if(int.Parse(ids[m])==UserId)
						continue;
					key = ids[m] + "_IsCanSetNetDatabaseBySelf" ;	
					Global.netEngine .SetSettingValue(key,v);
				}
				catch{}
			}
			//保存用户是否一定要针对项目进行翻译
			if(chbxIsUserMustTransWithProject.Visible && chbxIsUserMustTransWithProject.Enabled)
			{
				// The box's caption is phrased as a permission not to translate by project, so the
				// stored flag is the negation of Checked; Act_Load negates it back. It is skipped
				// when the box is disabled, which happens when the project manager feature is off.
				Global.netUserEngine.SetIsUserMustTransWithProject (UserId.ToString() ,!chbxIsUserMustTransWithProject.Checked);
				for(int m=0;m<ids.Length ;m++)
				{
					try
					{
						if(int.Parse(ids[m])==UserId)
							continue;
						Global.netUserEngine.SetIsUserMustTransWithProject (ids[m],!chbxIsUserMustTransWithProject.Checked);	
					}
					catch{}
				}
			}

			//保存用户是否能评分
			if(chbxIsCanMarkProject.Visible && chbxIsCanMarkProject.Enabled)
			{
				key = UserId.ToString() + "_IsCanMarkProject" ;
				v = "0";
				if(chbxIsCanMarkProject.Checked)
				v = "1";
				Global.netEngine .SetSettingValue(key,v);

				for(int m=0;m<ids.Length ;m++)
				{
					try
					{
						if(int.Parse(ids[m])==UserId)
							continue;
						key = ids[m] + "_IsCanMarkProject" ;
						Global.netEngine .SetSettingValue(key,v);
					}
					catch{}
				}
			}

			//保存用户是否可管理网络库
			if(chbxIsUserEnableManagerNetDB.Enabled)
			{
				// Only an "admin" session enables this box in Act_Load, so other sessions leave
				// this setting untouched.
				key = UserId.ToString() + "_IsUserEnableManagerNetDB" ;
				v = "0";
				if(chbxIsUserEnableManagerNetDB.Checked)
					v = "1";
				Global.netEngine .SetSettingValue(key,v);

				for(int m=0;m<ids.Length ;m++)
				{
					try
					{
						if(int.Parse(ids[m])==UserId)
							continue;
						key = ids[m] + "_IsUserEnableManagerNetDB" ;
						Global.netEngine .SetSettingValue(key,v);
					}
					catch{}
				}
			}
			if(chbxIsNotNeedSaveCodeToLogin.Visible )
			{
				// This setting is keyed by login name rather than id, and stores bool.ToString()
				// ("True" or "False"). For the other ids, the name is looked up through
				// Global.GetUserById, and any failure there is swallowed.
				key = UserName + "_IsNotNeedSaveCodeToLogin" ;
				Global.netEngine .SetSettingValue(key,chbxIsNotNeedSaveCodeToLogin.Checked.ToString ());
				for(int m=0;m<ids.Length ;m++)
				{
					try
					{
						if(int.Parse(ids[m])==UserId)
							continue;
						key = Global.GetUserById(int.Parse(ids[m])).name + "_IsNotNeedSaveCodeToLogin" ;
						Global.netEngine .SetSettingValue(key,chbxIsNotNeedSaveCodeToLogin.Checked.ToString ());
					}
					catch{}
				}
			}

			System.Windows.Forms.Cursor.Current =System.Windows.Forms.Cursors.Default;

			this.Close();
		}

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			// Act_Load runs on the first timer tick so the dialog can appear before the server
			// calls. Act_Load turns the timer off, so it runs once.
			// OK stays disabled until the load has finished.
			btnOk.Enabled = false;
			timerLoad.Enabled = true;
			// More than one comma-separated entry switches the title to the batch caption.
			string [] ids = UserIds.Split(',');
			if (ids.Length > 1)
			{
				this.Text ="设置权限[批量]";
			}

			if(Global.VerCode=="YP")
			{
				btnDatabaseSetup .Visible = false;
			}

		}

		
		private void Act_Load()
		{
			// The timer is stopped first so that later ticks cannot rerun the load, including
			// ticks processed during the DoEvents calls below.
			timerLoad.Enabled = false;
			edtUserName.Text = UserName;
			edtTrueName.Text = UserTrueName;
			// DoEvents lets the dialog repaint between the blocking server calls.
			Application.DoEvents();
            // u is used further down for its name and types, so a null result would throw at those
            // uses.
            User u = Global.netUserEngine.GetUserById(UserId);
			UserRights = Global.netUserEngine.GetUserRightsByUserId(UserId);
			int cnt = gbxRight.Controls.Count ;
			CheckBox cb = null;
			string rightCode = "";
			int i = 0;
			for(;i<cnt;i++)
			{
				cb = (CheckBox)(gbxRight.Controls[i]);

				if(cb!=null)
				{
					rightCode = (string)cb.Tag;
					// A box is checked only when its Tag code is present in UserRights with value
					// 1.
					cb.Checked = IsRightCodeInList(rightCode,UserRights);
				}
			}

			// This visibility also gates saving in btnOk_Click, so the setting is neither shown
			// nor written when safe-code login is off.
			chbxIsNotNeedSaveCodeToLogin.Visible = Global.IsUserLoginNeedSafeCode;
			string key, v;
			if(chbxIsNotNeedSaveCodeToLogin.Visible)
			{
				key = UserName + "_IsNotNeedSaveCodeToLogin" ;
				// The value is trimmed and lower-cased, so "True" written by btnOk_Click compares
				// equal to "true".
				v = Global.netEngine.GetSettingValue(key).Trim().ToLower ();
				chbxIsNotNeedSaveCodeToLogin.Checked = (v=="true" );
			}
			
			Application.DoEvents();

			//是否可设置网络库
			string key1 = UserId.ToString() + "_IsCanSetNetDatabaseBySelf" ;
			string v1 = Global.netEngine.GetSettingValue(key1).Trim() ;
			bool b= (v1=="1");
			chbxCanSetNetDatabaseBySelf.Checked = b;

			//是否可管理网络库设置
			chbxIsUserEnableManagerNetDB.Enabled = Global.UserName.ToLower ()=="admin" ;
			//设置网络库具体权限 
			bool b2 = chbxIsUserEnableManagerNetDB.Enabled  ;
			// The library-management rights are editable only in an "admin" session. Their checked
			// state is still loaded from rights and still saved by btnOk_Click.
			checkBox2000.Enabled = b2;
			checkBox3000.Enabled = b2;
			checkBox4000.Enabled = b2;

			checkBox9001.Enabled = b2;
			checkBox9002.Enabled = b2;
			checkBox9004.Enabled = b2;
			checkBox9005.Enabled = b2;

			if(chbxIsUserEnableManagerNetDB.Enabled)
			{
				// A target user named "admin" is always shown as enabled, whatever is stored under
				// its key.
				if(u.name.ToLower ()=="admin" )
				{
					chbxIsUserEnableManagerNetDB.Checked = true;
				}
				else
				{
					string k = UserId.ToString() + "_IsUserEnableManagerNetDB";
					chbxIsUserEnableManagerNetDB.Checked = (Global.netEngine.GetSettingValue(k).Trim()=="1") ;
				}
			}
			
			//是否使用通讯录
			btnIM.Visible  = Global.IsEnableIM ;

			//是否必需针对项目翻译
			chbxIsUserMustTransWithProject.Enabled =Global.IsEnableProjectManager ;
			// With the project manager feature off, the box is disabled and forced checked.
			// btnOk_Click then skips saving it.
			if(! Global.IsEnableProjectManager)
				chbxIsUserMustTransWithProject.Checked = true;

			//是否启用评分
			chbxIsCanMarkProject.Enabled = Global.IsEnableProjectManager && Global.IsEnableProMark;
			Application.DoEvents();
			
			if(chbxIsUserMustTransWithProject .Visible && chbxIsUserMustTransWithProject.Enabled )
			{
				chbxIsUserMustTransWithProject.Checked = !Global.netUserEngine.GetIsUserMustTransWithProject (UserId.ToString() );
			}
			Application.DoEvents();
			//是否可评分
			if(chbxIsCanMarkProject.Visible && chbxIsCanMarkProject.Enabled )
			{
				key = UserId.ToString() + "_IsCanMarkProject" ;
				v = Global.netEngine.GetSettingValue(key).Trim() ;
				b= (v=="1");
				// A user with types 1 is always shown as able to mark, so pressing OK then stores
				// "1" for that user.
				if(u.types ==1)
				{
					b = true;
				}
				chbxIsCanMarkProject.Checked = b;
			}
			Application.DoEvents();
			// OK becomes usable only after every load step succeeds. An exception earlier in this
			// method leaves it disabled.
			btnOk.Enabled = true;
		}

		/// <summary>
		/// Scans the whole list and returns true if any entry with the same code has rightValue 1.
		/// Duplicate entries do no harm, and an empty list gives false.
		/// </summary>
		private bool IsRightCodeInList(string rightCode,model.Right[] list)
		{
			bool r = false;
			for(int i=0;i<list.Length ;i++)
			{
				if(rightCode==list[i].rightCode )
				{
					if(list[i].rightValue == 1)
					{
						r = true;
					}
				}
			}
			return r;
		}

		/// <summary>
		/// Wraps the arguments in a new Right and returns whatever the engine reports.
		/// </summary>
		private bool AddUserRight(int userId,string rightCode,int rightValue)
		{
			bool r = false;
            Right right = new Right();
			right.userId = userId;
			right.rightCode = rightCode;
			right.rightValue = rightValue;
			r = Global.netUserEngine.AddUserRight(right);	
			return r;
		}

		/// <summary>
		/// Builds a Right with only the user and the code set, leaving rightValue at its default
		/// before handing it to the engine.
		/// </summary>
		private bool DeleteUserRight(int userId,string rightCode)
		{
			bool r = false;
            Right right = new Right();
			right.userId = userId;
			right.rightCode = rightCode;
			r = Global.netUserEngine.DeleteUserRight(right); 
			return r;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void edtTrueName_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lblTrueName_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Passes the same four user fields, including the batch list, so the modal selection
		/// dialog works on the same set of users.
		/// </summary>
		private void Act_UserNetDatabaseSetup()
		{

			frmUserNetDatabaseSelect f = new frmUserNetDatabaseSelect();
			f.UserId = this.UserId ;
			f.UserName = this.UserName;
			f.UserTrueName = this.UserTrueName  ;
			f.UserIds = this.UserIds  ;
			
			f.ShowDialog();

		}
		   
		/// <summary>
		/// Opens frmUserNetDatabaseSelectB with the same four user fields and waits for it to
		/// close.
		/// </summary>
		private void Act_UserNetDatabaseSetupB()
		{

			frmUserNetDatabaseSelectB f = new frmUserNetDatabaseSelectB();
			f.UserId = this.UserId ;
			f.UserName = this.UserName;
			f.UserTrueName = this.UserTrueName  ;
			f.UserIds = this.UserIds  ;
			
			f.ShowDialog();

		}

		private void btnDatabaseSetup_Click(object sender, System.EventArgs e)
		{
			Act_UserNetDatabaseSetup();			
		}

		private void btnIM_Click(object sender, System.EventArgs e)
		{
			Act_UserIMSetup();
		}

		/// <summary>
		/// Hands the same user fields to the communication-rights dialog and shows it modally.
		/// </summary>
		private void Act_UserIMSetup()
		{

			frmUserIMSetup f = new frmUserIMSetup();
			f.UserId = this.UserId ;
			f.UserName = this.UserName;
			f.UserTrueName = this.UserTrueName  ;
			f.UserIds = this.UserIds  ;
			
			f.ShowDialog();

		}

		private void gbxRight_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Runs the deferred load. Act_Load stops the timer, so this tick fires once per showing.
		/// </summary>
		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			Act_Load();
		}

		private void gbxAdvanced_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void chbxCanSetNetDatabaseBySelf_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void btnDatabaseSetupM_Click(object sender, System.EventArgs e)
		{
			Act_UserNetDatabaseSetupB();
		}

		
	}
}
