/*
 * Shows a dialog for adding one customer feedback entry (subject, date, submitter, order,
 * description, remark) and a list of local files to upload. On load it clears the inputs and,
 * unless ProjectCode is preset, fills the order combo with the projects of Customer, so the caller
 * sets these public fields before showing the form. OK validates with CheckData, builds a
 * model.ProFeedback, saves it through Global.netProEngine.AddProFeedback, raises AddFinished and
 * then hands the file paths to frmAddFile with a folder built from Customer and the new id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmAddProFeedback 的摘要说明。
	/// </summary>
	public class frmAddProFeedback : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.TextBox edtDesc;
		private System.Windows.Forms.DateTimePicker edtDate;
		private System.Windows.Forms.TextBox edtUser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.GroupBox gbxMain;
		private System.Windows.Forms.Label lblProject;
		private System.Windows.Forms.ComboBox edtProject;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnFileDelete;
		private System.Windows.Forms.Button btnFileAdd;
		private System.Windows.Forms.ListBox FileList;
		private System.Windows.Forms.OpenFileDialog dlgSelectFile;
		
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public int ProjectId = -1;
		/// <summary>
		/// Decides at load whether the order combo lists the customer's projects (when empty) or
		/// shows just this code joined with ProjectName.
		/// </summary>
		public string ProjectCode = "";
		public string ProjectName = "";

		public int UserId = -1;
		/// <summary>
		/// Only passed on to frmAddFile as the uploading user name.
		/// </summary>
		public string UserName = "";
		/// <summary>
		/// Used three ways: as the project query condition at load, as the stored customer of the
		/// entry, and as a folder level for the uploaded files.
		/// </summary>
		public string Customer = "";
		
		public frmAddProFeedback()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		#region 窗体事件处理
		/// <summary>
		/// Returning Cancel tells a ShowDialog caller that nothing was saved.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string strMsg = "";
			if (!CheckData(ref strMsg))
			{
				MessageBox.Show(strMsg,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}

			
			model.ProFeedback _proFeedback = new model.ProFeedback();

			_proFeedback.name = edtName.Text.Trim();
			// This is the same layout as the picker's custom format, seconds included.
			_proFeedback.date = edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
			_proFeedback.description = edtDesc.Text.Trim();
			_proFeedback.remark = edtRemark.Text.Trim();
			_proFeedback.user = edtUser.Text.Trim();
			// The whole combo text is stored, "id=name" or "code=name", not just the id.
			_proFeedback.projectCode = edtProject.Text.Trim();
			_proFeedback.customer = this.Customer;

			// addUser comes from Global.UserName, not the UserName field, and addDate is the save
			// time, separate from the feedback person and date the user typed.
			_proFeedback.addUser = Global.UserName;
			_proFeedback.addDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

			bool _result = false;
			_result = Global.netProEngine.AddProFeedback(_proFeedback);

			// On failure the dialog stays open and no event is raised.
			if (!_result)
			{
				MessageBox.Show("增加失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			else
			{
				if (AddFinished != null)
				{
					// Listeners hear of the entry before any files are uploaded, so the upload
					// result never reaches them.
					AddFinished(this,new AddEventArgs(_proFeedback));
				}

				//保存文件
				this.Top = 5000;
				if (FileList.Items.Count > 0)
				{
					// The items are full paths taken from the file dialog, copied in list order.
					string[] _files =  new string[FileList.Items.Count];
					for (int i = 0; i < _files.Length; i ++)
					{
						_files[i] = FileList.Items[i].ToString();
					}
					// AddProFeedback sets the id of the row it stored; that id names the file folder.
					int _id = _proFeedback.id;
					// For Customer "C01" and id 42 this gives files\customer\feedback\C01\42.
					string _position = String.Format("files\\customer\\feedback\\{0}\\{1}",this.Customer,_id);

					// The upload runs as a second modal dialog; only its OK result shows the
					// completion message.
					frmAddFile _frmAddFile = new frmAddFile();
					_frmAddFile.ProjectId = -1;
					_frmAddFile.UserName = this.UserName;
					_frmAddFile.FilePosition = _position;
					_frmAddFile.files = _files;
					if (_frmAddFile.ShowDialog() == DialogResult.OK)
					{
						MessageBox.Show("增加完成。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}

				// OK is returned once the entry is saved, even if there are no files or the upload
				// dialog is not confirmed.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Runs once when the form loads, so fields set after that have no effect on the combo.
		/// </summary>
		private void frm_Load(object sender, System.EventArgs e)
		{
			edtName.Text = "";
			edtDate.Value = DateTime.Now;
			edtDesc.Text = "";
			edtUser.Text = "";
			edtRemark.Text = "";

			//添加订单列表
			if (this.ProjectCode.Length < 1)
			{
				// A null customer becomes empty, and single quotes are doubled so the name stays
				// inside the quoted condition.
				string _customer = (this.Customer ?? "").Replace("'", "''");
				// Each query result becomes one combo item; with no matching project the combo is
				// empty and the user may still type free text.
				model.Project[] _projects = Global.netProEngine.GetProjectByCondition(String.Format("Customer='{0}'",_customer));
				for (int i = 0; i < _projects.Length; i ++)
				{
					// The id replaces the code, so each item reads "id=name".
					_projects[i].code = _projects[i].id.ToString();
					edtProject.Items.Add(_projects[i].code + "=" + _projects[i].name);
				}
			}
			// With a preset order the list is left empty and only that order is shown.
			if (this.ProjectCode.Length > 0)
			{
                edtProject.Text = this.ProjectCode + "=" + this.ProjectName;
			}
		}

		/// <summary>
		/// The dialog allows multiple selection, and paths are appended without checking, so the
		/// same file can be listed twice.
		/// </summary>
		private void btnFileAdd_Click(object sender, System.EventArgs e)
		{
			if (dlgSelectFile.ShowDialog() == DialogResult.OK)
			{
				FileList.Items.AddRange(dlgSelectFile.FileNames);
			}
		}

		/// <summary>
		/// Does nothing when the list is empty or no item is selected.
		/// </summary>
		private void btnFileDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (FileList.Items.Count < 1) return;
				if (FileList.SelectedItems.Count < 1) return;
				// The list allows one selection, so SelectedIndex is the selected item.
				FileList.Items.RemoveAt(FileList.SelectedIndex);
			}
			catch
			{
			}
		}

		#endregion

		#region 其他方法
		/// <summary>
		/// Subject and description must not be blank after trimming. The other fields may stay
		/// empty.
		/// </summary>
		private bool CheckData(ref string rMessage)
		{
			bool _result = false;
			rMessage = "";
			// Subject is checked before description, so when both are blank only the subject
			// message is returned.
			if (edtName.Text.Trim().Length < 1)
			{
				rMessage = "主题不能为空！请检查。";
				return false;
			}
			if (edtDesc.Text.Trim().Length < 1)
			{
				rMessage = "描述不能为空！请检查。";
				return false;
			}

			_result = true;
			return _result;
		}

		#endregion

		#region 自定义事件

		/// <summary>
		/// Raised only after AddProFeedback succeeds, and carries the same ProFeedback instance
		/// that was saved, id included.
		/// </summary>
		public event AddHandle AddFinished;

		public delegate void AddHandle(object sender, AddEventArgs e);
		/// <summary>
		/// Holds a reference to the saved entry and exposes it read-only through proFeedback.
		/// </summary>
		public class AddEventArgs : System.EventArgs 
		{
			private model.ProFeedback _proFeedback;

			public AddEventArgs(model.ProFeedback proFeedback)
			{
				this._proFeedback = proFeedback;
			}

			public model.ProFeedback proFeedback
			{
				get{return _proFeedback;}
			}
		}

		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so the null check skips it and
			// only the base disposal runs.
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
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.edtProject = new System.Windows.Forms.ComboBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.edtUser = new System.Windows.Forms.TextBox();
            this.edtRemark = new System.Windows.Forms.TextBox();
            this.lnlRemark = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.edtDate = new System.Windows.Forms.DateTimePicker();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFileDelete = new System.Windows.Forms.Button();
            this.btnFileAdd = new System.Windows.Forms.Button();
            this.FileList = new System.Windows.Forms.ListBox();
            this.dlgSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.pnlMain.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(503, 539);
            this.pnlMain.TabIndex = 0;
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.edtProject);
            this.gbxMain.Controls.Add(this.lblProject);
            this.gbxMain.Controls.Add(this.edtUser);
            this.gbxMain.Controls.Add(this.edtRemark);
            this.gbxMain.Controls.Add(this.lnlRemark);
            this.gbxMain.Controls.Add(this.lblUser);
            this.gbxMain.Controls.Add(this.edtDate);
            this.gbxMain.Controls.Add(this.lblDesc);
            this.gbxMain.Controls.Add(this.edtDesc);
            this.gbxMain.Controls.Add(this.lblDate);
            this.gbxMain.Controls.Add(this.edtName);
            this.gbxMain.Controls.Add(this.lblName);
            this.gbxMain.Location = new System.Drawing.Point(25, 9);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(457, 396);
            this.gbxMain.TabIndex = 3;
            this.gbxMain.TabStop = false;
            // 
            // edtProject
            // 
            this.edtProject.Location = new System.Drawing.Point(81, 123);
            this.edtProject.Name = "edtProject";
            this.edtProject.Size = new System.Drawing.Size(343, 20);
            this.edtProject.TabIndex = 62;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(20, 126);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(53, 12);
            this.lblProject.TabIndex = 30;
            this.lblProject.Text = "针对订单";
            this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtUser
            // 
            this.edtUser.BackColor = System.Drawing.Color.White;
            this.edtUser.Location = new System.Drawing.Point(80, 88);
            this.edtUser.MaxLength = 20;
            this.edtUser.Name = "edtUser";
            this.edtUser.Size = new System.Drawing.Size(344, 21);
            this.edtUser.TabIndex = 3;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(81, 364);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Size = new System.Drawing.Size(344, 22);
            this.edtRemark.TabIndex = 5;
            // 
            // lnlRemark
            // 
            this.lnlRemark.AutoSize = true;
            this.lnlRemark.Location = new System.Drawing.Point(45, 369);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(29, 12);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(30, 92);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(41, 12);
            this.lblUser.TabIndex = 28;
            this.lblUser.Text = "反馈人";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDate
            // 
            this.edtDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtDate.Location = new System.Drawing.Point(81, 57);
            this.edtDate.Name = "edtDate";
            this.edtDate.Size = new System.Drawing.Size(343, 21);
            this.edtDate.TabIndex = 2;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(20, 161);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(53, 12);
            this.lblDesc.TabIndex = 27;
            this.lblDesc.Text = "反馈描述";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(81, 157);
            this.edtDesc.MaxLength = 500;
            this.edtDesc.Multiline = true;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtDesc.Size = new System.Drawing.Size(344, 198);
            this.edtDesc.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(18, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "反馈日期";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.BackColor = System.Drawing.Color.White;
            this.edtName.Location = new System.Drawing.Point(80, 24);
            this.edtName.MaxLength = 20;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(344, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(42, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "主题";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(375, 411);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(257, 411);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFileDelete);
            this.groupBox1.Controls.Add(this.btnFileAdd);
            this.groupBox1.Controls.Add(this.FileList);
            this.groupBox1.Location = new System.Drawing.Point(40, 434);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(443, 96);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "反馈文件";
            // 
            // btnFileDelete
            // 
            this.btnFileDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFileDelete.Location = new System.Drawing.Point(382, 60);
            this.btnFileDelete.Name = "btnFileDelete";
            this.btnFileDelete.Size = new System.Drawing.Size(51, 23);
            this.btnFileDelete.TabIndex = 5;
            this.btnFileDelete.Text = "删除";
            this.btnFileDelete.Click += new System.EventHandler(this.btnFileDelete_Click);
            // 
            // btnFileAdd
            // 
            this.btnFileAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFileAdd.Location = new System.Drawing.Point(382, 21);
            this.btnFileAdd.Name = "btnFileAdd";
            this.btnFileAdd.Size = new System.Drawing.Size(51, 23);
            this.btnFileAdd.TabIndex = 3;
            this.btnFileAdd.Text = "添加";
            this.btnFileAdd.Click += new System.EventHandler(this.btnFileAdd_Click);
            // 
            // FileList
            // 
            this.FileList.FormattingEnabled = true;
            this.FileList.HorizontalScrollbar = true;
            this.FileList.ItemHeight = 12;
            this.FileList.Location = new System.Drawing.Point(49, 20);
            this.FileList.Name = "FileList";
            this.FileList.Size = new System.Drawing.Size(329, 64);
            this.FileList.TabIndex = 0;
            // 
            // dlgSelectFile
            // 
            this.dlgSelectFile.Filter = "所有文件(*.*)|*.*";
            this.dlgSelectFile.Multiselect = true;
            this.dlgSelectFile.Title = "选择上传文件";
            // 
            // frmAddProFeedback
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(503, 539);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddProFeedback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "增加反馈";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

    
	}
}
