/*
 * Shows a modal dialog that lists users in a checkbox list and returns the checked user names as
 * one comma-separated string. Before showing it, the caller sets SelectedUsers, IsOnlyGeneralUser
 * and WhereCondition. On Load, the form installs a column sorter and calls LoadUser with
 * SelectedUsers. LoadUser fetches users through Global.netUserEngine, filters them by type,
 * visibility, company and exInt, then adds one row per remaining user and pre-checks the names
 * already selected. OK rebuilds SelectedUsers from the checked rows. The other buttons check all
 * rows, uncheck all rows, invert the checks, or cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services;

using Sorter;
using model;

namespace TransServer {
	/// <summary>
	/// frmSelectUser 的摘要说明。
	/// </summary>
	public class frmSelectUser : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.ColumnHeader colUserName;
		private System.Windows.Forms.ColumnHeader colTrueName;
		private System.Windows.Forms.ColumnHeader colSex;
		private System.Windows.Forms.ColumnHeader colTypes;
		private System.Windows.Forms.GroupBox gbxUser;
		private System.Windows.Forms.Button btnNotAll;
		private System.Windows.Forms.Button btnAll;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ListView lvUser;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnDeSel;
		private System.Windows.Forms.ImageList imglistlvUser;
		public frmSelectUser() {
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Serves as both input and output: a comma-separated list of names to pre-check, e.g.
        /// "tom, Amy". After OK it is replaced by the checked names in row order. Matching ignores
        /// case and surrounding spaces.
        /// </summary>
        public string SelectedUsers="";
        /// <summary>
        /// When true, only users whose types is 0 are listed.
        /// </summary>
        public bool IsOnlyGeneralUser = false;
        /// <summary>
        /// An empty value loads every user from the engine's cache. Any other value is passed as-is
        /// to GetUserByCondition.
        /// </summary>
        public string WhereCondition = "";
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectUser));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbxUser = new System.Windows.Forms.GroupBox();
			this.btnDeSel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAll = new System.Windows.Forms.Button();
			this.btnNotAll = new System.Windows.Forms.Button();
			this.lvUser = new System.Windows.Forms.ListView();
			this.colUserName = new System.Windows.Forms.ColumnHeader();
			this.colTrueName = new System.Windows.Forms.ColumnHeader();
			this.colSex = new System.Windows.Forms.ColumnHeader();
			this.colTypes = new System.Windows.Forms.ColumnHeader();
			this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlMain.SuspendLayout();
			this.gbxUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gbxUser);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(506, 439);
			this.pnlMain.TabIndex = 0;
			// 
			// gbxUser
			// 
			this.gbxUser.Controls.Add(this.btnDeSel);
			this.gbxUser.Controls.Add(this.btnOK);
			this.gbxUser.Controls.Add(this.btnCancel);
			this.gbxUser.Controls.Add(this.btnAll);
			this.gbxUser.Controls.Add(this.btnNotAll);
			this.gbxUser.Controls.Add(this.lvUser);
			this.gbxUser.Location = new System.Drawing.Point(13, 11);
			this.gbxUser.Name = "gbxUser";
			this.gbxUser.Size = new System.Drawing.Size(481, 420);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "用户列表";
			// 
			// btnDeSel
			// 
			this.btnDeSel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDeSel.Location = new System.Drawing.Point(183, 389);
			this.btnDeSel.Name = "btnDeSel";
			this.btnDeSel.Size = new System.Drawing.Size(66, 23);
			this.btnDeSel.TabIndex = 12;
			this.btnDeSel.Text = "反向选择";
			this.btnDeSel.Click += new System.EventHandler(this.btnDeSel_Click);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.Location = new System.Drawing.Point(300, 389);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(68, 23);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(391, 389);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(73, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnAll
			// 
			this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAll.Location = new System.Drawing.Point(16, 389);
			this.btnAll.Name = "btnAll";
			this.btnAll.Size = new System.Drawing.Size(72, 23);
			this.btnAll.TabIndex = 8;
			this.btnAll.Text = "选择全部";
			this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
			// 
			// btnNotAll
			// 
			this.btnNotAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNotAll.Location = new System.Drawing.Point(101, 389);
			this.btnNotAll.Name = "btnNotAll";
			this.btnNotAll.Size = new System.Drawing.Size(66, 23);
			this.btnNotAll.TabIndex = 7;
			this.btnNotAll.Text = "全部否定";
			this.btnNotAll.Click += new System.EventHandler(this.btnNotAll_Click);
			// 
			// lvUser
			// 
			this.lvUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvUser.CheckBoxes = true;
			this.lvUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					  this.colUserName,
																					  this.colTrueName,
																					  this.colSex,
																					  this.colTypes});
			this.lvUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvUser.FullRowSelect = true;
			this.lvUser.GridLines = true;
			this.lvUser.Location = new System.Drawing.Point(15, 19);
			this.lvUser.MultiSelect = false;
			this.lvUser.Name = "lvUser";
			this.lvUser.Size = new System.Drawing.Size(449, 365);
			this.lvUser.SmallImageList = this.imglistlvUser;
			this.lvUser.TabIndex = 5;
			this.lvUser.UseCompatibleStateImageBehavior = false;
			this.lvUser.View = System.Windows.Forms.View.Details;
			this.lvUser.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvUser_ColumnClick);
			// 
			// colUserName
			// 
			this.colUserName.Text = "用户名";
			this.colUserName.Width = 90;
			// 
			// colTrueName
			// 
			this.colTrueName.Text = "姓名";
			this.colTrueName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTrueName.Width = 140;
			// 
			// colSex
			// 
			this.colSex.Text = "性别";
			this.colSex.Width = 72;
			// 
			// colTypes
			// 
			this.colTypes.Text = "用户类别";
			this.colTypes.Width = 94;
			// 
			// imglistlvUser
			// 
			this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
			this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
			this.imglistlvUser.Images.SetKeyName(0, "");
			this.imglistlvUser.Images.SetKeyName(1, "");
			this.imglistlvUser.Images.SetKeyName(2, "");
			this.imglistlvUser.Images.SetKeyName(3, "");
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			// 
			// frmSelectUser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(506, 439);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmSelectUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "选择用户";
			this.Load += new System.EventHandler(this.frmAddUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxUser.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}


        private void frmAddUser_Load(object sender, System.EventArgs e)
        {
            // The sorter is installed before any rows are added. Column clicks are then forwarded
            // to Sorter.ListViewColumnSorter.Sort.
            lvUser.ListViewItemSorter = new Sorter.ListViewColumnSorter();
            LoadUser(SelectedUsers);
        }
        /// <summary>
        /// 加载用户
        /// </summary>
        /// <param name="selectedUsers">初始选择的用户，用逗号分开</param>
        private void LoadUser(string selectedUsers)
        {
            try
            {
                lvUser.Items.Clear();
            }
            catch {	}

            // Stores the initial list back, so Cancel returns the same names the dialog opened
            // with.
            SelectedUsers = selectedUsers;
            model.User[] allusers = new User[0] { };
            if(WhereCondition.Length<1)
            {
                // Only this unfiltered path refreshes Global.Users; a conditional query leaves
                // Global.Users unchanged.
                allusers = Global.netUserEngine.GetAllUserFromCatch();
                Global.Users = allusers;
            }
            else 
            {
                allusers = Global.netUserEngine.GetUserByCondition(WhereCondition);
            }

            // Names from Global.PublicManageUsers stay visible to a manager even when viewing
            // other users' accounts is disabled.
            string[] usersofGeneral = Global.PublicManageUsers.Split(new char[]{','});
            // Any exception inside the loop ends loading silently, and the rows added so far stay
            // in the list.
            try
            {
                //这是该管理员管理的用户。
                User user = null;
                string[] sels = selectedUsers.Split(new char[] { ',' });
                for (int j = 0; j < allusers.Length; j++)
                {
                    user = allusers[j];
                    // With IsOnlyGeneralUser set, every user whose types is not 0 is skipped
                    // before any other test.
                    if (this.IsOnlyGeneralUser && user.types != 0)
                        continue;

                    // A user is hidden only when all four conditions hold: managers may not view
                    // other users, the login name is not "admin" (case-insensitive), the user was
                    // not added by the current user, and the name is not in PublicManageUsers.
                    if (!Global.IsManagerCanViewOtherUser && 
                        Global.UserName.ToLower() != "admin"
                        && user.addUser != Global.UserId 
                        && !IsStringInArray(user.name, usersofGeneral))
                        continue;
                    if (user != null)
                    {
                        // In multi-company mode, users from other companies are skipped. If the
                        // comparison throws, the catch keeps the user in the list.
                        if(Global.IsCanMultiCompany)
                        {
                            try
                            {
                                if(user.companyId!=Global.CompanyId)
                                    continue;
                            }
                            catch
                            {
                            }
                        }
                        // Users with a nonzero exInt are never listed.
                        if (user.exInt != 0)
                            continue;
                        ListViewItem item = new ListViewItem();
                        item.Text = user.name;
                        item.Tag = user;
                        item.ImageIndex = 0;
                        item.SubItems.Add(user.trueName);
                        item.SubItems.Add(user.sex);
                        item.SubItems.Add(GetUserTypeName(user.types));
                        // Pre-checks the row when its name appears in the caller's list.
                        if (IsStringInArray(user.name, sels))
                        {
                            item.Checked = true;
                        }
                        item.ImageIndex = 0;                        
                        // A state of -1000 switches the icon to image 1 of imglistlvUser. The row
                        // is still added either way; only the icon differs.
                        if(user.state == -1000)
                            item.ImageIndex = 1;						
                            lvUser.Items.Add(item);
                        
                    }
                }
            }
            catch { }            
        }
        /// <summary>
        /// 得到listview被选择的项
        /// </summary>
        /// <param name="lv"></param>
        /// <returns></returns>
        private string GetSelectedUsers(ListView lv)
        {
            // Builds ",name" for each checked row and then drops the first character. For example,
            // checked rows tom and amy give ",tom,amy", which becomes "tom,amy". No checked rows,
            // or no rows at all, give "". Each item's Tag must hold a User.
            if (lv == null) return "";
            if (lv.Items.Count < 1) return "";
            string selectededitors = "";
            ListViewItem item = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                item = lv.Items[i];
                if (item.Checked)
                {
                    selectededitors += "," + ((User)item.Tag).name;
                }
            }
            if (selectededitors .Length> 0)
            {
                selectededitors = selectededitors.Substring(1).Trim();
            }
            return selectededitors;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Only OK overwrites SelectedUsers, so the caller should read it only when the result
            // is DialogResult.OK.
            SelectedUsers = GetSelectedUsers(lvUser);
            DialogResult = DialogResult.OK;
            Close();
        }
        public string GetUserTypeName(int types)
        {
            // Any code not listed below keeps this default label.
            string L_types = "译员";
            switch (types)
            {
                case 0:
                    // Codes 0, 2, 3, 10 and 11 change wording by Global.VerCode. For example,
                    // types 2 gives 高级译员 under "YP" and 审校员 under any other VerCode.
                    if(Global.VerCode=="YP")
                    {
                        L_types = "一般译员";
                    }
                    else
                    {
                        L_types = "译员";
                    }
                    break; //译员
                case 1:
                    L_types = "管理员";
                    break; //管理员
                case 2:
                    if(Global.VerCode=="YP")
                    {
                        L_types = "高级译员";
                    }
                    else
                    {
                        L_types = "审校员";
                    }
                    break; //审核
                case 3:
                    L_types = "客户管理员";
                    if(Global.VerCode=="OBVOTOR")
                        L_types="客户经理";
                    break; //客户一般用户
                case 4:
                    L_types = "客户主管";
                    break;
                case 5:
                    L_types = "客户专员";
                    break;
                case 10:
                    L_types = "项目管理员";
                    if(Global.VerCode=="OBVOTOR")
                        L_types="项目经理";
                    break; //项目管理（或项目级主管）
                case 11:
                    L_types = "项目主管";
                    if(Global.VerCode=="OBVOTOR")
                        L_types="项目总控";
                    break; //公司级的项目主管
                case 20:
                    L_types = "财务";
                    break; //财务管理
                case 30:
                    L_types = "排版";
                    break;
                case 40:
                    L_types = "质控";
                    break;

            }
            return L_types;
        }	
		/// <summary>
		/// 检查数组中是否有指定的字符串
		/// </summary>
		/// <param name="str">字符串</param>
		/// <param name="arr">数组</param>
		/// <returns>布尔值,有，真,否，假</returns>
		public static bool IsStringInArray(string str, string[] arr)
		{
			bool isin = false;
			// Returns false for a null string, a null array or an empty array. Otherwise it
			// compares trimmed, lowercased values and stops at the first match. For example, "
			// Tom" matches "tom ".
			if(str==null || arr==null) return false;
			if(arr.Length<1) return false;
			for (int i=0;i<arr.Length;i++)
			{
				if(str.Trim().ToLower() == arr[i].Trim().ToLower())
				{
					isin = true;
					break;
				}
			}
			return isin;
		}
        /// <summary>
        /// 设置listview中的复选框是否被选中，如果不检查可为空
        /// </summary>
        /// <param name="lv"></param>
        public void SetListViewAllCheck(ListView lv, bool isChecked)
        {
            // Does nothing for a null list or one with no rows. Otherwise it sets every row to the
            // same checked state.
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int i=0;i<lv.Items.Count;i++)
            {
                lv.Items[i].Checked = isChecked;
            }
        }
        /// <summary>
        /// 反选 listview中的复选框
        /// </summary>
        /// <param name="lv"></param>
        public void DeSelListViewCheck(ListView lv)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                // Flips each row independently, so checked rows become unchecked and unchecked
                // rows become checked.
                lv.Items[i].Checked = !lv.Items[i].Checked;
            }
        }

        private void btnAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvUser,true);
		}

		private void btnNotAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvUser,false);
		}

		private void btnUnSel_Click(object sender, System.EventArgs e)
		{
			DeSelListViewCheck(lvUser);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            // SelectedUsers keeps the list set by LoadUser, i.e. the names the dialog opened with.
            DialogResult = DialogResult.Cancel;
			Close();
		}

		private void lvUser_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Passes the ListView and the clicked column index to the static sorter, which handles
			// the actual ordering.
			Sorter.ListViewColumnSorter.Sort(sender, e.Column);
		}

		private void btnDeSel_Click(object sender, System.EventArgs e)
		{
			// This is the handler wired to the invert-selection button in InitializeComponent.
			DeSelListViewCheck(lvUser);
		}



	}
}
