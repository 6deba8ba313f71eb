/*
 * Shows a dialog that creates, edits or views a user group. The Load handler copies FUserGroup's
 * name, remark and exString into the text boxes. It then fills lvUser either from the
 * comma-separated members string or from a stored query condition. Add opens a user picker, Delete
 * removes selected rows, and the advanced dialog can switch the group to condition mode, which
 * disables manual editing. On OK the rows are joined back into members, the name is checked for
 * duplicates through Global.netUserEngine, and the group is added or modified.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MyXPButton;

using model;

#endregion

namespace TransServer
{
	public class frmAddUserGroup : System.Windows.Forms.Form
	{
		#region "Windows Designer Controls"
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		
		public int UserGroupId = -1;
		
		private System.Windows.Forms.TabPage tabPageUser;
		private System.Windows.Forms.ListView lvUser;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		
		/// <summary>
		/// Group being edited. The caller fills it before showing the form, and btnOk_Click writes
		/// the form values back into this same object. After a successful OK it holds the saved
		/// data and, for a new group, the id read back from the engine.
		/// </summary>
		public UserGroup FUserGroup = new UserGroup();
		private System.Windows.Forms.GroupBox gbxMain;
		private System.Windows.Forms.TabControl tabControlMember;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label llblDesc;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.TextBox edtDesc;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnAdv;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ImageList imageList2;

		public int ManagerType = 0; //0为新建，1为修改,2为查看
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip tipTool;
		private System.Windows.Forms.Panel pnlAdduser;
		private System.Windows.Forms.Label lblAddUser;
		private System.Windows.Forms.ComboBox cbxManagers;
		#endregion
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox edtProjectManager;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private int TargetLan = -1;
		/// <summary>
		/// Comma-prefixed names of members whose exInt is non-zero. These users are kept out of the
		/// list view but appended back to members when an existing group is saved, so editing keeps
		/// them. Example: hidden users a and b give ",a,b".
		/// </summary>
		private string Members2 = "";

		#region "Constructor & Destructor"
		public frmAddUserGroup()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region "Windows Form Designer generated code"
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddUserGroup));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlAdduser = new System.Windows.Forms.Panel();
            this.cbxManagers = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.edtName = new System.Windows.Forms.TextBox();
            this.llblDesc = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.tabControlMember = new System.Windows.Forms.TabControl();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdv = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvUser = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tipTool = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.edtProjectManager = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlAdduser.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.tabControlMember.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.pnlAdduser);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(471, 437);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlAdduser
            // 
            this.pnlAdduser.Controls.Add(this.cbxManagers);
            this.pnlAdduser.Controls.Add(this.lblAddUser);
            this.pnlAdduser.Location = new System.Drawing.Point(25, 395);
            this.pnlAdduser.Name = "pnlAdduser";
            this.pnlAdduser.Size = new System.Drawing.Size(218, 32);
            this.pnlAdduser.TabIndex = 11;
            this.pnlAdduser.Visible = false;
            // 
            // cbxManagers
            // 
            this.cbxManagers.BackColor = System.Drawing.Color.White;
            this.cbxManagers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxManagers.Location = new System.Drawing.Point(80, 4);
            this.cbxManagers.Name = "cbxManagers";
            this.cbxManagers.Size = new System.Drawing.Size(128, 20);
            this.cbxManagers.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(17, 3);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(56, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "管理者";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.label2);
            this.gbxMain.Controls.Add(this.panel1);
            this.gbxMain.Controls.Add(this.edtDesc);
            this.gbxMain.Controls.Add(this.edtName);
            this.gbxMain.Controls.Add(this.llblDesc);
            this.gbxMain.Controls.Add(this.lblName);
            this.gbxMain.Controls.Add(this.tabControlMember);
            this.gbxMain.Location = new System.Drawing.Point(18, 8);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(421, 379);
            this.gbxMain.TabIndex = 4;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "新建组";
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(88, 57);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(296, 21);
            this.edtDesc.TabIndex = 8;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(88, 22);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(296, 21);
            this.edtName.TabIndex = 7;
            // 
            // llblDesc
            // 
            this.llblDesc.Location = new System.Drawing.Point(15, 58);
            this.llblDesc.Name = "llblDesc";
            this.llblDesc.Size = new System.Drawing.Size(64, 23);
            this.llblDesc.TabIndex = 6;
            this.llblDesc.Text = "组描述";
            this.llblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(15, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(64, 23);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "组名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlMember
            // 
            this.tabControlMember.Controls.Add(this.tabPageUser);
            this.tabControlMember.Location = new System.Drawing.Point(17, 102);
            this.tabControlMember.Name = "tabControlMember";
            this.tabControlMember.SelectedIndex = 0;
            this.tabControlMember.Size = new System.Drawing.Size(386, 241);
            this.tabControlMember.TabIndex = 4;
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.btnDelete);
            this.tabPageUser.Controls.Add(this.btnAdv);
            this.tabPageUser.Controls.Add(this.btnAdd);
            this.tabPageUser.Controls.Add(this.lvUser);
            this.tabPageUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(378, 215);
            this.tabPageUser.TabIndex = 0;
            this.tabPageUser.Text = "组成员";
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(101, 189);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 23);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdv
            // 
            this.btnAdv.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdv.Location = new System.Drawing.Point(190, 189);
            this.btnAdv.Name = "btnAdv";
            this.btnAdv.Size = new System.Drawing.Size(71, 23);
            this.btnAdv.TabIndex = 11;
            this.btnAdv.Text = "高级设置";
            this.btnAdv.Visible = false;
            this.btnAdv.Click += new System.EventHandler(this.btnAdv_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Location = new System.Drawing.Point(12, 189);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvUser
            // 
            this.lvUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvUser.FullRowSelect = true;
            this.lvUser.Location = new System.Drawing.Point(10, 8);
            this.lvUser.Name = "lvUser";
            this.lvUser.Size = new System.Drawing.Size(336, 175);
            this.lvUser.SmallImageList = this.imageList2;
            this.lvUser.TabIndex = 8;
            this.lvUser.UseCompatibleStateImageBehavior = false;
            this.lvUser.View = System.Windows.Forms.View.Details;
            this.lvUser.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
            this.lvUser.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvUser_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "用户名";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓名";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "性别";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(345, 398);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(249, 398);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edtProjectManager);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(19, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(191, 32);
            this.panel1.TabIndex = 12;
            // 
            // edtProjectManager
            // 
            this.edtProjectManager.BackColor = System.Drawing.Color.White;
            this.edtProjectManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtProjectManager.Location = new System.Drawing.Point(78, 5);
            this.edtProjectManager.Name = "edtProjectManager";
            this.edtProjectManager.Size = new System.Drawing.Size(106, 20);
            this.edtProjectManager.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "项目总控";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(209, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 23);
            this.label2.TabIndex = 13;
            this.label2.Text = "（填写总控用户名）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAddUserGroup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(471, 437);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddUserGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建翻译部门组";
            this.Load += new System.EventHandler(this.frmUserSetup_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlAdduser.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            this.tabControlMember.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#region "Events"
		/// <summary>
		/// Installs the column sorter before any rows are added. Members are loaded only when
		/// editing or viewing. A conditionType of 1 means the rows come from a query condition
		/// instead of stored names, and in that case Add and Delete are disabled.
		/// </summary>
		private void frmUserSetup_Load(object sender, System.EventArgs e)
		{
			//设置排序器
			this.lvUser.ListViewItemSorter = new Sorter.ListViewColumnSorter();

			edtName.Text = FUserGroup.name;
			edtDesc.Text = FUserGroup.remark;
			edtProjectManager.Text = FUserGroup.exString;

			if (ManagerType != 0)//非新建状态
			{
				if (FUserGroup.conditionType != 1)
				{
					LoadGroupMembersToListView(FUserGroup.members, this.lvUser);
				}
				else //按条件
				{
					LoadUserByCondition(FUserGroup.condition);
				}
			}

			if (ManagerType == 0)
			{
				this.Text = "新建翻译部门组";
				this.gbxMain.Text = "新建组";
			}
			else if (ManagerType == 1)
			{
				this.Text = "设置组";
				this.gbxMain.Text = "用户组";
			}
			else
			{
				this.Text = "查看组";
				this.gbxMain.Text = "用户组";
			}

			this.btnAdd.Enabled = (FUserGroup.conditionType != 1);
			this.btnDelete.Enabled = this.btnAdd.Enabled;

			// The manager picker appears only when managers cannot manage other groups, the
			// current user name equals admin ignoring case, and the form is in edit mode. Errors
			// while filling the picker are swallowed so the form still opens.
			pnlAdduser.Visible = !Global.IsManagerCanManageOtherUserGroup && Global.UserName.ToLower() == "admin" && ManagerType == 1;
			if (pnlAdduser.Visible)
			{
				try
				{
					LoadManagerToCombox(this.cbxManagers);
					SelectItemById(this.cbxManagers, FUserGroup.createUser);
				}
				catch{ ; }
			}
		}

		/// <summary>
		/// Rebuilds lv by walking the cached full user list and keeping each user whose name
		/// appears in members, so row order follows the cache rather than members. Users are also
		/// skipped when the current user may not see them, or when they belong to another company
		/// in multi-company mode. An exception stops the fill silently, leaving the rows added so
		/// far.
		/// </summary>
		private void LoadGroupMembersToListView(string members, ListView lv)
		{
			try
			{
				lv.Items.Clear();
			}
			catch
			{ ; }

			//所有用户
			User[] users = Global.netUserEngine.GetAllUserFromCatch();
			
			try
			{
				User u = null;
				string[] s = members.Split((','));//把成员部分分解开来存放在一个彼此相连的字符串数组里
				//通过循环让分解出来的用户名进入这个用户组所有用户的字符串集合中进行匹配，
				//然后使用在字符串集合中匹配到的用户名与其他在对话用户相关信息一起创建list+view中元素
				for (int i=0; i<users.Length; i++)
				{
					u = users[i];
					if (u == null) continue;
					if (!Global.IsManagerCanViewOtherUser && Global.UserName.ToLower() != "admin" && u.addUser != Global.UserId) continue;
					if (!IsStringInArray(u.name, s)) continue;
					if (Global.IsCanMultiCompany)
					{
						try
						{
							if (u.companyId != Global.CompanyId)continue;
						}
						catch
						{;}
					}

					if (u.exInt != 0)
					{
						Members2 = Members2 + "," + u.name;
						continue;
					}

					ListViewItem item = new ListViewItem();
					item.Text = u.name;
					item.Tag = u;
					item.ImageIndex = 0;
					item.SubItems.Add(u.trueName);
					item.SubItems.Add(u.sex);
					item.SubItems.Add("");
					item.ImageIndex = 0;
					// Users whose state is -1000 get the second image of imageList2 instead of the
					// first.
					if (u.state == -1000)item.ImageIndex = 1;
		
					lv.Items.Add(item);
				}
			}
			catch{; }
		}

		/// <summary>
		/// Counts checked items, not selected ones, and returns 0 for a null or empty list.
		/// </summary>
		private int GetSelectedCount(ListView lv)
		{
			if (lv == null)return 0;
			if (lv.Items.Count < 1) return 0;
			int ret = 0;

			ListViewItem item = null;
			for (int i=0; i<lv.Items.Count; i++)
			{
				item = lv.Items[i];
				if (item.Checked)
				{
					ret ++;
				}
			}

			return ret;
		}

		/// <summary>
		/// Joins the User name of every row, checked or not, with commas, and Substring(1) drops
		/// the leading comma. Example: rows a and b build ",a,b" and return "a,b". Each row's Tag
		/// must hold a User.
		/// </summary>
		private string GetSelectedUsers(ListView lv)
		{
			if (lv == null)return "";
			if (lv.Items.Count < 1) return "";

			string ret = "";
			ListViewItem item = null;
			for (int i=0; i<lv.Items.Count; i++)
			{
				item = lv.Items[i];
				ret = ret + "," + ((User)item.Tag).name;
			}

			if (ret.Length > 0)
			{
				ret = ret.Substring(1).Trim();
			}

			return ret;
		}

		/// <summary>
		/// Compares after trimming and lower-casing both sides, so " Bob" matches "bob ". A null
		/// string or a null or empty array returns false.
		/// </summary>
		public static bool IsStringInArray(string str, string[] arr)
		{
			bool ret = false;

			if (str == null || arr == null) return false;
			if (arr.Length < 1)return false;

			for (int i=0; i<arr.Length; i++)
			{
				if (str.Trim().ToLower() == arr[i].Trim().ToLower())
				{
					ret = true;
					break;
				}
			}

			return ret;

		}

	
		public void SetListViewAllCheck(ListView lv, bool isChecked)
		{
			if (lv == null)return;
			if (lv.Items.Count < 1) return;

			for (int i=0; i<lv.Items.Count; i++)
			{
				lv.Items[i].Checked = isChecked;
			}
		}
		/// <summary>
		/// Inverts the checked state of every row.
		/// </summary>
		public void DeSelListViewCheck(ListView lv)
		{
			if (lv == null)return;
			if (lv.Items.Count < 1) return;

			for (int i=0; i<lv.Items.Count; i++)
			{
				lv.Items[i].Checked = !lv.Items[i].Checked;
			}
		}

		/// <summary>
		/// Joins names with semicolons and no trailing separator, so users a, b and c give "a;b;c".
		/// </summary>
		private string GetUserNames(User[] users)
		{
			string ret = "";
			if (users == null)return ret;
			if (users.Length < 1)return ret;

			for (int i=0; i<users.Length; i++)
			{
				if (i < users.Length - 1)
				{
					ret = ret + users[i].name + ";";
				}
				else
				{
					ret = ret + users[i].name;
				}
			}

			return ret;
		}

		public void GetUsers()
		{
		}

		/// <summary>
		/// Appends one row with name, true name, sex and an empty fourth column. In multi-company
		/// mode a user from another company is ignored. Unlike the member loader, it sets
		/// StateImageIndex rather than ImageIndex.
		/// </summary>
		public void AddUserToListView(User user, ListView lv)
		{
			if (user != null)
			{
				if (Global.IsCanMultiCompany)
				{
					try
					{
						if (user.companyId != Global.CompanyId)return;
					}
					catch
					{;}
				}

				ListViewItem item = new ListViewItem();
				item.Text = user.name;
				item.SubItems.Add(user.trueName);
				item.SubItems.Add(user.sex);
				item.SubItems.Add("");
				item.Tag = user;
				item.StateImageIndex = 0;
				lv.Items.Add(item);
			}
		}

		/// <summary>
		/// Clears lv first, so the list ends up holding only the given users.
		/// </summary>
		private void AddUsersToListView(User[] users, ListView lv)
		{
			lv.Items.Clear();
			if (users.Length < 1) return;

			for (int i=0; i<users.Length; i++)
			{
				AddUserToListView(users[i], lv);
			}
		}

		/// <summary>
		/// Unchecks all rows, then checks each row whose User name is in the semicolon-separated
		/// userNames, which is the format GetUserNames produces.
		/// </summary>
		private void SetListViewCheck(ListView lv, string userNames)
		{
			SetListViewAllCheck(lv, false);
			string[] s = userNames.Split((';'));
			if (s.Length < 1)return;

			string userName = "";

			for (int i=0; i<lv.Items.Count; i++)
			{
				userName = ((User)lv.Items[i].Tag).name;
				lv.Items[i].Checked = IsStringInArray(userName, s);
			}
		}


		/// <summary>
		/// Fills cbx with users of types 1 in the current user's company. If none come back, the
		/// combo keeps its old items. DisplayMember makes each entry show its TrueName.
		/// </summary>
		private void LoadManagerToCombox(ComboBox cbx)
		{
			string s = string.Format("types=1 and companyid={0}",Global.User.companyId);
			User[] users = Global.netUserEngine.GetUserByCondition(s);
			if (users.Length < 1) return;

			cbx.DisplayMember = "TrueName";
			cbx.Items.Clear();
			cbx.Items.AddRange(users);
		}

		/// <summary>
		/// If the first item cannot be cast to User, the method returns without selecting. When no
		/// id matches, the current selection is left as it was.
		/// </summary>
		public void SelectItemById(ComboBox cbx, int id)
		{
			if (cbx.Items.Count > 0)
			{
				User u = null;
				for (int i=0; i<cbx.Items.Count; i++)
				{
					try
					{
						u = (User)cbx.Items[i];
					}
					catch{;}
					if (u == null)return;

					if (u.id == id)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns the id of the selected User, or -1 when the combo is empty, nothing is selected,
		/// or the selection is not a User.
		/// </summary>
		public int GetSelectId(ComboBox cbx)
		{
			int ret = -1;
			if (cbx.Items.Count > 0)
			{
				User u = null;
				try
				{
					u = (User)cbx.SelectedItem;
				}
				catch{;}
				if (u != null)
				{
					ret = u.id;
				}
			}

			return ret;
		}

		/// <summary>
		/// View mode closes as Cancel without saving. Otherwise the name must be non-empty. The
		/// creator defaults to the current user but is replaced by the picked manager when the
		/// picker is shown, and a pick of -1 stops the save.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (ManagerType == 2)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				return;
			}

			string userGroupName = this.edtName.Text.Trim();

			if (userGroupName.Length < 1)
			{
				MessageBox.Show("组名称必须填写！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}

			FUserGroup.name = userGroupName;
			FUserGroup.remark = this.edtDesc.Text.Trim();
			FUserGroup.members = GetSelectedUsers(lvUser);
			FUserGroup.createUser = Global.UserId;
			FUserGroup.exInt = Global.User.companyId;
			FUserGroup.exString = edtProjectManager.Text.Trim();

			if (pnlAdduser.Visible)
			{
				int id = GetSelectId(this.cbxManagers);
			
				if (id == -1)
				{
					MessageBox.Show("必须指定一个管理员！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			
				FUserGroup.createUser = id;
			}

			// Single quotes are doubled so the name fits inside the quoted literal of the
			// condition string passed to GetUserGroupCountByCondition.
			string safeGroupName = userGroupName.Replace("'", "''");
			int n = 0;
			if (ManagerType == 0)
			{
				n = Global.netUserEngine.GetUserGroupCountByCondition(string.Format("name='{0}'",safeGroupName));
				if (n > 0)
				{
					MessageBox.Show("组名称重复！请换一个名称。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}

				bool addSucFlag = Global.netUserEngine.AddUserGroup(FUserGroup);
				if (!addSucFlag)
				{
					MessageBox.Show("增加失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return ;
				}

				// After a successful add, the new id is taken as the largest group id.
				FUserGroup.id = Global.netUserEngine.GetMaxUserGroupId();
			}
			else 
			{
				// Hidden members from Members2 are re-appended only when modifying. The duplicate
				// check excludes this group's own id, so keeping the same name passes.
				FUserGroup.members = FUserGroup.members + Members2;
				n = Global.netUserEngine.GetUserGroupCountByCondition(string.Format("name='{0}' and id <> {1}",safeGroupName, FUserGroup.id));
				if (n > 0)
				{
					MessageBox.Show("组名称重复！请换一个名称。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}

				bool updateSucFlag = Global.netUserEngine.ModifyUserGroup(FUserGroup);
				if (!updateSucFlag)
				{
					MessageBox.Show("修改失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
				}
			}
	
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Passes the current rows to the picker as a comma-separated string. On OK, both
		/// FUserGroup.members and the list are replaced by the picker's result.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			frmSelectUser frm = new frmSelectUser();
			frm.SelectedUsers = this.GetSelectedUsers(this.lvUser);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				FUserGroup.members = frm.SelectedUsers;
				LoadGroupMembersToListView(frm.SelectedUsers, this.lvUser);
			}
		}

		/// <summary>
		/// Hands the same FUserGroup object to the condition dialog, then copies back conditionType
		/// and condition. Switching to condition mode reloads the list from the query.
		/// </summary>
		private void btnAdv_Click(object sender, System.EventArgs e)
		{
			frmGroupCondition frm = new frmGroupCondition();
			frm.FUserGroup = this.FUserGroup;
			if (frm.ShowDialog() == DialogResult.OK)
			{
				FUserGroup.conditionType = frm.FUserGroup.conditionType;
				FUserGroup.condition = frm.FUserGroup.condition;
				btnAdd.Enabled = (FUserGroup.conditionType != 1);
				btnDelete.Enabled = btnAdd.Enabled;
				//按条件
				if (FUserGroup.conditionType == 1)
				{
					LoadUserByCondition(FUserGroup.condition);
				}
			}
		}

		/// <summary>
		/// Runs the condition through GetUserByCondition, clears lvUser, and adds each user in the
		/// current user's company that passes the same visibility and multi-company filters as the
		/// member loader. Unlike that loader, it does not check exInt, so no users are moved into
		/// Members2.
		/// </summary>
		private void LoadUserByCondition(string condition)
		{
			User[] users = Global.netUserEngine.GetUserByCondition(condition);
			User u = null;
			lvUser.Items.Clear();
			for (int i=0; i<users.Length; i++)
			{
				u = users[i];
				if (u.companyId != Global.User.companyId) continue;
				if (!Global.IsManagerCanViewOtherUser && Global.UserName.ToLower() != "admin" && u.addUser != Global.UserId) continue;
				if (Global.IsCanMultiCompany)
				{
					try
					{
						if (u.companyId != Global.CompanyId)continue;
					}
					catch
					{;}
				}
				ListViewItem item = new ListViewItem();
				item.Text = u.name;
				item.Tag = u;
				item.ImageIndex = 0;
				if (u.state == -1000)item.ImageIndex = 1;
				item.SubItems.Add(u.trueName);
				item.SubItems.Add(u.sex);
				item.SubItems.Add("");
				lvUser.Items.Add(item);
			}

		}

		/// <summary>
		/// Removes selected rows from the end of SelectedItems backwards, because each removal
		/// shrinks the collection and forward indexing would skip items. Nothing is saved until OK.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (lvUser.Items.Count < 1) return;
			if (lvUser.SelectedItems.Count > 0)
			{
				for (int i=lvUser.SelectedItems.Count-1; i>=0; i--)
				{
					lvUser.SelectedItems[i].Remove();
				}
			}
		}

		private void lvUser_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Hands sorting by the clicked column to the sorter installed in the Load handler.
		/// </summary>
		private void lvUser_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			Sorter.ListViewColumnSorter.Sort(sender,e.Column);
		}

		#endregion
	}
}
