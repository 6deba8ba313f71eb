/*
 * A dialog that records or edits one member's scores for one project: an overall mark, four
 * sub-marks and a remark. The caller sets ProjectId, ProjectName, UserName and ManagerType before
 * showing it. On load the form fills the boxes from Global.GetProMark and hides OK when
 * ManagerType is 3. OK runs CheckData, copies the boxes into a ProMark from Share.GetProMark, adds
 * or modifies it through Global.netProEngine according to the -10000 id sentinel, then raises
 * AddFinished with the saved mark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmAddMark 的摘要说明。
	/// </summary>
	public class frmAddMark : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox edtTermMark;
		private System.Windows.Forms.TextBox edtUserName;
		private System.Windows.Forms.TextBox edtProName;
		private System.Windows.Forms.TextBox edtSourceMark;
		private System.Windows.Forms.TextBox edtLanguageMark;
		private System.Windows.Forms.TextBox edtDptMark;
		private System.Windows.Forms.GroupBox gbxMain;
		private System.Windows.Forms.Label lblDpt;
		private System.Windows.Forms.Label lblTerm;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.Label lblWhole;
		private System.Windows.Forms.TextBox edtWholeMark;
		private System.Windows.Forms.Button btnCalc;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Raised only after a successful add or modify, with the saved mark as its argument.
		/// </summary>
		public event AddHandle AddFinished;

		/// <summary>
		/// These four are set by the caller before the form loads; on load UserId is replaced when
		/// the user is found by name.
		/// </summary>
		public int ProjectId = -1;
		public string ProjectName = "";
		public int UserId = -1;
		public string UserName = "";

		/// <summary>
		/// A value of 3 hides the OK button, so the form can only show the scores.
		/// </summary>
		public int ManagerType = 1;
		private System.Windows.Forms.Label lblUserName;
		
		public frmAddMark()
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
			this.edtWholeMark = new System.Windows.Forms.TextBox();
			this.lblWhole = new System.Windows.Forms.Label();
			this.edtLanguageMark = new System.Windows.Forms.TextBox();
			this.edtSourceMark = new System.Windows.Forms.TextBox();
			this.lblDpt = new System.Windows.Forms.Label();
			this.edtDptMark = new System.Windows.Forms.TextBox();
			this.edtTermMark = new System.Windows.Forms.TextBox();
			this.lblTerm = new System.Windows.Forms.Label();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.edtUserName = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.edtProName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCalc = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.gbxMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.gbxMain,
																				  this.btnCancel,
																				  this.btnOk});
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(426, 320);
			this.pnlMain.TabIndex = 0;
			// 
			// gbxMain
			// 
			this.gbxMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnCalc,
																				  this.edtWholeMark,
																				  this.lblWhole,
																				  this.edtLanguageMark,
																				  this.edtSourceMark,
																				  this.lblDpt,
																				  this.edtDptMark,
																				  this.edtTermMark,
																				  this.lblTerm,
																				  this.lnlRemark,
																				  this.edtRemark,
																				  this.lblSource,
																				  this.lblLanguage,
																				  this.edtUserName,
																				  this.lblUserName,
																				  this.edtProName,
																				  this.lblName});
			this.gbxMain.Location = new System.Drawing.Point(18, 13);
			this.gbxMain.Name = "gbxMain";
			this.gbxMain.Size = new System.Drawing.Size(390, 267);
			this.gbxMain.TabIndex = 3;
			this.gbxMain.TabStop = false;
			// 
			// edtWholeMark
			// 
			this.edtWholeMark.BackColor = System.Drawing.Color.White;
			this.edtWholeMark.Location = new System.Drawing.Point(77, 95);
			this.edtWholeMark.MaxLength = 3;
			this.edtWholeMark.Name = "edtWholeMark";
			this.edtWholeMark.Size = new System.Drawing.Size(194, 21);
			this.edtWholeMark.TabIndex = 0;
			// 
			// lblWhole
			// 
			this.lblWhole.Location = new System.Drawing.Point(14, 96);
			this.lblWhole.Name = "lblWhole";
			this.lblWhole.Size = new System.Drawing.Size(56, 23);
			this.lblWhole.TabIndex = 32;
			this.lblWhole.Text = "总体评分";
			this.lblWhole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtLanguageMark
			// 
			this.edtLanguageMark.Location = new System.Drawing.Point(270, 134);
			this.edtLanguageMark.MaxLength = 3;
			this.edtLanguageMark.Name = "edtLanguageMark";
			this.edtLanguageMark.Size = new System.Drawing.Size(103, 21);
			this.edtLanguageMark.TabIndex = 2;
			// 
			// edtSourceMark
			// 
			this.edtSourceMark.Location = new System.Drawing.Point(77, 134);
			this.edtSourceMark.MaxLength = 3;
			this.edtSourceMark.Name = "edtSourceMark";
			this.edtSourceMark.Size = new System.Drawing.Size(103, 21);
			this.edtSourceMark.TabIndex = 1;
			// 
			// lblDpt
			// 
			this.lblDpt.Location = new System.Drawing.Point(208, 171);
			this.lblDpt.Name = "lblDpt";
			this.lblDpt.Size = new System.Drawing.Size(55, 23);
			this.lblDpt.TabIndex = 31;
			this.lblDpt.Text = "译文排版";
			this.lblDpt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtDptMark
			// 
			this.edtDptMark.Location = new System.Drawing.Point(270, 171);
			this.edtDptMark.MaxLength = 3;
			this.edtDptMark.Name = "edtDptMark";
			this.edtDptMark.Size = new System.Drawing.Size(104, 21);
			this.edtDptMark.TabIndex = 4;
			// 
			// edtTermMark
			// 
			this.edtTermMark.Location = new System.Drawing.Point(76, 171);
			this.edtTermMark.MaxLength = 3;
			this.edtTermMark.Name = "edtTermMark";
			this.edtTermMark.Size = new System.Drawing.Size(103, 21);
			this.edtTermMark.TabIndex = 3;
			// 
			// lblTerm
			// 
			this.lblTerm.Location = new System.Drawing.Point(15, 171);
			this.lblTerm.Name = "lblTerm";
			this.lblTerm.Size = new System.Drawing.Size(55, 23);
			this.lblTerm.TabIndex = 28;
			this.lblTerm.Text = "专业词汇";
			this.lblTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnlRemark
			// 
			this.lnlRemark.Location = new System.Drawing.Point(14, 206);
			this.lnlRemark.Name = "lnlRemark";
			this.lnlRemark.Size = new System.Drawing.Size(56, 23);
			this.lnlRemark.TabIndex = 25;
			this.lnlRemark.Text = "工作简评";
			this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtRemark
			// 
			this.edtRemark.Location = new System.Drawing.Point(76, 208);
			this.edtRemark.MaxLength = 500;
			this.edtRemark.Multiline = true;
			this.edtRemark.Name = "edtRemark";
			this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtRemark.Size = new System.Drawing.Size(300, 48);
			this.edtRemark.TabIndex = 5;
			// 
			// lblSource
			// 
			this.lblSource.AutoSize = true;
			this.lblSource.Location = new System.Drawing.Point(5, 136);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(65, 12);
			this.lblSource.TabIndex = 10;
			this.lblSource.Text = "源语言理解";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(200, 135);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(63, 24);
			this.lblLanguage.TabIndex = 8;
			this.lblLanguage.Text = "语言组织";
			this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtUserName
			// 
			this.edtUserName.BackColor = System.Drawing.Color.White;
			this.edtUserName.Location = new System.Drawing.Point(76, 61);
			this.edtUserName.MaxLength = 20;
			this.edtUserName.Name = "edtUserName";
			this.edtUserName.ReadOnly = true;
			this.edtUserName.Size = new System.Drawing.Size(296, 21);
			this.edtUserName.TabIndex = 11;
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(14, 61);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(56, 23);
			this.lblUserName.TabIndex = 6;
			this.lblUserName.Text = "项目成员";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtProName
			// 
			this.edtProName.BackColor = System.Drawing.Color.White;
			this.edtProName.Location = new System.Drawing.Point(76, 24);
			this.edtProName.MaxLength = 20;
			this.edtProName.Name = "edtProName";
			this.edtProName.ReadOnly = true;
			this.edtProName.Size = new System.Drawing.Size(296, 21);
			this.edtProName.TabIndex = 10;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(15, 24);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(54, 23);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "项目名称";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(320, 289);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(214, 289);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCalc
			// 
			this.btnCalc.Location = new System.Drawing.Point(277, 94);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Size = new System.Drawing.Size(75, 23);
			this.btnCalc.TabIndex = 33;
			this.btnCalc.Text = "计算总分";
			this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
			// 
			// frmAddMark
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(426, 320);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlMain});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmAddMark";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "项目评分";
			this.Load += new System.EventHandler(this.frmAddMark_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxMain.ResumeLayout(false);
			this.gbxMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string rMessage = "";
			// A failed check shows the reason and keeps the dialog open without saving.
			if(!CheckData(ref rMessage))
			{
				MessageBox.Show(rMessage,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}

			//检查是否更新
			model.ProMark mark = Share.GetProMark(ProjectId,UserName);
			// The record's id, left as fetched, decides below whether this is an add or a modify;
			// the identifying fields are overwritten with the form's own values.
			mark.projectId = ProjectId;
			mark.projectCode = ProjectName;
			mark.userId = UserId;
			mark.userName = UserName;
			int vWholeMark=0;
			int vSourceMark=0;
			int vLanguageMark=0;
			int vTermMark=0;
			int vDptMark=0;
			// Unparsable or empty text stays 0; CheckData has already rejected non-empty text
			// outside 1 to 100, so only empty boxes reach here as 0.
			try{vWholeMark = int.Parse(edtWholeMark.Text.Trim());}catch{}
			try{vSourceMark = int.Parse(edtSourceMark.Text.Trim());}catch{}
			try{vLanguageMark = int.Parse(edtLanguageMark.Text.Trim());}catch{}
			try{vTermMark = int.Parse(edtTermMark.Text.Trim());}catch{}
			try{vDptMark = int.Parse(edtDptMark.Text.Trim());}catch{}
			mark.extMark = vWholeMark; 
			mark.sourceMark = vSourceMark;
			mark.languageMark = vLanguageMark;
			mark.termMark=vTermMark;
			mark.dptMark = vDptMark;
			mark.remark = edtRemark.Text.Trim();
			// exString receives Global.UserName, not the scored member's UserName.
			mark.exString = Global.UserName;
			mark.createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			bool bRet = false;
			// An id of -10000 means the mark is not stored yet; after adding, the id is read back
			// with GetMaxProMarkId so event handlers get a real id.
			if(mark.id == -10000)
			{
				bRet = Global.netProEngine.AddProMark(mark);
				mark.id = Global.netProEngine.GetMaxProMarkId();
			}
			else
				bRet = Global.netProEngine.ModifyProMark(mark);
			if(!bRet)
				MessageBox.Show("评分失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			else
			{
				// Handlers run before the dialog closes, while the mark is still current.
				if(this.AddFinished!=null)
					//调用激发事件，激发自定义事件
					this.AddFinished(this,new AddEventArgs(mark));
				this.Hide();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void frmAddMark_Load(object sender, System.EventArgs e)
		{
			edtProName.Text = ProjectName;
			// With a matching user the display name is trueName and UserId is taken from the
			// record; otherwise the raw UserName is shown and UserId keeps the caller's value.
			model.User vUser = Global.GetUserByName(UserName);
			string  vUserName = UserName;
			if(vUser!=null)
			{
				vUserName = vUser.trueName;
				UserId = vUser.id;
			}
			edtUserName.Text = vUserName;
			model.ProMark vProMark = Global.GetProMark(ProjectId,UserName);
			if(vProMark.id!=-10000)
			{
				edtWholeMark.Text = vProMark.extMark.ToString();
				edtSourceMark.Text = vProMark.sourceMark.ToString();
				edtLanguageMark.Text = vProMark.languageMark.ToString();
				edtTermMark.Text = vProMark.termMark.ToString();
				edtDptMark.Text = vProMark.dptMark.ToString();
				edtRemark.Text = vProMark.remark;
				// A stored 0 is shown as an empty box, mirroring how an empty box is saved as 0.
				if(edtWholeMark.Text=="0")edtWholeMark.Text="";
				if(edtSourceMark.Text=="0")edtSourceMark.Text="";
				if(edtLanguageMark.Text=="0")edtLanguageMark.Text="";
				if(edtTermMark.Text=="0")edtTermMark.Text="";
				if(edtDptMark.Text=="0")edtDptMark.Text="";
			}
			else
			{
				edtWholeMark.Text = "";
				edtSourceMark.Text = "";
				edtLanguageMark.Text = "";
				edtTermMark.Text = "";
				edtDptMark.Text = "";
				edtRemark.Text = "";
			}
			
			if(ManagerType==3)
			{
				btnOk.Visible = false;
			}
		}
		private bool CheckData(ref string rMessage)
		{
			bool bRet = false;
			rMessage = "";
			// At least one of the five mark boxes must hold non-blank text.
			if(edtWholeMark.Text.Trim().Length<1 && edtSourceMark.Text.Trim().Length<1 && edtLanguageMark.Text.Trim().Length<1 && edtTermMark.Text.Trim().Length<1 && edtDptMark.Text.Trim().Length<1)
			{
				rMessage = "必须填写评分！请检查。";
				return false;
			}
			int vWholeMark=0;
			int vSourceMark=0;
			int vLanguageMark=0;
			int vTermMark=0;
			int vDptMark=0;
			try{vWholeMark = int.Parse(edtWholeMark.Text.Trim());}catch{}
			try{vSourceMark = int.Parse(edtSourceMark.Text.Trim());}catch{}
			try{vLanguageMark = int.Parse(edtLanguageMark.Text.Trim());}catch{}
			try{vTermMark = int.Parse(edtTermMark.Text.Trim());}catch{}
			try{vDptMark = int.Parse(edtDptMark.Text.Trim());}catch{}
			// A box fails only if it is non-empty and its parsed value is outside 1 to 100;
			// non-numeric text parses to 0 and so fails, e.g. "abc" or "150".
			if((!(vWholeMark>0 && vWholeMark<=100)&& edtWholeMark.Text.Trim().Length>0)
				||(!(vSourceMark>0 && vSourceMark<=100)&& edtSourceMark.Text.Trim().Length>0)
				|| (!(vLanguageMark>0 && vLanguageMark<=100) && edtLanguageMark.Text.Trim().Length>0)
				|| (!(vTermMark>0 && vTermMark<=100)&& edtTermMark.Text.Trim().Length>0)
				|| (!(vDptMark>0 && vDptMark<=100)&& edtDptMark.Text.Trim().Length>0))
			{
				rMessage = "评分值必须在1～100之间！请检查。";
				return false;
			}
			bRet = true;
			return bRet;
		}

		private void btnCalc_Click(object sender, System.EventArgs e)
		{
			double vOrderMark = 0;
			int vSourceMark=0;
			int vLanguageMark=0;
			int vTermMark=0;
			int vDptMark=0;
			try{vSourceMark = int.Parse(edtSourceMark.Text.Trim());}catch{}
			try{vLanguageMark = int.Parse(edtLanguageMark.Text.Trim());}catch{}
			try{vTermMark = int.Parse(edtTermMark.Text.Trim());}catch{}
			try{vDptMark = int.Parse(edtDptMark.Text.Trim());}catch{}
			// The overall box is not read; empty sub-marks count as 0. Example: 80, 70, 90 and
			// layout 60 give 0.3*240 + 0.1*60 = 72 + 6 = 78.
			vOrderMark = 0.3*(vSourceMark+vLanguageMark+vTermMark)+0.1*vDptMark;
			edtWholeMark.Text = MyRound(vOrderMark).ToString();
		}
		/// <summary>
		/// Rounds down unless the fractional part is at least 0.9: 72.9 gives 73, 72.8 gives 72;
		/// for -2.5, Floor gives -3 and the 0.5 fraction leaves -3.
		/// </summary>
		public static int MyRound(double num)
		{
			int HI = (int)System.Math.Floor(num);
			double LO = num- HI;
			int InsertNum =0;
			if (LO>=0.9)
			{ 
				InsertNum = 1;
			}
			else
			{
				InsertNum = 0;
			}
			return HI+InsertNum;
		}
		/// <summary>
		/// Signature of AddFinished handlers.
		/// </summary>
		public delegate void AddHandle(object sender,AddEventArgs e);

		//从EventArgs继承的自定义类
		public class AddEventArgs:EventArgs
		{
			/// <summary>
			/// Holds the saved mark for AddFinished handlers, exposed read-only through proMark.
			/// </summary>
			private model.ProMark _proMark;
			public AddEventArgs(model.ProMark proMark)
			{
				this._proMark = proMark;
			}
			public model.ProMark proMark
			{
				get{return _proMark;}
			}
		}

	}
}
