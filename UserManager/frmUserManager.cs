/*
 * Main user list window. On Load it initialises the user engines unless login checks are skipped,
 * caches the public manage user names and fills LV from the engine's cached users. Every toolbar
 * button and context menu item routes to an Act_ method. Most of these first take the selected
 * row's user through CheckSelect and then open a modal dialog. The rights, enable, disable and
 * statistics actions check the selected user against Global.User, Global.UserId and
 * Global.IsManagerCanManageOtherUser before acting. Add, modify and delete reload the whole list,
 * while enable and disable rewrite only the selected row.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using WelraNor;

namespace TransServer
{
	/// <summary>
	/// 用户管理：UserManager.exe 的主窗口（frmMain 登录后打开），列出用户并打开用户相关的窗口。
	/// </summary>
	public class frmUserManager : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolBar tBarMain;
		private System.Windows.Forms.ToolBarButton btnAdd;
		private System.Windows.Forms.ToolBarButton btnModify;
		private System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnView;
		private System.Windows.Forms.ToolBarButton sp1;
		private System.Windows.Forms.ToolBarButton tobtnNewGroup;
		private System.Windows.Forms.ToolBarButton btnPublicUser;
		private System.Windows.Forms.ToolBarButton btnRight;
		private System.Windows.Forms.ToolBarButton btnOnlineUser;
		private System.Windows.Forms.ToolBarButton sp2;
		private System.Windows.Forms.ToolBarButton btnMarkStatic;
		private System.Windows.Forms.ToolBarButton btnWorkStatic;
		private System.Windows.Forms.ToolBarButton btnCompany;
		private System.Windows.Forms.ToolBarButton sp3;
		private System.Windows.Forms.ToolBarButton btnExport;
		private System.Windows.Forms.ToolBarButton btnExit;
		/// <summary>
		/// LV rows hold their model.User in Tag. The column order here must match the sub-item
		/// order written by SetListViewItemValue, because Act_Export reads sub-items by column
		/// index.
		/// </summary>
		private System.Windows.Forms.ListView LV;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colTrueName;
		private System.Windows.Forms.ColumnHeader colSex;
		private System.Windows.Forms.ColumnHeader colTypes;
		private System.Windows.Forms.ColumnHeader colRemark;
		private System.Windows.Forms.ColumnHeader colState;
		private System.Windows.Forms.ContextMenu pmlvUser;
		private System.Windows.Forms.MenuItem miAdd;
		private System.Windows.Forms.MenuItem miModify;
		private System.Windows.Forms.MenuItem miDelete;
		private System.Windows.Forms.MenuItem miView;
		private System.Windows.Forms.MenuItem misRight;
		private System.Windows.Forms.MenuItem miRight;
		private System.Windows.Forms.MenuItem miRight2;
		private System.Windows.Forms.MenuItem miDesable;
		private System.Windows.Forms.MenuItem miEnable;
		private System.Windows.Forms.MenuItem misMore;
		private System.Windows.Forms.MenuItem miCheckUser;
		private System.Windows.Forms.MenuItem miModifyMore;
		private System.Windows.Forms.MenuItem miViewMore;
		private System.Windows.Forms.MenuItem miAddFile;
		private System.Windows.Forms.MenuItem misGroup;
		private System.Windows.Forms.MenuItem miAddUserGroup;
		private System.Windows.Forms.StatusBar sbMain;
		private System.Windows.Forms.StatusBarPanel sbpNum;
		/// <summary>
		/// Reused by Act_Export, which sets its filter on each export.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog dlgFile;

		public frmUserManager()
		{
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout. LV is added before sbMain and tBarMain, so the toolbar and status bar
		/// dock first and LV fills the space that remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.tBarMain = new System.Windows.Forms.ToolBar();
			this.btnAdd = new System.Windows.Forms.ToolBarButton();
			this.btnModify = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnView = new System.Windows.Forms.ToolBarButton();
			this.sp1 = new System.Windows.Forms.ToolBarButton();
			this.tobtnNewGroup = new System.Windows.Forms.ToolBarButton();
			this.btnPublicUser = new System.Windows.Forms.ToolBarButton();
			this.btnRight = new System.Windows.Forms.ToolBarButton();
			this.btnOnlineUser = new System.Windows.Forms.ToolBarButton();
			this.sp2 = new System.Windows.Forms.ToolBarButton();
			this.btnMarkStatic = new System.Windows.Forms.ToolBarButton();
			this.btnWorkStatic = new System.Windows.Forms.ToolBarButton();
			this.btnCompany = new System.Windows.Forms.ToolBarButton();
			this.sp3 = new System.Windows.Forms.ToolBarButton();
			this.btnExport = new System.Windows.Forms.ToolBarButton();
			this.btnExit = new System.Windows.Forms.ToolBarButton();
			this.LV = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colTrueName = new System.Windows.Forms.ColumnHeader();
			this.colSex = new System.Windows.Forms.ColumnHeader();
			this.colTypes = new System.Windows.Forms.ColumnHeader();
			this.colRemark = new System.Windows.Forms.ColumnHeader();
			this.colState = new System.Windows.Forms.ColumnHeader();
			this.pmlvUser = new System.Windows.Forms.ContextMenu();
			this.miAdd = new System.Windows.Forms.MenuItem();
			this.miModify = new System.Windows.Forms.MenuItem();
			this.miDelete = new System.Windows.Forms.MenuItem();
			this.miView = new System.Windows.Forms.MenuItem();
			this.misRight = new System.Windows.Forms.MenuItem();
			this.miRight = new System.Windows.Forms.MenuItem();
			this.miRight2 = new System.Windows.Forms.MenuItem();
			this.miDesable = new System.Windows.Forms.MenuItem();
			this.miEnable = new System.Windows.Forms.MenuItem();
			this.misMore = new System.Windows.Forms.MenuItem();
			this.miCheckUser = new System.Windows.Forms.MenuItem();
			this.miModifyMore = new System.Windows.Forms.MenuItem();
			this.miViewMore = new System.Windows.Forms.MenuItem();
			this.miAddFile = new System.Windows.Forms.MenuItem();
			this.misGroup = new System.Windows.Forms.MenuItem();
			this.miAddUserGroup = new System.Windows.Forms.MenuItem();
			this.sbMain = new System.Windows.Forms.StatusBar();
			this.sbpNum = new System.Windows.Forms.StatusBarPanel();
			this.dlgFile = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.sbpNum)).BeginInit();
			this.SuspendLayout();
			// 
			// tBarMain
			// 
			this.tBarMain.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tBarMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
			this.btnAdd,
			this.btnModify,
			this.btnDelete,
			this.btnView,
			this.sp1,
			this.tobtnNewGroup,
			this.btnPublicUser,
			this.btnRight,
			this.btnOnlineUser,
			this.sp2,
			this.btnMarkStatic,
			this.btnWorkStatic,
			this.btnCompany,
			this.sp3,
			this.btnExport,
			this.btnExit});
			this.tBarMain.DropDownArrows = true;
			this.tBarMain.Location = new System.Drawing.Point(0, 0);
			this.tBarMain.Name = "tBarMain";
			this.tBarMain.ShowToolTips = true;
			this.tBarMain.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tBarMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tBarMain_ButtonClick);
			this.btnAdd.Tag = "add";
			this.btnAdd.Text = "新建用户";
			this.btnModify.Tag = "modify";
			this.btnModify.Text = "修改用户";
			this.btnDelete.Tag = "delete";
			this.btnDelete.Text = "删除用户";
			this.btnView.Tag = "view";
			this.btnView.Text = "查看用户";
			this.sp1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tobtnNewGroup.Tag = "newgroup";
			this.tobtnNewGroup.Text = "新建用户组";
			this.btnPublicUser.Tag = "publicuser";
			this.btnPublicUser.Text = "公共管理用户";
			this.btnRight.Tag = "right";
			this.btnRight.Text = "权限设置";
			this.btnOnlineUser.Tag = "onlineuser";
			this.btnOnlineUser.Text = "在线用户";
			this.sp2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.btnMarkStatic.Tag = "markstatic";
			this.btnMarkStatic.Text = "评分统计";
			this.btnWorkStatic.Tag = "workstatic";
			this.btnWorkStatic.Text = "工作量统计";
			this.btnCompany.Tag = "company";
			this.btnCompany.Text = "公司管理";
			this.sp3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.btnExport.Tag = "export";
			this.btnExport.Text = "导出用户";
			this.btnExit.Tag = "exit";
			this.btnExit.Text = " 退出";
			// 
			// LV
			// 
			this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colName,
			this.colTrueName,
			this.colSex,
			this.colTypes,
			this.colRemark,
			this.colState});
			this.LV.ContextMenu = this.pmlvUser;
			this.LV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LV.FullRowSelect = true;
			this.LV.HideSelection = false;
			this.LV.MultiSelect = false;
			this.LV.Name = "LV";
			this.LV.View = System.Windows.Forms.View.Details;
			this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
			this.colName.Text = "用户名";
			this.colName.Width = 120;
			this.colTrueName.Text = "姓名";
			this.colTrueName.Width = 120;
			this.colSex.Text = "性别";
			this.colSex.Width = 50;
			this.colTypes.Text = "类型";
			this.colTypes.Width = 90;
			this.colRemark.Text = "备注";
			this.colRemark.Width = 200;
			this.colState.Text = "状态";
			this.colState.Width = 70;
			// 
			// pmlvUser
			// 
			this.pmlvUser.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.miAdd,
			this.miModify,
			this.miDelete,
			this.miView,
			this.misRight,
			this.miRight,
			this.miRight2,
			this.miDesable,
			this.miEnable,
			this.misMore,
			this.miCheckUser,
			this.miModifyMore,
			this.miViewMore,
			this.miAddFile,
			this.misGroup,
			this.miAddUserGroup});
			this.miAdd.Text = "新建用户";
			this.miAdd.Click += new System.EventHandler(this.miAdd_Click);
			this.miModify.Text = "修改用户";
			this.miModify.Click += new System.EventHandler(this.miModify_Click);
			this.miDelete.Text = "删除用户";
			this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
			this.miView.DefaultItem = true;
			this.miView.Text = "查看用户信息";
			this.miView.Click += new System.EventHandler(this.miView_Click);
			this.misRight.Text = "-";
			this.miRight.Text = "权限设置";
			this.miRight.Click += new System.EventHandler(this.miRight_Click);
			this.miRight2.Text = "权限设置(二)";
			this.miRight2.Click += new System.EventHandler(this.miRight2_Click);
			this.miDesable.Text = "停用";
			this.miDesable.Click += new System.EventHandler(this.miDesable_Click);
			this.miEnable.Text = "启用";
			this.miEnable.Click += new System.EventHandler(this.miEnable_Click);
			this.misMore.Text = "-";
			this.miCheckUser.Text = "审核与认证";
			this.miCheckUser.Click += new System.EventHandler(this.miCheckUser_Click);
			this.miModifyMore.Text = "修改更多信息";
			this.miModifyMore.Click += new System.EventHandler(this.miModifyMore_Click);
			this.miViewMore.Text = "查看更多信息";
			this.miViewMore.Click += new System.EventHandler(this.miViewMore_Click);
			this.miAddFile.Text = "上传个人简历";
			this.miAddFile.Click += new System.EventHandler(this.miAddFile_Click);
			this.misGroup.Text = "-";
			this.miAddUserGroup.Text = "新建用户组";
			this.miAddUserGroup.Click += new System.EventHandler(this.miAddUserGroup_Click);
			// 
			// sbMain
			// 
			this.sbMain.Name = "sbMain";
			this.sbMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
			this.sbpNum});
			this.sbMain.ShowPanels = true;
			this.sbpNum.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			// 
			// frmUserManager
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.LV);
			this.Controls.Add(this.sbMain);
			this.Controls.Add(this.tBarMain);
			this.Name = "frmUserManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户管理";
			this.Load += new System.EventHandler(this.frmUserManager_Load);
			((System.ComponentModel.ISupportInitialize)(this.sbpNum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void frmUserManager_Load(object sender, System.EventArgs e)
		{
			// With IgnoreLoginCheck set, the engines are used as they are; otherwise both are
			// initialised here before the first engine call below.
			if (!Global.IgnoreLoginCheck)
			{
				Global.InitUserEngine();
				Global.InitEngine2();
			}
			// A failure reading the public manage users is swallowed, so PublicManageUsers keeps
			// its previous value, which IsPuclicUser later splits.
			try
			{
				Global.PublicManageUsers = Global.netUserEngine.GetPublicManageUsers();
			}
			catch { }
			// true reads through the engine's cache rather than a full fetch.
			LoadAllUsers(true);
		}

		/// <summary>
		/// Tags are compared as strings. A button whose Tag matches none of these, such as a
		/// separator, does nothing.
		/// </summary>
		void tBarMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if ((string)e.Button.Tag == "add")
			{
				Act_Add();
			}
			else if ((string)e.Button.Tag == "modify")
			{
				Act_Modify();
			}
			else if ((string)e.Button.Tag == "delete")
			{
				Act_Delete();
			}
			else if ((string)e.Button.Tag == "view")
			{
				Act_View();
			}
			else if ((string)e.Button.Tag == "newgroup")
			{
				Act_NewGroup();
			}
			else if ((string)e.Button.Tag == "publicuser")
			{
				Act_PublicUser();
			}
			else if ((string)e.Button.Tag == "right")
			{
				Act_Right();
			}
			else if ((string)e.Button.Tag == "onlineuser")
			{
				Act_OnlineUser();
			}
			else if ((string)e.Button.Tag == "markstatic")
			{
				Act_MarkStatic();
			}
			else if ((string)e.Button.Tag == "workstatic")
			{
				Act_WorkStatic();
			}
			else if ((string)e.Button.Tag == "company")
			{
				Act_CompanyManager();
			}
			else if ((string)e.Button.Tag == "export")
			{
				Act_Export();
			}
			else if ((string)e.Button.Tag == "exit")
			{
				Act_Close();
			}
		}

		#region 数据处理

		/// <summary>
		/// Clears and refills LV and the status count, and through GetAllUsers also replaces
		/// Global.Users. Every call in this class passes true.
		/// </summary>
		public void LoadAllUsers(bool isFromCatch)
		{
			model.User[] users = GetAllUsers(isFromCatch);
			LV.Items.Clear();
			for (int i = 0; i < users.Length; i++)
			{
				AddObjToListView(users[i], this.LV);
			}
			FreshNum();
		}

		/// <summary>
		/// isFromCatch picks GetAllUserFromCatch over GetAllUser. Whichever array comes back is
		/// also stored in Global.Users before it is returned.
		/// </summary>
		public model.User[] GetAllUsers(bool isFromCatch)
		{
			model.User[] Objs = new model.User[0];
			if (!isFromCatch)
			{
				Objs = Global.netUserEngine.GetAllUser();
			}
			else
			{
				Objs = Global.netUserEngine.GetAllUserFromCatch();
			}
			Global.Users = Objs;
			return Objs;
		}

		public void FreshNum()
		{
			// Counts the rows actually in LV, and AddObjToListView skips null users. For example,
			// five users of which one is null show 4.
			sbMain.Panels[0].Text = string.Format("  共有{0}个用户", LV.Items.Count);
		}

		public void AddObjToListView(model.User obj, System.Windows.Forms.ListView lv)
		{
			if (obj != null)
			{
				// The item is added to the list first and then filled by SetListViewItemValue,
				// which also sets its Tag.
				System.Windows.Forms.ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item, obj);
			}
		}

		public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.User obj)
		{
			if (item == null) return;
			if (obj != null)
			{
				// Clearing first lets the same method rewrite an existing row, as DisableUser and
				// EnableUser do, without appending a second set of sub-items.
				item.SubItems.Clear();
				item.Text = obj.name;
				item.SubItems.Add(obj.trueName);
				item.SubItems.Add(obj.sex);
				// Type and state are shown as names from Global lookups, not as the raw numbers.
				item.SubItems.Add(Global.GetUserTypeName(obj.types));
				item.SubItems.Add(obj.remark);
				item.SubItems.Add(Global.GetUserStateName(obj.state));
				item.Tag = obj;
			}
		}

		/// <summary>
		/// Returns null when the list is empty or nothing is selected; otherwise it returns the Tag
		/// of the first selected row.
		/// </summary>
		public model.User GetSelectedUserFromListView(System.Windows.Forms.ListView lv)
		{
			model.User user = null;
			if (lv.Items.Count < 1) return user;
			if (lv.SelectedItems.Count < 1) return user;
			ListViewItem item = lv.SelectedItems[0];
			user = (model.User)item.Tag;
			return user;
		}

		/// <summary>
		/// user is overwritten on every call. The method returns true with a user, or false after
		/// an optional warning box.
		/// </summary>
		public bool CheckSelect(ref model.User user, bool showMessage)
		{
			bool res = false;

			user = GetSelectedUserFromListView(this.LV);
			if (user != null)
			{
				res = true;
			}
			else
			{
				if (showMessage)
				{
					System.Windows.Forms.MessageBox.Show("请先选择一个用户！", "提示信息"
						, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				res = false;
			}
			return res;
		}

		public void DeleteUser(model.User user)
		{
			string str = "删除操作将把用户从系统中彻底删除，是不可恢复的！\r\n确实要删除所选择用户吗？";
			// Only an OK answer continues. On success the whole list is reloaded from the cache;
			// on failure the list is left as it was.
			if (System.Windows.Forms.DialogResult.OK != System.Windows.Forms.MessageBox.Show(str, "提示信息"
				, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
				return;
			bool e = Global.netUserEngine.DeleteUser(user);
			if (!e)
			{
				System.Windows.Forms.MessageBox.Show("删除失败！", "提示信息"
					, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				LoadAllUsers(true);
			}
		}

		public void DisableUser(model.User user)
		{
			if (System.Windows.Forms.DialogResult.OK != System.Windows.Forms.MessageBox.Show("确实要将所选择用户停用吗？", "提示信息"
				, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
				return;
			bool e = Global.netUserEngine.DisableUser(user);
			if (!e)
			{
				System.Windows.Forms.MessageBox.Show("停用失败！", "提示信息"
					, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// On success only the local object and the selected row are updated, with no
				// reload. This relies on the selection still being that row, which the modal
				// confirm box keeps in place.
				user.state = -1000;
				SetListViewItemValue(LV.SelectedItems[0], user);
			}
		}

		public void EnableUser(model.User user)
		{
			// Unlike DisableUser, no confirmation is asked before the engine call.
			bool e = Global.netUserEngine.EnableUser(user);
			if (!e)
			{
				System.Windows.Forms.MessageBox.Show("启用失败！", "提示信息"
					, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				user.state = 0;
				SetListViewItemValue(LV.SelectedItems[0], user);
			}
		}

		public static bool IsPuclicUser(string userName)
		{
			// PublicManageUsers is a comma-separated list of names. For example, "a,b" gives
			// ["a","b"], and Share.IsStringInArray decides whether userName matches one of them.
			string[] punblicUsers = Global.PublicManageUsers.Split(new char[] { ',' });
			return Share.IsStringInArray(userName, punblicUsers);
		}

		#endregion

		#region Action

		private void Act_Add()
		{
			frmAddUser frm = new frmAddUser();
			// The list is reloaded only when the dialog returns OK.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				LoadAllUsers(true);
			}
		}

		private void Act_Modify()
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;
			frmModifyUser frm = new frmModifyUser();
			// The dialog receives only the id. An OK result reloads the whole list.
			frm.UserId = user.id;
			if (frm.ShowDialog() == DialogResult.OK)
			{
				LoadAllUsers(true);
			}
		}

		private void Act_Delete()
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;

			DeleteUser(user);
		}

		private void Act_View()
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;

			frmViewUser frm = new frmViewUser();
			frm.UserId = user.id;
			frm.ShowDialog();
		}

		private void Act_NewGroup()
		{
			frmAddUserGroup frm = new frmAddUserGroup();
			// ManagerType 0 and a new empty UserGroup are passed in, and the user list is not
			// reloaded afterwards.
			frm.ManagerType = 0;
			frm.FUserGroup = new model.UserGroup();
			frm.ShowDialog();
		}

		private void Act_PublicUser()
		{
			frmPublicUser frm = new frmPublicUser();
			frm.ShowDialog();
		}

		private void Act_OnlineUser()
		{
			frmOnlineUser frm = new frmOnlineUser();
			frm.ShowDialog();
		}

		private void Act_CompanyManager()
		{
			frmCompanyManager frm = new frmCompanyManager();
			frm.ShowDialog();
		}

		private void Act_Right()
		{
			// The toolbar button and miRight open frmRight; only miRight2 passes true.
			Act_Right(false);
		}

		/// <summary>
		/// Only admin may set admin's rights; another administrator (types 1) only its own, and nobody
		/// but admin its own; when managers may not manage other users, a non-admin only those it
		/// added or the public users. isRight2 opens frmRight2 instead of frmRight.
		/// </summary>
		private void Act_Right(bool isRight2)
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;
			// Comparisons with "admin" use ToLower, so "Admin" counts as admin, while a name
			// compared against another name must match exactly.
			if ((user.name.ToLower() == "admin") && (Global.User.name.ToLower() != "admin"))
			{
				MessageBox.Show("没有权限设置Admin用户权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if ((user.types == 1) && (Global.User.name.ToLower() != "admin"))
			{
				if (user.name != Global.User.name)
				{
					MessageBox.Show("没有权限设置其它管理员权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			if ((user.name == Global.User.name) && (Global.User.name.ToLower() != "admin"))
			{
				MessageBox.Show("不能设置自己权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Trace with the setting off and current user id 7: a user with addUser 7 passes; one
			// with addUser 3 passes only if its name is in PublicManageUsers. Otherwise the
			// message names user 3, or 未知 when the lookup returns an empty string.
			if (!Global.IsManagerCanManageOtherUser)
			{
				if (Global.UserName.ToLower() != "admin")
				{
					if (user.addUser != Global.UserId)
					{
						if (!IsPuclicUser(user.name))
						{
							string addUserName = Global.GetUserNameAndTrueNameById(user.addUser);
							if (addUserName.Length < 1) addUserName = "未知";
							MessageBox.Show("没有权限设置该用户权限！该用户的管理者是：" + addUserName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
				}
			}

			// Both dialogs receive the same id, name and true name.
			if (isRight2)
			{
				frmRight2 frm2 = new frmRight2();
				frm2.UserId = user.id;
				frm2.UserName = user.name;
				frm2.UserTrueName = user.trueName;
				frm2.ShowDialog();
				return;
			}
			frmRight frm = new frmRight();
			frm.UserId = user.id;
			frm.UserName = user.name;
			frm.UserTrueName = user.trueName;
			frm.ShowDialog();
		}

		void Act_DisableUser()
		{
			model.User user = null;
			if (!this.CheckSelect(ref user, true)) return;

			// The admin account cannot be disabled by anyone, including admin itself.
			if (user.name.ToLower() == "admin")
			{
				MessageBox.Show("不能停用Admin用户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (user.name == Global.User.name)
			{
				MessageBox.Show("不能停用自己！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (user.types == 1)
			{
				if (Global.User.name.ToLower() != "admin")
				{
					if (user.name != Global.User.name)
					{
						MessageBox.Show("没有权限停用其它管理员！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
			}
			//管理员可以管理业务员时，应该可以设置这些人员，否则不可以
			if (!Global.IsManagerCanManageOtherUser)
			{
				if (Global.UserName.ToLower() != "admin")
				{
					if (user.addUser != Global.UserId)//不是自己添加的账户，不可以修改
					{
						if (IsPuclicUser(user.name) == false)
						{
							string userName = Global.GetUserNameAndTrueNameById(user.addUser);
							if (userName.Length < 1) userName = "未知";
							MessageBox.Show("没有权限停用该用户！该用户的管理者是：" + userName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
				}
			}
			// All checks have passed here; DisableUser still asks for confirmation before calling
			// the engine.
			DisableUser(user);
		}

		void Act_EnableUser()
		{
			model.User user = null;
			if (!this.CheckSelect(ref user, true)) return;

			// Unlike Act_DisableUser, there is no admin-name check here, only the self check.
			if (user.name == Global.User.name)
			{
				MessageBox.Show("不能启用自己！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (user.types == 1)
			{
				if (Global.User.name.ToLower() != "admin")
				{
					if (user.name != Global.User.name)
					{
						MessageBox.Show("没有权限启用其它管理员！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
			}
			if (!Global.IsManagerCanManageOtherUser)
			{
				if (Global.UserName.ToLower() != "admin")
				{
					if (user.addUser != Global.UserId)//不是自己添加的账户，不可以修改 
					{
						if (IsPuclicUser(user.name) == false)
						{
							string userName = Global.GetUserNameAndTrueNameById(user.addUser);
							if (userName.Length < 1) userName = "未知";
							MessageBox.Show("没有权限启用该用户！该用户的管理者是：" + userName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
				}
			}
			// EnableUser calls the engine directly, with no confirmation box.
			EnableUser(user);
		}

		/// <summary>
		/// A user may always open its own statistics; otherwise, when managers may not manage other
		/// users, a non-admin only those of users it added or of the public users.
		/// </summary>
		private bool CanViewStatic(model.User user)
		{
			// Unlike Act_Right, this compares ids and lets a user view its own statistics. For
			// example, a non-admin with id 7 selecting user id 7 passes whatever that user's
			// addUser is.
			if (!Global.IsManagerCanManageOtherUser)
			{
				if (Global.UserName.ToLower() != "admin")
				{
					if (user.id != Global.UserId)//自己可以修改自己
					{
						if (user.addUser != Global.UserId)//不是自己添加的账户，不可以修改
						{
							if (IsPuclicUser(user.name) == false)
							{
								string userName = Global.GetUserNameAndTrueNameById(user.addUser);
								if (userName.Length < 1) userName = "未知";
								MessageBox.Show("没有权限查看该用户！该用户的管理者是：" + userName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return false;
							}
						}
					}
				}
			}
			return true;
		}

		void Act_WorkStatic()
		{
			model.User user = null;
			if (!this.CheckSelect(ref user, true)) return;
			if (!CanViewStatic(user)) return;

			frmWorkStatic2 f = new frmWorkStatic2();
			// The statistics dialogs are keyed by user name, not by id.
			f.XUserName = user.name;
			f.ShowDialog();
		}

		void Act_MarkStatic()
		{
			model.User user = null;
			if (!this.CheckSelect(ref user, true)) return;
			if (!CanViewStatic(user)) return;

			frmMarkStatic f = new frmMarkStatic();
			f.XUserName = user.name;
			f.ShowDialog();
		}

		private void Act_CheckUser()
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;
			// frmCheckUser receives only the user name.
			frmCheckUser frm = new frmCheckUser();
			frm.UserName = user.name;
			frm.ShowDialog();
		}

		/// <summary>
		/// 译员更多信息：修改用 frmAddUserEX，查看用 frmAddUserEX_OBVOTOR（frmModifyUser、frmViewUser 的"更多信息"）。
		/// </summary>
		private void Act_UserMore(bool isView)
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;
			if (isView)
			{
				frmAddUserEX_OBVOTOR frmView = new frmAddUserEX_OBVOTOR();
				frmView.UserId = user.id;
				frmView.UserName = user.name;
				frmView.IsView = true;
				frmView.ShowDialog();
				return;
			}
			frmAddUserEX frm = new frmAddUserEX();
			frm.UserId = user.id;
			frm.UserName = user.name;
			frm.IsModify = true;
			frm.ShowDialog();
		}

		/// <summary>
		/// 上传个人简历 (frmAddUser: "创建译员信息后可通过个人简历页面上传译员个人简历")，
		/// into files\user\{id}\简历 as the customer and project files are kept.
		/// </summary>
		private void Act_AddFile()
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;
			frmAddFileSingle frm = new frmAddFileSingle();
			frm.ProjectId = -1;
			frm.UserName = user.name;
			frm.XUserName = user.name;
			frm.FilePosition = string.Format("{0}\\{1}\\{2}", "files\\user", user.id, "简历");
			frm.ShowDialog();
		}

		private void Act_Export()
		{
			// An empty list is refused before the save dialog opens.
			if (LV.Items.Count < 1)
			{
				MessageBox.Show("没有用户可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			dlgFile.Filter = "Excel文件(*.xls)|*.xls|新Excel文件(*.xlsx)|*.xlsx";
			if (dlgFile.ShowDialog() != DialogResult.OK) return;
			string filename = dlgFile.FileName;
			bool ok = false;
			try
			{
				// An existing file at the chosen path is deleted before the new workbook is saved
				// there.
				if (File.Exists(filename)) File.Delete(filename);
				ExcelHelper excelHelp = new ExcelHelper(false);
				// Cells are 1-based, with headers in row 1 and data starting at row 2. For
				// example, LV item 0, column 0 goes to cell (2,1).
				for (int iCol = 0; iCol < LV.Columns.Count; ++iCol)
				{
					excelHelp.SetCellValue(1, iCol + 1, LV.Columns[iCol].Text);
				}
				for (int iRow = 0; iRow < LV.Items.Count; ++iRow)
				{
					for (int iCol = 0; iCol < LV.Columns.Count; ++iCol)
					{
						// Reads SubItems[iCol] for every column, which relies on each row carrying
						// one sub-item per column, as SetListViewItemValue writes them.
						excelHelp.SetCellValue(iRow + 2, iCol + 1, LV.Items[iRow].SubItems[iCol].Text);
					}
				}
				excelHelp.SetWorkSheetAutoFit(1);
				excelHelp.SaveToFile(filename);
				excelHelp.Dispose();
				ok = true;
			}
			catch
			{
			}
			// Any exception above skips setting ok, so the error box is shown instead of the
			// completion message.
			if (ok)
			{
				MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void Act_Close()
		{
			this.Close();
		}

		#endregion

		private void LV_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click does the same as the default context menu item: it opens the view
			// dialog.
			Act_View();
		}

		private void miAdd_Click(object sender, EventArgs e)
		{
			// Each context menu handler forwards to the same Act_ method as its toolbar
			// counterpart, so the checks are shared.
			this.Act_Add();
		}

		private void miModify_Click(object sender, EventArgs e)
		{
			this.Act_Modify();
		}

		private void miDelete_Click(object sender, EventArgs e)
		{
			this.Act_Delete();
		}

		private void miView_Click(object sender, EventArgs e)
		{
			this.Act_View();
		}

		private void miRight_Click(object sender, EventArgs e)
		{
			this.Act_Right();
		}

		private void miRight2_Click(object sender, EventArgs e)
		{
			// This is the one path in this class that opens frmRight2.
			this.Act_Right(true);
		}

		private void miDesable_Click(object sender, EventArgs e)
		{
			this.Act_DisableUser();
		}

		private void miEnable_Click(object sender, EventArgs e)
		{
			this.Act_EnableUser();
		}

		private void miCheckUser_Click(object sender, EventArgs e)
		{
			this.Act_CheckUser();
		}

		private void miModifyMore_Click(object sender, EventArgs e)
		{
			this.Act_UserMore(false);
		}

		private void miViewMore_Click(object sender, EventArgs e)
		{
			this.Act_UserMore(true);
		}

		private void miAddFile_Click(object sender, EventArgs e)
		{
			this.Act_AddFile();
		}

		private void miAddUserGroup_Click(object sender, EventArgs e)
		{
			this.Act_NewGroup();
		}
	}
}
