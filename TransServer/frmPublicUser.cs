/*
 * Lets an administrator tick which users go into the shared public-manage list, which the server
 * keeps as one comma-separated string of user names. Load reads that string and the cached user
 * list, and OK joins the ticked names back together and writes them out.
 */
using System;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 公共管理用户：勾选的用户可由所有管理员管理（Global.PublicManageUsers，逗号分隔的用户名）。
	/// </summary>
	public class frmPublicUser : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the string as loaded, so OK can skip the server call when nothing changed.
		/// </summary>
		public string FUsers = "";

		private System.Windows.Forms.ListView lvUser;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colTrueName;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		public frmPublicUser()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lvUser = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colTrueName = new System.Windows.Forms.ColumnHeader();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lvUser.CheckBoxes = true;
			this.lvUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colTrueName });
			this.lvUser.FullRowSelect = true;
			this.lvUser.Location = new System.Drawing.Point(12, 12);
			this.lvUser.Name = "lvUser";
			this.lvUser.Size = new System.Drawing.Size(360, 300);
			this.lvUser.View = System.Windows.Forms.View.Details;
			this.colName.Text = "用户名";
			this.colName.Width = 150;
			this.colTrueName.Text = "真实姓名";
			this.colTrueName.Width = 180;
			this.btnOk.Location = new System.Drawing.Point(216, 322);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 322);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "取消";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 357);
			this.Controls.Add(this.lvUser);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPublicUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "公共管理用户";
			this.Load += new System.EventHandler(this.frmPublicUser_Load);
			this.ResumeLayout(false);
		}

		private void frmPublicUser_Load(object sender, System.EventArgs e)
		{
			try
			{
				FUsers = Global.netUserEngine.GetPublicManageUsers();
			}
			catch { }
			if (FUsers == null) FUsers = "";
			string[] names = FUsers.Split(new char[] { ',' });
			model.User[] users = new model.User[0];
			try
			{
				users = Global.netUserEngine.GetAllUserFromCatch();
			}
			catch { }
			lvUser.Items.Clear();
			for (int i = 0; i < users.Length; i++)
			{
				if (users[i] == null) continue;
				ListViewItem item = new ListViewItem(users[i].name);
				item.SubItems.Add(users[i].trueName);
				item.Tag = users[i];
				// A row is ticked when its user name matches an entry of the loaded list.
				item.Checked = Share.IsStringInArray(users[i].name, names);
				lvUser.Items.Add(item);
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string sUsers = "";
			for (int i = 0; i < lvUser.Items.Count; i++)
			{
				if (lvUser.Items[i].Checked)
					sUsers = sUsers + "," + ((model.User)lvUser.Items[i].Tag).name;
			}
			// Drops the leading comma, so ",a,b" becomes "a,b"; with nothing ticked the result
			// stays "".
			if (sUsers.Length > 0) sUsers = sUsers.Substring(1);
			try
			{
				if (FUsers != sUsers)
				{
					Global.netUserEngine.SetPublicManageUsers(sUsers);
				}
				Global.PublicManageUsers = sUsers;
			}
			catch { }
			DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
