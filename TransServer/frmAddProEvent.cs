/*
 * Collects a project log entry (subject, date, content and remark), checks it, and saves it
 * through Global.netProEngine.AddProEvent. The caller sets ProjectId and ProjectName before
 * showing the form, and these go into the record. Loading clears the inputs and sets the date to
 * now. OK validates, builds a model.ProEvent, saves it, and only on success raises AddFinished and
 * closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and saves nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
    /// <summary>
    /// Summary description for frmAddProEvent.
    /// </summary>
    public class frmAddProEvent : System.Windows.Forms.Form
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
        private System.Windows.Forms.GroupBox gbxMain;

        /// <summary>
        /// Fires only after AddProEvent returns true, passing the saved model.ProEvent so the
        /// parent can refresh its list.
        /// </summary>
        public event AddHandle AddFinished;		//增加后，更新父类
        private System.ComponentModel.Container components = null;
		
        //登录的附加信息
        public int ProjectId = -1;
        /// <summary>
        /// Copied into projectCode; like ProjectId, it must be assigned by the caller before OK, or
        /// the defaults -1 and empty are saved.
        /// </summary>
        public string ProjectName = "";

        //当前登录者属性
        public int UserId = -1;
        public string UserName = "";

        public frmAddProEvent()
        {
            InitializeComponent();
        }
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
            this.lblDesc.Location = new System.Drawing.Point(12, 92);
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
            this.lnlRemark.Location = new System.Drawing.Point(36, 195);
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
            this.lblDate.Location = new System.Drawing.Point(34, 59);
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
            this.lblName.Location = new System.Drawing.Point(34, 28);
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
            // frmAddProEvent
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(426, 287);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddProEvent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "增加项目日志";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string rMessage = "";
            // If either required field is blank, the user gets the message from CheckData and the
            // form stays open.
            if( !CheckData(ref rMessage) )
            {
                MessageBox.Show(rMessage, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ;
            }
            model.ProEvent proEvent = new model.ProEvent();
            proEvent.name = this.edtName.Text.Trim();
            // Stored as 24-hour "yyyy-MM-dd HH:mm:ss" text, the same pattern shown by the picker.
            proEvent.date = this.edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            proEvent.description = this.edtDesc.Text.Trim();
            proEvent.remark = this.edtRemark.Text.Trim();

            proEvent.projectId = ProjectId;
            proEvent.projectCode = ProjectName;

            // The adding user and time come from Global.UserName and the current clock, not from
            // the chosen log date.
            proEvent.addUser = Global.UserName;
            proEvent.addDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            //保存到数据库中
            bool bl = false;
            bl = Global.netProEngine.AddProEvent(proEvent);
            // A failed save keeps the form open with its inputs intact for another try, and no
            // event is raised.
            if (!bl)
            {
                MessageBox.Show("增加失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (AddFinished != null )
            {	//增加成功，更新父类
                // Notification happens before the dialog result is set and the form closes.
                AddFinished(this, new AddEventArgs(proEvent) );
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs on each load, clearing the inputs and defaulting the date to the load time.
        /// </summary>
        private void frm_Load(object sender, System.EventArgs e)
        {
            this.edtName.Text = "";
            this.edtDate.Value = DateTime.Now;
            this.edtDesc.Text = "";
            this.edtRemark.Text = "";
        }

        /// <summary>
        /// Checks the subject before the content, returning false with rMessage set at the first
        /// blank one; Trim makes whitespace-only input fail too.
        /// </summary>
        private bool CheckData(ref string rMessage)
        {
            //初始化
            Boolean bl = false;
            rMessage= "";

            //名称是否为空
            if (this.edtName.Text.Trim().Length < 1)
            {
                rMessage = "主题不能为空！请检查。";
                return false;
            }
            //描述
            if (this.edtDesc.Text.Trim().Length < 1)
            {
                rMessage = "描述不能为空！请检查。";
                return false;
            }
            bl = true;
            return bl;
        }

        /// <summary>
        /// Handler signature for AddFinished, nested alongside its argument class in this form.
        /// </summary>
        public delegate void AddHandle(object sender, AddEventArgs e);

        //自定义EventArgs
        public class AddEventArgs : EventArgs
        {
            /// <summary>
            /// The saved record, set once in the constructor and read through the proEvent
            /// property.
            /// </summary>
            private model.ProEvent _proEvent;
            public AddEventArgs(model.ProEvent proEvent) 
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
    }
}
