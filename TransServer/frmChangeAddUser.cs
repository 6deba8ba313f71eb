/*
 * Dialog that changes which manager a user belongs to. The caller sets UserId before showing it.
 * On load, the combo box is filled with users whose types is 1, 3, 4 or 5, and the user's current
 * addUser is preselected. OK writes the chosen id into that user's adduser column through
 * netUserEngine. Only on success does it expose the choice through AddUser, ManagerName and
 * ManagerTrueName and close with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace TransServer
{
    /// <summary>
    ///  修改用户管理者
    /// </summary>
    public class frmChangeAddUser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Id of the user being edited; it must be set before the form loads, since both the
        /// preselection and the update's where clause use it.
        /// </summary>
        public int UserId = -1;
        /// <summary>
        /// Output fields, filled only after a successful update; read them after ShowDialog returns
        /// OK.
        /// </summary>
        public int AddUser = 0;
        public model.User[] Managers = new model.User[0];
        public string ManagerName = "";
        public string ManagerTrueName = "";
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblAddUser;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbxManagers;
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
				if (components != null) 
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
            // The list must be filled first, because SelectItemById only searches items already in
            // the combo box. If the user is not found, nothing is preselected.
            LoadManagerToCombox();
            //加载增加人
            model.User objUser = Global.netUserEngine.GetUserById(UserId);
            if (objUser == null)
                return;
            SelectItemById(cbxManagers, objUser.addUser);
        }
        /// <summary>
        /// 载入管理员
        /// </summary>
        private void LoadManagerToCombox()
        {
            // Filter passed as text to GetUserByCondition; it matches users whose types is 1, 3, 4
            // or 5.
            string strSql = "(types=1) or (types=3) or (types=4) or (types=5)";
            Managers = Global.netUserEngine.GetUserByCondition(strSql);
            // With no matches the combo box stays empty on first load, so GetSelectId returns -1
            // and OK refuses to proceed.
            if (Managers.Length < 1)
                return;
            // Items are the model.User objects themselves, which is why the selection code casts
            // items back to model.User.
            this.cbxManagers.DisplayMember = "TrueName";
            this.cbxManagers.Items.Clear();
            this.cbxManagers.Items.AddRange(Managers);
        }
        /// <summary>
        /// 根据ID 选择combox
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="id"></param>
        public void SelectItemById(ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                // Linear search that stops at the first matching id, e.g. id 7 with items [3, 7,
                // 9] selects index 1. With no match the selection is left unchanged.
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        obj = (model.User)cbx.Items[i];
                    }
                    catch { }
                    // A null item, or a failed cast on the first item, ends the search without
                    // selecting anything.
                    if (obj == null)
                        return;
                    if (obj.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 取得选择的ID
        /// </summary>
        /// <param name="cbx"></param>
        /// <returns></returns>
        public int GetSelectId(ComboBox cbx)
        {
            // -1 means no selection, returned when the list is empty or SelectedItem is null;
            // btnOK_Click checks for this value.
            int id = -1;
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                try
                {
                    obj = (model.User)cbx.SelectedItem;
                }
                catch { }
                if (obj != null)
                {
                    id = obj.id;
                }
            }
            return id;
        }


        private void btnChangeAddUser_Click(object sender, System.EventArgs e)
        {

        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            int id = GetSelectId(cbxManagers);
            if (id == -1)
            {
                MessageBox.Show("必须指定一个管理员！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Condition text for UpdateUserByCondition, e.g. manager 7 and UserId 12 give
                // "adduser=7" and "id=12".
                string strSql = string.Format("adduser={0}",id);
                string strWhere = string.Format("id={0}",UserId);
                bool result = Global.netUserEngine.UpdateUserByCondition(strSql,strWhere);
                if (!result)
                {
                    MessageBox.Show("操作失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Reached only after the update succeeded; on failure the outputs keep their
                // defaults and the dialog stays open.
                AddUser = id;
                ManagerName = ((model.User)(this.cbxManagers.SelectedItem)).name;
                ManagerTrueName = ((model.User)(this.cbxManagers.SelectedItem)).trueName;
                //关闭
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }

}
