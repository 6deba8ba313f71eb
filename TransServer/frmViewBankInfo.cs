/*
 * Shows a payment amount and one bank card record, exchanging them with the caller through the
 * public obj string. The caller sets obj and UserName before showing the form. Load splits obj
 * into the amount, four bank fields and a pay state. Confirming rebuilds the same shape from the
 * text boxes and returns DialogResult.OK. The card buttons refill the fields from a selection
 * dialog keyed by UserName, or blank them, and each account text change goes through
 * Share.AdjustBankNumberText.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Model;

namespace TransServer
{
	public class frmViewBankInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Record shared with the caller, shaped as
		/// price=bankName;account;holderName;idNumber=payState. Load reads it only when it is
		/// longer than one character, and confirming overwrites it.
		/// </summary>
		public string obj="";
		public string UserName="";
		/// <summary>
		/// Passed through unchanged: Load replaces it with the trailing segment of obj, and
		/// confirming appends it as the last segment.
		/// </summary>
		public string PayState="未支付";
		public bool IsModify=false;
		public bool IsView=false;
        #region Event Handle Function
        public class AddEventArgs : EventArgs
        {
            private string _obj;
            public AddEventArgs(string obj)
            {
                this._obj = obj;
            }
            public string obj
            {
                get { return _obj; }
            }
        }
        public class ModifyEventArgs : EventArgs
        {
            private string _obj;
            public ModifyEventArgs(string obj)
            {
                this._obj = obj;
            }
            public string obj
            {
                get { return _obj; }
            }
        }
        
        public delegate void AddHandle(object sender, AddEventArgs e);
        public delegate void ModifyHandle(object sender, ModifyEventArgs e);

        private AddHandle addHandler = null;
        /// <summary>
        /// The custom accessors keep subscribers in the private addHandler delegate, which stays
        /// null until the first one is added.
        /// </summary>
        public event AddHandle AddFinished
        {
            add
            {
                addHandler += value;
            }
            remove
            {
                addHandler -= value;
            }
        }

        private ModifyHandle modifyHandler = null;
        public event ModifyHandle ModifyFinished
        {
            add
            {
                modifyHandler += value;
            }
            remove
            {
                modifyHandler -= value;
            }
        }
        #endregion
		#region VI30中控件定义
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
		#endregion
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmViewBankInfo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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
		private void InitializeComponent()
		{
            this.pnlMain = new System.Windows.Forms.Panel();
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
            this.groupBoxSingleCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.groupBoxSingleCard);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.label16);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.edtCardPrice);
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(510, 355);
            this.pnlMain.TabIndex = 0;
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
            this.groupBoxSingleCard.Location = new System.Drawing.Point(25, 64);
            this.groupBoxSingleCard.Name = "groupBoxSingleCard";
            this.groupBoxSingleCard.Size = new System.Drawing.Size(455, 223);
            this.groupBoxSingleCard.TabIndex = 102;
            this.groupBoxSingleCard.TabStop = false;
            this.groupBoxSingleCard.Text = "银行卡信息";
            // 
            // btnSelUserCard
            // 
            this.btnSelUserCard.Enabled = false;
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
            this.btnUserSetCard.Enabled = false;
            this.btnUserSetCard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUserSetCard.Location = new System.Drawing.Point(269, 20);
            this.btnUserSetCard.Name = "btnUserSetCard";
            this.btnUserSetCard.Size = new System.Drawing.Size(151, 25);
            this.btnUserSetCard.TabIndex = 111;
            this.btnUserSetCard.Text = "清除重新输入";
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
            this.edtBankAccountNumber.TextChanged += new System.EventHandler(this.edtBankAccountNumber_TextChanged);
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
            this.lblInfo.Location = new System.Drawing.Point(10, 185);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(103, 15);
            this.lblInfo.TabIndex = 49;
            this.lblInfo.Text = "持卡人证件号";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(366, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(180, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(269, 12);
            this.label16.TabIndex = 110;
            this.label16.Text = "(元，本卡付款金额，此金额付款到下面银行卡中)";
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(252, 310);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // edtCardPrice
            // 
            this.edtCardPrice.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.edtCardPrice.Location = new System.Drawing.Point(103, 24);
            this.edtCardPrice.MaxLength = 10;
            this.edtCardPrice.Name = "edtCardPrice";
            this.edtCardPrice.ReadOnly = true;
            this.edtCardPrice.Size = new System.Drawing.Size(70, 21);
            this.edtCardPrice.TabIndex = 107;
            this.edtCardPrice.Text = "0.00";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(27, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 23);
            this.label13.TabIndex = 108;
            this.label13.Text = "付款金额";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmViewBankInfo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(510, 355);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmViewBankInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看账号信息";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBoxSingleCard.ResumeLayout(false);
            this.groupBoxSingleCard.PerformLayout();
            this.ResumeLayout(false);

		}
        #region 确定、取消按钮
       
        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			this.Close();//直接退出
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The amount box is read-only, so this checks the value Load put there, which starts
			// as the designer default 0.00.
			string Price_CardPrice=edtCardPrice.Text.Trim();
			if ( Price_CardPrice.Length < 1 ) 
			{
				MessageBox.Show("付款金额必须填写，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			float du_CardPrice=0;
			try
			{
				// float.Parse follows the current culture, so the accepted decimal separator
				// depends on machine settings. A parse failure shows a warning and leaves the
				// dialog open.
				du_CardPrice=float.Parse(Price_CardPrice);
			}
			catch
			{
                MessageBox.Show("付款金额填写有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (du_CardPrice<=0)
			{
				MessageBox.Show("付款金额必须大于零，请检查！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			//凑一个到上一级窗口
			obj=string.Format("{0}={1};{2};{3};{4}={5}",
				du_CardPrice.ToString("f2"),
				edtBankName.Text.Trim(),
				edtBankAccountNumber.Text.Trim(),
				edtBankUserName.Text.Trim(),
				edtBankUserNumber.Text.Trim(),
				PayState);
			// At this point obj holds the amount with two decimals. For example, 12.5, fields A,
			// B, C, D and the default PayState give 12.50=A;B;C;D=未支付. Setting OK before Close
			// tells the caller to read obj.
			DialogResult=DialogResult.OK;
			this.Close();//直接退出
		}
		private void frm_Load(object sender, System.EventArgs e)
		{
			// A string of zero or one character skips loading entirely, so every box keeps its
			// designer default.
			if (obj.Length>1)
			{
				//加载数据
				string stmp=Share.Get1String(obj,'=');//第一部分
				edtCardPrice.Text=stmp;
				stmp=Share.Get2String(obj,'=');//剩余的部分
				// Mirrors the format btnOk_Click writes: the part after the second '=' becomes
				// PayState, and the part before it keeps the four bank fields.
				string state=Share.Get2String(stmp,'=');
				stmp=Share.Get1String(stmp,'=');
				//状态栏
				PayState=state;
				// The bank part needs at least three ';', or the index reads below throw. Any
				// extra fields are ignored.
				string[] bank=stmp.Split(';');//取银行信息
				edtBankName.Text=bank[0];
				edtBankAccountNumber.Text=bank[1];
				edtBankUserName.Text=bank[2];
				edtBankUserNumber.Text=bank[3];
			}
		}
        #endregion

        private void btnSelUserCard_Click(object sender, System.EventArgs e)
        {
            frmSelectUserBankInfo frm = new frmSelectUserBankInfo();
            frm.UserName = UserName;
            // The fields change only after an OK result with a non-empty selection.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.SelectedBank.Length > 0)
                {
                    // The selection is ordered holder name, account, bank name, ID number, which
                    // differs from the order in obj. With fewer than four parts, the empty catch
                    // swallows the error, and fields assigned before it keep their new values.
                    string[] tmp = frm.SelectedBank.Split(';');
                    try
                    {
                        this.edtBankUserName.Text = tmp[0];
                        this.edtBankAccountNumber.Text = tmp[1];
                        this.edtBankName.Text = tmp[2];
                        this.edtBankUserNumber.Text = tmp[3];
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void btnUserSetCard_Click(object sender, System.EventArgs e)
        {
            // Blanks all four bank fields so they can be entered again. The amount box is left
            // unchanged.
            string tmp = "";
            this.edtBankName.Text = tmp;
            this.edtBankAccountNumber.Text = tmp;
            this.edtBankUserName.Text = tmp;
            this.edtBankUserNumber.Text = tmp;
        }

        private void edtBankAccountNumber_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every change to the account box, including those made by Load, card
            // selection and clearing.
            Share.AdjustBankNumberText(edtBankAccountNumber);		
        }
	}
}
