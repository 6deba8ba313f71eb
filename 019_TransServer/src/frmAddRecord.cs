/*
 * Dialog for adding, editing, marking or viewing one customer follow-up record. The caller sets
 * the public mode flags and ids before showing it. frm_Load sizes the form for the mode, refreshes
 * the shared customer cache when its count is stale, fills the customer combo and loads any
 * existing record. btnOk_Click validates with CheckData, writes through Global.netCustomerEngine
 * and raises AddFinished or ModifyFinished. It then closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace TransServer
{
	/// <summary>
	/// frmAddRecord 的摘要说明。
	/// </summary>
	public class frmAddRecord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		public string Customer="";
		/// <summary>
		/// IsAdd chooses AddRecord over ModifyRecord on OK. IsAdd or IsEdit also enables the
		/// customer combo.
		/// </summary>
		public bool   IsAdd=false; // 确定是新增还是修改
		public bool   IsEdit=false;
		/// <summary>
		/// In mark mode the form grows and forces the checked radio. Saving also stamps exDateB
		/// with the current time.
		/// </summary>
		public bool   IsMark=false;
		/// <summary>
		/// View mode hides the OK button, so nothing can be saved.
		/// </summary>
		public bool   IsView=false;
		/// <summary>
		/// When above -1, frm_Load fills the fields from this record. In a non-add save, the record
		/// is reloaded by this id before its fields are overwritten.
		/// </summary>
		public int    RecordId=-1;		
		/// <summary>
		/// When above -1, this customer is preselected in the combo.
		/// </summary>
		public int    CustomerId=-1;
		public int    ProjectId=-1;
		public string ProjectName="";
		public int    UserId=-1;
		public string UserName="";
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.TextBox edtContent;
		private System.Windows.Forms.DateTimePicker edtDate;
		private System.Windows.Forms.TextBox edtNextDo;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.GroupBox gbxMain;
		private System.Windows.Forms.Label lblProject;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxTypes;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lblMarkDate;
		private System.Windows.Forms.RadioButton rbtnNoChecked;
		private System.Windows.Forms.RadioButton rbtnChecked;
		
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ComboBox cbxCustomer;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Carries the saved record to AddFinished handlers.
		/// </summary>
		public class AddEventArgs:EventArgs
		{
			private model.Record _obj;
			public AddEventArgs(model.Record obj)
			{
				this._obj=obj;
			}
			public model.Record obj
			{
				get
				{
					return this._obj;
				}
			}
		}

		public class ModifyEventArgs:System.EventArgs
		{
			private model.Record _obj;
			public ModifyEventArgs(model.Record obj)
			{
				this._obj=obj;
			}
			public model.Record obj
			{
				get
				{
					return this._obj;
				}
			}
		}
		public delegate void AddHandle(object sender,AddEventArgs e);
		public delegate void ModifyHandle(object sender,ModifyEventArgs e);
		/// <summary>
		/// Both events fire only after the engine reports success, and before the dialog closes.
		/// </summary>
		public event AddHandle AddFinished;
		public event ModifyHandle ModifyFinished;

		public frmAddRecord()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbxMain = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbxCustomer = new System.Windows.Forms.ComboBox();
			this.rbtnNoChecked = new System.Windows.Forms.RadioButton();
			this.rbtnChecked = new System.Windows.Forms.RadioButton();
			this.lblMarkDate = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.cbxTypes = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblProject = new System.Windows.Forms.Label();
			this.edtNextDo = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.edtDate = new System.Windows.Forms.DateTimePicker();
			this.lblDesc = new System.Windows.Forms.Label();
			this.edtContent = new System.Windows.Forms.TextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.gbxMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.button2);
			this.pnlMain.Controls.Add(this.button1);
			this.pnlMain.Controls.Add(this.gbxMain);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(557, 520);
			this.pnlMain.TabIndex = 0;
			// 
			// gbxMain
			// 
			this.gbxMain.Controls.Add(this.label2);
			this.gbxMain.Controls.Add(this.cbxCustomer);
			this.gbxMain.Controls.Add(this.rbtnNoChecked);
			this.gbxMain.Controls.Add(this.rbtnChecked);
			this.gbxMain.Controls.Add(this.lblMarkDate);
			this.gbxMain.Controls.Add(this.edtRemark);
			this.gbxMain.Controls.Add(this.cbxTypes);
			this.gbxMain.Controls.Add(this.label1);
			this.gbxMain.Controls.Add(this.lblProject);
			this.gbxMain.Controls.Add(this.edtNextDo);
			this.gbxMain.Controls.Add(this.lnlRemark);
			this.gbxMain.Controls.Add(this.lblUser);
			this.gbxMain.Controls.Add(this.edtDate);
			this.gbxMain.Controls.Add(this.lblDesc);
			this.gbxMain.Controls.Add(this.edtContent);
			this.gbxMain.Controls.Add(this.lblDate);
			this.gbxMain.Location = new System.Drawing.Point(20, 16);
			this.gbxMain.Name = "gbxMain";
			this.gbxMain.Size = new System.Drawing.Size(492, 462);
			this.gbxMain.TabIndex = 3;
			this.gbxMain.TabStop = false;
			// 
			// lblProject
			// 
			this.lblProject.AutoSize = true;
			this.lblProject.Location = new System.Drawing.Point(68, 31);
			this.lblProject.Name = "lblProject";
			this.lblProject.Size = new System.Drawing.Size(29, 12);
			this.lblProject.TabIndex = 30;
			this.lblProject.Text = "客户";
			this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtNextDo
			// 
			this.edtNextDo.BackColor = System.Drawing.Color.White;
			this.edtNextDo.Location = new System.Drawing.Point(107, 297);
			this.edtNextDo.MaxLength = 20;
			this.edtNextDo.Name = "edtNextDo";
			this.edtNextDo.Size = new System.Drawing.Size(344, 21);
			this.edtNextDo.TabIndex = 3;
			// 
			// lnlRemark
			// 
			this.lnlRemark.AutoSize = true;
			this.lnlRemark.Location = new System.Drawing.Point(72, 345);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(29, 12);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "批示";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(36, 301);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(65, 12);
			this.lblUser.TabIndex = 28;
			this.lblUser.Text = "下一步计划";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDate
			// 
			this.edtDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtDate.Location = new System.Drawing.Point(107, 100);
			this.edtDate.Name = "edtDate";
			this.edtDate.Size = new System.Drawing.Size(232, 21);
			this.edtDate.TabIndex = 2;
			// 
			// lblDesc
			// 
			this.lblDesc.AutoSize = true;
			this.lblDesc.Location = new System.Drawing.Point(47, 137);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(53, 12);
			this.lblDesc.TabIndex = 27;
			this.lblDesc.Text = "内容记录";
			this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtContent
			// 
			this.edtContent.Location = new System.Drawing.Point(107, 138);
			this.edtContent.MaxLength = 500;
			this.edtContent.Multiline = true;
			this.edtContent.Name = "edtContent";
			this.edtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtContent.Size = new System.Drawing.Size(343, 140);
			this.edtContent.TabIndex = 4;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(70, 105);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(29, 12);
			this.lblDate.TabIndex = 6;
			this.lblDate.Text = "日期";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(436, 484);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(316, 484);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(46, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 31;
			this.label1.Text = "跟踪类型";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxTypes
			// 
			this.cbxTypes.FormattingEnabled = true;
			this.cbxTypes.Items.AddRange(new object[] {
            "邮件",
            "电话",
            "拜访"});
			this.cbxTypes.Location = new System.Drawing.Point(110, 66);
			this.cbxTypes.Name = "cbxTypes";
			this.cbxTypes.Size = new System.Drawing.Size(227, 20);
			this.cbxTypes.TabIndex = 32;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(106, 372);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(344, 55);
			this.edtRemark.TabIndex = 33;
			// 
			// lblMarkDate
			// 
			this.lblMarkDate.AutoSize = true;
			this.lblMarkDate.Location = new System.Drawing.Point(56, 437);
			this.lblMarkDate.Name = "lblMarkDate";
			this.lblMarkDate.Size = new System.Drawing.Size(149, 12);
			this.lblMarkDate.TabIndex = 34;
			this.lblMarkDate.Text = "批示日期：2013年03月05日";
			this.lblMarkDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rbtnChecked
			// 
			this.rbtnChecked.AutoSize = true;
			this.rbtnChecked.Location = new System.Drawing.Point(110, 343);
			this.rbtnChecked.Name = "rbtnChecked";
			this.rbtnChecked.Size = new System.Drawing.Size(95, 16);
			this.rbtnChecked.TabIndex = 35;
			this.rbtnChecked.Text = "标记为已批示";
			this.rbtnChecked.UseVisualStyleBackColor = true;
			// 
			// rbtnNoChecked
			// 
			this.rbtnNoChecked.AutoSize = true;
			this.rbtnNoChecked.Checked = true;
			this.rbtnNoChecked.Location = new System.Drawing.Point(234, 343);
			this.rbtnNoChecked.Name = "rbtnNoChecked";
			this.rbtnNoChecked.Size = new System.Drawing.Size(95, 16);
			this.rbtnNoChecked.TabIndex = 36;
			this.rbtnNoChecked.TabStop = true;
			this.rbtnNoChecked.Text = "标记为未批示";
			this.rbtnNoChecked.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button1.Location = new System.Drawing.Point(46, 483);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(38, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button2.Location = new System.Drawing.Point(93, 483);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(38, 23);
			this.button2.TabIndex = 5;
			this.button2.Text = "...";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// cbxCustomer
			// 
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(227, 20);
			this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomer.Location = new System.Drawing.Point(110, 27);
			this.cbxCustomer.TabIndex = 42;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(71, 372);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 43;
			this.label2.Text = "备注";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmAddRecord
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(557, 520);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddRecord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "维护记录";
			this.Load += new System.EventHandler(this.frm_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxMain.ResumeLayout(false);
			this.gbxMain.PerformLayout();
			this.ResumeLayout(false);

		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string rMessage="";
			if (!this.CheckData(ref rMessage)) 
			{
				MessageBox.Show(rMessage,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			model.Record objRecord=new model.Record();
			// Starting from the stored record keeps any field the form does not set, such as
			// addUser and createDate.
			if (!this.IsAdd)
			{
				objRecord=Global.netCustomerEngine.GetRecordById(RecordId);
			}
			objRecord.exDateA=edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
			objRecord.content=edtContent.Text.Trim();
			objRecord.exStringA=edtNextDo.Text.Trim();
			objRecord.types=cbxTypes.Text.Trim();
			try
			{	
				// The combo text is split on '=' by Share helpers. A parse failure is swallowed,
				// so customerId keeps its previous value.
				objRecord.customerId=int.Parse(Share.Get1String(cbxCustomer.Text,'='));
			}
			catch
			{
			}
			objRecord.customerName=Share.Get2String(cbxCustomer.Text,'=');
			objRecord.remark=edtRemark.Text.Trim();
			// Both radios sit in gbxMain, so exactly one is checked and state ends up 1 or 0.
			if (rbtnChecked.Checked ) objRecord.state=1;
			if (rbtnNoChecked.Checked) objRecord.state=0;
			
			if (this.IsAdd)
			{
				objRecord.addUser=Global.UserName;
				objRecord.createDate=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				bool rAdd=false;
				rAdd=Global.netCustomerEngine.AddRecord(objRecord);
				if (!rAdd)
				{
					MessageBox.Show("增加失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				else
				{
					// The new id is read back from GetMaxRecordId so AddFinished handlers see it
					// set.
					objRecord.id=Global.netCustomerEngine.GetMaxRecordId();
					if (this.AddFinished!=null)
					{
						this.AddFinished(this,new frmAddRecord.AddEventArgs(objRecord));
					}
					this.DialogResult=DialogResult.OK;
					this.Close();				
				}
			}
			else
			{
				if (IsMark)
				{
					objRecord.exDateB=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				}
				bool rModify=false;
				rModify=Global.netCustomerEngine.ModifyRecord(objRecord);
				if (!rModify)
				{
					MessageBox.Show("处理失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				else
				{
					if (this.ModifyFinished!=null)
					{
						this.ModifyFinished(this,new frmAddRecord.ModifyEventArgs(objRecord));
					}
					this.DialogResult=DialogResult.OK;
					this.Close();
				}
			}
		}

		private void frm_Load(object sender, System.EventArgs e)
		{
			// The base height of 440 hides the remark area. Mark and view modes add 126, giving
			// 566, to show the radios, remark box and mark date.
			this.Height=440;
			gbxMain.Height=337;
			edtDate.Value=DateTime.Now;
			edtContent.Text="";
			edtNextDo.Text="";
			cbxTypes.Text="电话";
			if (this.IsMark || this.IsView)
			{
				gbxMain.Height+=126;
				this.Height+=126;
			}
			if (IsMark)
			{
				rbtnChecked.Checked=true;	
			}
			
			if (IsView)
			{
				rbtnChecked.Text="已批示";
				rbtnNoChecked.Text="未批示";
				lblMarkDate.Visible=rbtnChecked.Checked;
			}
			
			// The bitwise | on two bools gives the same result as a logical or here.
			cbxCustomer.Enabled=this.IsAdd|this.IsEdit;
			btnOk.Visible=!this.IsView;
			// Counts all customers with the condition "1=1". The cached array is reloaded only
			// when that count differs from its length.
			int objCount=Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
			if (objCount!=Global.Customers.Length)
			{
				Global.Customers=Global.netCustomerEngine.GetAllCustomer();
			}
			model.Customer[] objCustomer=Global.Customers;
			int rCount=objCustomer.Length;
			// The blank item at index 0 lets CheckData reject a missing customer through
			// SelectedIndex < 1.
			cbxCustomer.Items.Add("");
			if (rCount>0)
			{
				Share.AddCustomersToComboBox(objCustomer,cbxCustomer,Global.User,false);
				if (CustomerId>-1)
				{
					Share.SelectCustomerItemById(cbxCustomer,CustomerId);
				}
			}
			
			if (RecordId>-1)
			{
				model.Record objRecord=Global.netCustomerEngine.GetRecordById(RecordId);
				// A missing record becomes an empty Record, so the assignments below do not
				// dereference null.
				if (objRecord==null) objRecord=new model.Record();
				try
				{
					Share.SelectCustomerItemById(cbxCustomer,objRecord.customerId);
				}
				catch
				{
				}
				cbxTypes.Text=objRecord.types;
				edtDate.Text=objRecord.exDateA;
				edtContent.Text=objRecord.content;
				edtNextDo.Text=objRecord.exStringA;
				edtRemark.Text=objRecord.remark;
				
				lblMarkDate.Text="批示时间："+objRecord.createDate;
				if (objRecord.state==1)
				{
					rbtnChecked.Checked=true;
				}
				// This assignment replaces the text set above, so the label shows exDateB.
				lblMarkDate.Text="批示时间："+objRecord.exDateB;
			}
			lblMarkDate.Visible=rbtnChecked.Checked;
			// In mark mode the label shows the current time, matching the exDateB stamp that OK
			// will save.
			if (IsMark)
			{
				lblMarkDate.Text="批示时间："+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			}
		}

 	 	/// <summary>
 	 	/// Stops at the first failure and puts its message in rMessage. It rejects a blank or
 	 	/// absent customer (index 0 or -1) and content that is empty after trimming.
 	 	/// </summary>
 	 	private bool CheckData(ref string rMessage)
		{
			bool rs=false;
			rMessage="";
			if (cbxCustomer.SelectedIndex<1)
			{
				rMessage="必须指定所属客户。";
				return false;
			}
			else if (edtContent.Text.Trim().Length<1)
			{
				rMessage="内容不能为空！请检查。";
				return false;
			}
			else
			{
				rs=true;
			}
			return rs;
		}

		/// <summary>
		/// Grows the group box and form by 100 pixels, and button2 reverses this. Both buttons
		/// start hidden.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			gbxMain.Height+=100;
			this.Height+=100;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			gbxMain.Height-=100;
			this.Height-=100;
		}
		
	}
}
