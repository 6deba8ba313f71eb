/*
 * A fixed dialog that lets the user pick one member of a project as the person to forward to. On
 * load, if ProjectId is not -1, it fills the drop-down from the project's comma-separated members
 * list. Each entry is the member string, "=", then the result of Global.GetUserNameByName. OK
 * stores a value taken from the chosen entry in SelUserName and closes with DialogResult.OK.
 * Cancel closes with DialogResult.Cancel, so callers read SelUserName only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TransServer
{
	public class frmTransmitFileProToUser : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog dlgSelectFile;
        private System.Windows.Forms.Timer WaitTransTimer;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.GroupBox gbxTransToUser;
        private System.Windows.Forms.Label lblToUser;
        private System.Windows.Forms.ComboBox cbxToUser;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Must be set before the form loads; with the default -1 the list stays empty and OK only
        /// shows the prompt.
        /// </summary>
        public int ProjectId = -1;
        public string UserName = "";
        public string SelUserName = "";

        public frmTransmitFileProToUser()
		{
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
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.gbxTransToUser = new System.Windows.Forms.GroupBox();
            this.cbxToUser = new System.Windows.Forms.ComboBox();
            this.lblToUser = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dlgSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.WaitTransTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.gbxTransToUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlBody);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(346, 128);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.btnOk);
            this.pnlBody.Controls.Add(this.gbxTransToUser);
            this.pnlBody.Controls.Add(this.btnCancel);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(346, 176);
            this.pnlBody.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(122, 93);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gbxTransToUser
            // 
            this.gbxTransToUser.Controls.Add(this.cbxToUser);
            this.gbxTransToUser.Controls.Add(this.lblToUser);
            this.gbxTransToUser.Location = new System.Drawing.Point(24, 16);
            this.gbxTransToUser.Name = "gbxTransToUser";
            this.gbxTransToUser.Size = new System.Drawing.Size(302, 63);
            this.gbxTransToUser.TabIndex = 0;
            this.gbxTransToUser.TabStop = false;
            this.gbxTransToUser.Text = "转发给用户";
            // 
            // cbxToUser
            // 
            this.cbxToUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToUser.Location = new System.Drawing.Point(96, 24);
            this.cbxToUser.Name = "cbxToUser";
            this.cbxToUser.Size = new System.Drawing.Size(152, 20);
            this.cbxToUser.TabIndex = 2;
            // 
            // lblToUser
            // 
            this.lblToUser.AutoSize = true;
            this.lblToUser.Location = new System.Drawing.Point(37, 29);
            this.lblToUser.Name = "lblToUser";
            this.lblToUser.Size = new System.Drawing.Size(54, 17);
            this.lblToUser.TabIndex = 1;
            this.lblToUser.Text = "选择用户";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(249, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgSelectFile
            // 
            this.dlgSelectFile.Filter = "所有文件(*.*)|*.*";
            this.dlgSelectFile.Title = "选择上传文件";
            // 
            // WaitTransTimer
            // 
            this.WaitTransTimer.Interval = 1000;
            this.WaitTransTimer.Tick += new System.EventHandler(this.WaitTransTimer_Tick);
            // 
            // frmTransmitFileProToUser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(346, 128);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransmitFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转发稿件";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTransFile_Closing);
            this.Load += new System.EventHandler(this.frmTransFile_Load);
            this.Closed += new System.EventHandler(this.frmTransFile_Closed);
            this.pnlMain.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.gbxTransToUser.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		
        private void btnSelect_Click(object sender, System.EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSend_Click(object sender, System.EventArgs e)
        {
        }
        private void frmTransFile_Load(object sender, System.EventArgs e)
        {
            if (this.ProjectId != -1)
            {
                model.Project m_project = Global.netProEngine.GetProjectById(this.ProjectId);
                if (m_project != null)
                {
                    // String.Split keeps empty pieces, so "a,,b" gives three entries, one of them
                    // empty.
                    string[] arrMembers = (m_project.members).Split(',');
                    for(int i=0;i < arrMembers.Length;i++)
                    {
                        try
                        {
                            // A member whose lookup throws is skipped, so the list can hold fewer
                            // entries than the project has members.
                            this.cbxToUser.Items.Add(arrMembers[i] + "=" + Global.GetUserNameByName(arrMembers[i]));
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        private void WaitTransTimer_Tick(object sender, System.EventArgs e)
        {
        }

        private void frmTransFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void frmTransFile_Closed(object sender, System.EventArgs e)
        {
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The list uses DropDownList style, so Text stays empty until an item is chosen.
            if (cbxToUser.Text.Length < 1)
            {
                MessageBox.Show("请选择一个用户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The full entry text is the fallback kept if Share.Get1String throws.
                this.SelUserName = this.cbxToUser.Text;
                try
                {
                    this.SelUserName = Share.Get1String(this.cbxToUser.Text, '=');
                }
                catch
                {
                }
                // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
