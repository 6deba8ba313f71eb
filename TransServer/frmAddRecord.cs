/*
 * A WinForms dialog for adding, editing, marking or viewing one customer contact record. The
 * caller sets the public mode flags, RecordId, CustomerId and Customer before showing it. frm_Load
 * reads these to size the form, fill the customer list from Global.Customers and load an existing
 * record. On OK, CheckData validates the input and btnOk_Click copies the fields into a new or
 * re-fetched model.Record. It then saves the record through Global.netCustomerEngine, raises
 * AddFinished or ModifyFinished with it and closes with DialogResult.OK.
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
		#region 全局变量
		public delegate void AddHandle(object sender,AddEventArgs e);
		public delegate void ModifyHandle(object sender,ModifyEventArgs e);

		public int ProjectId=-1;//项目id
		public string  ProjectName="";//项目名称
		public int UserId=-1;//操作者ID
		public string  UserName="";//操作者姓名		
		public string Customer="";

		/// <summary>
		/// frm_Load and btnOk_Click read these mode flags. IsAdd chooses insert over update, IsMark
		/// stamps exDateB and IsView hides the OK button; frm_Load ORs IsMark with IsView and with
		/// IsAdd/IsEdit.
		/// </summary>
		public bool IsAdd=false;//是增加
		public bool IsEdit=false;//是修改
		public bool IsMark=false;//是批示
		public bool IsView=false;//是查看
		#endregion

		#region 
		//添加完成事件参数
		public class AddEventArgs : EventArgs
		{
			private model.Record _obj;

			public AddEventArgs(model.Record obj)
			{
				_obj=obj;
			}
			public model.Record obj
			{
				get
				{
					return _obj;
				}
			}
		}

		//修改完成事件参数
		public class ModifyEventArgs : EventArgs
		{
			private model.Record _obj;

			public ModifyEventArgs(model.Record obj)
			{
				_obj=obj;
			}
			public model.Record obj
			{
				get
				{
					return _obj;
				}
			}
		}

		/// <summary>
		/// RecordId &gt; -1 makes frm_Load fill the controls from that record, and a non-add OK
		/// re-fetches the record by this id. CustomerId &gt; -1 preselects that customer.
		/// </summary>
		public int RecordId=-1;//记录id
		public int CustomerId=-1;//客户id
		/// <summary>
		/// Both events are raised only after the engine reports a successful save, carrying the
		/// record that was sent to it.
		/// </summary>
		public event AddHandle AddFinished;
		public event ModifyHandle ModifyFinished;
		#endregion

		#region 界面控件

		private System.Windows.Forms.Panel pnlMain;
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
		private System.Windows.Forms.Button btnSelCustomer;

		private System.ComponentModel.Container components = null;
		#endregion

		#region 初始化及销毁
		public frmAddRecord()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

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
		#endregion

		#region 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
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
			this.btnSelCustomer = new System.Windows.Forms.Button();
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
			this.pnlMain.Controls.Add(this.lblMarkDate);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(538, 520);
			this.pnlMain.TabIndex = 0;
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
			// gbxMain
			// 
			this.gbxMain.Controls.Add(this.btnSelCustomer);
			this.gbxMain.Controls.Add(this.label2);
			this.gbxMain.Controls.Add(this.cbxCustomer);
			this.gbxMain.Controls.Add(this.rbtnNoChecked);
			this.gbxMain.Controls.Add(this.rbtnChecked);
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
			// cbxCustomer
			// 
			this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomer.Location = new System.Drawing.Point(110, 27);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(227, 20);
			this.cbxCustomer.TabIndex = 42;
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
			this.rbtnNoChecked.Text = "标记为未执行";
			this.rbtnNoChecked.UseVisualStyleBackColor = true;
			// 
			// rbtnChecked
			// 
			this.rbtnChecked.AutoSize = true;
			this.rbtnChecked.Location = new System.Drawing.Point(110, 343);
			this.rbtnChecked.Name = "rbtnChecked";
			this.rbtnChecked.Size = new System.Drawing.Size(95, 16);
			this.rbtnChecked.TabIndex = 35;
			this.rbtnChecked.Text = "标记为已执行";
			this.rbtnChecked.UseVisualStyleBackColor = true;
			// 
			// lblMarkDate
			// 
			this.lblMarkDate.AutoSize = true;
			this.lblMarkDate.Location = new System.Drawing.Point(590, 410);
			this.lblMarkDate.Name = "lblMarkDate";
			this.lblMarkDate.Size = new System.Drawing.Size(125, 12);
			this.lblMarkDate.TabIndex = 34;
			this.lblMarkDate.Text = "日期：2013年03月05日";
			this.lblMarkDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMarkDate.Visible = false;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(106, 372);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(344, 77);
			this.edtRemark.TabIndex = 33;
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
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(46, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 15);
			this.label1.TabIndex = 31;
			this.label1.Text = "类型";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.lnlRemark.Location = new System.Drawing.Point(72, 344);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(29, 12);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "执行";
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
			this.lblDate.Location = new System.Drawing.Point(70, 103);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(29, 12);
			this.lblDate.TabIndex = 6;
			this.lblDate.Text = "日期";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(417, 484);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(297, 484);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnSelCustomer
			// 
			this.btnSelCustomer.Location = new System.Drawing.Point(342, 27);
			this.btnSelCustomer.Name = "btnSelCustomer";
			this.btnSelCustomer.Size = new System.Drawing.Size(31, 23);
			this.btnSelCustomer.TabIndex = 108;
			this.btnSelCustomer.Text = "...";
			this.btnSelCustomer.UseVisualStyleBackColor = true;
			this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
			// 
			// frmAddRecord
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(538, 520);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddRecord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "记录";
			this.Load += new System.EventHandler(this.frm_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbxMain.ResumeLayout(false);
			this.gbxMain.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region 按钮event
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			//退出
            DialogResult = DialogResult.Cancel;
			Close();			
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string message="";
			// On failure the dialog stays open so the user can correct the input.
			if(!(CheckData(ref message)))
			{
				MessageBox.Show(message,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			#region 设置数据项
			model.Record obj=new model.Record();
			// Editing starts from the stored record, so fields not assigned below keep their
			// stored values.
			if(!IsAdd)
			{
				obj=Global.netCustomerEngine.GetRecordById(RecordId);
			}
			obj.exDateA=edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss") ;//时间
			obj.content=edtContent.Text.Trim();//内容
			obj.exStringA=edtNextDo.Text.Trim();//计划

			obj.types=cbxTypes.Text.Trim();//类型

			try
			{
				// If parsing the id part of the combo text throws, the error is swallowed and
				// customerId keeps its previous value.
				obj.customerId=int.Parse(Share.Get1String(cbxCustomer.Text,'='));
			}
			catch{}
			obj.customerName=Share.Get2String(cbxCustomer.Text,'=');//客户名称
			
			obj.remark=edtRemark.Text.Trim();
			// Both radio buttons sit in gbxMain and are mutually exclusive, so state becomes 1 or
			// 0.
			if(rbtnChecked.Checked)
				obj.state=1;
			if(rbtnNoChecked.Checked)
				obj.state=0;
			#endregion
			
			#region 数据
			if(IsAdd)
			{
                obj.addUser = Global.UserName;//用户
				obj.createDate=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//创建时间
				bool x=false;
				x=Global.netCustomerEngine.AddRecord(obj);
				if(!x)
				{
					MessageBox.Show("增加失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information); 
				}
				else
				{
					// Subscribers get the new id, read back as the engine's current maximum record
					// id.
					obj.id = Global.netCustomerEngine.GetMaxRecordId();
					if(AddFinished!=null)
					{
						AddFinished(this,new AddEventArgs(obj));//传出
					}
                    DialogResult = DialogResult.OK;
					Close();			
				}
			}
			else
			{
				if(IsMark)
				{
					// Only mark mode records when the record was marked.
					obj.exDateB=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				}
				bool x=false;
				x=Global.netCustomerEngine.ModifyRecord(obj);
				if(!x)
				{
					MessageBox.Show("处理失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information); 
				}
				else
				{
					if(ModifyFinished!=null)
					{
						ModifyFinished(this,new ModifyEventArgs(obj));//传出
					}
					DialogResult = DialogResult.OK;
					Close();
				}
			}
            #endregion
        }
        
        #endregion

		private void frm_Load(object sender, System.EventArgs e)
		{
			// At height 337, gbxMain cuts off the execution radios (y=343) and the remark box
			// (y=372). Mark and view modes add 126 to both heights to reveal them.
			this.Height=440;
			gbxMain.Height=337;
			edtDate.Value=DateTime.Now;//时间
			edtContent.Text="";//内容
			edtNextDo.Text="";//计划
			cbxTypes.Text="电话";//类型

			if(IsMark | IsView)
			{//批示&查看
				gbxMain.Height+=126;
				this.Height+=126;
			}

			// Mark mode preselects "executed". A loaded record with state 0 does not undo this
			// below.
			if(IsMark)
			{
				rbtnChecked.Checked=true;				
			}

			if(IsView)
			{
				rbtnChecked.Text="已执行";
				rbtnNoChecked.Text="未执行";
			}

			cbxCustomer.Enabled=(IsAdd | IsEdit);
			btnOk.Visible=IsView==false;
			// The cached customer list is reloaded only when the server count of all customers
			// differs from the cache length. For example, 120 on the server against 119 cached
			// triggers a reload.
			int x=Global.netCustomerEngine.GetCustomerCountByCondition("1=1");
			if(x!=Global.Customers.Length)
			{
				Global.Customers=Global.netCustomerEngine.GetAllCustomer();
			}
			model.Customer[] m_Customers=Global.Customers;
			int m_Length=m_Customers.Length;
			// An empty item at index 0 means a selection of 0 or -1 counts as no customer in
			// CheckData.
			cbxCustomer.Items.Add("");
			if(m_Length>0)
			{
				Share.AddCustomersToComboBox(m_Customers,cbxCustomer,Global.User,false);
				if(CustomerId>-1)
				{
					Share.SelectCustomerItemById(cbxCustomer,CustomerId);
				}
			}

			if(RecordId>-1)
			{
				model.Record m_Record=Global.netCustomerEngine.GetRecordById(RecordId);
				// A missing record falls back to an empty one, so the assignments below have an
				// object to read.
				if(m_Record==null)m_Record=new model.Record();
				try
				{
					Share.SelectCustomerItemById(cbxCustomer,m_Record.customerId);
				}catch{}
				cbxTypes.Text=m_Record.types;
				edtDate.Text=m_Record.exDateA;
				edtContent.Text=m_Record.content;
				edtNextDo.Text=m_Record.exStringA;
				edtRemark.Text=m_Record.remark;
				lblMarkDate.Text="批示时间："+m_Record.createDate;
				if(m_Record.state==1)
				{
					rbtnChecked.Checked=true;
				}
				lblMarkDate.Text="批示时间："+m_Record.exDateB;
			}

			if(IsMark)
			{
				lblMarkDate.Text="批示时间："+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			}
			// This runs after the CustomerId preselection, so in add mode the Customer text is
			// applied last.
			if(IsAdd)
			{
				cbxCustomer.Text=Customer;
			}
		}

		private bool CheckData(ref string rMessage)
		{
			bool m_Ret = false;
			rMessage="";

			// Rejects both the blank item 0 and no selection (-1).
			if(cbxCustomer.SelectedIndex<1)
			{
				rMessage="必须指定所属客户。";return false;
			}
			if(edtContent.Text.Trim().Length<1)
			{
				rMessage="内容不能为空！请检查。";return false;
			}
			m_Ret=true;
			return m_Ret;
		}

		/// <summary>
		/// Hidden buttons that grow or shrink the dialog and group box by 100 pixels.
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

		private void btnSelCustomer_Click(object sender, System.EventArgs e)
		{
			// The customer text chosen in the selection dialog becomes the combo text only when
			// that dialog returns OK.
			frmSelectOneCustomer frm=new frmSelectOneCustomer();
			if(frm.ShowDialog()==DialogResult.OK)
			{
				cbxCustomer.Text=frm.SelectedCustomer;
			}
		}
	}
}
