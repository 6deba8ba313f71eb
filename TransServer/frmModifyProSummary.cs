/*
 * A dialog that edits a project summary supplied through ObjSummary. On load, the summary's fields
 * are copied into the controls, and "view" mode hides OK. OK checks that the subject and content
 * are not blank, then writes the trimmed values back into the same object and saves it with
 * Global.netProEngine.ModifyProSummary. On success it raises ModifyFinished with that object and
 * closes with DialogResult.OK, while failures keep the form open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

namespace TransServer
{
	/// <summary>
	/// frmModifyProSummary 的摘要说明。
	/// </summary>
	public class frmModifyProSummary : System.Windows.Forms.Form
	{

        /// <summary>
        /// Subscribers receive the saved summary through ModifyEventArgs.proSummary.
        /// </summary>
        public delegate void ModifyHandle(object sender, ModifyEventArgs e);
        public event ModifyHandle ModifyFinished;
        
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lnlRemark;
        private System.Windows.Forms.TextBox edtRemark;
        private Label lblName;
        private Label lblDate;
        private TextBox edtName;
        private Label lblDesc;
        private TextBox edtDesc;
        private DateTimePicker edtDate;
        private GroupBox gbxMain;
	    /// <summary>
	    /// 必需的设计器变量。 
	    /// </summary>
	    private System.ComponentModel.Container components = null;
        
	    public int ProjectId=-1;
	    public string ProjectName="";
        public int UserId=-1;
	    public string UserName="";
        
	    /// <summary>
	    /// Edited in place, so the caller's reference sees the new field values even when the save
	    /// fails.
	    /// </summary>
	    public model.ProSummary ObjSummary=null;
        /// <summary>
        /// Only the exact value "view" changes behaviour. Any other value leaves OK visible.
        /// </summary>
        public string ManagerType="modify";
        
        #region ModifyEventArgs 类
        public class ModifyEventArgs : EventArgs
        {
            private model.ProSummary _proSummary;

            public ModifyEventArgs(model.ProSummary proSummary)
            {
                this._proSummary = proSummary;
            }

            public model.ProSummary proSummary
            {
                get { return _proSummary; }
            }
        }
        #endregion
        
	    public frmModifyProSummary()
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

	    #region Windows 窗体设计器生成的代码
	    /// <summary>
	    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
	    /// 此方法的内容。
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
            this.lblDesc.Location = new System.Drawing.Point(35, 93);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(29, 17);
            this.lblDesc.TabIndex = 27;
            this.lblDesc.Text = "内容";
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
            // frmModifyProSummary
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(426, 287);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyProSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目总结";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.ResumeLayout(false);

	    }
	    #endregion
        
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
	        // Lets a caller using ShowDialog tell a cancel apart from a successful save.
	        this.DialogResult=DialogResult.Cancel;
	        Close();
        }
        
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string strMessage="";
	        // Validation runs first, so nothing is written to the summary when a field is blank.
	        if(!CheckData(ref strMessage))
	        {
		        System.Windows.Forms.MessageBox.Show(strMessage, "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		        return;
	        }
	        
	        // With no summary supplied, OK returns silently after validation and the form stays
	        // open.
	        if(this.ObjSummary==null)
	        return;
	        model.ProSummary objSummary=this.ObjSummary;
	        objSummary.name=edtName.Text.Trim();
	        // Uses the same pattern as the picker's CustomFormat, which frm_Load parses back on
	        // the next edit.
	        objSummary.date=edtDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
	        objSummary.description=edtDesc.Text.Trim();
	        objSummary.remark=edtRemark.Text.Trim();
	        
	        bool bRet=false;
            bRet = Global.netProEngine.ModifyProSummary(objSummary);
            
            // By this point the object's fields are already overwritten, even though the save
            // failed.
            if (!bRet)
            {
                System.Windows.Forms.MessageBox.Show("修改失败！","提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // Raised only after a successful save and before closing. The null check covers the
            // case with no subscribers.
            if(this.ModifyFinished!=null)
            {
                this.ModifyFinished(this,new ModifyEventArgs(objSummary)); 
            }
            
            this.DialogResult=DialogResult.OK;
	        Close();
        }

        private void frm_Load(object sender, System.EventArgs e)
        {
            model.ProSummary objSummary=this.ObjSummary;
            if(objSummary!=null)
            {
                edtName.Text=objSummary.name;
                // The stored date is trimmed and parsed, so it must be non-null text that
                // DateTime.Parse accepts.
                edtDate.Value=DateTime.Parse(objSummary.date.Trim());
                edtDesc.Text=objSummary.description;
                edtRemark.Text=objSummary.remark;
            }

            if(this.ManagerType=="view")
            {
                // Cancel stays available and the text boxes remain editable, but without OK the
                // edits cannot be saved.
                btnOk.Visible=false;
            }
            
        }

        /// <summary>
        /// Checks the subject first, then the content, and returns the first failure's message
        /// through rMessage. The text is trimmed before measuring, so a subject of "   " has length
        /// 0 and fails. The date and remark are not checked.
        /// </summary>
        private bool CheckData(ref string rMessage)
        {
            bool bRet=false;
            rMessage="";
            
            if(edtName.Text.Trim().Length<1)
            {
                rMessage="主题不能为空！请检查。";
                return false;
            }
            if(edtDesc.Text.Trim().Length<1)
            {
                rMessage="描述不能为空！请检查。";
                return false;
            }
            
            bRet=true;
            
            return bRet;
        }

	}
}
