/*
 * Lists the users Global.netUserEngine reports online in a fixed-size dialog, filling the list on
 * Load and again on each Refresh click, with the count shown in the title.
 */
using System;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 在线用户：列出当前在线的用户（frmUserManager、frmProjectManager 的"在线用户"）。
	/// </summary>
	public class frmOnlineUser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lvUser;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colTrueName;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Button btnClose;

		public frmOnlineUser()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lvUser = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colTrueName = new System.Windows.Forms.ColumnHeader();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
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
			this.btnRefresh.Location = new System.Drawing.Point(216, 322);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(297, 322);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.Text = "关闭";
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(384, 357);
			this.Controls.Add(this.lvUser);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOnlineUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "在线用户";
			this.Load += new System.EventHandler(this.frmOnlineUser_Load);
			this.ResumeLayout(false);
		}

		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{
			LoadOnlineUsers();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			LoadOnlineUsers();
		}

		private void LoadOnlineUsers()
		{
			lvUser.Items.Clear();
			model.User[] users = new model.User[0];
			try
			{
				// A throwing call leaves the empty array, so the list is empty and the title reads
				// 0. A null result returns before the title changes.
				users = Global.netUserEngine.GetAllOnlineUsers();
			}
			catch { }
			if (users == null) return;
			for (int i = 0; i < users.Length; i++)
			{
				if (users[i] == null) continue;
				ListViewItem item = new ListViewItem(users[i].name);
				item.SubItems.Add(users[i].trueName);
				item.Tag = users[i];
				lvUser.Items.Add(item);
			}
			this.Text = "在线用户（共" + lvUser.Items.Count.ToString() + "人）";
		}
	}
}
