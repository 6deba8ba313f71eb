/*
 * A dialog for editing one existing customer record, chosen by ObjId. On load it fetches the
 * customer through Global.netCustomerEngine and copies its fields into the controls. On OK it
 * fetches the record again, copies the edited values back, rejects an empty or duplicate name, and
 * saves it. After a successful save it raises ModifyFinished with the saved object, then closes
 * with DialogResult.OK. The manager combo is filled with users from Global.netUserEngine, but it
 * is only read back when its panel is visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;

namespace TransServer
{
	/// <summary>
	/// frmModifyCustomer 的摘要说明。
	/// </summary>
	public class frmModifyCustomer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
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
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.TextBox edtId;
		private System.Windows.Forms.Label lblId;
		private System.Windows.Forms.TextBox edtContacter;
		private System.Windows.Forms.Label lblContacter;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblContacterTitle;
		private System.Windows.Forms.TextBox edtContacterTitle;
		private System.Windows.Forms.ComboBox cbxArea;
		private System.Windows.Forms.Label lblArea;
		private System.Windows.Forms.Label lblMoble;
		private System.Windows.Forms.TextBox edtMobile;
		private System.Windows.Forms.Label lblWeb;
		private System.Windows.Forms.TextBox edtWeb;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.TextBox edtFax;
		private System.Windows.Forms.TextBox edtShortName;
		private System.Windows.Forms.Label lblShortName;
		private System.Windows.Forms.Panel pnlManager;
        private System.Windows.Forms.ComboBox cbxManager;
		private System.Windows.Forms.Label lblManager;
		private System.Windows.Forms.Label lblInfoEx;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
		/// <summary>
		/// Id of the customer to edit. The caller must set it before the form loads, because both
		/// Load and OK look the record up by this id and silently do nothing if the lookup returns
		/// null.
		/// </summary>
		public int ObjId=-1;

		/// <summary>
		/// Carries the customer object that was just saved to ModifyFinished subscribers.
		/// </summary>
		public class ModifyEventArgs : System.EventArgs
		{
			private Customer _obj;
			public ModifyEventArgs(Customer obj)
			{
				_obj=obj;
			}
			public Customer obj{ 
				get{
					return _obj;
				} 
			}
		}
		
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);

		/// <summary>
		/// Backing delegate for ModifyFinished, kept in a field so btnOk_Click can test it and
		/// invoke it directly.
		/// </summary>
		private ModifyHandle modifyFinishedHandler=null;
		public event ModifyHandle ModifyFinished
		{
			add 
			{
				// Subscribing and unsubscribing lock on the form instance, so concurrent add and
				// remove calls do not lose a handler when the delegate is combined.
				lock(this)
				{
					modifyFinishedHandler+=value;
				}
			}
			remove
			{
				lock(this)
				{
					modifyFinishedHandler-=value;
				}
			}
		}

		public frmModifyCustomer()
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
            this.pnlManager = new System.Windows.Forms.Panel();
            this.cbxManager = new System.Windows.Forms.ComboBox();
            this.lblManager = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblInfoEx = new System.Windows.Forms.Label();
            this.edtShortName = new System.Windows.Forms.TextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.edtFax = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.edtWeb = new System.Windows.Forms.TextBox();
            this.lblWeb = new System.Windows.Forms.Label();
            this.edtMobile = new System.Windows.Forms.TextBox();
            this.lblMoble = new System.Windows.Forms.Label();
            this.edtContacterTitle = new System.Windows.Forms.TextBox();
            this.lblContacterTitle = new System.Windows.Forms.Label();
            this.edtId = new System.Windows.Forms.TextBox();
            this.lblId = new System.Windows.Forms.Label();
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
            this.edtAddress = new System.Windows.Forms.TextBox();
            this.edtContacter = new System.Windows.Forms.TextBox();
            this.lblContacter = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.cbxArea = new System.Windows.Forms.ComboBox();
            this.lblTypes = new System.Windows.Forms.Label();
            this.cbxTypes = new System.Windows.Forms.ComboBox();
            this.lblArea = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(538, 512);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlManager
            // 
            this.pnlManager.Controls.Add(this.cbxManager);
            this.pnlManager.Controls.Add(this.lblManager);
            this.pnlManager.Location = new System.Drawing.Point(51, 465);
            this.pnlManager.Name = "pnlManager";
            this.pnlManager.Size = new System.Drawing.Size(230, 32);
            this.pnlManager.TabIndex = 14;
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
            this.lblManager.Location = new System.Drawing.Point(17, 4);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(56, 23);
            this.lblManager.TabIndex = 11;
            this.lblManager.Text = "管理者";
            this.lblManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblInfoEx);
            this.groupBox1.Controls.Add(this.edtShortName);
            this.groupBox1.Controls.Add(this.lblShortName);
            this.groupBox1.Controls.Add(this.edtFax);
            this.groupBox1.Controls.Add(this.lblFax);
            this.groupBox1.Controls.Add(this.edtWeb);
            this.groupBox1.Controls.Add(this.lblWeb);
            this.groupBox1.Controls.Add(this.edtMobile);
            this.groupBox1.Controls.Add(this.lblMoble);
            this.groupBox1.Controls.Add(this.edtContacterTitle);
            this.groupBox1.Controls.Add(this.lblContacterTitle);
            this.groupBox1.Controls.Add(this.edtId);
            this.groupBox1.Controls.Add(this.lblId);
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
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new System.Drawing.Point(26, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 446);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lblInfoEx
            // 
            this.lblInfoEx.Location = new System.Drawing.Point(344, 417);
            this.lblInfoEx.Name = "lblInfoEx";
            this.lblInfoEx.Size = new System.Drawing.Size(103, 23);
            this.lblInfoEx.TabIndex = 54;
            this.lblInfoEx.Text = "（如QQ、MSN等）";
            this.lblInfoEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtShortName
            // 
            this.edtShortName.Location = new System.Drawing.Point(104, 88);
            this.edtShortName.MaxLength = 50;
            this.edtShortName.Name = "edtShortName";
            this.edtShortName.Size = new System.Drawing.Size(336, 21);
            this.edtShortName.TabIndex = 3;
            this.edtShortName.Text = "";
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
            // edtFax
            // 
            this.edtFax.Location = new System.Drawing.Point(320, 293);
            this.edtFax.MaxLength = 50;
            this.edtFax.Name = "edtFax";
            this.edtFax.Size = new System.Drawing.Size(120, 21);
            this.edtFax.TabIndex = 17;
            this.edtFax.Text = "";
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(257, 299);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(56, 15);
            this.lblFax.TabIndex = 50;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWeb
            // 
            this.edtWeb.Location = new System.Drawing.Point(104, 329);
            this.edtWeb.MaxLength = 50;
            this.edtWeb.Name = "edtWeb";
            this.edtWeb.Size = new System.Drawing.Size(336, 21);
            this.edtWeb.TabIndex = 8;
            this.edtWeb.Text = "";
            // 
            // lblWeb
            // 
            this.lblWeb.Location = new System.Drawing.Point(44, 328);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(55, 23);
            this.lblWeb.TabIndex = 48;
            this.lblWeb.Text = "网址";
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMobile
            // 
            this.edtMobile.Location = new System.Drawing.Point(320, 152);
            this.edtMobile.MaxLength = 50;
            this.edtMobile.Name = "edtMobile";
            this.edtMobile.Size = new System.Drawing.Size(120, 21);
            this.edtMobile.TabIndex = 15;
            this.edtMobile.Text = "";
            // 
            // lblMoble
            // 
            this.lblMoble.Location = new System.Drawing.Point(258, 158);
            this.lblMoble.Name = "lblMoble";
            this.lblMoble.Size = new System.Drawing.Size(56, 15);
            this.lblMoble.TabIndex = 46;
            this.lblMoble.Text = "移动电话";
            this.lblMoble.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtContacterTitle
            // 
            this.edtContacterTitle.Location = new System.Drawing.Point(320, 120);
            this.edtContacterTitle.MaxLength = 50;
            this.edtContacterTitle.Name = "edtContacterTitle";
            this.edtContacterTitle.Size = new System.Drawing.Size(120, 21);
            this.edtContacterTitle.TabIndex = 10;
            this.edtContacterTitle.Text = "";
            // 
            // lblContacterTitle
            // 
            this.lblContacterTitle.Location = new System.Drawing.Point(238, 120);
            this.lblContacterTitle.Name = "lblContacterTitle";
            this.lblContacterTitle.Size = new System.Drawing.Size(78, 23);
            this.lblContacterTitle.TabIndex = 42;
            this.lblContacterTitle.Text = "职务/称谓";
            this.lblContacterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.edtId.Text = "";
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
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(104, 415);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(232, 21);
            this.edtInfo.TabIndex = 21;
            this.edtInfo.Text = "";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(41, 419);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "其它信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(42, 188);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 31;
            this.lblEMail.Text = "E-Mail";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEMail
            // 
            this.edtEMail.Location = new System.Drawing.Point(104, 188);
            this.edtEMail.MaxLength = 100;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new System.Drawing.Size(336, 21);
            this.edtEMail.TabIndex = 16;
            this.edtEMail.Text = "";
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(57, 355);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(40, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(104, 359);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(336, 48);
            this.edtRemark.TabIndex = 20;
            this.edtRemark.Text = "";
            // 
            // edtPhone
            // 
            this.edtPhone.Location = new System.Drawing.Point(104, 152);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(136, 21);
            this.edtPhone.TabIndex = 12;
            this.edtPhone.Text = "";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(41, 157);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 16;
            this.lblPhone.Text = "联系电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtZip
            // 
            this.edtZip.Location = new System.Drawing.Point(104, 293);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(136, 21);
            this.edtZip.TabIndex = 7;
            this.edtZip.Text = "";
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(52, 293);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(41, 225);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 23);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "客户地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtAddress
            // 
            this.edtAddress.Location = new System.Drawing.Point(104, 227);
            this.edtAddress.MaxLength = 255;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtAddress.Size = new System.Drawing.Size(336, 54);
            this.edtAddress.TabIndex = 6;
            this.edtAddress.Text = "";
            // 
            // edtContacter
            // 
            this.edtContacter.Location = new System.Drawing.Point(104, 120);
            this.edtContacter.MaxLength = 200;
            this.edtContacter.Name = "edtContacter";
            this.edtContacter.Size = new System.Drawing.Size(136, 21);
            this.edtContacter.TabIndex = 9;
            this.edtContacter.Text = "";
            // 
            // lblContacter
            // 
            this.lblContacter.Location = new System.Drawing.Point(41, 120);
            this.lblContacter.Name = "lblContacter";
            this.lblContacter.Size = new System.Drawing.Size(56, 23);
            this.lblContacter.TabIndex = 6;
            this.lblContacter.Text = "联系人";
            this.lblContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(104, 56);
            this.edtName.MaxLength = 100;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(336, 21);
            this.edtName.TabIndex = 2;
            this.edtName.Text = "";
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
            this.btnCancel.Location = new System.Drawing.Point(422, 469);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(302, 469);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            this.cbxArea.Location = new System.Drawing.Point(333, 563);
            this.cbxArea.Name = "cbxArea";
            this.cbxArea.Size = new System.Drawing.Size(120, 20);
            this.cbxArea.TabIndex = 5;
            // 
            // lblTypes
            // 
            this.lblTypes.Location = new System.Drawing.Point(53, 563);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(56, 23);
            this.lblTypes.TabIndex = 10;
            this.lblTypes.Text = "客户类别";
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cbxTypes.Location = new System.Drawing.Point(117, 563);
            this.cbxTypes.Name = "cbxTypes";
            this.cbxTypes.Size = new System.Drawing.Size(136, 20);
            this.cbxTypes.TabIndex = 4;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(273, 563);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(56, 23);
            this.lblArea.TabIndex = 45;
            this.lblArea.Text = "所属行业";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmModifyCustomer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(538, 512);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改客户";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlManager.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Closes without saving. Any edits left in the controls are discarded.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();	
		}

		/// <summary>
		/// Works on a freshly fetched copy, not on the object shown at load. If validation returns
		/// early, the changed copy is simply dropped and nothing is saved.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			Customer obj=null;
			obj=Global.netCustomerEngine.GetCustomerById(ObjId);
			if(obj==null)return;
			obj.name=this.edtName.Text.Trim();
			// The name is trimmed first, so a name made only of spaces counts as empty.
			if(obj.name.Length<1)
			{
				MessageBox.Show("名称不能为空！请输入。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			obj.shortName=this.edtShortName.Text.Trim();
			// Types and area are stored as list positions, not text. With no selection,
			// SelectedIndex is -1 and that value is written.
			obj.types=this.cbxTypes.SelectedIndex;
			obj.area=this.cbxArea.SelectedIndex;
			// Unlike the other text fields, the address is stored untrimmed.
			obj.address=this.edtAddress.Text;
			obj.zip=this.edtZip.Text.Trim();
			obj.web=this.edtWeb.Text.Trim();			
			obj.contacter=this.edtContacter.Text.Trim();
			obj.contacterTitle=this.edtContacterTitle.Text.Trim();
			obj.phone=this.edtPhone.Text.Trim();
			obj.mobile=this.edtMobile.Text.Trim();
			obj.email=this.edtEMail.Text.Trim();		
			obj.fax=this.edtFax.Text.Trim();		
			obj.remark=this.edtRemark.Text.Trim();
			obj.exInfo=this.edtInfo.Text.Trim();
			obj.addUser=Global.UserName;
			// pnlManager starts hidden, so managerUser is only overwritten when something has made
			// the panel visible.
			if(pnlManager.Visible)
			{
				obj.managerUser=GetSelectName(cbxManager);
			}
			// Counts other customers with the same name. Single quotes are doubled to keep the
			// name inside the quoted literal. For example, ObjId 5 and name O'Neil give
			// "name='O''Neil' and id <> 5".
			string condition=string.Format("name='{0}' and id <> {1}",obj.name.Replace("'","''"),ObjId);
			int c=Global.netCustomerEngine.GetCustomerCountByCondition(condition);
			if(c>0)
			{
				MessageBox.Show("客户名称重复！请输入其它名称。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			bool issucc=Global.netCustomerEngine.ModifyCustomer(obj);
			if(!issucc)
			{
				MessageBox.Show("修改失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);		
				return;
			}
			// Subscribers are notified only after ModifyCustomer reports success.
			if(modifyFinishedHandler!=null)
			{
				modifyFinishedHandler(this,new ModifyEventArgs(obj));
			}
			this.DialogResult=DialogResult.OK;
			this.Close();			
		}

		/// <summary>
		/// Fills the controls from the stored customer. Index fields map straight to combo
		/// positions: for example, area 2 selects the third industry entry.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			Customer obj=Global.netCustomerEngine.GetCustomerById(ObjId);
			if(obj==null)return;
			this.edtId.Text=obj.id.ToString();
			this.edtName.Text=obj.name;
			this.edtShortName.Text=obj.shortName;
			// Setting SelectedIndex outside the item range throws. The empty catch leaves the
			// combo unselected instead of aborting the load.
			try{
				this.cbxTypes.SelectedIndex=obj.types;
			}
			catch{
			}
			try{
				this.cbxArea.SelectedIndex=obj.area;
			}
			catch{
			}
			this.edtAddress.Text=obj.address;
			this.edtZip.Text=obj.zip;
			this.edtWeb.Text=obj.web;
			this.edtContacter.Text=obj.contacter;
			this.edtContacterTitle.Text=obj.contacterTitle;
			this.edtPhone.Text=obj.phone;
			this.edtMobile.Text=obj.mobile;
			this.edtEMail.Text=obj.email;	
			this.edtFax.Text=obj.fax;	
			this.edtRemark.Text=obj.remark;
			this.edtInfo.Text=obj.exInfo;
			// Preselects the manager whose name matches Global.UserName, not the customer's stored
			// managerUser. Any failure here leaves the combo as it was.
			try
			{
                this.LoadManagerToCombox(this.cbxManager);
				this.SelectItemByName(this.cbxManager,Global.UserName);
			}
			catch{
			}
		}
        
        /// <summary>
        /// 加载管理者
        /// </summary>
        /// <param name="cbx"></param>
        private void LoadManagerToCombox(ComboBox cbx)
        {
            // Loads users whose types value is 1, 3, 4 or 5 as manager candidates.
            string srr = "(types=1) or (types=3) or (types=4) or (types=5)";
            User[] o = Global.netUserEngine.GetUserByCondition(srr);
            // An empty result returns before Items.Clear, so the combo keeps whatever it already
            // held.
            if (o.Length < 1)
                return;
            // The combo shows each User's TrueName property, while selection and read-back go by
            // name.
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            cbx.Items.AddRange(o);
        }
        /// <summary>
        /// 根据姓名查找并选中项目
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="name"></param>
        public void SelectItemByName(ComboBox cbx, string name)
        {
            // Selects the first item whose name equals the given name. A null item stops the
            // search, and if nothing matches the selection is left unchanged.
            if (cbx.Items.Count > 0)
            {
                User o = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        o = (User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (o == null)
                        return;
                    if (o.name == name)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取选择项名称
        /// </summary>
        /// <param name="cbx"></param>
        /// <returns></returns>
        public string GetSelectName(ComboBox cbx)
        {
            // Returns the selected User's name, or an empty string when the combo is empty,
            // nothing is selected, or the selected item is not a User.
            string str = "";
            if (cbx.Items.Count > 0)
            {
                User o = null;
                try
                {
                    o = (User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (o != null)
                {
                    str = o.name;
                }
            }
            return str;
        }

	}
}
