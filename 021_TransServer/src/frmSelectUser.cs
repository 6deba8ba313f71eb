/*
 * Dialog that lists users as checkable rows and returns the checked names. On load it attaches a
 * column sorter and fills the list through LoadUser, pre-checking names found in SelectedUsers;
 * the select-all, clear-all and invert buttons only flip check marks. OK rebuilds SelectedUsers
 * from the checked rows and sets DialogResult.OK, while Cancel leaves the field as it was.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LocalService;

namespace TransServer
{
	/// <summary>
	/// Summary description for frmSelectUser.
	/// </summary>
	public class frmSelectUser : System.Windows.Forms.Form
	{
		/// <summary>
		/// Comma-separated user names: read on load to pre-check rows, replaced with the checked
		/// names when OK is pressed.
		/// </summary>
		public string SelectedUsers=""; 
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.ColumnHeader colUserName;
		private System.Windows.Forms.ColumnHeader colTrueName;
		private System.Windows.Forms.ColumnHeader colSex;
		private System.Windows.Forms.ColumnHeader colTypes;
		private System.Windows.Forms.GroupBox gbxUser;
		private System.Windows.Forms.Button btnNotAll;
		private System.Windows.Forms.Button btnAll;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ListView lvUser;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnDeSel;
        private ImageList imglistlvUser;
		//是否是在添加存盘特殊特征，企业单位特征，实体名称，字典等时选择存盘者
		//此时只能艘下普通用户
		public bool IsOnlyGeneralUser=false;

		public frmSelectUser()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSelectUser));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbxUser = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnNotAll = new System.Windows.Forms.Button();
            this.lvUser = new System.Windows.Forms.ListView();
            this.colUserName = new System.Windows.Forms.ColumnHeader();
            this.colTrueName = new System.Windows.Forms.ColumnHeader();
            this.colSex = new System.Windows.Forms.ColumnHeader();
            this.colTypes = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnDeSel = new System.Windows.Forms.Button();
            this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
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
            this.lvUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvUser.FullRowSelect = true;
            this.lvUser.GridLines = true;
            this.lvUser.Location = new System.Drawing.Point(15, 19);
            this.lvUser.MultiSelect = false;
            this.lvUser.Name = "lvUser";
            this.lvUser.Size = new System.Drawing.Size(449, 365);
            this.lvUser.SmallImageList = this.imglistlvUser;
            this.lvUser.TabIndex = 5;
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
            this.colTypes.Text = "管理者";
            this.colTypes.Width = 94;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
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
            // imglistlvUser
            // 
            this.imglistlvUser.ImageSize = new System.Drawing.Size(16, 16);
            this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
            this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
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


		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult =DialogResult.Cancel; 
			Close();
		}

		/// <summary>
		/// lvUser_ColumnClick needs the sorter set here; without it ListViewColumnSorter.Sort
		/// returns without sorting.
		/// </summary>
		private void frmAddUser_Load(object sender, System.EventArgs e)
		{
			//添加列表排序
			lvUser.ListViewItemSorter = new Sorter.ListViewColumnSorter();			
			LoadUser(SelectedUsers);
			
		}
		private void LoadUser(string selectedUsers)
		{
            try
            {
			    lvUser.Items.Clear();
            }
            catch { }
            this.SelectedUsers = selectedUsers;

			// Global.Users is refreshed here so GetUserTrueNameById below looks up names in the
			// same array.
			model.User []users=LocalService.Global.netUserEngine.GetAllUserFromCatch();
			Global.Users=users;
			string managerUsers =Global.PublicManageUsers;
			// Public manager names, matched case-insensitively in the visibility check below.
			string[] mUsers=managerUsers.Split(new char[]{','});

			// Any exception ends the fill silently, leaving only the rows added so far.
			try
			{
				model.User user = null;
				string[] ssUsers = (selectedUsers).Split(new char[]{','});
				for(int i=0; i<users.Length; i++)
				{
					user= users[i];
					if(this.IsOnlyGeneralUser)
					{		if(user.types!=Types.User.General)continue;}

					// With this setting off, any login other than admin (case-insensitive) sees
					// only users it added itself or whose names are in the public manager list.
					if(!Global.IsManagerCanViewOtherUser)
					{ 
						//如果其他普通用户不可以查看别的用户上传的翻译文件
						//则只查看本人添加的或公共管理列表中的用户
                        if (Global.UserName.ToLower() != "admin")
                        {
                            if (user.addUser != Global.UserId)
                            {
                                if (!IsStringInArray(user.name, mUsers))
                                { continue; }
                            }
                        }
					}
					if(user!=null)
					{ 
						if(Global.IsCanMultiCompany)
						{
							// If reading companyId throws, the catch keeps the user instead of
							// skipping it.
							try
							{
								if(user.companyId!=Global.CompanyId)continue;}catch{}
						}
						// Only General and SpecialManager users get a row; other types are never
						// listed.
						if( 
							user.types==Types.User.General || user.types==Types.User.SpecialManager
							)
						{
							ListViewItem lvi = new ListViewItem();
							lvi.Text =user.name;
							lvi.Tag = user;
							lvi.ImageIndex=0;
							lvi.SubItems.Add(user.trueName);
							lvi.SubItems.Add(user.sex);						
							// The fourth column, headed 管理者, shows the true name of the user who
							// added this one.
							lvi.SubItems.Add(Global.GetUserTrueNameById(user.addUser,Global.Users));

							if(IsStringInArray(user.name,ssUsers))
							{
								lvi.Checked=true;
							} 
							lvi.ImageIndex=0;
							// Image 1 marks blacklisted users; the others keep image 0.
							if(user.state ==Define.UserState.BlackList)
								lvi.ImageIndex=1;
							
							lvUser.Items.Add(lvi);
						}
					}
				}
			}
			catch{}
				



		}

		/// <summary>
		/// 返回listview中的选中项
		/// </summary>
		/// <param name="lv">listview控件</param>
		/// <returns>string</returns>
		private string GetSelectedUsers(ListView lv)
		{
			if(lv==null)return "";
			if(lv.Items.Count<1)return "";
			string s="";
			ListViewItem item =null;
			for(int i=0; i<lv.Items.Count; i++)
			{
				item= lv.Items[i];
				if(item.Checked)
				{
					// Builds ",alice,bob" and strips the leading comma below, giving "alice,bob";
					// no checked rows gives "".
					s=s+","+((model.User)item.Tag).name;
				}
			}
			if(s.Length >0)
			{
				s=s.Substring(1).Trim();
			}
			return s;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Set before closing, so the field holds the checked names once the dialog returns OK.
			this.SelectedUsers =GetSelectedUsers(lvUser);
			this.DialogResult=DialogResult.OK;
			Close();
		}
		public static bool IsStringInArray(string str, string[] arr)
		{
			bool flag=false;
			if(str==null || arr==null)return false;
			if(arr.Length <1)return false;
			for(int i=0; i<arr.Length; i++)
			{
				// Trimmed, lower-cased comparison, so " Bob" matches "bob"; null inputs or an
				// empty array give false.
				if(str.Trim().ToLower() == arr[i].Trim().ToLower())
				{
					flag =true;
					break;
				}
			}
			return flag;
		}

		public void SetListViewAllCheck(ListView lv, bool isChecked)
		{
			if(lv==null)return;
			if(lv.Items.Count <1)return;

			for(int i=0; i<lv.Items.Count; i++)
			{
				lv.Items[i].Checked=isChecked;
			}
		}
        /// <summary>
        /// 反转listview中的所有item的checked
        /// </summary>
		public void DeSelListViewCheck(ListView lv)
		{
			if(lv==null)return;
			if(lv.Items.Count <1)return;

			for(int i=0; i<lv.Items.Count; i++)
			{
				lv.Items[i].Checked=!lv.Items[i].Checked;
			}
		}

		private void btnAll_Click(object sender, System.EventArgs e)
		{
			this.SetListViewAllCheck(lvUser,true);
		}

		private void btnNotAll_Click(object sender, System.EventArgs e)
		{
			this.SetListViewAllCheck(lvUser,false);
		}

		private void btnUnSel_Click(object sender, System.EventArgs e)
		{
			this.DeSelListViewCheck(lvUser);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			
			// SelectedUsers is untouched, so it keeps the value passed in.
			this.DialogResult=DialogResult.Cancel; 
			Close();
		}

		private void lvUser_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Clicking the sorted column again flips its order; a different column sorts
			// ascending.
			Sorter.ListViewColumnSorter.Sort(sender,e.Column);
		}

        private void btnDeSel_Click(object sender, EventArgs e)
        {
            this.DeSelListViewCheck(lvUser);
        }
    }
}
