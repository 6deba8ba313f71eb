/*
 * Loads and saves one user's messaging permissions through Global.netUserEngine: talk with
 * everyone or only with a checked list of users, close the messaging window, and view other users'
 * profiles. Loading is put off to a short timer after Load, so the window appears before the
 * engine calls run. The user list is filled from the engine's cache, and each row's Tag holds its
 * User, which is then matched by name against a semicolon-separated saved list. On OK each setting
 * is written for UserId and then copied to every other numeric id in the comma-separated UserIds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using model;
namespace TransServer
{
	public class frmUserIMSetup : System.Windows.Forms.Form
	{
        /// <summary>
        /// Value read from the engine in Act_Load. It decides whether all rows or only the saved
        /// names start checked.
        /// </summary>
        private bool IsUserCanIMWithAll = true;

        /// <summary>
        /// Set by the caller before showing. It is passed to every engine call as its string form.
        /// </summary>
        public int UserId = -1;
        public string UserName = "";
        public string UserTrueName = "";

        private User[] Users = new User[]{};
        
        /// <summary>
        /// Semicolon-separated user names from the engine. The "only listed users" radio button
        /// reuses it to restore checks, and OK overwrites it with the current selection.
        /// </summary>
        private string CanIMUsers = "";
        /// <summary>
        /// Comma-separated ids that receive the same settings as UserId on OK. An empty string
        /// gives one empty entry, which fails int.Parse and is skipped.
        /// </summary>
        public string UserIds = "";

        private int TargetLan = -1;
        
        private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip tipTool;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnUnSelAll;
        private System.Windows.Forms.Button btnDeSel;
        private System.Windows.Forms.Button btnSelAll;
        private System.Windows.Forms.TabControl tabControlUser;
        private System.Windows.Forms.ListView lvUser;
        private System.Windows.Forms.GroupBox gbxSel;

        private System.Windows.Forms.RadioButton rbtnEnableAll;
        private System.Windows.Forms.RadioButton rbtnNotEnableAll;
        private System.Windows.Forms.TabPage tabPageUser;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.CheckBox cbxEnableCloseIM;
        private System.Windows.Forms.CheckBox cbxEnableViewOtherUser;
        private System.Windows.Forms.Timer timerLoad;

        public frmUserIMSetup()
		{

			InitializeComponent();
		}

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmUserIMSetup));
			this.pnlMain = new System.Windows.Forms.Panel();
            this.cbxEnableViewOtherUser = new System.Windows.Forms.CheckBox();
            this.cbxEnableCloseIM = new System.Windows.Forms.CheckBox();
            this.gbxSel = new System.Windows.Forms.GroupBox();
            this.rbtnNotEnableAll = new System.Windows.Forms.RadioButton();
            this.rbtnEnableAll = new System.Windows.Forms.RadioButton();
            this.tabControlUser = new System.Windows.Forms.TabControl();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.btnUnSelAll = new System.Windows.Forms.Button();
            this.btnDeSel = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.lvUser = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tipTool = new System.Windows.Forms.ToolTip(this.components);
            this.timerLoad = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.gbxSel.SuspendLayout();
            this.tabControlUser.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.cbxEnableViewOtherUser);
            this.pnlMain.Controls.Add(this.cbxEnableCloseIM);
            this.pnlMain.Controls.Add(this.gbxSel);
            this.pnlMain.Controls.Add(this.tabControlUser);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(474, 415);
            this.pnlMain.TabIndex = 2;
            // 
            // cbxEnableViewOtherUser
            // 
            this.cbxEnableViewOtherUser.Location = new System.Drawing.Point(138, 379);
            this.cbxEnableViewOtherUser.Name = "cbxEnableViewOtherUser";
            this.cbxEnableViewOtherUser.Size = new System.Drawing.Size(134, 24);
            this.cbxEnableViewOtherUser.TabIndex = 6;
            this.cbxEnableViewOtherUser.Text = "允许查看他人资料";
            // 
            // cbxEnableCloseIM
            // 
            this.cbxEnableCloseIM.Location = new System.Drawing.Point(25, 379);
            this.cbxEnableCloseIM.Name = "cbxEnableCloseIM";
            this.cbxEnableCloseIM.Size = new System.Drawing.Size(101, 24);
            this.cbxEnableCloseIM.TabIndex = 5;
            this.cbxEnableCloseIM.Text = "允许关闭通讯";
            // 
            // gbxSel
            // 
            this.gbxSel.Controls.Add(this.rbtnNotEnableAll);
            this.gbxSel.Controls.Add(this.rbtnEnableAll);
            this.gbxSel.Location = new System.Drawing.Point(20, 13);
            this.gbxSel.Name = "gbxSel";
            this.gbxSel.Size = new System.Drawing.Size(435, 56);
            this.gbxSel.TabIndex = 4;
            this.gbxSel.TabStop = false;
            this.gbxSel.Text = "设置";
            // 
            // rbtnNotEnableAll
            // 
            this.rbtnNotEnableAll.Location = new System.Drawing.Point(240, 21);
            this.rbtnNotEnableAll.Name = "rbtnNotEnableAll";
            this.rbtnNotEnableAll.Size = new System.Drawing.Size(184, 24);
            this.rbtnNotEnableAll.TabIndex = 1;
            this.rbtnNotEnableAll.Text = "只允许在指定人员间通讯";
            this.rbtnNotEnableAll.CheckedChanged += new System.EventHandler(this.rbtnNotEnableAll_CheckedChanged);
            // 
            // rbtnEnableAll
            // 
            this.rbtnEnableAll.Checked = true;
            this.rbtnEnableAll.Location = new System.Drawing.Point(19, 21);
            this.rbtnEnableAll.Name = "rbtnEnableAll";
            this.rbtnEnableAll.Size = new System.Drawing.Size(208, 24);
            this.rbtnEnableAll.TabIndex = 0;
            this.rbtnEnableAll.TabStop = true;
            this.rbtnEnableAll.Text = "允许该用户与所有人员进行通讯";
            this.rbtnEnableAll.CheckedChanged += new System.EventHandler(this.rbtnEnableAll_CheckedChanged);
            // 
            // tabControlUser
            // 
            this.tabControlUser.Controls.Add(this.tabPageUser);
            this.tabControlUser.Location = new System.Drawing.Point(19, 80);
            this.tabControlUser.Name = "tabControlUser";
            this.tabControlUser.SelectedIndex = 0;
            this.tabControlUser.Size = new System.Drawing.Size(438, 288);
            this.tabControlUser.TabIndex = 3;
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.btnUnSelAll);
            this.tabPageUser.Controls.Add(this.btnDeSel);
            this.tabPageUser.Controls.Add(this.btnSelAll);
            this.tabPageUser.Controls.Add(this.lvUser);
            this.tabPageUser.Location = new System.Drawing.Point(4, 21);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(430, 263);
            this.tabPageUser.TabIndex = 0;
            this.tabPageUser.Text = "可通讯人员列表";
            // 
            // btnUnSelAll
            // 
            this.btnUnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUnSelAll.Location = new System.Drawing.Point(350, 86);
            this.btnUnSelAll.Name = "btnUnSelAll";
            this.btnUnSelAll.Size = new System.Drawing.Size(65, 23);
            this.btnUnSelAll.TabIndex = 12;
            this.btnUnSelAll.Text = "全部否定";
            this.btnUnSelAll.Click += new System.EventHandler(this.btnUnSelAll_Click);
            // 
            // btnDeSel
            // 
            this.btnDeSel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeSel.Location = new System.Drawing.Point(351, 141);
            this.btnDeSel.Name = "btnDeSel";
            this.btnDeSel.Size = new System.Drawing.Size(65, 23);
            this.btnDeSel.TabIndex = 11;
            this.btnDeSel.Text = "反向选择";
            this.btnDeSel.Click += new System.EventHandler(this.btnDeSel_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelAll.Location = new System.Drawing.Point(350, 32);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(65, 23);
            this.btnSelAll.TabIndex = 10;
            this.btnSelAll.Text = "选择全部";
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // lvUser
            // 
            this.lvUser.CheckBoxes = true;
            this.lvUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvUser.FullRowSelect = true;
            this.lvUser.Location = new System.Drawing.Point(8, 9);
            this.lvUser.MultiSelect = false;
            this.lvUser.Name = "lvUser";
            this.lvUser.Size = new System.Drawing.Size(328, 247);
            this.lvUser.TabIndex = 8;
            this.lvUser.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "用户";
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
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(379, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(280, 381);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timerLoad
            // 
            this.timerLoad.Interval = 10;
            this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
            // 
            // frmUserIMSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(474, 415);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserIMSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户通讯权限设置";
            this.Load += new System.EventHandler(this.frmUserSetup_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxSel.ResumeLayout(false);
            this.tabControlUser.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Only starts the 10 ms timer, so the slow engine calls in Act_Load run after the form has
        /// been shown.
        /// </summary>
        private void frmUserSetup_Load(object sender, EventArgs e)
        {
            timerLoad.Enabled = true;
        }

        private void Act_Load()
        {
            // Turned off first so the Application.DoEvents calls below cannot process another tick
            // and enter Act_Load again.
            timerLoad.Enabled = false;

            string title = string.Format("用户通讯设置[{0}]", UserTrueName );
            this.Text = title;            
            // Lets the new title paint before the blocking engine calls.
            Application.DoEvents();

            IsUserCanIMWithAll = Global.netUserEngine.GetIsUserCanIMWithEveryone(UserId.ToString());
            CanIMUsers = Global.netUserEngine.GetUserCanIMUserNames(UserId.ToString());                        

            // Setting these fires the CheckedChanged handlers, but the list is still empty here,
            // so they check nothing. That is why the checks are applied again after GetUsers.
            this.rbtnEnableAll.Checked = IsUserCanIMWithAll;             
            this.rbtnNotEnableAll.Checked = ( !IsUserCanIMWithAll );

            // 取出用户名单
            GetUsers();

            if ( rbtnEnableAll.Checked )
            {
                this.SetListViewAllCheck(lvUser, true);
            }
            else
            {
                this.SetListViewCheck(lvUser, CanIMUsers);
            }

            Application.DoEvents();

            // 是否允许关闭通讯
            cbxEnableCloseIM.Checked = Global.netUserEngine.GetIsUserCanCloseIM(UserId.ToString());

            // 是否允许查看他人资料          
            cbxEnableViewOtherUser.Checked = Global.netUserEngine.GetIsUserCanViewOtherUser(UserId.ToString());

            Application.DoEvents();
        }

        private int GetSelectedCount(ListView lv)
        {
            if (lv == null) return 0;
            if (lv.Items.Count < 1) return 0;
            int i = 0;
            ListViewItem lvi = null;
            for (int j = 0; j < lv.Items.Count; j++)
            {
                lvi = lv.Items[j];
                if (lvi.Checked)
                {
                    i++;
                }
            }
            return i;
        }

        /// <summary>
        /// Joins the Text of checked rows with ';' and drops the leading separator. For example,
        /// checked "ann" and "bob" gives ";ann;bob" and then "ann;bob". No checked rows gives "".
        /// </summary>
        private string GetSelectedUsers(ListView lv)
        {
            if (lv == null) return "";
            if (lv.Items.Count < 1) return "";
            string ss = "";
            ListViewItem lvi = null;
            for (int j = 0; j < lv.Items.Count; j++)
            {
                lvi = lv.Items[j];
                if (lvi.Checked)
                {
                    ss = ss + ";" + lvi.Text;
                }
            }
            if (ss.Length > 0)
            {
                ss = ss.Substring(1).Trim();
            }
            return ss;
        }

        /// <summary>
        /// Compares after trimming and lowercasing both sides, so " Bob" matches "bob". A null
        /// string or array, or an empty array, gives false.
        /// </summary>
        public static bool IsStringInArray(string str, string[] arr)
        {
            bool isOk = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;
            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    isOk = true;
                    break;
                }
            }
            return isOk;
        }

        public void SetListViewAllCheck(ListView lv, bool isChecked)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int j = 0; j < lv.Items.Count; j++)
            {
                lv.Items[j].Checked = isChecked;
            }
        }

        /// <summary>
        /// Flips every row's check state. Applied twice, it restores the original state.
        /// </summary>
        public void DeSelListViewCheck(ListView lv)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int j = 0; j < lv.Items.Count; j++)
            {
                lv.Items[j].Checked = (!lv.Items[j].Checked);
            }
        }
                
        /// <summary>
        /// Joins names with ';' and adds no trailing separator, so users a, b, c give "a;b;c".
        /// </summary>
        private string GetUserNames(User[] users)
        {
            string ss = "";
            if (users == null) return ss;
            if (users.Length < 1) return ss;
            for (int i = 0; i < users.Length; i++)
            {
                if (i < users.Length - 1)
                {
                    ss = ss + users[i].name + ";";
                }
                else
                {
                   ss = ss + users[i].name ;
                }
            }
                return ss;
        }

        /// <summary>
        /// Replaces Users with the engine's cached list and rebuilds the rows from it.
        /// </summary>
        public void GetUsers()
        {
            Users = Global.netUserEngine.GetAllUserFromCatch();
            AddUsersToListView(Users, lvUser);
        }

        /// <summary>
        /// Row text is the login name, followed by true name, sex and an empty fourth column. The
        /// Tag keeps the User so SetListViewCheck can read its name. A null user adds no row.
        /// </summary>
        public void AddUserToListView(User user, ListView lv)
        {          
           if ( user != null)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = user.name;                
                lvi.SubItems.Add(user.trueName);
                lvi.SubItems.Add(user.sex);
                lvi.SubItems.Add("");

                lvi.Tag = user;
               lvi.StateImageIndex = 0;
                lv.Items.Add(lvi);
            }
        }
        
        private void AddUsersToListView(User[] users, ListView lv)
        {
            // Cleared first so repeated loads do not duplicate rows.
            lv.Items.Clear();
           if (users.Length <1) return; 
           for ( int i = 0; i < users.Length ; i++)
            {
                AddUserToListView(users[i], lv);
            }
        }

        /// <summary>
        /// Unchecks everything, then checks each row whose User name appears in the list. For
        /// example, "ann;BOB" checks rows "ann" and "bob". An empty list splits to one empty entry
        /// and so leaves rows unchecked unless a name is blank.
        /// </summary>
        private void SetListViewCheck(ListView lv, string userNames)
        {
            SetListViewAllCheck(lv, false);
            string[] names = userNames.Split(new char[] { ';' });
            if (names.Length < 1) return;
            string ss = "";
            for (int i = 0; i < lv.Items.Count; i ++ )
            {
                ss = ((User)lv.Items[i].Tag).name;
                lv.Items[i].Checked = IsStringInArray(ss, names);
            }
        }

        private void btnSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvUser, true);
        }

        private void btnUnSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvUser, false);
        }

        private void btnDeSel_Click(object sender, System.EventArgs e)
        {
            DeSelListViewCheck(lvUser);
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // 保存是否可与其他人通讯
            bool yn = rbtnEnableAll.Checked;
           
            Global.netUserEngine.SetIsUserCanIMWithEveryone(UserId.ToString(), yn);

            // Each entry is parsed as an int. The entry equal to UserId is skipped because it was
            // already written, and non-numeric entries throw and are skipped by the catch. For
            // example, "3,5,x" with UserId 3 writes only id 5. The catch also swallows any
            // exception from the engine call for that id.
            string[] ss = this.UserIds.Split( new char[]{','}); 
            for (int i = 0 ; i < ss.Length ; i++)
            {
                try
                {
                    if (int.Parse(ss[i]) == this.UserId) continue;
                        Global.netUserEngine.SetIsUserCanIMWithEveryone(ss[i], yn);
                }
                catch
                {
                }
            }

            // The allowed-user list is saved only in restricted mode. In "everyone" mode the
            // stored list is left as it was.
            if (!yn)
            {
                // 保存可信任名单
                CanIMUsers = this.GetSelectedUsers(lvUser);
                // The same name list is copied unchanged to every other id.
                Global.netUserEngine.SetIsUserCanIMUsers(UserId.ToString(), CanIMUsers);
                
                for (int i = 0 ; i < ss.Length ; i++)
            {
                try
                {
                    if (int.Parse(ss[i]) == this.UserId) continue;
                        Global.netUserEngine.SetIsUserCanIMUsers(ss[i], CanIMUsers );
                }
                catch
                {
                }
            }

            }

            // 是否可以关闭通讯窗口           
            Global.netUserEngine.SetIsUserCanCloseIM(UserId.ToString(), cbxEnableCloseIM.Checked);
            // Same skip and ignore rules as the loop above, applied to the close-messaging flag.
            for (int i = 0 ; i < ss.Length ; i++)
            {
                try
                {
                    if (int.Parse(ss[i]) == this.UserId) continue;
                        Global.netUserEngine.SetIsUserCanCloseIM(ss[i], cbxEnableCloseIM.Checked);
                }
                catch
                {
                }
            }

            // 是否可以查看他人信息
            Global.netUserEngine.SetIsUserCanViewOtherUser(UserId.ToString(), cbxEnableViewOtherUser.Checked );
            // Same loop, applied to the view-other-users flag.
            for (int i = 0 ; i < ss.Length ; i++)
            {
                try
                {
                    if (int.Parse(ss[i]) == this.UserId) continue;
                        Global.netUserEngine.SetIsUserCanViewOtherUser(ss[i], cbxEnableViewOtherUser.Checked);
                }
                catch
                {
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checking every row is only a display change. CanIMUsers and the stored list stay as they
        /// are until OK.
        /// </summary>
        private void rbtnEnableAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnEnableAll.Checked)
            {
                SetListViewAllCheck(lvUser, true);
            }
        }

        /// <summary>
        /// Restores the checks from CanIMUsers as last loaded, so manual changes made since are
        /// lost.
        /// </summary>
        private void rbtnNotEnableAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnNotEnableAll.Checked)
            {
                SetListViewCheck(lvUser, CanIMUsers);
            }
        }

        private void timerLoad_Tick(object sender, EventArgs e)
        {
            this.Act_Load();
        }
    }
}
