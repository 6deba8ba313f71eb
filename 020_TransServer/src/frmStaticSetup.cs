/*
 * A dialog for choosing which date rule statistics follow: the begin date, the end date, or both.
 * When it loads, it reads Global.StaticDateBasis and checks the matching radio button. OK writes
 * the chosen key string back to that global and closes, while Cancel closes without writing. The
 * class also has helpers that look up a right code in a Right array and that add or delete a user
 * right through Global.netUserEngine.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;
using AlarmClientServiceNameSpace;

namespace TransServer
{
	/// <summary>
	/// frmStaticSetup 的摘要说明。
	/// </summary>
	public class frmStaticSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox gbxStaticDateSetup;
		private System.Windows.Forms.RadioButton rbtnBeginAndEnd;
		private RadioButton rbtnBegin;
		private RadioButton rbtnEnd;

	    /// <summary>
	    /// Defaults are -1 and empty strings when nothing is set, and UserRights starts as an empty
	    /// array rather than null.
	    /// </summary>
	    public int UserId = -1;
		public string UserName = "";
		public string UserTrueName = "";
		public Right[] UserRights = new Right[0];

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmStaticSetup()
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
			// InitializeComponent does not create components, so it can still be null here and the
			// check guards the Dispose call.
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
            this.gbxStaticDateSetup = new System.Windows.Forms.GroupBox();
            this.rbtnBeginAndEnd = new System.Windows.Forms.RadioButton();
            this.rbtnEnd = new System.Windows.Forms.RadioButton();
            this.rbtnBegin = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.gbxStaticDateSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbxStaticDateSetup);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(402, 215);
            this.pnlMain.TabIndex = 0;
            // 
            // gbxStaticDateSetup
            // 
            this.gbxStaticDateSetup.Controls.Add(this.rbtnBeginAndEnd);
            this.gbxStaticDateSetup.Controls.Add(this.rbtnEnd);
            this.gbxStaticDateSetup.Controls.Add(this.rbtnBegin);
            this.gbxStaticDateSetup.Location = new System.Drawing.Point(25, 21);
            this.gbxStaticDateSetup.Name = "gbxStaticDateSetup";
            this.gbxStaticDateSetup.Size = new System.Drawing.Size(351, 144);
            this.gbxStaticDateSetup.TabIndex = 2;
            this.gbxStaticDateSetup.TabStop = false;
            this.gbxStaticDateSetup.Text = "限定统计日期时日期规则";
            this.gbxStaticDateSetup.Enter += new System.EventHandler(this.gbxRight_Enter);
            // 
            // rbtnBeginAndEnd
            // 
            this.rbtnBeginAndEnd.Location = new System.Drawing.Point(35, 93);
            this.rbtnBeginAndEnd.Name = "rbtnBeginAndEnd";
            this.rbtnBeginAndEnd.Size = new System.Drawing.Size(309, 39);
            this.rbtnBeginAndEnd.TabIndex = 2;
            this.rbtnBeginAndEnd.Text = "开始日期以开始日期为准，结束日期以结束日期为准";
            // 
            // rbtnEnd
            // 
            this.rbtnEnd.Checked = true;
            this.rbtnEnd.Location = new System.Drawing.Point(35, 62);
            this.rbtnEnd.Name = "rbtnEnd";
            this.rbtnEnd.Size = new System.Drawing.Size(256, 24);
            this.rbtnEnd.TabIndex = 1;
            this.rbtnEnd.TabStop = true;
            this.rbtnEnd.Text = "以结束日期为准";
            // 
            // rbtnBegin
            // 
            this.rbtnBegin.Location = new System.Drawing.Point(35, 26);
            this.rbtnBegin.Name = "rbtnBegin";
            this.rbtnBegin.Size = new System.Drawing.Size(256, 24);
            this.rbtnBegin.TabIndex = 0;
            this.rbtnBegin.Text = "以开始日期为准";
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(300, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(188, 178);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmStaticSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(402, 215);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStaticSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "统计设置";
            this.Load += new System.EventHandler(this.frmStaticSetup_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxStaticDateSetup.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Maps the checked radio button to one of three key strings. The final else catches the
		/// begin-and-end choice, so "beginandend" is stored whenever neither of the first two is
		/// checked. The global is written before Close, so the choice takes effect without any
		/// DialogResult being set.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
            string strStaticDateBasis="";
            if(rbtnBegin.Checked)
	        {
                strStaticDateBasis="begindate";
	        }
	        else if(rbtnEnd.Checked)
	        {
                strStaticDateBasis="enddate";
	        }
	        else
	        {
		        strStaticDateBasis="beginandend";
	        }
	        
	        Global.StaticDateBasis=strStaticDateBasis;
	        Close();
		}

		/// <summary>
		/// Performs the reverse mapping and overrides the designer's default of rbtnEnd. Any value
		/// other than the two known keys, including an empty string, selects begin-and-end, so
		/// pressing OK would then store "beginandend".
		/// </summary>
		private void frmStaticSetup_Load(object sender, System.EventArgs e)
		{
			string strRule=Global.StaticDateBasis;
	        if(strRule=="begindate")
	        {
		        rbtnBegin.Checked=true;
	        }
	        else if(strRule=="enddate")
	        {
		        rbtnEnd.Checked=true;
	        }
	        else 
	        {
	            rbtnBeginAndEnd.Checked=true;
	        }
		}

		/// <summary>
		/// Scans the whole list without stopping early, so with duplicate codes a rightValue of 1
		/// on any one of them yields true. An empty list yields false.
		/// </summary>
		private bool IsRightCodeInList(string rightCode,Right[] list)
		{
			bool exist=false;
			for(int i=0;i<list.Length;i++)
			{
				if(rightCode==list[i].rightCode)
				{
					if(list[i].rightValue==1)
					{
						exist=true;
					}
				}
			}
			return exist;
		}

		private bool AddUserRight(int userId,string rightCode,int rightValue)
		{
			bool bret=false;
			// The result is exactly what the engine's AddUserRight returns for this one Right.
			Right right1=new Right();
			right1.userId=userId;
			right1.rightCode=rightCode;
			right1.rightValue=rightValue;
			bret=Global.netUserEngine.AddUserRight(right1);
			return bret;
		}

		private bool DeleteUserRight(int userId,string rightCode)
		{
			bool bret=false;
			// Only userId and rightCode are set. rightValue keeps whatever default Right gives it.
			Right right1=new Right();
			right1.userId=userId;
			right1.rightCode=rightCode;
			bret=Global.netUserEngine.DeleteUserRight(right1);
			return bret;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Leaves Global.StaticDateBasis unchanged, so the earlier rule stays in force.
			Close();
		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void edtTrueName_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void lblTrueName_Click(object sender, System.EventArgs e)
		{

		}

		private void Act_UserNetDatabaseSetup()
		{

		}

		private void btnDatabaseSetup_Click(object sender, System.EventArgs e)
		{
			Act_UserNetDatabaseSetup();
		}
		
		private void btnIM_Click(object sender, System.EventArgs e)
		{
			Act_UserIMSetup();
		}
		
		private void Act_UserIMSetup()
		{

		}

		private void gbxRight_Enter(object sender, System.EventArgs e)
		{

		}

	}
}
