/*
 * Dialog for entering one payment split: an amount, plus the bank card it is paid to (holder name,
 * account number, bank name, holder ID number). The caller sets TotalPrice, AddedPrice, UserName
 * and optionally PayState before showing it. On load, those amounts are rounded to two decimals
 * and the remaining splittable amount is written into lblNote's {0} placeholder. The OK button
 * validates the amount and account number, packs the fields into obj and closes with
 * DialogResult.OK, so the caller reads obj afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using Microsoft.Win32;
using System.Net.Sockets;

namespace TransServer
{
	/// <summary>
	/// Summary description for FrmAddBankInfo.
	/// </summary>
	public class frmAddBankInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox groupBoxSingleCard;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSelUserCard;
		private System.Windows.Forms.Button btnUserSetCard;

		#region NewMemberDefine
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.TextBox edtBankUserName;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.TextBox edtBankAccountNumber;
		private System.Windows.Forms.TextBox edtBankUserNumber;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox edtBankName;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox edtCardPrice;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnOk; 
		#endregion
		
		
		#region AddMemberEventHandle
		public class AddEventArgs : EventArgs
		{
			private string _obj;
			public AddEventArgs(string obj)
			{
				_obj = obj;
			}
			public string obj
			{
				get {
					return _obj;
				}
			}
		}
		public delegate void AddHandle(object sender, AddEventArgs e);
		public event AddHandle AddFinished = null;
		#endregion


		#region ModifyMemberEventHandle
		public class ModifyEventArgs : EventArgs
		{
			private string _obj;
			public ModifyEventArgs(string obj)
			{
				_obj = obj;
			}
			public string obj
			{
				get {
					return _obj;
				}
			}
		}
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);
		public event ModifyHandle ModifyFinished = null;
		#endregion
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region ExternVariable
		/// <summary>
		/// Result string, set only when OK validation passes, shaped as
		/// amount=bankName;account;holderName;idNumber=PayState, e.g. "25.00=…;…;…;…=" followed by
		/// PayState.
		/// </summary>
		public string obj = "";
		/// <summary>
		/// Upper bound for any single split; TotalPrice minus AddedPrice gives what is still
		/// available to split.
		/// </summary>
		public float TotalPrice = 0F;
		public float AddedPrice = 0F;
		public string UserName = "";
		public string PayState = "未支付";
		public bool IsModify = false;
		public bool IsView = false;
		#endregion

		public frmAddBankInfo()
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
			this.lblNote = new System.Windows.Forms.Label();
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
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																																					this.groupBoxSingleCard,
																																					this.btnCancel,
																																					this.lblNote,
																																					this.label16,
																																					this.btnOk,
																																					this.edtCardPrice,
																																					this.label13});
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(510, 367);
			this.pnlMain.TabIndex = 0;
			// 
			// groupBoxSingleCard
			// 
			this.groupBoxSingleCard.Controls.AddRange(new System.Windows.Forms.Control[] {
																																												this.btnSelUserCard,
																																												this.btnUserSetCard,
																																												this.label66,
																																												this.edtBankUserName,
																																												this.label64,
																																												this.edtBankAccountNumber,
																																												this.edtBankUserNumber,
																																												this.edtBankName,
																																												this.label10,
																																												this.lblInfo});
			this.groupBoxSingleCard.Location = new System.Drawing.Point(25, 82);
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
			this.btnSelUserCard.Size = new System.Drawing.Size(136, 25);
			this.btnSelUserCard.TabIndex = 112;
			this.btnSelUserCard.Text = "选择译员银行卡";
			this.btnSelUserCard.Click += new System.EventHandler(this.btnSelUserCard_Click);
			// 
			// btnUserSetCard
			// 
			this.btnUserSetCard.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnUserSetCard.Location = new System.Drawing.Point(286, 20);
			this.btnUserSetCard.Name = "btnUserSetCard";
			this.btnUserSetCard.Size = new System.Drawing.Size(136, 25);
			this.btnUserSetCard.TabIndex = 111;
			this.btnUserSetCard.Text = "清除输入";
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
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(367, 323);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(183, 53);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(203, 12);
			this.lblNote.TabIndex = 109;
			this.lblNote.Text = "提示：剩余可用于拆分的金额为{0}元";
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
			this.btnOk.Location = new System.Drawing.Point(239, 323);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// edtCardPrice
			// 
			this.edtCardPrice.BackColor = System.Drawing.Color.White;
			this.edtCardPrice.Location = new System.Drawing.Point(103, 24);
			this.edtCardPrice.MaxLength = 10;
			this.edtCardPrice.Name = "edtCardPrice";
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
			// frmAddBankInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(510, 367);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddBankInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "增加付款拆分";
			this.Load += new System.EventHandler(this.frm_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBoxSingleCard.ResumeLayout(false);
			this.groupBoxSingleCard.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel leaves obj as it was, so the caller should check DialogResult before reading
			// it.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			#region CheckInput
			string sCardPrice = edtCardPrice.Text.Trim();
			if( sCardPrice.Length < 1 )
			{
				MessageBox.Show("付款金额必须填写，请检查！","提示信息",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			float fCardPrice = 0;
			try
			{
				fCardPrice = float.Parse(sCardPrice);
			}
			catch
			{
				MessageBox.Show("付款金额填写有误，请检查！","提示信息",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			edtCardPrice.Text = fCardPrice.ToString("f2");
			// Re-parsing the formatted text makes later comparisons use the two-decimal value the
			// user now sees, e.g. 3.456 becomes "3.46" and then 3.46.
			fCardPrice = float.Parse(fCardPrice.ToString("f2"));
			if( fCardPrice <= 0.0 )
			{
				MessageBox.Show("付款金额必须大于零，请检查！","提示信息",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if( fCardPrice > TotalPrice )
			{
				MessageBox.Show("拆分金额不能大于付款总金额，请检查！","提示信息",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// Remaining amount is rounded the same way, e.g. TotalPrice 100 and AddedPrice 60.5
			// give 39.50, so entering 40 is rejected here although it passed the total check.
			float f = float.Parse((TotalPrice - AddedPrice).ToString("f2"));
			f = float.Parse(f.ToString("f2"));
			if( fCardPrice > f )
			{
				MessageBox.Show("拆分金额不能大于剩余可拆分金额，请检查！","提示信息",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
            // When Share.CheckBankNumber returns false, the dialog stays open and obj is not set.
            if (!Share.CheckBankNumber(edtBankAccountNumber.Text, true)) return;

			#endregion
			
			// Only leading and trailing whitespace is trimmed; values containing ';' or '=' are
			// packed as they are.
			obj = string.Format("{0}={1};{2};{3};{4}={5}",
				fCardPrice.ToString("f2"),
				edtBankName.Text.Trim(),
				edtBankAccountNumber.Text.Trim(),
				edtBankUserName.Text.Trim(),
				edtBankUserNumber.Text.Trim(),
				PayState);

			DialogResult = DialogResult.OK;
			Close();
		}

		private void frm_Load(object sender, System.EventArgs e)
		{
			// Load must run after the caller has set the amounts. string.Format consumes the {0}
			// placeholder, so lblNote is filled only once per form instance.
			TotalPrice = float.Parse(TotalPrice.ToString("f2"));
			AddedPrice = float.Parse(AddedPrice.ToString("f2"));
			float f = float.Parse((TotalPrice - AddedPrice).ToString("f2"));
			lblNote.Text = string.Format(lblNote.Text,f.ToString("f2"));
		}

		private void btnSelUserCard_Click(object sender, System.EventArgs e)
		{
			frmSelectUserBankInfo f = new frmSelectUserBankInfo();
			f.UserName = UserName;
			if( f.ShowDialog() == DialogResult.OK )
			{
				if( f.SelectedBank.Length > 0 )
				{
					// Picked entries are read as holderName;account;bankName;idNumber. If there
					// are fewer than four parts, the empty catch leaves the fields before the
					// missing index already filled and the rest unchanged.
					string[] ss = f.SelectedBank.Split(';');
					try
					{
						edtBankUserName.Text = ss[0];
						edtBankAccountNumber.Text = Share.InsertSpaceToBankCard(ss[1]);
						edtBankName.Text = ss[2];
						edtBankUserNumber.Text = ss[3];
					}
					catch{}
				}
			}
		}

		private void btnUserSetCard_Click(object sender, System.EventArgs e)
		{
			string s = "";
			edtBankName.Text = s;
			edtBankAccountNumber.Text = s;
			edtBankUserName.Text = s;
			edtBankUserNumber.Text = s;
		}

        private void edtBankAccountNumber_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every change, including those made by the card picker and by the clear
            // button.
            Share.AdjustBankNumberText(edtBankAccountNumber);
        }

	}

	
}
