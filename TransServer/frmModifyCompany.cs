/*
 * Lets the admin user view and edit one company record chosen by CompanyId, through
 * Global.netEngine. When the form loads it fetches that company and fills the text boxes; the OK
 * handler checks the user and the two name fields, then fetches the record again or creates it
 * when CompanyId is 0. It copies the trimmed box values onto the record and saves it with
 * ModifyCompany. CompanyId must be set before the form is shown, because both handlers read it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	public class frmModifyCompany : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		public int UserId = -1;
		public model.User ViewUser = new model.User();
		/// <summary>
		/// Both Load and OK read this value. With the default of -1, OK returns without doing
		/// anything, so the caller must set it first.
		/// </summary>
		public int CompanyId = -1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox edtZip;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.TextBox edtBankAccountNumber;
		private System.Windows.Forms.Label lblBankAccountNumber;
		private System.Windows.Forms.TextBox edtBankAccountName;
		private System.Windows.Forms.Label lblBankAccountName;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.TextBox edtBankName;
		private System.Windows.Forms.Label lblBankName;
		private System.Windows.Forms.Label lnlWeb;
		private System.Windows.Forms.TextBox edtWebAddress;
		private System.Windows.Forms.TextBox edtFax;
		private System.Windows.Forms.TextBox edtEmail;
		private System.Windows.Forms.TextBox edtShortName;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblShortName;
		private System.Windows.Forms.Label lblName;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmModifyCompany()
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
			// disposing is true only on an explicit Dispose call, so the designer components are
			// released only then.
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
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.edtBankAccountNumber = new System.Windows.Forms.TextBox();
			this.lnlWeb = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblRemark = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lblFax = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.edtFax = new System.Windows.Forms.TextBox();
			this.edtEmail = new System.Windows.Forms.TextBox();
			this.edtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.edtZip = new System.Windows.Forms.TextBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.edtShortName = new System.Windows.Forms.TextBox();
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblShortName = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.edtWebAddress = new System.Windows.Forms.TextBox();
			this.lblBankAccountNumber = new System.Windows.Forms.Label();
			this.edtBankName = new System.Windows.Forms.TextBox();
			this.edtBankAccountName = new System.Windows.Forms.TextBox();
			this.lblBankName = new System.Windows.Forms.Label();
			this.lblBankAccountName = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.edtBankAccountNumber);
			this.pnlMain.Controls.Add(this.lnlWeb);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.edtWebAddress);
			this.pnlMain.Controls.Add(this.lblBankAccountNumber);
			this.pnlMain.Controls.Add(this.edtBankName);
			this.pnlMain.Controls.Add(this.edtBankAccountName);
			this.pnlMain.Controls.Add(this.lblBankName);
			this.pnlMain.Controls.Add(this.lblBankAccountName);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(509, 425);
			this.pnlMain.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(264, 380);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(381, 380);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// edtBankAccountNumber
			// 
			this.edtBankAccountNumber.Location = new System.Drawing.Point(111, 554);
			this.edtBankAccountNumber.MaxLength = 255;
			this.edtBankAccountNumber.Name = "edtBankAccountNumber";
			this.edtBankAccountNumber.Size = new System.Drawing.Size(350, 21);
			this.edtBankAccountNumber.TabIndex = 11;
			// 
			// lnlWeb
			// 
			this.lnlWeb.Location = new System.Drawing.Point(52, 459);
			this.lnlWeb.Name = "lnlWeb";
			this.lnlWeb.Size = new System.Drawing.Size(55, 23);
			this.lnlWeb.TabIndex = 25;
			this.lnlWeb.Text = "主页";
			this.lnlWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblRemark);
			this.groupBox1.Controls.Add(this.edtRemark);
			this.groupBox1.Controls.Add(this.lblFax);
			this.groupBox1.Controls.Add(this.lblEMail);
			this.groupBox1.Controls.Add(this.edtFax);
			this.groupBox1.Controls.Add(this.edtEmail);
			this.groupBox1.Controls.Add(this.edtPhone);
			this.groupBox1.Controls.Add(this.lblPhone);
			this.groupBox1.Controls.Add(this.edtZip);
			this.groupBox1.Controls.Add(this.lblZip);
			this.groupBox1.Controls.Add(this.lblAddress);
			this.groupBox1.Controls.Add(this.edtAddress);
			this.groupBox1.Controls.Add(this.edtShortName);
			this.groupBox1.Controls.Add(this.edtName);
			this.groupBox1.Controls.Add(this.lblShortName);
			this.groupBox1.Controls.Add(this.lblName);
			this.groupBox1.Location = new System.Drawing.Point(17, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(463, 355);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// lblRemark
			// 
			this.lblRemark.Location = new System.Drawing.Point(28, 277);
			this.lblRemark.Name = "lblRemark";
			this.lblRemark.Size = new System.Drawing.Size(55, 23);
			this.lblRemark.TabIndex = 44;
			this.lblRemark.Text = "备注";
			this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.BackColor = System.Drawing.Color.White;
			this.edtRemark.Location = new System.Drawing.Point(90, 275);
			this.edtRemark.MaxLength = 1000;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(351, 61);
			this.edtRemark.TabIndex = 12;
			// 
			// lblFax
			// 
			this.lblFax.Location = new System.Drawing.Point(233, 167);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(55, 23);
			this.lblFax.TabIndex = 38;
			this.lblFax.Text = "传真";
			this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(26, 239);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(55, 23);
			this.lblEMail.TabIndex = 23;
			this.lblEMail.Text = "E-Mail";
			this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtFax
			// 
			this.edtFax.BackColor = System.Drawing.Color.White;
			this.edtFax.Location = new System.Drawing.Point(293, 166);
			this.edtFax.MaxLength = 255;
			this.edtFax.Name = "edtFax";
			this.edtFax.Size = new System.Drawing.Size(146, 21);
			this.edtFax.TabIndex = 5;
			// 
			// edtEmail
			// 
			this.edtEmail.BackColor = System.Drawing.Color.White;
			this.edtEmail.Location = new System.Drawing.Point(90, 238);
			this.edtEmail.MaxLength = 255;
			this.edtEmail.Name = "edtEmail";
			this.edtEmail.Size = new System.Drawing.Size(350, 21);
			this.edtEmail.TabIndex = 7;
			// 
			// edtPhone
			// 
			this.edtPhone.BackColor = System.Drawing.Color.White;
			this.edtPhone.Location = new System.Drawing.Point(90, 201);
			this.edtPhone.MaxLength = 255;
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(350, 21);
			this.edtPhone.TabIndex = 6;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(25, 201);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(56, 23);
			this.lblPhone.TabIndex = 16;
			this.lblPhone.Text = "联系电话";
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			this.edtZip.BackColor = System.Drawing.Color.White;
			this.edtZip.Location = new System.Drawing.Point(90, 166);
			this.edtZip.MaxLength = 255;
			this.edtZip.Name = "edtZip";
			this.edtZip.Size = new System.Drawing.Size(134, 21);
			this.edtZip.TabIndex = 4;
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(35, 166);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(46, 23);
			this.lblZip.TabIndex = 14;
			this.lblZip.Text = "邮编";
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(27, 104);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(55, 23);
			this.lblAddress.TabIndex = 13;
			this.lblAddress.Text = "单位地址";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtAddress
			// 
			this.edtAddress.BackColor = System.Drawing.Color.White;
			this.edtAddress.Location = new System.Drawing.Point(90, 103);
			this.edtAddress.MaxLength = 255;
			this.edtAddress.Multiline = true;
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(350, 50);
			this.edtAddress.TabIndex = 3;
			// 
			// edtShortName
			// 
			this.edtShortName.BackColor = System.Drawing.Color.White;
			this.edtShortName.Location = new System.Drawing.Point(90, 26);
			this.edtShortName.MaxLength = 50;
			this.edtShortName.Name = "edtShortName";
			this.edtShortName.Size = new System.Drawing.Size(350, 21);
			this.edtShortName.TabIndex = 2;
			// 
			// edtName
			// 
			this.edtName.BackColor = System.Drawing.Color.White;
			this.edtName.Location = new System.Drawing.Point(90, 66);
			this.edtName.MaxLength = 255;
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(350, 21);
			this.edtName.TabIndex = 1;
			// 
			// lblShortName
			// 
			this.lblShortName.Location = new System.Drawing.Point(27, 26);
			this.lblShortName.Name = "lblShortName";
			this.lblShortName.Size = new System.Drawing.Size(55, 23);
			this.lblShortName.TabIndex = 1;
			this.lblShortName.Text = "公司简称";
			this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(27, 66);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(54, 23);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "公司全称";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWebAddress
			// 
			this.edtWebAddress.BackColor = System.Drawing.Color.White;
			this.edtWebAddress.Location = new System.Drawing.Point(111, 461);
			this.edtWebAddress.MaxLength = 255;
			this.edtWebAddress.Name = "edtWebAddress";
			this.edtWebAddress.Size = new System.Drawing.Size(350, 21);
			this.edtWebAddress.TabIndex = 8;
			// 
			// lblBankAccountNumber
			// 
			this.lblBankAccountNumber.Location = new System.Drawing.Point(47, 559);
			this.lblBankAccountNumber.Name = "lblBankAccountNumber";
			this.lblBankAccountNumber.Size = new System.Drawing.Size(56, 15);
			this.lblBankAccountNumber.TabIndex = 42;
			this.lblBankAccountNumber.Text = "开户帐号";
			this.lblBankAccountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtBankName
			// 
			this.edtBankName.Location = new System.Drawing.Point(111, 488);
			this.edtBankName.MaxLength = 255;
			this.edtBankName.Name = "edtBankName";
			this.edtBankName.Size = new System.Drawing.Size(350, 21);
			this.edtBankName.TabIndex = 9;
			this.edtBankName.TextChanged += new System.EventHandler(this.edtBankName_TextChanged);
			// 
			// edtBankAccountName
			// 
			this.edtBankAccountName.Location = new System.Drawing.Point(111, 521);
			this.edtBankAccountName.MaxLength = 255;
			this.edtBankAccountName.Name = "edtBankAccountName";
			this.edtBankAccountName.Size = new System.Drawing.Size(350, 21);
			this.edtBankAccountName.TabIndex = 10;
			// 
			// lblBankName
			// 
			this.lblBankName.Location = new System.Drawing.Point(46, 492);
			this.lblBankName.Name = "lblBankName";
			this.lblBankName.Size = new System.Drawing.Size(56, 15);
			this.lblBankName.TabIndex = 37;
			this.lblBankName.Text = "开户银行";
			this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBankAccountName
			// 
			this.lblBankAccountName.Location = new System.Drawing.Point(46, 525);
			this.lblBankAccountName.Name = "lblBankAccountName";
			this.lblBankAccountName.Size = new System.Drawing.Size(56, 15);
			this.lblBankAccountName.TabIndex = 40;
			this.lblBankAccountName.Text = "开户名";
			this.lblBankAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmModifyCompany
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(509, 425);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmViewCompany";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "设置公司信息";
			this.Load += new System.EventHandler(this.frmCompany_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// A negative id makes OK return silently, with no message.
			if(this.CompanyId < 0)//0代表是新增 大于0表示是修改
				return;
			// Only Global.UserName is lowercased, so "Admin" and "ADMIN" both pass.
			if(Global.UserName.ToLower() != "admin")
			{
				MessageBox.Show("信息只能由Admin用户填写！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Trim makes a box that holds only spaces count as empty.
			if(this.edtShortName.Text.Trim().Length < 1)
			{
				MessageBox.Show("简称必须填写，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if(this.edtName.Text.Trim().Length < 1)
			{
				MessageBox.Show("名称必须填写，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			model.Company mCompany = Global.netEngine.GetCompanyById(this.CompanyId);
			if(mCompany==null)//公司不存在 且编号不为0 则错误
			{
				// A missing record with a nonzero id returns silently. With id 0 a new record is
				// built, added, and then falls through to the shared copy and ModifyCompany below.
				if(this.CompanyId != 0)
					return;
				//当编号为0时 表示是新增的公司信息 因为一开始是没有新增的 是直接修改的0编号
				mCompany = new model.Company();
				mCompany.name = this.edtName.Text.Trim();
				mCompany.shortName = this.edtShortName.Text.Trim();
				mCompany.addUser = Global.UserName;
				try{
					Global.netEngine.AddCompany(mCompany);//添加公司信息
				}catch{}
			}
			// Name and short name are set again so the new and fetched records share one copy
			// step.
			mCompany.name = this.edtName.Text.Trim();
			mCompany.shortName = this.edtShortName.Text.Trim();
			mCompany.address = this.edtAddress.Text.Trim();
			mCompany.zip = this.edtZip.Text.Trim();
			mCompany.fax = this.edtFax.Text.Trim();
			mCompany.phone = this.edtPhone.Text.Trim();
			mCompany.email = this.edtEmail.Text.Trim();
			mCompany.remark = this.edtRemark.Text.Trim();
			bool  b = false;
			b = Global.netEngine.ModifyCompany(mCompany);//修改公司信息
			// Success depends only on the value ModifyCompany returns.
			if(!b)
			{
				MessageBox.Show("设置失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}else{
				MessageBox.Show("设置成功。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// A caller using ShowDialog sees OK here; Cancel closes without setting
				// DialogResult.
				this.DialogResult =DialogResult.OK;
				this.Close();
			}
		}

		private void frmCompany_Load(object sender, System.EventArgs e)
		{
			model.Company mCompany = Global.netEngine.GetCompanyById(this.CompanyId);
			// When no record exists, for example id 0 before a company is added, the boxes stay
			// empty.
			if(mCompany==null)
				return;
			this.edtName.Text = mCompany.name;
			this.edtShortName.Text = mCompany.shortName;
			this.edtAddress.Text = mCompany.address;
			this.edtWebAddress.Text = mCompany.webAddress;
			this.edtZip.Text = mCompany.zip;
			this.edtPhone.Text = mCompany.phone;
			this.edtEmail.Text = mCompany.email;
			this.edtFax.Text = mCompany.fax;
			this.edtRemark.Text = mCompany.remark;
		}

		private void edtBankName_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
