namespace TransServer
{
    partial class frmSelectDate
    {
        public System.Windows.Forms.TextBox edtDate;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 为 Designer 支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.edtDate = new System.Windows.Forms.TextBox();
            this.btnFilterUser = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbxDate = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtEndTime = new System.Windows.Forms.DateTimePicker();
            this.btnFilterDate = new System.Windows.Forms.Button();
            this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSelUser = new System.Windows.Forms.Button();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbxUser = new System.Windows.Forms.ComboBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBoxSingleCard = new System.Windows.Forms.GroupBox();
            this.btnSelUserCard = new System.Windows.Forms.Button();
            this.btnUserSetCard = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.edtBankUserName = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.edtBankAccountNumber = new System.Windows.Forms.TextBox();
            this.edtBankUserNumber = new System.Windows.Forms.TextBox();
            this.edtBankName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.edtCardPrice = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxSingleCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.edtDate);
            this.pnlMain.Controls.Add(this.btnFilterUser);
            this.pnlMain.Controls.Add(this.groupBox2);
            this.pnlMain.Controls.Add(this.btnFilterDate);
            this.pnlMain.Controls.Add(this.panel3);
            this.pnlMain.Controls.Add(this.lblNote);
            this.pnlMain.Controls.Add(this.groupBoxSingleCard);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.label16);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.edtCardPrice);
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(411, 160);
            this.pnlMain.TabIndex = 0;
            // 
            // edtDate
            // 
            this.edtDate.BackColor = System.Drawing.Color.White;
            this.edtDate.Location = new System.Drawing.Point(457, 3);
            this.edtDate.MaxLength = 20;
            this.edtDate.Name = "edtDate";
            this.edtDate.ReadOnly = true;
            this.edtDate.Size = new System.Drawing.Size(244, 21);
            this.edtDate.TabIndex = 113;
            // 
            // btnFilterUser
            // 
            this.btnFilterUser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFilterUser.Location = new System.Drawing.Point(713, 5);
            this.btnFilterUser.Name = "btnFilterUser";
            this.btnFilterUser.Size = new System.Drawing.Size(75, 24);
            this.btnFilterUser.TabIndex = 76;
            this.btnFilterUser.Text = "选定译员";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbxDate);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.edtEndTime);
            this.groupBox2.Controls.Add(this.edtBeginTime);
            this.groupBox2.Location = new System.Drawing.Point(19, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(363, 74);
            this.groupBox2.TabIndex = 112;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择日期范围";
            // 
            // chbxDate
            // 
            this.chbxDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxDate.Checked = true;
            this.chbxDate.Enabled = false;
            this.chbxDate.Location = new System.Drawing.Point(16, 29);
            this.chbxDate.Name = "chbxDate";
            this.chbxDate.Size = new System.Drawing.Size(77, 24);
            this.chbxDate.TabIndex = 50;
            this.chbxDate.Text = "日期范围";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 49;
            this.label4.Text = "至";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEndTime
            // 
            this.edtEndTime.CustomFormat = "yyyy年MM月dd日 23:59:59";
            this.edtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtEndTime.Location = new System.Drawing.Point(232, 31);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Size = new System.Drawing.Size(109, 21);
            this.edtEndTime.TabIndex = 48;
            // 
            // btnFilterDate
            // 
            this.btnFilterDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFilterDate.Location = new System.Drawing.Point(527, 60);
            this.btnFilterDate.Name = "btnFilterDate";
            this.btnFilterDate.Size = new System.Drawing.Size(75, 24);
            this.btnFilterDate.TabIndex = 54;
            this.btnFilterDate.Text = "确定日期";
            this.btnFilterDate.Click += new System.EventHandler(this.btnFilterDate_Click);
            // 
            // edtBeginTime
            // 
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(96, 31);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(108, 21);
            this.edtBeginTime.TabIndex = 47;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSelUser);
            this.panel3.Controls.Add(this.lblUser);
            this.panel3.Controls.Add(this.cbxUser);
            this.panel3.Location = new System.Drawing.Point(689, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(342, 35);
            this.panel3.TabIndex = 74;
            // 
            // btnSelUser
            // 
            this.btnSelUser.Location = new System.Drawing.Point(318, 7);
            this.btnSelUser.Name = "btnSelUser";
            this.btnSelUser.Size = new System.Drawing.Size(24, 23);
            this.btnSelUser.TabIndex = 107;
            this.btnSelUser.Text = "...";
            this.btnSelUser.UseVisualStyleBackColor = true;
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(5, 9);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(108, 20);
            this.lblUser.TabIndex = 64;
            this.lblUser.Text = "输入或选择译员:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxUser
            // 
            this.cbxUser.DisplayMember = "trueName";
            this.cbxUser.Location = new System.Drawing.Point(132, 9);
            this.cbxUser.Name = "cbxUser";
            this.cbxUser.Size = new System.Drawing.Size(186, 20);
            this.cbxUser.TabIndex = 65;
            this.cbxUser.ValueMember = "id";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(690, 62);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(143, 12);
            this.lblNote.TabIndex = 111;
            this.lblNote.Text = "提示：应付总金额为{0}元";
            // 
            // groupBoxSingleCard
            // 
            this.groupBoxSingleCard.Controls.Add(this.btnSelUserCard);
            this.groupBoxSingleCard.Controls.Add(this.btnUserSetCard);
            this.groupBoxSingleCard.Controls.Add(this.label66);
            this.groupBoxSingleCard.Controls.Add(this.edtBankUserName);
            this.groupBoxSingleCard.Controls.Add(this.label64);
            this.groupBoxSingleCard.Controls.Add(this.edtBankAccountNumber);
            this.groupBoxSingleCard.Controls.Add(this.edtBankUserNumber);
            this.groupBoxSingleCard.Controls.Add(this.edtBankName);
            this.groupBoxSingleCard.Controls.Add(this.label10);
            this.groupBoxSingleCard.Controls.Add(this.lblInfo);
            this.groupBoxSingleCard.Location = new System.Drawing.Point(522, 123);
            this.groupBoxSingleCard.Name = "groupBoxSingleCard";
            this.groupBoxSingleCard.Size = new System.Drawing.Size(455, 223);
            this.groupBoxSingleCard.TabIndex = 102;
            this.groupBoxSingleCard.TabStop = false;
            this.groupBoxSingleCard.Text = "银行卡信息";
            // 
            // btnSelUserCard
            // 
            this.btnSelUserCard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSelUserCard.Location = new System.Drawing.Point(119, 20);
            this.btnSelUserCard.Name = "btnSelUserCard";
            this.btnSelUserCard.Size = new System.Drawing.Size(124, 25);
            this.btnSelUserCard.TabIndex = 112;
            this.btnSelUserCard.Text = "选择译员银行卡";
            this.btnSelUserCard.Click += new System.EventHandler(this.btnSelUserCard_Click);
            // 
            // btnUserSetCard
            // 
            this.btnUserSetCard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUserSetCard.Location = new System.Drawing.Point(269, 20);
            this.btnUserSetCard.Name = "btnUserSetCard";
            this.btnUserSetCard.Size = new System.Drawing.Size(151, 25);
            this.btnUserSetCard.TabIndex = 111;
            this.btnUserSetCard.Text = "由译员自己选择和填写";
            this.btnUserSetCard.Click += new System.EventHandler(this.btnUserSetCard_Click);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(28, 53);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(85, 23);
            this.label66.TabIndex = 53;
            this.label66.Text = "持卡人姓名";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtBankUserName
            // 
            this.edtBankUserName.BackColor = System.Drawing.Color.White;
            this.edtBankUserName.Location = new System.Drawing.Point(121, 54);
            this.edtBankUserName.MaxLength = 100;
            this.edtBankUserName.Name = "edtBankUserName";
            this.edtBankUserName.ReadOnly = true;
            this.edtBankUserName.Size = new System.Drawing.Size(301, 21);
            this.edtBankUserName.TabIndex = 52;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(12, 92);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(101, 23);
            this.label64.TabIndex = 51;
            this.label64.Text = "持卡人银行卡号";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtBankAccountNumber
            // 
            this.edtBankAccountNumber.BackColor = System.Drawing.Color.White;
            this.edtBankAccountNumber.Location = new System.Drawing.Point(121, 94);
            this.edtBankAccountNumber.MaxLength = 100;
            this.edtBankAccountNumber.Name = "edtBankAccountNumber";
            this.edtBankAccountNumber.ReadOnly = true;
            this.edtBankAccountNumber.Size = new System.Drawing.Size(301, 21);
            this.edtBankAccountNumber.TabIndex = 50;
            // 
            // edtBankUserNumber
            // 
            this.edtBankUserNumber.BackColor = System.Drawing.Color.White;
            this.edtBankUserNumber.Location = new System.Drawing.Point(122, 183);
            this.edtBankUserNumber.MaxLength = 500;
            this.edtBankUserNumber.Name = "edtBankUserNumber";
            this.edtBankUserNumber.ReadOnly = true;
            this.edtBankUserNumber.Size = new System.Drawing.Size(301, 21);
            this.edtBankUserNumber.TabIndex = 48;
            // 
            // edtBankName
            // 
            this.edtBankName.BackColor = System.Drawing.Color.White;
            this.edtBankName.Location = new System.Drawing.Point(121, 136);
            this.edtBankName.MaxLength = 500;
            this.edtBankName.Multiline = true;
            this.edtBankName.Name = "edtBankName";
            this.edtBankName.ReadOnly = true;
            this.edtBankName.Size = new System.Drawing.Size(301, 21);
            this.edtBankName.TabIndex = 46;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 23);
            this.label10.TabIndex = 47;
            this.label10.Text = "持卡人银行名称";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(13, 185);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(103, 15);
            this.lblInfo.TabIndex = 49;
            this.lblInfo.Text = "持卡人证件号";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(282, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(687, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(269, 12);
            this.label16.TabIndex = 110;
            this.label16.Text = "(元，本卡付款金额，此金额付款到下面银行卡中)";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(154, 115);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // edtCardPrice
            // 
            this.edtCardPrice.BackColor = System.Drawing.Color.White;
            this.edtCardPrice.Location = new System.Drawing.Point(610, 28);
            this.edtCardPrice.MaxLength = 10;
            this.edtCardPrice.Name = "edtCardPrice";
            this.edtCardPrice.Size = new System.Drawing.Size(70, 21);
            this.edtCardPrice.TabIndex = 107;
            this.edtCardPrice.Text = "0.00";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(534, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 23);
            this.label13.TabIndex = 108;
            this.label13.Text = "付款金额";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmSelectDate
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(411, 160);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSelectDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改时间范围";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBoxSingleCard.ResumeLayout(false);
            this.groupBoxSingleCard.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBoxSingleCard;
        private System.Windows.Forms.Button btnSelUserCard;
        private System.Windows.Forms.Button btnUserSetCard;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox edtBankUserName;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox edtBankAccountNumber;
        private System.Windows.Forms.TextBox edtBankUserNumber;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox edtBankName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox edtCardPrice;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnFilterUser;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSelUser;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cbxUser;
        private System.Windows.Forms.CheckBox chbxDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker edtEndTime;
        private System.Windows.Forms.Button btnFilterDate;
        private System.Windows.Forms.DateTimePicker edtBeginTime;
    }
}
