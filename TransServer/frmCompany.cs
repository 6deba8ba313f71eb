/*
 * Edits the company record stored under code "10001" through Global.netEngine. On load, it fills
 * the text boxes from the last record that matches that code. On OK, only the admin user may save,
 * and the name must not be blank. Saving takes a snapshot of the existing matching records, adds a
 * new record built from the trimmed fields, and deletes the snapshot only if the add succeeds.
 */
namespace TransServer
{
	using System;
	using System.Resources;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms; 



	using CfgEngine;


	

	/// <summary>
	/// frmCompany 的摘要说明。
	/// </summary>
	public class frmCompany : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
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
		private System.Windows.Forms.Label lblOtherInfo;
		private System.Windows.Forms.TextBox edtOtherInfo;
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


		public int UserId = -1;
		public model.User ViewUser = new model.User();

		private System.ComponentModel.Container components = null;

		public frmCompany()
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
			// True only on an explicit Dispose, so owned components are released then, while the
			// base class cleanup always runs.
			if( disposing )
			{
				if (components != null) 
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblOtherInfo = new System.Windows.Forms.Label();
			this.edtOtherInfo = new System.Windows.Forms.TextBox();
			this.edtBankAccountNumber = new System.Windows.Forms.TextBox();
			this.lblBankAccountNumber = new System.Windows.Forms.Label();
			this.edtBankAccountName = new System.Windows.Forms.TextBox();
			this.lblBankAccountName = new System.Windows.Forms.Label();
			this.lblFax = new System.Windows.Forms.Label();
			this.edtBankName = new System.Windows.Forms.TextBox();
			this.lblBankName = new System.Windows.Forms.Label();
			this.lnlWeb = new System.Windows.Forms.Label();
			this.edtWebAddress = new System.Windows.Forms.TextBox();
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
			this.pnlMain.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(506, 464);
			this.pnlMain.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(264, 433);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(386, 432);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblOtherInfo);
			this.groupBox1.Controls.Add(this.edtOtherInfo);
			this.groupBox1.Controls.Add(this.edtBankAccountNumber);
			this.groupBox1.Controls.Add(this.lblBankAccountNumber);
			this.groupBox1.Controls.Add(this.edtBankAccountName);
			this.groupBox1.Controls.Add(this.lblBankAccountName);
			this.groupBox1.Controls.Add(this.lblFax);
			this.groupBox1.Controls.Add(this.edtBankName);
			this.groupBox1.Controls.Add(this.lblBankName);
			this.groupBox1.Controls.Add(this.lnlWeb);
			this.groupBox1.Controls.Add(this.edtWebAddress);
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
			this.groupBox1.Size = new System.Drawing.Size(463, 414);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// lblOtherInfo
			// 
			this.lblOtherInfo.Location = new System.Drawing.Point(28, 357);
			this.lblOtherInfo.Name = "lblOtherInfo";
			this.lblOtherInfo.Size = new System.Drawing.Size(55, 23);
			this.lblOtherInfo.TabIndex = 44;
			this.lblOtherInfo.Text = "其它信息";
			this.lblOtherInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtOtherInfo
			// 
			this.edtOtherInfo.BackColor = System.Drawing.Color.White;
			this.edtOtherInfo.Location = new System.Drawing.Point(90, 355);
			this.edtOtherInfo.MaxLength = 1000;
			this.edtOtherInfo.Multiline = true;
			this.edtOtherInfo.Name = "edtOtherInfo";
			this.edtOtherInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtOtherInfo.Size = new System.Drawing.Size(351, 45);
			this.edtOtherInfo.TabIndex = 12;
			this.edtOtherInfo.Text = "";
			// 
			// edtBankAccountNumber
			// 
			this.edtBankAccountNumber.Location = new System.Drawing.Point(90, 324);
			this.edtBankAccountNumber.MaxLength = 255;
			this.edtBankAccountNumber.Name = "edtBankAccountNumber";
			this.edtBankAccountNumber.Size = new System.Drawing.Size(350, 21);
			this.edtBankAccountNumber.TabIndex = 11;
			this.edtBankAccountNumber.Text = "";
			// 
			// lblBankAccountNumber
			// 
			this.lblBankAccountNumber.Location = new System.Drawing.Point(26, 329);
			this.lblBankAccountNumber.Name = "lblBankAccountNumber";
			this.lblBankAccountNumber.Size = new System.Drawing.Size(56, 15);
			this.lblBankAccountNumber.TabIndex = 42;
			this.lblBankAccountNumber.Text = "开户帐号";
			this.lblBankAccountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtBankAccountName
			// 
			this.edtBankAccountName.Location = new System.Drawing.Point(90, 291);
			this.edtBankAccountName.MaxLength = 255;
			this.edtBankAccountName.Name = "edtBankAccountName";
			this.edtBankAccountName.Size = new System.Drawing.Size(350, 21);
			this.edtBankAccountName.TabIndex = 10;
			this.edtBankAccountName.Text = "";
			// 
			// lblBankAccountName
			// 
			this.lblBankAccountName.Location = new System.Drawing.Point(25, 295);
			this.lblBankAccountName.Name = "lblBankAccountName";
			this.lblBankAccountName.Size = new System.Drawing.Size(56, 15);
			this.lblBankAccountName.TabIndex = 40;
			this.lblBankAccountName.Text = "开户名";
			this.lblBankAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFax
			// 
			this.lblFax.Location = new System.Drawing.Point(233, 124);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(55, 23);
			this.lblFax.TabIndex = 38;
			this.lblFax.Text = "传真";
			this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtBankName
			// 
			this.edtBankName.Location = new System.Drawing.Point(90, 258);
			this.edtBankName.MaxLength = 255;
			this.edtBankName.Name = "edtBankName";
			this.edtBankName.Size = new System.Drawing.Size(350, 21);
			this.edtBankName.TabIndex = 9;
			this.edtBankName.Text = "";
			this.edtBankName.TextChanged += new System.EventHandler(this.edtBankName_TextChanged);
			// 
			// lblBankName
			// 
			this.lblBankName.Location = new System.Drawing.Point(25, 262);
			this.lblBankName.Name = "lblBankName";
			this.lblBankName.Size = new System.Drawing.Size(56, 15);
			this.lblBankName.TabIndex = 37;
			this.lblBankName.Text = "开户银行";
			this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnlWeb
			// 
			this.lnlWeb.Location = new System.Drawing.Point(25, 225);
			this.lnlWeb.Name = "lnlWeb";
			this.lnlWeb.Size = new System.Drawing.Size(55, 23);
			this.lnlWeb.TabIndex = 25;
			this.lnlWeb.Text = "主页";
			this.lnlWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWebAddress
			// 
			this.edtWebAddress.BackColor = System.Drawing.Color.White;
			this.edtWebAddress.Location = new System.Drawing.Point(90, 222);
			this.edtWebAddress.MaxLength = 255;
			this.edtWebAddress.Name = "edtWebAddress";
			this.edtWebAddress.Size = new System.Drawing.Size(350, 21);
			this.edtWebAddress.TabIndex = 8;
			this.edtWebAddress.Text = "";
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(26, 189);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(55, 23);
			this.lblEMail.TabIndex = 23;
			this.lblEMail.Text = "E-Mail";
			this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtFax
			// 
			this.edtFax.BackColor = System.Drawing.Color.White;
			this.edtFax.Location = new System.Drawing.Point(293, 123);
			this.edtFax.MaxLength = 255;
			this.edtFax.Name = "edtFax";
			this.edtFax.Size = new System.Drawing.Size(146, 21);
			this.edtFax.TabIndex = 5;
			this.edtFax.Text = "";
			// 
			// edtEmail
			// 
			this.edtEmail.BackColor = System.Drawing.Color.White;
			this.edtEmail.Location = new System.Drawing.Point(90, 189);
			this.edtEmail.MaxLength = 255;
			this.edtEmail.Name = "edtEmail";
			this.edtEmail.Size = new System.Drawing.Size(350, 21);
			this.edtEmail.TabIndex = 7;
			this.edtEmail.Text = "";
			// 
			// edtPhone
			// 
			this.edtPhone.BackColor = System.Drawing.Color.White;
			this.edtPhone.Location = new System.Drawing.Point(90, 156);
			this.edtPhone.MaxLength = 255;
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(350, 21);
			this.edtPhone.TabIndex = 6;
			this.edtPhone.Text = "";
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(25, 157);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(56, 23);
			this.lblPhone.TabIndex = 16;
			this.lblPhone.Text = "联系电话";
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			this.edtZip.BackColor = System.Drawing.Color.White;
			this.edtZip.Location = new System.Drawing.Point(90, 123);
			this.edtZip.MaxLength = 255;
			this.edtZip.Name = "edtZip";
			this.edtZip.Size = new System.Drawing.Size(134, 21);
			this.edtZip.TabIndex = 4;
			this.edtZip.Text = "";
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(35, 124);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(46, 23);
			this.lblZip.TabIndex = 14;
			this.lblZip.Text = "邮编";
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(26, 92);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(55, 23);
			this.lblAddress.TabIndex = 13;
			this.lblAddress.Text = "单位地址";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtAddress
			// 
			this.edtAddress.BackColor = System.Drawing.Color.White;
			this.edtAddress.Location = new System.Drawing.Point(90, 90);
			this.edtAddress.MaxLength = 255;
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(350, 21);
			this.edtAddress.TabIndex = 3;
			this.edtAddress.Text = "";
			// 
			// edtShortName
			// 
			this.edtShortName.BackColor = System.Drawing.Color.White;
			this.edtShortName.Location = new System.Drawing.Point(90, 57);
			this.edtShortName.MaxLength = 255;
			this.edtShortName.Name = "edtShortName";
			this.edtShortName.Size = new System.Drawing.Size(350, 21);
			this.edtShortName.TabIndex = 2;
			this.edtShortName.Text = "";
			// 
			// edtName
			// 
			this.edtName.BackColor = System.Drawing.Color.White;
			this.edtName.Location = new System.Drawing.Point(90, 24);
			this.edtName.MaxLength = 255;
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(350, 21);
			this.edtName.TabIndex = 1;
			this.edtName.Text = "";
			// 
			// lblShortName
			// 
			this.lblShortName.Location = new System.Drawing.Point(26, 59);
			this.lblShortName.Name = "lblShortName";
			this.lblShortName.Size = new System.Drawing.Size(55, 23);
			this.lblShortName.TabIndex = 1;
			this.lblShortName.Text = "简称";
			this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(27, 26);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(54, 23);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "单位名称";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmCompany
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(506, 464);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmCompany";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "本单位信息";
			this.Load += new System.EventHandler(this.frmCompany_Load);
			this.pnlMain.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion 

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// On a modal form, Close leaves DialogResult as Cancel, so the caller sees that
			// nothing was saved.
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Lower-casing lets "Admin" or "ADMIN" pass, and the check comes before any netEngine
			// call, so other users never touch stored records.
			if (Global.UserName.ToLower()!="admin")
			{
				MessageBox.Show("本单位信息只能由Admin用户填写！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// Trimming first means a name of only spaces, such as "  ", has length 0 and is
			// rejected.
			if (edtName.Text.Trim().Length<1)
			{
				MessageBox.Show("单位名称必须填写，请输入！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// The query must run before AddCompany, or the list would also hold the new record and
			// the loop below would delete it.
			model.Company[] companys=new model.Company[0];
			string strCondition=string.Format("code='{0}'","10001");
            companys = Global.netEngine.GetCompanyByCondition(strCondition);

			model.Company company=new model.Company();
			company.name=edtName.Text.Trim();
			company.shortName=edtShortName.Text.Trim();
			company.address=edtAddress.Text.Trim();
			company.webAddress=edtWebAddress.Text.Trim();
			company.zip=edtZip.Text.Trim();
			company.fax=edtFax.Text.Trim();
			company.phone=edtPhone.Text.Trim();
			company.email=edtEmail.Text.Trim();
			company.bankName=edtBankName.Text.Trim();
			company.bankAccountName=edtBankAccountName.Text.Trim();
			company.bankAccountNumber=edtBankAccountNumber.Text.Trim();
			company.otherInfo=edtOtherInfo.Text.Trim();
			company.addUser=Global.UserName;
			bool blnReturn=false;
			// This is the same code that the load query uses, so reopening the form finds this
			// record.
			company.code="10001";
            blnReturn = Global.netEngine.AddCompany(company);
			// If the add fails, the old records are left in place and the form stays open for
			// another try.
			if (!blnReturn)
			{
				MessageBox.Show("写入失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);

			}
			else
			{
				// Old records are deleted only after a successful add, so a failed save never
				// leaves zero records under the code.
				if (companys.Length>0)
				{
					for (int i=0;i<companys.Length;i++)
					{
						Global.netEngine.DeleteCompany(companys[i]);
					}
				}
				// Setting OK tells a ShowDialog caller that the save went through.
				this.DialogResult=DialogResult.OK;
				this.Close();
			}
		}

		private void frmCompany_Load(object sender, System.EventArgs e)
		{
			model.Company[] companys=new model.Company[0];
			string strCondition=string.Format("code='{0}'","10001");
            companys = Global.netEngine.GetCompanyByCondition(strCondition);

			model.Company company=null;
			if (companys.Length>0)
			{
				// When several records match, the last one wins; with three results, index 2 fills
				// the form.
				company=companys[companys.Length-1];
			}
			// With no match, the boxes keep their empty designer text, and OK will create the
			// first record.
			if (company==null) return;
			edtName.Text=company.name;
			edtShortName.Text=company.shortName;
			edtAddress.Text=company.address;
			edtWebAddress.Text=company.webAddress;
			edtZip.Text=company.zip;
			edtPhone.Text=company.phone;
			edtEmail.Text=company.email;
			edtFax.Text=company.fax;
			edtBankName.Text=company.bankName;
			edtBankAccountName.Text=company.bankAccountName;
			edtBankAccountNumber.Text=company.bankAccountNumber;
			edtOtherInfo.Text=company.otherInfo;
		}

		private void edtBankName_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
