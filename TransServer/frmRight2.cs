/*
 * A Windows Forms dialog that shows and saves one user's permissions. The caller sets UserId,
 * UserName and UserTrueName before showing it. On load, a one-shot timer runs Act_Load, which
 * fetches the user's right records and per-user setting strings through Global.netUserEngine and
 * Global.netEngine and ticks the boxes. On OK, btnOk_Click walks the same boxes in gbxRight and
 * writes the differences back as right records and "0"/"1" settings. It then closes the form. Two
 * buttons open separate modal dialogs for network database and messaging setup.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;
using System.Drawing.Drawing2D;


namespace TransServer
{
    /// <summary>
    /// Each checkbox in gbxRight carries its right code as a string in Tag, and both the load and
    /// save loops depend on that pairing.
    /// </summary>
    public class frmRight2 : System.Windows.Forms.Form
    {

        public frmRight2()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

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
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Identity of the user being edited; these must be set before the form loads, because
        /// Act_Load reads them once.
        /// </summary>
        public int UserId = -1;
        public string UserName = "";
        public string UserTrueName = "";

        /// <summary>
        /// Starts empty so that IsRightCodeInList finds nothing before Act_Load replaces it with
        /// the server's records; btnOk_Click compares against this snapshot.
        /// </summary>
        public model.Right[] UserRights = new model.Right[0];

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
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
            this.pnlMain.Size = new System.Drawing.Size(522, 512);
            this.pnlMain.TabIndex = 0;
            // 
            // btnIM
            // 
            this.btnIM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnIM.Location = new System.Drawing.Point(208, 472);
            this.btnIM.Name = "btnIM";
            this.btnIM.TabIndex = 5;
            this.btnIM.Text = "通迅权限";
            this.btnIM.Click += new System.EventHandler(this.btnIM_Click);
            // 
            // gbxAdvanced
            // 
            this.gbxAdvanced.Controls.Add(this.checkBox14);
            this.gbxAdvanced.Controls.Add(this.checkBox13);
            this.gbxAdvanced.Controls.Add(this.chbxIsUserMustTransWithProject);
            this.gbxAdvanced.Controls.Add(this.chbxIsUserEnableManagerNetDB);
            this.gbxAdvanced.Controls.Add(this.chbxIsCanMarkProject);
            this.gbxAdvanced.Controls.Add(this.btnDatabaseSetup);
            this.gbxAdvanced.Controls.Add(this.chbxCanSetNetDatabaseBySelf);
            this.gbxAdvanced.Location = new System.Drawing.Point(18, 304);
            this.gbxAdvanced.Name = "gbxAdvanced";
            this.gbxAdvanced.Size = new System.Drawing.Size(478, 168);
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
            this.btnCancel.Location = new System.Drawing.Point(416, 472);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(312, 472);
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
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(64, 104);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(216, 22);
            this.checkBox13.TabIndex = 12;
            this.checkBox13.Tag = "1001";
            this.checkBox13.Text = "允许用户管理客户信息";
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(64, 128);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(216, 22);
            this.checkBox14.TabIndex = 13;
            this.checkBox14.Tag = "1001";
            this.checkBox14.Text = "允许用户管理项目信息";
            // 
            // frmRight2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(522, 512);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRight2";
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

        #region 按钮

        /// <summary>
        /// Saves rights and settings straight to the server, one call per item, with no rollback if
        /// a later call fails.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Control ctrl;
            int icount = gbxRight.Controls.Count;
            CheckBox chk = null;
            string code = "";
            // Only direct children of gbxRight are visited, so the checkboxes in gbxAdvanced are
            // handled separately below.
            for (int i = 0; i < icount; i++)
            {
                ctrl =  gbxRight.Controls[i];

                chk = ctrl as CheckBox;

                if (chk != null)
                {
                    code = (string)chk.Tag;

                    // A checkbox without a Tag has no right code and is skipped.
                    if (code == null) continue;



                    // A right is added only if the snapshot has no entry for it with value 1,
                    // which avoids inserting a duplicate for a right already held.
                    if (chk.Checked)
                    {
                        if (!IsRightCodeInList(code, this.UserRights))
                        {
                            //添加 权限
                            AddUserRight(this.UserId, code, 1);
                        }
                    }
                    else
                    {
                        // Unchecked boxes issue a delete whether or not the right existed.
                        DeleteUserRight(this.UserId, code);
                    }
                }
            }

            // Setting keys are the user id joined to a fixed suffix; for user 12 this gives
            // "12_IsCanSetNetDatabaseBySelf", stored as "1" or "0".
            string key = this.UserId.ToString() + "_IsCanSetNetDatabaseBySelf";
            string value = "0";
            if (chbxCanSetNetDatabaseBySelf.Checked) value = "1";
            Global.netEngine.SetSettingValue(key, value);

            // The box means "may translate without a project", so the stored flag is its negation;
            // a disabled box leaves the server value untouched.
            if (chbxIsUserMustTransWithProject.Visible && chbxIsUserMustTransWithProject.Enabled)
            {
                Global.netUserEngine.SetIsUserMustTransWithProject(this.UserId.ToString(), !chbxIsUserMustTransWithProject.Checked);
            }



            if (chbxIsCanMarkProject.Visible && chbxIsCanMarkProject.Enabled)
            {
                key = this.UserId.ToString() + "_IsCanMarkProject";
                value = "0";
                if (chbxIsCanMarkProject.Checked) value = "1";
                Global.netEngine.SetSettingValue(key, value);
            }


            // Enabled only when the logged-in user is admin (see Act_Load), so other users cannot
            // change this setting.
            if (chbxIsUserEnableManagerNetDB.Enabled)
            {
                key = this.UserId.ToString() + "_IsUserEnableManagerNetDB";
                value = "0";
                if (chbxIsUserEnableManagerNetDB.Checked) value = "1";
                Global.netEngine.SetSettingValue(key, value);
            }


            this.Close();
        }


        #endregion

        /// <summary>
        /// Keeps OK disabled and defers the real loading to timerLoad, so this handler returns and
        /// the form can be shown before the server calls run.
        /// </summary>
        private void frmAddUser_Load(object sender, System.EventArgs e)
        {
            btnOk.Enabled = false;
            timerLoad.Enabled = true;

        }

        /// <summary>
        /// Fills every control from server data, then enables OK; the DoEvents calls let the form
        /// repaint between the blocking calls.
        /// </summary>
        private void Act_Load()
        {
            // Stopping the timer first makes this run once, even though the interval is 10 ms.
            timerLoad.Enabled = false;
            edtUserName.Text = UserName;
            edtTrueName.Text = UserTrueName;
            System.Windows.Forms.Application.DoEvents();
            // The looked-up user's name and types are read below with no null check, so UserId
            // must exist in Global.Users.
            model.User user = Global.GetUserById(UserId, Global.Users);
            this.UserRights = Global.netUserEngine.GetUserRightsByUserId(this.UserId);
            int icount = gbxRight.Controls.Count;
            CheckBox chk = null;
            string code = "";
            for (int i = 0; i < icount; i++)
            {
                // A direct cast: every child of gbxRight is expected to be a CheckBox.
                chk = (CheckBox)gbxRight.Controls[i];

                if (chk != null)
                {
                    code = (string)chk.Tag;

                    // A box is ticked only when a matching record has value 1.
                    chk.Checked = IsRightCodeInList(code, this.UserRights);
                }
            }
            System.Windows.Forms.Application.DoEvents();
            
            //是否可以自己设置网络库        IsCanSetNetDatabaseBySelf
            string key = this.UserId.ToString() + "_IsCanSetNetDatabaseBySelf";
            // Any stored value other than "1" (after trimming) leaves the box unticked.
            string value = Global.netEngine.GetSettingValue(key).Trim();
            bool b = value == "1";
            chbxCanSetNetDatabaseBySelf.Checked = b;

            // Only a logged-in user named admin, compared case-insensitively, may edit the manager
            // option and the library-level create, delete, import, export and manage boxes.
            chbxIsUserEnableManagerNetDB.Enabled = (Global.UserName.ToLower() == "admin");
            bool b1 = chbxIsUserEnableManagerNetDB.Enabled;
            checkBox2000.Enabled = b1;
            checkBox3000.Enabled = b1;
            checkBox4000.Enabled = b1;
            checkBox9001.Enabled = b1;
            checkBox9002.Enabled = b1;
            checkBox9004.Enabled = b1;
            checkBox9005.Enabled = b1;

            // An edited user named admin is always shown as a manager, without reading the stored
            // setting.
            if (chbxIsUserEnableManagerNetDB.Enabled)
            {
                if (user.name.ToLower() == "admin")
                {
                    chbxIsUserEnableManagerNetDB.Checked = true;
                }
                else
                {
                    key = this.UserId.ToString() + "_IsUserEnableManagerNetDB";
                    chbxIsUserEnableManagerNetDB.Checked = Global.netEngine.GetSettingValue(key).Trim() == "1";
                }
            }


            btnIM.Visible = Global.IsEnableIM;

            // Without project management the box is forced on and disabled, so btnOk_Click will
            // not write it.
            chbxIsUserMustTransWithProject.Enabled = Global.IsEnableProjectManager;
            if (!Global.IsEnableProjectManager) chbxIsUserMustTransWithProject.Checked = true;

            chbxIsCanMarkProject.Enabled = (Global.IsEnableProjectManager && Global.IsEnableProMark);


            System.Windows.Forms.Application.DoEvents();

            // The stored flag means "must translate with a project", so the box shows its
            // negation.
            if (chbxIsUserMustTransWithProject.Visible && chbxIsUserMustTransWithProject.Enabled)
            {
                chbxIsUserMustTransWithProject.Checked = !Global.netUserEngine.GetIsUserMustTransWithProject(this.UserId.ToString());
            }
            System.Windows.Forms.Application.DoEvents();


            if (chbxIsCanMarkProject.Visible && chbxIsCanMarkProject.Enabled)
            {
                key = this.UserId.ToString() + "_IsCanMarkProject";
                value = Global.netEngine.GetSettingValue(key).Trim();
                b = value == "1";
                // Users whose types value is 1 are always shown as able to score, whatever is
                // stored; saving will then write "1".
                if (user.types == 1)
                {
                    b = true;
                }
                chbxIsCanMarkProject.Checked = b;
            }
            // OK is enabled only here, after UserRights holds server data, so saving cannot
            // compare against the empty initial array.
            btnOk.Enabled = true;
            System.Windows.Forms.Application.DoEvents();
        }



        /// <summary>
        /// Returns true if any entry with the code has rightValue 1. For example, the entries
        /// {"2001",0} and {"2001",1} give true, while {"2001",0} alone or an empty list gives
        /// false.
        /// </summary>
        private bool IsRightCodeInList(string rightCode, model.Right[] list)
        {
            bool bResult = false;
            // Scans the whole list with no early exit, so duplicate codes are all checked.
            for (int i = 0; i < list.Length; i++)
            {
                if (rightCode == list[i].rightCode)
                {
                    if (list[i].rightValue == 1)
                    {
                        bResult = true;
                    }
                }
            }
            return bResult;
        }


        /// <summary>
        /// Wraps the code and value in a model.Right for the given user and returns the engine's
        /// result; btnOk_Click ignores that result.
        /// </summary>
        private bool AddUserRight(int userId, string rightCode, int rightValue)
        {
            bool bResult = false;
            model.Right r = new model.Right();
            r.userId = userId;
            r.rightCode = rightCode;
            r.rightValue = rightValue;
            bResult = Global.netUserEngine.AddUserRight(r);
            return bResult;
        }

        /// <summary>
        /// Only userId and rightCode are set on the record passed to the engine.
        /// </summary>
        private bool DeleteUserRight(int userId, string rightCode)
        {
            bool bResult = false;
            model.Right r = new model.Right();
            r.userId = userId;
            r.rightCode = rightCode;
            bResult = Global.netUserEngine.DeleteUserRight(r);
            return bResult;
        }


        /// <summary>
        /// Closes without writing anything from this form.
        /// </summary>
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
        /// Opens the network-database selection dialog modally for the same user, passing the same
        /// identity fields; this form waits until it closes.
        /// </summary>
        private void Act_UserNetDatabaseSetup()
        {
            frmUserNetDatabaseSelect f = new frmUserNetDatabaseSelect();
            f.UserId = this.UserId;
            f.UserName = this.UserName;
            f.UserTrueName = this.UserTrueName;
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
        /// Same pattern as the database setup: passes the same identity fields and waits on a modal
        /// dialog; btnIM is shown only when Global.IsEnableIM is set.
        /// </summary>
        private void Act_UserIMSetup()
        {
            frmUserIMSetup f = new frmUserIMSetup();
            f.UserId = this.UserId;
            f.UserName = this.UserName;
            f.UserTrueName = this.UserTrueName;
            f.ShowDialog();
        }



        private void gbxRight_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fires once after Load, because Act_Load stops the timer as its first step.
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
    }
}
