/*
 * Dialog for viewing or editing one project feedback record. The caller sets ObjFeedback and
 * ManagerType before showing the form. Load copies the record into the controls. OK validates the
 * input, writes the edited values back into that same object, and saves it through
 * Global.netProEngine.ModifyProFeedback. On success it raises ModifyFinished and closes with
 * DialogResult.OK. Cancel closes without saving.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace TransServer
{
	/// <summary>
	/// 修改反馈
	/// </summary>
	public class frmModifyProFeedback : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox gbxMain;
		private System.Windows.Forms.TextBox edtUser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.DateTimePicker edtDate;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.TextBox edtDesc;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblName;
		/// <summary>
		/// 修改回调事件定义
		/// </summary>
		public class ModifyEventArgs : System.EventArgs
		{
		
			/// <summary>
			/// The feedback instance the form edited and saved, handed to ModifyFinished
			/// subscribers.
			/// </summary>
			private model.ProFeedback _proFeedback;

			public ModifyEventArgs(model.ProFeedback proFeedback)
			{
				this._proFeedback = proFeedback;
			}
			/// <summary>
            /// 反馈对象
            /// </summary>
			public model.ProFeedback proFeedback
			{
				get{return _proFeedback;}
			}
		}
		/// <summary>
		/// 委托申明
		/// </summary>
		public delegate void ModifyHandle(object sender,ModifyEventArgs e);
		/// <summary>
		/// 事件定义
		/// </summary>
		public event ModifyHandle ModifyFinished;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// 项目编号
		/// </summary>
		public int ProjectId = -1;
		/// <summary>
		/// 项目名称
		/// </summary>
		public string ProjectName = "";
		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserId = -1;
		/// <summary>
		/// 用户名称
		/// </summary>
		public string UserName = "";
		/// <summary>
		/// 反馈对象
		/// </summary>
		public model.ProFeedback ObjFeedback = null;
		/// <summary>
		/// 管理类型为查看或修改类型，默认为修改类型
		/// </summary>
		public string ManagerType = "modify";

		/// <summary>
		/// ObjFeedback and ManagerType are read only in the Load handler, so they must be set after
		/// construction and before the form is shown.
		/// </summary>
		public frmModifyProFeedback()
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
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.gbxMain = new System.Windows.Forms.GroupBox();
			this.edtUser = new System.Windows.Forms.TextBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.edtDate = new System.Windows.Forms.DateTimePicker();
			this.lblDesc = new System.Windows.Forms.Label();
			this.edtDesc = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.gbxMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gbxMain);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(426, 320);
			this.pnlMain.TabIndex = 0;

			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(312, 287);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(192, 287);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// gbxMain
			// 
			this.gbxMain.Controls.Add(this.edtUser);
			this.gbxMain.Controls.Add(this.lblUser);
			this.gbxMain.Controls.Add(this.edtDate);
			this.gbxMain.Controls.Add(this.lblDesc);
			this.gbxMain.Controls.Add(this.edtDesc);
			this.gbxMain.Controls.Add(this.lnlRemark);
			this.gbxMain.Controls.Add(this.edtRemark);
			this.gbxMain.Controls.Add(this.lblDate);
			this.gbxMain.Controls.Add(this.edtName);
			this.gbxMain.Controls.Add(this.lblName);
			this.gbxMain.Location = new System.Drawing.Point(18, 14);
			this.gbxMain.Name = "gbxMain";
			this.gbxMain.Size = new System.Drawing.Size(390, 262);
			this.gbxMain.TabIndex = 4;
			this.gbxMain.TabStop = false;
			// 
			// edtUser
			// 
			this.edtUser.BackColor = System.Drawing.Color.White;
			this.edtUser.Location = new System.Drawing.Point(72, 88);
			this.edtUser.MaxLength = 20;
			this.edtUser.Name = "edtUser";
			this.edtUser.Size = new System.Drawing.Size(296, 21);
			this.edtUser.TabIndex = 3;
			this.edtUser.Text = "";
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(22, 92);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(42, 17);
			this.lblUser.TabIndex = 28;
			this.lblUser.Text = "反馈者";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDate
			// 
			this.edtDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.edtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtDate.Location = new System.Drawing.Point(73, 57);
			this.edtDate.Name = "edtDate";
			this.edtDate.Size = new System.Drawing.Size(295, 21);
			this.edtDate.TabIndex = 2;
			// 
			// lblDesc
			// 
			this.lblDesc.AutoSize = true;
			this.lblDesc.Location = new System.Drawing.Point(10, 128);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(54, 17);
			this.lblDesc.TabIndex = 27;
			this.lblDesc.Text = "反馈描述";
			this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDesc
			// 
			this.edtDesc.Location = new System.Drawing.Point(72, 128);
			this.edtDesc.MaxLength = 500;
			this.edtDesc.Multiline = true;
			this.edtDesc.Name = "edtDesc";
			this.edtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtDesc.Size = new System.Drawing.Size(296, 82);
			this.edtDesc.TabIndex = 4;
			this.edtDesc.Text = "";
			// 
			// lnlRemark
			// 
			this.lnlRemark.AutoSize = true;
			this.lnlRemark.Location = new System.Drawing.Point(35, 227);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(29, 17);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(72, 224);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.Size = new System.Drawing.Size(296, 22);
			this.edtRemark.TabIndex = 5;
			this.edtRemark.Text = "";
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(10, 58);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(54, 17);
			this.lblDate.TabIndex = 6;
			this.lblDate.Text = "反馈日期";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtName
			// 
			this.edtName.BackColor = System.Drawing.Color.White;
			this.edtName.Location = new System.Drawing.Point(72, 24);
			this.edtName.MaxLength = 20;
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(296, 21);
			this.edtName.TabIndex = 1;
			this.edtName.Text = "";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(34, 27);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(29, 17);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "主题";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmModifyProFeedback
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(426, 320);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmModifyProFeedback";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "反馈";
			this.Load += new System.EventHandler(this.frm_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Nothing is copied into ObjFeedback on this path, so the record keeps its loaded values.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string message="";
			// Validation runs before any field is copied, so a rejected input leaves ObjFeedback
			// unchanged.
			if(!CheckData(ref message))
			{
                System.Windows.Forms.MessageBox.Show(message,"提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			else
			{
				// With no record assigned, the click does nothing and the dialog stays open.
				if(this.ObjFeedback==null) return;
				// This is the caller's own reference, so the edits below change the caller's
				// object before saving. If the save fails, that object still holds the new values.
				model.ProFeedback objFeedback = this.ObjFeedback;
				objFeedback.name = this.edtName.Text.Trim();
				// The date is stored in the picker's custom format, "yyyy-MM-dd HH:mm:ss", so the
				// Load handler can parse it back with DateTime.Parse.
				objFeedback.date = this.edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
				objFeedback.description = this.edtDesc.Text.Trim();
				objFeedback.remark = this.edtRemark.Text.Trim();
				objFeedback.user = this.edtUser.Text.Trim();
				bool blnSave = false;
				blnSave = Global.netProEngine.ModifyProFeedback(objFeedback);
				if(!blnSave)
				{
                    System.Windows.Forms.MessageBox.Show("修改失败！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
				}
				else
				{
					// The event fires only after a successful save, and before the form closes.
					if(this.ModifyFinished!=null)
					{
						this.ModifyFinished(this,new ModifyEventArgs(objFeedback));
					}
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
				}
			}
		}

		private void frm_Load(object sender, System.EventArgs e)
		{
			model.ProFeedback objFeedback = this.ObjFeedback;
			if(objFeedback!=null)
			{
				this.edtName.Text = objFeedback.name;
				// The stored date must be non-null and parseable. Otherwise Trim or DateTime.Parse
				// throws while the form is loading.
				this.edtDate.Value = DateTime.Parse(objFeedback.date.Trim());
				this.edtDesc.Text =  objFeedback.description;
				this.edtRemark.Text = objFeedback.remark;
				this.edtUser.Text = objFeedback.user;
			}
			// Only the exact value "view" hides OK, leaving Cancel as the way out; the text boxes
			// stay editable. Any other value, including the default "modify", allows saving.
			if(this.ManagerType=="view")
			{
				this.btnOk.Visible = false;
			}
		}

		/// <summary>
		/// Returns false with the first failing rule's message, checking the subject before the
		/// description. Trimming makes whitespace-only input count as empty. Remark and user are
		/// optional.
		/// </summary>
		private bool CheckData(ref string rMessage)
		{
			bool result = false;
			rMessage = "";
			if(this.edtName.Text.Trim().Length<1)
			{
				rMessage = "主题不能为空！请检查。";
				return false;
			}
			else if(this.edtDesc.Text.Trim().Length<1)
			{
				rMessage = "描述不能为空！请检查。";
				return false;
			}
			else
			{
				result = true;
			}
			return result;
		}
	}
}
