/*
 * A dialog for editing a single project log entry held in ObjEvent. On load it copies the entry's
 * name, date, description and remark into the editors, and in "view" mode it hides the OK button.
 * OK validates the input with CheckData, writes the trimmed values back into the same ObjEvent
 * instance and saves it with Global.netProEngine.ModifyProEvent. On success it raises
 * ModifyFinished and closes with DialogResult.OK. Callers must set ObjEvent and ManagerType before
 * the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

// 项目日志编辑界面
namespace TransServer
{
	public class frmModifyProEvent : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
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
		private System.Windows.Forms.GroupBox gbxMain;
		private System.ComponentModel.Container components = null;

		public frmModifyProEvent()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public int ProjectId = -1;
		public string ProjectName = "";
		public int UserId = -1;
		public string UserName = "";

		/// <summary>
		/// The entry being edited. OK changes this instance in place before the save call, so it
		/// already holds the edits even if the save fails.
		/// </summary>
		public model.ProEvent ObjEvent = null;

		/// <summary>
		/// Only "view" has an effect, which is to hide OK; any other value leaves the form
		/// editable.
		/// </summary>
		public string ManagerType = "modify";

        // 自定义委托
        public class ModifyEventArgs : EventArgs
        {
            private model.ProEvent _proEvent;
            public ModifyEventArgs(model.ProEvent proEvent)
            {
                _proEvent = proEvent;
            }
            public model.ProEvent proEvent
            {
                get
                {
                    return _proEvent;
                }
            }
        }

        /// <summary>
        /// Raised only after a successful save, carrying the modified entry.
        /// </summary>
        public delegate void ModifyHandle(object sender, ModifyEventArgs e);
        // 定义事件
        public event ModifyHandle ModifyFinished;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbxMain = new System.Windows.Forms.GroupBox();
			this.edtDate = new System.Windows.Forms.DateTimePicker();
			this.lblDesc = new System.Windows.Forms.Label();
			this.edtDesc = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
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
			this.pnlMain.Size = new System.Drawing.Size(426, 287);
			this.pnlMain.TabIndex = 0;
			// 
			// gbxMain
			// 
			this.gbxMain.Controls.Add(this.edtDate);
			this.gbxMain.Controls.Add(this.lblDesc);
			this.gbxMain.Controls.Add(this.edtDesc);
			this.gbxMain.Controls.Add(this.lnlRemark);
			this.gbxMain.Controls.Add(this.edtRemark);
			this.gbxMain.Controls.Add(this.lblDate);
			this.gbxMain.Controls.Add(this.edtName);
			this.gbxMain.Controls.Add(this.lblName);
			this.gbxMain.Location = new System.Drawing.Point(18, 13);
			this.gbxMain.Name = "gbxMain";
			this.gbxMain.Size = new System.Drawing.Size(390, 227);
			this.gbxMain.TabIndex = 3;
			this.gbxMain.TabStop = false;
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
			this.lblDesc.Location = new System.Drawing.Point(12, 94);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(54, 17);
			this.lblDesc.TabIndex = 27;
			this.lblDesc.Text = "日志内容";
			this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDesc
			// 
			this.edtDesc.Location = new System.Drawing.Point(72, 94);
			this.edtDesc.MaxLength = 500;
			this.edtDesc.Multiline = true;
			this.edtDesc.Name = "edtDesc";
			this.edtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtDesc.Size = new System.Drawing.Size(296, 82);
			this.edtDesc.TabIndex = 3;
			this.edtDesc.Text = "";
			// 
			// lnlRemark
			// 
			this.lnlRemark.AutoSize = true;
			this.lnlRemark.Location = new System.Drawing.Point(37, 195);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(29, 17);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "备注";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(72, 192);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.Size = new System.Drawing.Size(296, 22);
			this.edtRemark.TabIndex = 4;
			this.edtRemark.Text = "";
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(36, 60);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(29, 17);
			this.lblDate.TabIndex = 6;
			this.lblDate.Text = "日期";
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
			this.lblName.Location = new System.Drawing.Point(36, 28);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(29, 17);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "主题";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(312, 252);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(212, 252);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmModifyProEvent
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(426, 287);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmModifyProEvent";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "项目日志";
			this.Load += new System.EventHandler(this.frm_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string message="";
			if (!this.CheckData(ref message))
			{
				MessageBox.Show(message,"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// With no entry set, OK does nothing and the dialog stays open.
				if (ObjEvent == null)
					return;

				model.ProEvent dataObj = ObjEvent;
				dataObj.name = edtName.Text.Trim();
				// Uses the picker's own custom format, so frm_Load can parse the stored text back
				// with DateTime.Parse.
				dataObj.date = edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
				dataObj.description = edtDesc.Text.Trim();
				dataObj.remark = edtRemark.Text.Trim();

				bool isSuccess = false;
				isSuccess = Global.netProEngine.ModifyProEvent(dataObj);

				if (!isSuccess)
				{
					MessageBox.Show("修改失败！","提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
                    // A null delegate means nobody subscribed, so raising is skipped.
                    if (this.ModifyFinished != null)
                    {
                        this.ModifyFinished(this, new ModifyEventArgs(dataObj));
                    }

					DialogResult= DialogResult.OK;
					this.Close();
				}
			}
		}

		private void frm_Load(object sender, System.EventArgs e)
		{
			model.ProEvent dataObj = ObjEvent;
			if (dataObj != null)
			{
				edtName.Text = dataObj.name;
                // The stored date must parse as a date; a null or unparsable value throws here,
                // leaving the description and remark unfilled.
                edtDate.Value = DateTime.Parse(dataObj.date.Trim());
				edtDesc.Text = dataObj.description;
				edtRemark.Text = dataObj.remark;
			}

			if (this.ManagerType == "view") // 查看
			{
				btnOk.Visible = false;
			}
		}

		/// <summary>
		/// Checks the name first, then the description, and returns false with the message for the
		/// first one that is empty after trimming; the remark may be empty.
		/// </summary>
		private bool CheckData(ref string rMessage)
		{
			bool result = false;
			rMessage = "";

			if (this.edtName.Text.Trim().Length < 1)
			{
				rMessage = "主题不能为空！请检查。";
				return false;
			}
			else if (this.edtDesc.Text.Trim().Length < 1)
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
