/*
 * Dialog for choosing the manager assigned to one user. The caller sets UserId, shows the form
 * modally, and reads AddUser, ManagerName and ManagerTrueName after ShowDialog returns OK. On load
 * it fills the drop-down with users of the manager types and preselects the user's current
 * manager. OK writes the chosen manager's id into that user's record through Global.netUserEngine
 * before closing. SelectItemById and GetSelectId convert between User ids and positions in the
 * combo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services;
using model;

namespace TransServer
{
	public class frmChangeAddUser : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblAddUser;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbxManagers;
        /// <summary>
        /// Id of the user being edited. The caller must set it before the form loads, because both
        /// the load and the update key on it.
        /// </summary>
        public int UserId = -1;
        /// <summary>
        /// AddUser, ManagerName and ManagerTrueName are outputs. They keep their defaults unless
        /// the update in btnOK_Click succeeds.
        /// </summary>
        public int AddUser = 0;
        public User[] Managers = new User[0];
        public string ManagerName = "";
        public string ManagerTrueName = "";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmChangeAddUser()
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.cbxManagers = new System.Windows.Forms.ComboBox();
            this.pnlMain.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnOK);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(386, 143);
            this.pnlMain.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(276, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.lblAddUser);
            this.gbxMain.Controls.Add(this.cbxManagers);
            this.gbxMain.Location = new System.Drawing.Point(24, 13);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(328, 81);
            this.gbxMain.TabIndex = 1;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "选择管理者";
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(21, 32);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(72, 23);
            this.lblAddUser.TabIndex = 12;
            this.lblAddUser.Text = "管理员";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxManagers
            // 
            this.cbxManagers.BackColor = System.Drawing.Color.White;
            this.cbxManagers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxManagers.Location = new System.Drawing.Point(104, 32);
            this.cbxManagers.Name = "cbxManagers";
            this.cbxManagers.Size = new System.Drawing.Size(168, 20);
            this.cbxManagers.TabIndex = 2;
            // 
            // frmChangeAddUser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(386, 143);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmChangeAddUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置用户管理者";
            this.Load += new System.EventHandler(this.frmAddUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void frmAddUser_Load(object sender, System.EventArgs e)
        {
            LoadManagerToCombox();
            // Looks up the edited user to find its current manager id. If no user matches UserId,
            // the combo is left with nothing selected.
            User user = Global.netUserEngine.GetUserById(UserId);
            if (user == null) return;
            // user.addUser holds the current manager's id, so addUser=7 selects the entry whose id
            // is 7; with no matching entry nothing is selected.
            SelectItemById(cbxManagers, user.addUser);
        }


        private void LoadManagerToCombox()
        {
            // 管理员类型 is (types=1) or (types=3) or (types=4) or (types=5)
            string condition = "(types=1) or (types=3) or (types=4) or (types=5)";
            // Users whose types value is 1, 3, 4 or 5 count as managers here.
            Managers = Global.netUserEngine.GetUserByCondition(condition);
            // With no managers the combo is neither cleared nor filled, so pressing OK then
            // reports that a manager must be chosen.
            if (Managers.Length < 1) return;
            cbxManagers.DisplayMember = "TrueName";
            cbxManagers.Items.Clear();
            // The User objects themselves are the items, which is what lets SelectItemById and
            // GetSelectId cast them back.
            cbxManagers.Items.AddRange(Managers);
        }
        
        /// <summary>
        /// Linear scan that selects the first item whose id equals id and then stops. If the first
        /// item cannot be cast to User, the scan ends with no change.
        /// </summary>
        public void SelectItemById(ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                User user = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        user = (User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (user == null) return;
                    if (user.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected User's id, or -1 when the list is empty, nothing is selected or the
        /// selection is not a User. -1 is the no-choice value that btnOK_Click checks for.
        /// </summary>
        public int GetSelectId(ComboBox cbx)
        {
            int ret = -1;
            if (cbx.Items.Count > 0)
            {
                User user = null;
                try
                {
                    user = (User)cbx.SelectedItem;
                }
                catch
                { 
                }
                if (user != null)
                {
                    ret = user.id;
                }
            }
            return ret;
        }


        private void btnChangeAddUser_Click(object sender, System.EventArgs e)
        {

        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            int selId = GetSelectId(cbxManagers);
            if (selId == -1)
            {
                MessageBox.Show("必须指定一个管理员！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both clauses are plain text handed to UpdateUserByCondition; selId=7 and UserId=12
            // give "adduser=7" and "id=12".
            string setclause = string.Format("adduser={0}", selId);
            string whereclause = string.Format("id={0}", UserId);
            bool b = Global.netUserEngine.UpdateUserByCondition(setclause, whereclause);
            if (!b)
            {
                MessageBox.Show("操作失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Results are stored only after the update succeeds, and the selected item is still
            // the User whose id was just saved.
            AddUser = selId;
            ManagerName = ((User)cbxManagers.SelectedItem).name;
            ManagerTrueName = ((User)cbxManagers.SelectedItem).trueName;
            // Setting DialogResult before Close is what makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
