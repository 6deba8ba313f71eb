/*
 * A dialog that shows and edits one user's right codes and per-user settings. The caller sets
 * UserId, UserName and UserTrueName before showing it. On Load, the OK button is disabled and a 10
 * ms timer starts. The timer's tick runs Act_Load, which reads rights from Global.netUserEngine
 * and settings from Global.netEngine into the check boxes; each box in gbxRight holds its right
 * code in Tag. OK adds or deletes rights to match the boxes, writes the advanced settings under
 * keys made from the user id plus a suffix, and closes; two other buttons open separate dialogs.
 */
namespace TransServer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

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
		/// <summary>
		/// Both btnOk_Click and Act_Load cast every child of this group to CheckBox, so any other
		/// kind of control placed here would throw InvalidCastException.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxRight;
		private System.Windows.Forms.GroupBox gbxAdvanced;
		private System.Windows.Forms.CheckBox chbxCanSetNetDatabaseBySelf;
		private System.Windows.Forms.Button btnDatabaseSetup;
		private System.Windows.Forms.Button btnIM;
		private System.Windows.Forms.CheckBox chbxIsCanMarkProject;
		/// <summary>
		/// Interval is 10 ms; Act_Load turns the timer off as its first step, so one Load gives one
		/// load pass.
		/// </summary>
		private System.Windows.Forms.Timer timerLoad;
		private System.Windows.Forms.CheckBox chbxIsUserEnableManagerNetDB;
		private System.Windows.Forms.CheckBox chbxIsUserMustTransWithProject;
		/// <summary>
		/// The boxes tagged 2000, 3000, 4000, 9001, 9002, 9004 and 9005 are enabled in Act_Load
		/// only when the signed-in operator's name is "admin".
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox4000;
		private System.Windows.Forms.CheckBox checkBox3000;
		private System.Windows.Forms.CheckBox checkBox2000;
		private System.Windows.Forms.CheckBox checkBox9005;
		private System.Windows.Forms.CheckBox checkBox9004;
		private System.Windows.Forms.CheckBox checkBox9002;
		private System.Windows.Forms.CheckBox checkBox9001;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		//用户ID
		public int UserId = -1;
		//访客姓名
		public string UserName = "";
		//访客真实姓名
		public string UserTrueName = "";
		//访客的权限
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
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            this.btnIM.TabIndex = 5;
            this.btnIM.Text = "通迅权限";
            this.btnIM.Click += new System.EventHandler(this.btnIM_Click);
            // 
            // gbxAdvanced
            // 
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
            this.btnDatabaseSetup.Location = new System.Drawing.Point(288, 32);
            this.btnDatabaseSetup.Name = "btnDatabaseSetup";
            this.btnDatabaseSetup.TabIndex = 6;
            this.btnDatabaseSetup.Text = "库设置";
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
            this.checkBox4000.Location = new System.Drawing.Point(20, 157);
            this.checkBox4000.Name = "checkBox4000";
            this.checkBox4000.Size = new System.Drawing.Size(116, 24);
            this.checkBox4000.TabIndex = 18;
            this.checkBox4000.Tag = "4000";
            this.checkBox4000.Text = "管理网络记忆库";
            // 
            // checkBox3000
            // 
            this.checkBox3000.Location = new System.Drawing.Point(20, 127);
            this.checkBox3000.Name = "checkBox3000";
            this.checkBox3000.Size = new System.Drawing.Size(116, 24);
            this.checkBox3000.TabIndex = 17;
            this.checkBox3000.Tag = "3000";
            this.checkBox3000.Text = "管理网络术语库";
            // 
            // checkBox2000
            // 
            this.checkBox2000.Location = new System.Drawing.Point(20, 97);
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
            this.checkBox9001.Location = new System.Drawing.Point(20, 191);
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
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(314, 420);
            this.btnOk.Name = "btnOk";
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
            this.edtTrueName.Text = "";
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
            this.edtUserName.Text = "";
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
            this.ResumeLayout(false);

        }
		#endregion


        /// <summary>
        /// Writes only differences against UserRights as read in Act_Load, then saves the advanced
        /// settings that are editable, then closes the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) 
		{
			//加入，删除权限
			int cc = gbxRight.Controls.Count;
			CheckBox cbx = null;
			string rightCode = "";
			for(int i=0; i < cc; i++)
			{
				cbx = ((CheckBox)gbxRight.Controls[i]);
				if (cbx != null)
				{
					rightCode = (string)cbx.Tag;
					// A box without a Tag carries no right code and is skipped.
					if (rightCode == null)
						continue;
					if (cbx.Checked)
					{
						// A right already held with value 1 is not added again; a code that is
						// absent, or held with another value, is added with value 1.
						if (IsRightCodeInList(rightCode, UserRights) == false)
						{
							AddUserRight(UserId, rightCode, 1);
						}
					}
					else
						DeleteUserRight(UserId, rightCode); 
				}

			}
			//保存本地数据权限
			string settingName = UserId.ToString() + "_IsCanSetNetDatabaseBySelf";
			// For UserId 12 the key is "12_IsCanSetNetDatabaseBySelf", stored as "1" when checked
			// and "0" otherwise.
			string settingValue = "0";
			if (chbxCanSetNetDatabaseBySelf.Checked)
				settingValue = "1";
			Global.netEngine.SetSettingValue(settingName, settingValue);
			//保存用户是否必须要针对项目，以确保提高服务器效率
			if (chbxIsUserMustTransWithProject.Visible && chbxIsUserMustTransWithProject.Enabled)
			{
				// The box reads "allow not per project", so its state is inverted: checked stores
				// false for "must translate with project".
				Global.netUserEngine.SetIsUserMustTransWithProject(UserId.ToString(), !chbxIsUserMustTransWithProject.Checked);
			}
			//用户是否能针对项目进行评分
			if (chbxIsCanMarkProject.Visible && chbxIsCanMarkProject.Enabled)
			{
				settingName =  UserId.ToString() + "_IsCanMarkProject";
				settingValue = "0";
				if (chbxIsCanMarkProject.Checked)
					settingValue = "1";
				Global.netEngine.SetSettingValue(settingName, settingValue);
			}

			// This box is enabled only for the "admin" operator, so other operators leave the
			// stored setting untouched.
			if (chbxIsUserEnableManagerNetDB.Enabled == true)
			{
				settingName =  UserId.ToString() + "_IsUserEnableManagerNetDB";
				settingValue = "0";
				if (chbxIsUserEnableManagerNetDB.Checked)
					settingValue = "1";
				Global.netEngine.SetSettingValue(settingName, settingValue);
			}

			Close();
		}

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			// Loading is deferred to the timer so the form can appear before the server calls run.
			// OK stays disabled until the load has finished.
			btnOk.Enabled = false;
			timerLoad.Enabled = true;
		}

		//真正加载
		private void Act_Load()
		{
            // Turned off before anything else because the DoEvents calls below can process a
            // pending tick, which would otherwise start Act_Load again.
            timerLoad.Enabled = false;
			edtUserName.Text = UserName;
			edtTrueName.Text = UserTrueName;
            // Lets the form repaint between the blocking server calls.
            Application.DoEvents();

			//获取用户信息,以确定它的类型
			model.User user = Global.GetUserById(UserId, Global.Users);

			UserRights = Global.netUserEngine.GetUserRightsByUserId(UserId);
			int cc = gbxRight.Controls.Count;
			CheckBox cbx = null;
			string rightCode = "";
			for(int i=0; i < cc; i++)
			{
				cbx = ((CheckBox)gbxRight.Controls[i]);
				if (cbx != null)
				{
					rightCode = (string)cbx.Tag;
					// A box is checked only when IsRightCodeInList finds its code with value 1.
					cbx.Checked = IsRightCodeInList(rightCode, UserRights);
				}
			}
            Application.DoEvents();
			//加载本地数据权限
			string settingName = UserId.ToString() + "_IsCanSetNetDatabaseBySelf";
			string val = Global.netEngine.GetSettingValue(settingName).Trim();
			bool isCanSetNetDatabaseBySelf = (val == "1");
            chbxCanSetNetDatabaseBySelf.Checked = isCanSetNetDatabaseBySelf;

            // Global.UserName is the signed-in operator, while user.name below is the user being
            // edited.
            chbxIsUserEnableManagerNetDB.Enabled = Global.UserName.ToLower() == "admin";
            bool isEnable = chbxIsUserEnableManagerNetDB.Enabled;
            checkBox2000.Enabled = isEnable;
            checkBox3000.Enabled = isEnable;
            checkBox4000.Enabled = isEnable;
            checkBox9001.Enabled = isEnable;
            checkBox9002.Enabled = isEnable;
            checkBox9004.Enabled = isEnable;
            checkBox9005.Enabled = isEnable;

            if (chbxIsUserEnableManagerNetDB.Enabled == true)
            {
                // An edited user named "admin" is always shown as allowed to manage network
                // libraries, whatever the stored setting says.
                if (user.name.ToLower() == "admin")
                {
                    chbxIsUserEnableManagerNetDB.Checked = true;
                }
                else
                {
                    settingName = UserId.ToString() + "_IsUserEnableManagerNetDB";
                    chbxIsUserEnableManagerNetDB.Checked = (Global.netEngine.GetSettingValue(settingName).Trim() == "1");
                }
            }

            btnIM.Visible = Global.IsEnableIM;

            #region 是否允行用户不针对项目进行翻译
            // With project management off, the box is disabled and forced checked, so btnOk_Click
            // skips saving it.
            chbxIsUserMustTransWithProject.Enabled = Global.IsEnableProjectManager;
            if (!Global.IsEnableProjectManager)
                chbxIsUserMustTransWithProject.Checked = true;
            chbxIsCanMarkProject.Enabled = Global.IsEnableProjectManager && Global.IsEnableProMark;
            Application.DoEvents();
            if (chbxIsUserMustTransWithProject.Visible && chbxIsUserMustTransWithProject.Enabled)
            {
                // The stored flag is inverted for display, matching the inversion on save.
                chbxIsUserMustTransWithProject.Checked = !Global.netUserEngine.GetIsUserMustTransWithProject(UserId.ToString());
            }
            #endregion

            Application.DoEvents();
            #region 用户是否能针对项目进行评分
            if (chbxIsCanMarkProject.Visible && chbxIsCanMarkProject.Enabled)
            {
                settingName = UserId.ToString() + "_IsCanMarkProject";
                val = Global.netEngine.GetSettingValue(settingName).Trim();
                bool isCanMark = (val == "1");
                if (user.types == 1)    //如果是系统管理员，那么默认能针对项目进行评分
                {
                    isCanMark = true;
                }
                chbxIsCanMarkProject.Checked = isCanMark;
            }
            #endregion

            Application.DoEvents();
            // OK becomes usable only here; a click before loading finished would find unloaded,
            // unchecked boxes and send deletes for those right codes.
            btnOk.Enabled = true;
		}

        #region 判断权限的存在
        /// <summary>
        /// Scans the whole list and returns true if any entry with this code has rightValue 1. An
        /// empty list gives false, and duplicate entries do no harm. Example: code "2001" held with
        /// value 0 gives false.
        /// </summary>
        private bool IsRightCodeInList(string rightCode, model.Right[] list)
		{
			bool ret = false;
			for(int i=0; i < list.Length; i++)
			{
				if (rightCode == list[i].rightCode)
				{
					if (list[i].rightValue == 1)
						ret = true;
				}
			}
			return ret;
		}
		#endregion

		#region 增加一个新的权限
		/// <summary>
		/// Builds a Right record and returns what the server engine reports; btnOk_Click ignores
		/// this result.
		/// </summary>
		private bool AddUserRight(int userId, string rightCode, int rightValue)
		{
			bool ret = false;
			model.Right right = new model.Right();
			right.userId = userId;
			right.rightCode = rightCode;
			right.rightValue = rightValue;
			ret = Global.netUserEngine.AddUserRight(right);
			return ret;
		}
		#endregion

		#region 删除一个权限
		/// <summary>
		/// Only userId and rightCode are set, so the deletion is identified by these two fields.
		/// </summary>
		private bool DeleteUserRight(int userId, string rightCode)
		{
			bool ret = false;
			model.Right right = new model.Right();
			right.userId = userId;
			right.rightCode = rightCode;
			ret = Global.netUserEngine.DeleteUserRight(right);
			return ret;
		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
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

		//网络库设置
		private void Act_UserNetDatabaseSetup()
		{
			// Passes the same user identity to the library selection dialog and blocks until it
			// closes.
			frmUserNetDatabaseSelect frmSelect = new frmUserNetDatabaseSelect();
			frmSelect.UserId = UserId;
			frmSelect.UserName = UserName;
			frmSelect.UserTrueName = UserTrueName;
			frmSelect.ShowDialog();
		}

		private void btnDatabaseSetup_Click(object sender, System.EventArgs e)
		{
			Act_UserNetDatabaseSetup();
		}

		//通迅权限
		private void btnIM_Click(object sender, System.EventArgs e)
		{
            Act_UserIMSetup();
		}

		//通迅权限的设置
		private void Act_UserIMSetup()
		{
			// Opens the messaging rights dialog modally for the same user.
			frmUserIMSetup dlg = new frmUserIMSetup();
			dlg.UserId = UserId;
			dlg.UserName = UserName;
			dlg.UserTrueName = UserTrueName;
			dlg.ShowDialog();
		}

		private void gbxRight_Enter(object sender, System.EventArgs e)
		{
		
		}
		//延时加载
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
	}
}
