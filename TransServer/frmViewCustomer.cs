/*
 * Shows one customer's details in a dialog. When the form loads, it fetches the customer whose id
 * is in ObjId from Global.netCustomerEngine and copies each field into the text boxes and combo
 * boxes. It then fills the manager combo with users matching a type filter and selects the one
 * whose name equals Global.UserName. ObjId must be set before the form is shown, because only the
 * Load handler reads it. Cancel closes the dialog with a Cancel result.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 查看客户信息窗体
	/// </summary>
	public class frmViewCustomer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox edtId;
		private System.Windows.Forms.Label lblId;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox edtShortName;
		private System.Windows.Forms.Label lblShortName;
		private System.Windows.Forms.Panel pnlManager;
		private System.Windows.Forms.ComboBox cbxManager;
		private System.Windows.Forms.Label lblManager;
		private System.Windows.Forms.Label lblInfoEx;
		private System.Windows.Forms.TextBox edtFax;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.TextBox edtWeb;
		private System.Windows.Forms.Label lblWeb;
		private System.Windows.Forms.TextBox edtMobile;
		private System.Windows.Forms.Label lblMoble;
		private System.Windows.Forms.ComboBox cbxArea;
		private System.Windows.Forms.Label lblArea;
		private System.Windows.Forms.TextBox edtContacterTitle;
		private System.Windows.Forms.Label lblContacterTitle;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox edtEMail;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox edtZip;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.ComboBox cbxTypes;
		private System.Windows.Forms.Label lblTypes;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.TextBox edtContacter;
		private System.Windows.Forms.Label lblContacter;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// 客户ID
		public int ObjId = -1; 

		public frmViewCustomer()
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
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlManager = new System.Windows.Forms.Panel();
			this.cbxManager = new System.Windows.Forms.ComboBox();
			this.lblManager = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblInfoEx = new System.Windows.Forms.Label();
			this.edtFax = new System.Windows.Forms.TextBox();
			this.lblFax = new System.Windows.Forms.Label();
			this.edtWeb = new System.Windows.Forms.TextBox();
			this.lblWeb = new System.Windows.Forms.Label();
			this.edtMobile = new System.Windows.Forms.TextBox();
			this.lblMoble = new System.Windows.Forms.Label();
			this.cbxArea = new System.Windows.Forms.ComboBox();
			this.lblArea = new System.Windows.Forms.Label();
			this.edtContacterTitle = new System.Windows.Forms.TextBox();
			this.lblContacterTitle = new System.Windows.Forms.Label();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.edtEMail = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.edtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.edtZip = new System.Windows.Forms.TextBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.cbxTypes = new System.Windows.Forms.ComboBox();
			this.lblTypes = new System.Windows.Forms.Label();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.edtContacter = new System.Windows.Forms.TextBox();
			this.lblContacter = new System.Windows.Forms.Label();
			this.edtShortName = new System.Windows.Forms.TextBox();
			this.lblShortName = new System.Windows.Forms.Label();
			this.edtId = new System.Windows.Forms.TextBox();
			this.lblId = new System.Windows.Forms.Label();
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.pnlManager.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlManager);
			this.pnlMain.Controls.Add(this.groupBox1);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.cbxArea);
			this.pnlMain.Controls.Add(this.lblTypes);
			this.pnlMain.Controls.Add(this.cbxTypes);
			this.pnlMain.Controls.Add(this.lblArea);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(545, 518);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlManager
			// 
			this.pnlManager.Controls.Add(this.cbxManager);
			this.pnlManager.Controls.Add(this.lblManager);
			this.pnlManager.Location = new System.Drawing.Point(50, 469);
			this.pnlManager.Name = "pnlManager";
			this.pnlManager.Size = new System.Drawing.Size(223, 32);
			this.pnlManager.TabIndex = 15;
			this.pnlManager.Visible = false;
			// 
			// cbxManager
			// 
			this.cbxManager.BackColor = System.Drawing.Color.White;
			this.cbxManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxManager.Location = new System.Drawing.Point(80, 5);
			this.cbxManager.Name = "cbxManager";
			this.cbxManager.Size = new System.Drawing.Size(136, 20);
			this.cbxManager.TabIndex = 25;
			// 
			// lblManager
			// 
			this.lblManager.Location = new System.Drawing.Point(18, 4);
			this.lblManager.Name = "lblManager";
			this.lblManager.Size = new System.Drawing.Size(56, 23);
			this.lblManager.TabIndex = 11;
			this.lblManager.Text = "管理者";
			this.lblManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblInfoEx);
			this.groupBox1.Controls.Add(this.edtFax);
			this.groupBox1.Controls.Add(this.lblFax);
			this.groupBox1.Controls.Add(this.edtWeb);
			this.groupBox1.Controls.Add(this.lblWeb);
			this.groupBox1.Controls.Add(this.edtMobile);
			this.groupBox1.Controls.Add(this.lblMoble);
			this.groupBox1.Controls.Add(this.edtContacterTitle);
			this.groupBox1.Controls.Add(this.lblContacterTitle);
			this.groupBox1.Controls.Add(this.edtInfo);
			this.groupBox1.Controls.Add(this.lblInfo);
			this.groupBox1.Controls.Add(this.lblEMail);
			this.groupBox1.Controls.Add(this.edtEMail);
			this.groupBox1.Controls.Add(this.lnlRemark);
			this.groupBox1.Controls.Add(this.edtRemark);
			this.groupBox1.Controls.Add(this.edtPhone);
			this.groupBox1.Controls.Add(this.lblPhone);
			this.groupBox1.Controls.Add(this.edtZip);
			this.groupBox1.Controls.Add(this.lblZip);
			this.groupBox1.Controls.Add(this.lblAddress);
			this.groupBox1.Controls.Add(this.edtAddress);
			this.groupBox1.Controls.Add(this.edtContacter);
			this.groupBox1.Controls.Add(this.lblContacter);
			this.groupBox1.Controls.Add(this.edtShortName);
			this.groupBox1.Controls.Add(this.lblShortName);
			this.groupBox1.Controls.Add(this.edtId);
			this.groupBox1.Controls.Add(this.lblId);
			this.groupBox1.Controls.Add(this.edtName);
			this.groupBox1.Controls.Add(this.lblName);
			this.groupBox1.Location = new System.Drawing.Point(26, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(472, 446);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// lblInfoEx
			// 
			this.lblInfoEx.Location = new System.Drawing.Point(344, 416);
			this.lblInfoEx.Name = "lblInfoEx";
			this.lblInfoEx.Size = new System.Drawing.Size(103, 23);
			this.lblInfoEx.TabIndex = 81;
			this.lblInfoEx.Text = "（如QQ、MSN等）";
			this.lblInfoEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// edtFax
			// 
			this.edtFax.Location = new System.Drawing.Point(320, 291);
			this.edtFax.MaxLength = 50;
			this.edtFax.Name = "edtFax";
			this.edtFax.Size = new System.Drawing.Size(120, 21);
			this.edtFax.TabIndex = 70;
			// 
			// lblFax
			// 
			this.lblFax.Location = new System.Drawing.Point(256, 296);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(56, 15);
			this.lblFax.TabIndex = 80;
			this.lblFax.Text = "传真";
			this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtWeb
			// 
			this.edtWeb.Location = new System.Drawing.Point(104, 328);
			this.edtWeb.MaxLength = 50;
			this.edtWeb.Name = "edtWeb";
			this.edtWeb.Size = new System.Drawing.Size(336, 21);
			this.edtWeb.TabIndex = 60;
			// 
			// lblWeb
			// 
			this.lblWeb.Location = new System.Drawing.Point(43, 328);
			this.lblWeb.Name = "lblWeb";
			this.lblWeb.Size = new System.Drawing.Size(55, 23);
			this.lblWeb.TabIndex = 79;
			this.lblWeb.Text = "网址";
			this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtMobile
			// 
			this.edtMobile.Location = new System.Drawing.Point(320, 152);
			this.edtMobile.MaxLength = 50;
			this.edtMobile.Name = "edtMobile";
			this.edtMobile.Size = new System.Drawing.Size(120, 21);
			this.edtMobile.TabIndex = 67;
			// 
			// lblMoble
			// 
			this.lblMoble.Location = new System.Drawing.Point(256, 157);
			this.lblMoble.Name = "lblMoble";
			this.lblMoble.Size = new System.Drawing.Size(56, 15);
			this.lblMoble.TabIndex = 78;
			this.lblMoble.Text = "移动电话";
			this.lblMoble.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxArea
			// 
			this.cbxArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxArea.Items.AddRange(new object[] {
														 "未注明",
														 "政府部门",
														 "IT行业",
														 "金融行业",
														 "汽车行业",
														 "石油行业",
														 "机械行业",
														 "通讯行业",
														 "医学行业",
														 "新闻行业",
														 "电子行业",
														 "建筑行业",
														 "其它行业"});
			this.cbxArea.Location = new System.Drawing.Point(330, 552);
			this.cbxArea.Name = "cbxArea";
			this.cbxArea.Size = new System.Drawing.Size(120, 20);
			this.cbxArea.TabIndex = 56;
			// 
			// lblArea
			// 
			this.lblArea.Location = new System.Drawing.Point(271, 552);
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size(56, 23);
			this.lblArea.TabIndex = 77;
			this.lblArea.Text = "所属行业";
			this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtContacterTitle
			// 
			this.edtContacterTitle.Location = new System.Drawing.Point(320, 120);
			this.edtContacterTitle.MaxLength = 20;
			this.edtContacterTitle.Name = "edtContacterTitle";
			this.edtContacterTitle.Size = new System.Drawing.Size(120, 21);
			this.edtContacterTitle.TabIndex = 62;
			// 
			// lblContacterTitle
			// 
			this.lblContacterTitle.Location = new System.Drawing.Point(248, 120);
			this.lblContacterTitle.Name = "lblContacterTitle";
			this.lblContacterTitle.Size = new System.Drawing.Size(64, 23);
			this.lblContacterTitle.TabIndex = 76;
			this.lblContacterTitle.Text = "职务/称谓";
			this.lblContacterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtInfo
			// 
			this.edtInfo.Location = new System.Drawing.Point(104, 416);
			this.edtInfo.MaxLength = 500;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.Size = new System.Drawing.Size(232, 21);
			this.edtInfo.TabIndex = 72;
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(42, 420);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(56, 15);
			this.lblInfo.TabIndex = 75;
			this.lblInfo.Text = "其它信息";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(40, 192);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(55, 23);
			this.lblEMail.TabIndex = 74;
			this.lblEMail.Text = "E-Mail";
			this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEMail
			// 
			this.edtEMail.Location = new System.Drawing.Point(104, 192);
			this.edtEMail.MaxLength = 50;
			this.edtEMail.Name = "edtEMail";
			this.edtEMail.Size = new System.Drawing.Size(336, 21);
			this.edtEMail.TabIndex = 68;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(56, 356);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(40, 23);
			this.lnlRemark.TabIndex = 73;
			this.lnlRemark.Text = "备注";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(104, 360);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(336, 48);
			this.edtRemark.TabIndex = 71;
			// 
			// edtPhone
			// 
			this.edtPhone.Location = new System.Drawing.Point(104, 152);
			this.edtPhone.MaxLength = 100;
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(136, 21);
			this.edtPhone.TabIndex = 64;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(40, 156);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(56, 15);
			this.lblPhone.TabIndex = 69;
			this.lblPhone.Text = "联系电话";
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtZip
			// 
			this.edtZip.Location = new System.Drawing.Point(104, 291);
			this.edtZip.MaxLength = 20;
			this.edtZip.Name = "edtZip";
			this.edtZip.Size = new System.Drawing.Size(136, 21);
			this.edtZip.TabIndex = 59;
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(52, 291);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(46, 23);
			this.lblZip.TabIndex = 66;
			this.lblZip.Text = "邮编";
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(42, 226);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(55, 29);
			this.lblAddress.TabIndex = 65;
			this.lblAddress.Text = "客户地址";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxTypes
			// 
			this.cbxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTypes.Items.AddRange(new object[] {
														  "一般客户",
														  "重要客户",
														  "大客户",
														  "特殊客户",
														  "潜在客户"});
			this.cbxTypes.Location = new System.Drawing.Point(114, 552);
			this.cbxTypes.Name = "cbxTypes";
			this.cbxTypes.Size = new System.Drawing.Size(136, 20);
			this.cbxTypes.TabIndex = 55;
			// 
			// lblTypes
			// 
			this.lblTypes.Location = new System.Drawing.Point(50, 552);
			this.lblTypes.Name = "lblTypes";
			this.lblTypes.Size = new System.Drawing.Size(56, 23);
			this.lblTypes.TabIndex = 63;
			this.lblTypes.Text = "客户类别";
			this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtAddress
			// 
			this.edtAddress.Location = new System.Drawing.Point(104, 229);
			this.edtAddress.MaxLength = 255;
			this.edtAddress.Multiline = true;
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtAddress.Size = new System.Drawing.Size(336, 46);
			this.edtAddress.TabIndex = 57;
			// 
			// edtContacter
			// 
			this.edtContacter.Location = new System.Drawing.Point(104, 120);
			this.edtContacter.MaxLength = 20;
			this.edtContacter.Name = "edtContacter";
			this.edtContacter.Size = new System.Drawing.Size(136, 21);
			this.edtContacter.TabIndex = 61;
			// 
			// lblContacter
			// 
			this.lblContacter.Location = new System.Drawing.Point(40, 120);
			this.lblContacter.Name = "lblContacter";
			this.lblContacter.Size = new System.Drawing.Size(56, 23);
			this.lblContacter.TabIndex = 58;
			this.lblContacter.Text = "联系人";
			this.lblContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtShortName
			// 
			this.edtShortName.Location = new System.Drawing.Point(104, 88);
			this.edtShortName.MaxLength = 30;
			this.edtShortName.Name = "edtShortName";
			this.edtShortName.Size = new System.Drawing.Size(336, 21);
			this.edtShortName.TabIndex = 3;
			// 
			// lblShortName
			// 
			this.lblShortName.Location = new System.Drawing.Point(43, 88);
			this.lblShortName.Name = "lblShortName";
			this.lblShortName.Size = new System.Drawing.Size(54, 23);
			this.lblShortName.TabIndex = 52;
			this.lblShortName.Text = "客户简称";
			this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtId
			// 
			this.edtId.BackColor = System.Drawing.Color.White;
			this.edtId.Location = new System.Drawing.Point(104, 24);
			this.edtId.MaxLength = 20;
			this.edtId.Name = "edtId";
			this.edtId.ReadOnly = true;
			this.edtId.Size = new System.Drawing.Size(336, 21);
			this.edtId.TabIndex = 1;
			// 
			// lblId
			// 
			this.lblId.Location = new System.Drawing.Point(43, 24);
			this.lblId.Name = "lblId";
			this.lblId.Size = new System.Drawing.Size(54, 23);
			this.lblId.TabIndex = 40;
			this.lblId.Text = "编号";
			this.lblId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtName
			// 
			this.edtName.Location = new System.Drawing.Point(104, 56);
			this.edtName.MaxLength = 50;
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(336, 21);
			this.edtName.TabIndex = 2;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(43, 56);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(54, 23);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "客户名称";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(406, 474);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(300, 474);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "确定";
			this.btnOk.Visible = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmViewCustomer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(545, 518);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmViewCustomer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "查看客户信息";
			this.Load += new System.EventHandler(this.frm_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlManager.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult before Close lets a caller using ShowDialog read Cancel as the
			// outcome.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		// 将管理者列表载入ComboBox
		private void LoadManagerToCombox(ComboBox cbx)
		{
			// The filter keeps users whose types value is 1, 3, 4 or 5; it is passed as a
			// condition string to GetUserByCondition.
			string sql = "(types=1) or (types=3) or (types=4) or (types=5)";
			model.User[] list = Global.netUserEngine.GetUserByCondition(sql);
			// An empty result leaves the combo's existing items untouched.
			if(list.Length < 1) return;

			// Each User shows its TrueName in the list, while SelectItemByName and GetSelectName
			// work with the name field instead.
			cbx.DisplayMember = "TrueName";
			cbx.Items.Clear();
			cbx.Items.AddRange(list);
		}

		// 将ComboBox里焦点拉至指定项
		public void SelectItemByName(ComboBox cbx, string name)
		{
			if(cbx.Items.Count > 0)
			{
				model.User user = null;
				for(int i=0; i<cbx.Items.Count; i++)
				{
					try
					{
						user = (model.User)cbx.Items[i];
					} catch {}

					// If the first item is not a User, the method returns without changing the
					// selection.
					if(user == null)
						return;
					// The comparison is on name, not the TrueName shown in the list; the first
					// match wins and ends the loop.
					if(user.name == name)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		// 取得ComboBox里焦点行的名字
		public string GetSelectName(ComboBox cbx)
		{
			// An empty string comes back when the combo has no items, nothing is selected, or the
			// selected item is not a User.
			string name = "";
			if(cbx.Items.Count > 0)
			{
				model.User user = null;
				try
				{
					user = (model.User)cbx.SelectedItem;
				} 
				catch {}
				if(user != null)
				{
					name = user.name;
				}
			}
			return name;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
		
		}

		private void frm_Load(object sender, System.EventArgs e)
		{
			model.Customer cus = Global.netCustomerEngine.GetCustomerById(ObjId);
			// If no customer exists for ObjId (which defaults to -1), every field stays blank.
			if(cus == null) return;

			edtId.Text = cus.id.ToString();
			edtName.Text = cus.name;
			edtShortName.Text = cus.shortName;
			try
			{
				// types and area are used directly as zero-based indexes into the fixed item
				// lists, so types 2 selects "大客户". An out-of-range value throws, the exception is
				// swallowed, and the combo stays unselected.
				cbxTypes.SelectedIndex = cus.types;
			} catch {}
			try
			{
				cbxArea.SelectedIndex = cus.area;
			} catch {}
			
			edtAddress.Text = cus.address;
			edtZip.Text = cus.zip;
			edtWeb.Text = cus.web;

			edtContacter.Text = cus.contacter;
			edtContacterTitle.Text = cus.contacterTitle;
			
			edtPhone.Text = cus.phone;
			edtMobile.Text = cus.mobile;
			edtEMail.Text = cus.email;
			edtFax.Text = cus.fax;

			edtRemark.Text = cus.remark;
			edtInfo.Text = cus.exInfo;

			// Loading and selecting managers share one guard, so a failure in either leaves the
			// combo partly filled or unselected without stopping the form from opening.
			try
			{
				LoadManagerToCombox(cbxManager);
				SelectItemByName(cbxManager, Global.UserName);
			}
			catch
			{}
		}
	}
}
