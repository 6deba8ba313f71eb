/*
 * Edits one customer contacter. The object is handed in through ObjContacter, and the Load handler
 * copies its fields into the text boxes. When ManagerType is "view" the OK button is hidden; when
 * it is "modify" the window title changes. On OK, trimmed text is written straight back into that
 * same object. The code then rejects an empty name, or a name already used by another contacter of
 * the same customer. If ModifyCustomerContacter succeeds, the form raises ModifyFinished with the
 * object and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 联系人信息窗口
	/// </summary>
	public class frmViewCustomerContacter :Form
	{
		private System.Windows.Forms.Panel pnlMain;
		public int TypesId = 0;

        /// <summary>
        /// The caller must set this before OK is clicked, because btnOk_Click uses it without a
        /// null check. Load tolerates null and simply leaves the fields empty.
        /// </summary>
        public model.CustomerContacter ObjContacter = null;

		/// <summary>
		/// 管理类型：modify -- 修改；view -- 查看
		/// </summary>
		public string ManagerType = "view";

		#region 自定义消息处理
		/// <summary>
		/// Carries the edited contacter to ModifyFinished subscribers.
		/// </summary>
		public class ModifyEventArgs:EventArgs
		{
			private model.CustomerContacter _obj;

			public ModifyEventArgs(model.CustomerContacter obj)
			{
				this._obj = obj;
			}
			
			public model.CustomerContacter obj
			{
				get { return this._obj; }
			}
		}
		public delegate void ModifyHandle(object sender, ModifyEventArgs e);
		/// <summary>
		/// Raised only after ModifyCustomerContacter returns true, and before the form closes.
		/// </summary>
		public event ModifyHandle ModifyFinished;
		#endregion

		#region Windows 窗体代码
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmViewCustomerContacter()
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
				if( components != null )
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtOrgName = new System.Windows.Forms.TextBox();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.lblInfoEx = new System.Windows.Forms.Label();
            this.edtFax = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.edtWeb = new System.Windows.Forms.TextBox();
            this.lblWeb = new System.Windows.Forms.Label();
            this.edtMobile = new System.Windows.Forms.TextBox();
            this.lblMoble = new System.Windows.Forms.Label();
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
            this.edtAddress = new System.Windows.Forms.TextBox();
            this.edtContacterName = new System.Windows.Forms.TextBox();
            this.lblContacter = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(465, 409);
            this.pnlMain.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtOrgName);
            this.groupBox1.Controls.Add(this.lblOrgName);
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
            this.groupBox1.Controls.Add(this.edtContacterName);
            this.groupBox1.Controls.Add(this.lblContacter);
            this.groupBox1.Location = new System.Drawing.Point(14, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 341);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // edtOrgName
            // 
            this.edtOrgName.Location = new System.Drawing.Point(79, 72);
            this.edtOrgName.MaxLength = 50;
            this.edtOrgName.Name = "edtOrgName";
            this.edtOrgName.Size = new System.Drawing.Size(336, 21);
            this.edtOrgName.TabIndex = 54;
            // 
            // lblOrgName
            // 
            this.lblOrgName.Location = new System.Drawing.Point(18, 72);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(54, 23);
            this.lblOrgName.TabIndex = 55;
            this.lblOrgName.Text = "所在部门";
            this.lblOrgName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfoEx
            // 
            this.lblInfoEx.Location = new System.Drawing.Point(315, 233);
            this.lblInfoEx.Name = "lblInfoEx";
            this.lblInfoEx.Size = new System.Drawing.Size(103, 23);
            this.lblInfoEx.TabIndex = 53;
            this.lblInfoEx.Text = "（如QQ、MSN等）";
            this.lblInfoEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtFax
            // 
            this.edtFax.Location = new System.Drawing.Point(78, 196);
            this.edtFax.MaxLength = 50;
            this.edtFax.Name = "edtFax";
            this.edtFax.Size = new System.Drawing.Size(132, 21);
            this.edtFax.TabIndex = 17;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(15, 199);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(56, 15);
            this.lblFax.TabIndex = 50;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWeb
            // 
            this.edtWeb.Location = new System.Drawing.Point(97, 393);
            this.edtWeb.MaxLength = 50;
            this.edtWeb.Name = "edtWeb";
            this.edtWeb.Size = new System.Drawing.Size(336, 21);
            this.edtWeb.TabIndex = 8;
            // 
            // lblWeb
            // 
            this.lblWeb.Location = new System.Drawing.Point(35, 394);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(55, 23);
            this.lblWeb.TabIndex = 48;
            this.lblWeb.Text = "网址";
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMobile
            // 
            this.edtMobile.Location = new System.Drawing.Point(295, 111);
            this.edtMobile.MaxLength = 50;
            this.edtMobile.Name = "edtMobile";
            this.edtMobile.Size = new System.Drawing.Size(120, 21);
            this.edtMobile.TabIndex = 15;
            // 
            // lblMoble
            // 
            this.lblMoble.Location = new System.Drawing.Point(233, 116);
            this.lblMoble.Name = "lblMoble";
            this.lblMoble.Size = new System.Drawing.Size(56, 15);
            this.lblMoble.TabIndex = 46;
            this.lblMoble.Text = "移动电话";
            this.lblMoble.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtContacterTitle
            // 
            this.edtContacterTitle.Location = new System.Drawing.Point(295, 27);
            this.edtContacterTitle.MaxLength = 20;
            this.edtContacterTitle.Name = "edtContacterTitle";
            this.edtContacterTitle.Size = new System.Drawing.Size(120, 21);
            this.edtContacterTitle.TabIndex = 10;
            // 
            // lblContacterTitle
            // 
            this.lblContacterTitle.Location = new System.Drawing.Point(223, 28);
            this.lblContacterTitle.Name = "lblContacterTitle";
            this.lblContacterTitle.Size = new System.Drawing.Size(64, 23);
            this.lblContacterTitle.TabIndex = 42;
            this.lblContacterTitle.Text = "职务/称谓";
            this.lblContacterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(78, 233);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(222, 21);
            this.edtInfo.TabIndex = 21;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(-4, 238);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(74, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "通讯工具";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(16, 155);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 31;
            this.lblEMail.Text = "E-Mail";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEMail
            // 
            this.edtEMail.Location = new System.Drawing.Point(79, 155);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new System.Drawing.Size(336, 21);
            this.edtEMail.TabIndex = 16;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(28, 271);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(40, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(77, 273);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(336, 53);
            this.edtRemark.TabIndex = 20;
            // 
            // edtPhone
            // 
            this.edtPhone.Location = new System.Drawing.Point(79, 111);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(136, 21);
            this.edtPhone.TabIndex = 12;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(15, 115);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 16;
            this.lblPhone.Text = "座机电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtZip
            // 
            this.edtZip.Location = new System.Drawing.Point(97, 365);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(136, 21);
            this.edtZip.TabIndex = 7;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(42, 366);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(34, 420);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 23);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "客户地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtAddress
            // 
            this.edtAddress.Location = new System.Drawing.Point(99, 420);
            this.edtAddress.MaxLength = 255;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtAddress.Size = new System.Drawing.Size(336, 40);
            this.edtAddress.TabIndex = 6;
            // 
            // edtContacterName
            // 
            this.edtContacterName.Location = new System.Drawing.Point(79, 28);
            this.edtContacterName.MaxLength = 20;
            this.edtContacterName.Name = "edtContacterName";
            this.edtContacterName.Size = new System.Drawing.Size(136, 21);
            this.edtContacterName.TabIndex = 9;
            // 
            // lblContacter
            // 
            this.lblContacter.Location = new System.Drawing.Point(15, 28);
            this.lblContacter.Name = "lblContacter";
            this.lblContacter.Size = new System.Drawing.Size(56, 23);
            this.lblContacter.TabIndex = 6;
            this.lblContacter.Text = "联系人";
            this.lblContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(350, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(229, 372);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmViewCustomerContacter
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(465, 409);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmViewCustomerContacter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联系人信息";
            this.Load += new System.EventHandler(this.frmAddUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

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
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.TextBox edtContacterName;
		private System.Windows.Forms.Label lblContacter;
        private Label lblContacterTitle;
        private TextBox edtContacterTitle;
        private Label lblMoble;
        private TextBox edtMobile;
        private Label lblWeb;
        private TextBox edtWeb;
        private Label lblFax;
        private TextBox edtFax;
        private Label lblInfoEx;
        private TextBox edtOrgName;
        private Label lblOrgName;

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// This is the caller's own instance, not a copy, so every assignment below changes it
			// directly.
			model.CustomerContacter contacter = this.ObjContacter;
			
			// The name is stored before it is validated. When the warning appears, the object
			// already holds the empty name. Likewise, if a later check fails, the other fields
			// have already been overwritten.
			contacter.trueName = this.edtContacterName.Text.Trim();
			if(contacter.trueName.Length < 1)
			{
				MessageBox.Show("联系人不能为空！请输入。","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

            contacter.title = this.edtContacterTitle.Text.Trim();
            contacter.orgName = this.edtOrgName.Text.Trim();

            contacter.phone = this.edtPhone.Text.Trim();
            contacter.mobile = this.edtMobile.Text.Trim();
            contacter.email = this.edtEMail.Text.Trim();
            contacter.fax = this.edtFax.Text.Trim();
			contacter.remark = this.edtRemark.Text.Trim();

			contacter.exInfo = this.edtInfo.Text.Trim();
            // The duplicate check below compares on name, so name must mirror trueName first.
            contacter.name = contacter.trueName;


			// Single quotes are doubled inside the condition text, so a'b becomes 'a''b'.
			// Excluding the contacter's own id stops a save with an unchanged name from counting
			// itself as a duplicate.
			string strCondition = string.Format("name='{0}' and customerId ={1} and id <> {2}",contacter.name.Replace("'", "''"), contacter.customerId, contacter.id);
			int n = Global.netCustomerEngine.GetCustomerContacterCountByCondition(strCondition);
			if(n>0)
			{
				MessageBox.Show("联系人重复！请检查。","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			bool bo = false;
			// On failure the form stays open with the entered values, so the user can retry.
			bo = Global.netCustomerEngine.ModifyCustomerContacter(contacter);
			if(bo == false)
			{
				MessageBox.Show("修改失败！","提示信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 此处触发操作完成事件
			if(this.ModifyFinished != null)
			{
				this.ModifyFinished(this, new ModifyEventArgs(contacter));
			}

			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			model.CustomerContacter objContacter = this.ObjContacter;
			if(objContacter!=null)
			{
				#region 存在记录
				this.edtContacterName.Text = objContacter.trueName;

                this.edtOrgName.Text = objContacter.orgName;
                this.edtContacterTitle.Text = objContacter.title;
                this.edtPhone.Text = objContacter.phone;
                this.edtMobile.Text = objContacter.mobile;
                this.edtFax.Text = objContacter.fax;
                this.edtEMail.Text = objContacter.email;
                
				this.edtInfo.Text = objContacter.exInfo;
				this.edtRemark.Text = objContacter.remark;
				#endregion
			}

			// Any ManagerType other than "view" or "modify" leaves the OK button visible and the
			// default title in place.
			if(this.ManagerType == "view")
			{
				this.btnOk.Visible = false;
				return;
			}

			if(this.ManagerType == "modify")
			{
				this.Text = "修改联系人信息";
				return;
			}
		}
	}
}
